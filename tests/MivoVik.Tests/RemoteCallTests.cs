/*
 * Exercises the client's remote-call layer against the stub server: the generic RemoteVisitor, the
 * market search, saving listings and login. Each test signs in first through the constructor, so
 * the token kept in UserManage is valid unless a test changes it. Header builds request headers
 * with an MD5 token, and DeadUrl supplies an address with no listener to drive the failure paths.
 * Tests that swap a static service address restore it in finally, because every class in the
 * collection shares those values.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Galtavex.RemoteVisit;
using MivoVik.Cite.HouseMarket.Service;
using MivoVik.Cite.MyHouse.Service;
using MivoVik.Common;
using MivoVik.ManageCenter;
using MivoVik.RequestEntity;
using MivoVik.ResponseEntity;
using MivoVik.Service;
using Xunit;

namespace MivoVik.Tests
{
    /// <summary>
    /// 远程调用:RemoteVisitor、市场查询、保存房源、登录(替身服务器)
    /// </summary>
    [Collection("MivoVik")]
    public class RemoteCallTests
    {
        private readonly StubServerFixture server;

        /// <summary>
        /// xUnit builds a new instance for every test, so this login runs before each one and puts
        /// back a user or token that an earlier test replaced or cleared.
        /// </summary>
        public RemoteCallTests(StubServerFixture server)
        {
            this.server = server;
            string errorMessage = string.Empty;
            Assert.True(new ClientUser().UserLogin(StubServerFixture.LoginName, StubServerFixture.Password, ref errorMessage), errorMessage);
        }

        /// <summary>
        /// 服务的请求头:令牌为 MD5("=-={登录名}!@-@!{密钥}={当天日期}{结尾}")
        /// </summary>
        private static BaseRequestModelEx Header(string key, string suffix)
        {
            // For a login call the key is the password and the suffix is "=-=", so the hashed text
            // is "=-=demo!@-@!demo123=" followed by today's yyyy-MM-dd and "=-="; market calls use
            // the token number as key and "~~" as suffix.
            return new BaseRequestModelEx
            {
                strLoginName = StubServerFixture.LoginName,
                strSendParamToken = DataValid.MD5(string.Format("=-={0}!@-@!{1}={2}{3}", StubServerFixture.LoginName, key, DateTime.Now.ToString("yyyy-MM-dd"), suffix))
            };
        }

        /// <summary>
        /// 本机一个没有服务的地址
        /// </summary>
        private static string DeadUrl()
        {
            // Port 0 makes the system choose a free loopback port; stopping the probe releases it,
            // so a request sent to that port is expected to find nothing listening.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int iPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return string.Format("http://127.0.0.1:{0}/MivoVik_MyHouseInfo.asmx", iPort);
        }

        [Fact]
        public void Visit_DeserializesPlainAndZippedReplies()
        {
            // This visitor gets its flag and arguments in the Visit call itself; the reply list
            // holds the logged-in UserEntity first.
            ArrayList objList = new RemoteVisitor(new MivoVik_MyHouseInfo(ServiceUrl.BorkerServiceUrl))
                .Visit<ArrayList>("userlogin", new object[] { Header(StubServerFixture.Password, "=-=") });
            Assert.Equal("TK-DEMO-0001", ((UserEntity)objList[0]).uTokenNo);

            // The second visitor takes the extra true argument and receives its flag and
            // parameters through the setters, then is visited with no arguments.
            RemoteVisitor visitor = new RemoteVisitor(new MivoVik_ShareHouseInfo(ServiceUrl.MarketServiceUrl), true);
            visitor.set_FlagName("marketlist");
            visitor.set_Params(new ArrayList { Header("TK-DEMO-0001", "~~"), new QueryHousingMarketRequestEntity { iCurIndex = 1, iPageSize = 10 } });
            BaseResponseEntity<ArrayList> response = visitor.Visit<BaseResponseEntity<ArrayList>>();
            Assert.Equal("1", response.strTipMsg);
            Assert.Equal(4, response.obj[0]);
        }

        [Fact]
        public void Visit_SoapFaultMessageBecomesExceptionText()
        {
            RemoteVisitor visitor = new RemoteVisitor(new MivoVik_MyHouseInfo(ServiceUrl.BorkerServiceUrl));
            // Assert.Throws matches the exact type, so Visit must surface the server fault as a
            // plain Exception whose message is the fault text, not a derived SOAP exception.
            Exception ex = Assert.Throws<Exception>(() => visitor.Visit<string>("nosuchflag", new ArrayList { Header("TK-DEMO-0001", "=-=") }));
            Assert.Equal("未知的操作指令:nosuchflag", ex.Message);
        }

        [Fact]
        public void SearchItemsInServer_FiltersAndPagesEachKind()
        {
            object objTotal;
            string strTipMsg;
            // Type 1 leaves two housing items; page 2 with size 1 holds only the second, so the
            // total is 2 and the single row is H002.
            DataTable dt = new ShareHouseInfo().SearchItemsInServer(new QueryHousingEntity { iType = 1, iCurIndex = 2, iPageSize = 1 }, PublishOperateType.Housing, out objTotal, out strTipMsg);
            Assert.Equal(2, objTotal);
            Assert.Equal("H002", dt.Rows.Cast<DataRow>().Single()["InfoId"]);

            // A start price of 20000 leaves one office, O002; below, an end price of 20000 leaves
            // one shop, S001, and a successful search leaves the tip empty.
            dt = new ShareHouseInfo().SearchItemsInServer(new QueryOfficeEntity { iType = 1, dStartPrice = 20000, iCurIndex = 1, iPageSize = 20 }, PublishOperateType.Office, out objTotal, out strTipMsg);
            Assert.Equal(1, objTotal);
            Assert.Equal("O002", dt.Rows.Cast<DataRow>().Single()["InfoId"]);

            dt = new ShareHouseInfo().SearchItemsInServer(new QueryShopEntity { dEndPrice = 20000, iCurIndex = 1, iPageSize = 20 }, PublishOperateType.Shop, out objTotal, out strTipMsg);
            Assert.Equal(1, objTotal);
            Assert.Equal("S001", dt.Rows.Cast<DataRow>().Single()["InfoId"]);
            Assert.Equal(string.Empty, strTipMsg);
        }

        [Fact]
        public void SearchItemsInServer_UnknownTypeMakesNoCall()
        {
            object objTotal;
            string strTipMsg;
            // A kind value outside the handled cases returns null and the local tip text instead
            // of a table.
            Assert.Null(new ShareHouseInfo().SearchItemsInServer(new QueryHousingEntity(), (PublishOperateType)3, out objTotal, out strTipMsg));
            Assert.Equal("操作指令不正确", strTipMsg);
        }

        [Fact]
        public void SearchItemsInServer_RefusedTokenReturnsServerTip()
        {
            // Replaces the shared token so the stub refuses it; the next test's constructor signs
            // in again and restores a valid one.
            UserManage.RetUserModel.uTokenNo = "TK-WRONG";
            object objTotal;
            string strTipMsg;
            Assert.Null(new ShareHouseInfo().SearchItemsInServer(new QueryHousingEntity { iCurIndex = 1, iPageSize = 20 }, PublishOperateType.Housing, out objTotal, out strTipMsg));
            Assert.Equal("令牌验证失败,请重新登录.", strTipMsg);
        }

        [Fact]
        public void SearchItemsInServer_UnreachableServerSetsTip()
        {
            string strUrl = ServiceUrl.MarketServiceUrl;
            // The market address is static and shared, so it is pointed at a dead port only inside
            // try and restored in finally.
            ServiceUrl.MarketServiceUrl = DeadUrl();
            try
            {
                object objTotal;
                string strTipMsg;
                Assert.Null(new ShareHouseInfo().SearchItemsInServer(new QueryHousingEntity { iCurIndex = 1, iPageSize = 20 }, PublishOperateType.Housing, out objTotal, out strTipMsg));
                Assert.NotEmpty(strTipMsg);
            }
            finally
            {
                ServiceUrl.MarketServiceUrl = strUrl;
            }
        }

        [Fact]
        public void MyHouseCommon_ServerStoresEachKind()
        {
            // A fresh GUID title keeps rows saved by other tests or runs from matching, since the
            // stub keeps stored rows for its lifetime; the hex form has no quotes, so the filter
            // text below stays well-formed.
            string strTitle = "测试" + Guid.NewGuid().ToString("N");
            MyHouseInfo myHouseInfo = new MyHouseInfo();
            Assert.Equal("保存成功", myHouseInfo.MyHouseCommon(new PublishHousingEntity { InfoTitle = strTitle, HouseSale_InfoPrice = 300 }, 0));
            Assert.Equal("保存成功", myHouseInfo.MyHouseCommon(new PublishOfficeEntity { InfoTitle = strTitle, HouseRental_Rent = 9000 }, 1));
            Assert.Equal("保存成功", myHouseInfo.MyHouseCommon(new PublishShopEntity { InfoTitle = strTitle, HouseBuildArea = 50 }, 2));
            for (int i = 0; i < 3; i++)
            {
                // InitMyHouseItems(i) reloads list kind i into the static MyHouseItems[i] and
                // returns an empty string on success, after which the filter must find exactly one
                // saved row.
                Assert.Equal(string.Empty, myHouseInfo.InitMyHouseItems(i));
                Assert.Single(MyHouseInfo.MyHouseItems[i].Select(string.Format("InfoTitle = '{0}'", strTitle)));
            }
            // The cell holds a decimal, and Assert.Equal on object compares with Equals, so the
            // expected value must be 9000m; an int 9000 would not match.
            Assert.Equal(9000m, MyHouseInfo.MyHouseItems[1].Select(string.Format("InfoTitle = '{0}'", strTitle))[0]["Price"]);
        }

        [Fact]
        public void MyHouseCommon_UnknownTypeMakesNoCall()
        {
            Assert.Equal("操作指令不正确.", new MyHouseInfo().MyHouseCommon(new PublishHousingEntity(), 3));
        }

        [Fact]
        public void MyHouseCommon_UnreachableServerReturns10094()
        {
            string strUrl = ServiceUrl.BorkerServiceUrl;
            // The broker address is static and shared, so the dead address is set only inside try
            // and the real one is restored in finally.
            ServiceUrl.BorkerServiceUrl = DeadUrl();
            try
            {
                Assert.Equal("操作发生异常,错误代码:10094", new MyHouseInfo().MyHouseCommon(new PublishHousingEntity(), 0));
            }
            finally
            {
                ServiceUrl.BorkerServiceUrl = strUrl;
            }
        }

        [Fact]
        public void UserLogin_RightPasswordSetsUserAndAccountApiUser()
        {
            // Clearing the user first proves that the values read below come from this login and
            // not from the constructor's.
            UserManage.RetUserModel = null;
            string errorMessage = string.Empty;
            Assert.True(new ClientUser().UserLogin(StubServerFixture.LoginName, StubServerFixture.Password, ref errorMessage));
            Assert.Equal("张三", UserManage.RetUserModel.uTrueName);
            Assert.Equal("SZ", UserManage.RetUserModel.strUserCityNoKey);
            // The same login also fills the account-API user in YWTConst.
            Assert.Equal(1001, YWTConst.YWTUser.userId);
            Assert.Equal("ywt-demo", YWTConst.YWTUser.userPass);
        }

        [Fact]
        public void UserLogin_WrongPasswordReturnsServerReason()
        {
            string errorMessage = string.Empty;
            // The reason text comes back from the stub through the ref parameter.
            Assert.False(new ClientUser().UserLogin(StubServerFixture.LoginName, "wrong", ref errorMessage));
            Assert.Equal("用户名或密码错误.", errorMessage);
        }
    }
}
