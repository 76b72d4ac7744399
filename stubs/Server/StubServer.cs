// 替身:代替公司的 web 服务 MivoVik_MyHouseInfo.asmx(经纪人服务)与 MivoVik_ShareHouseInfo.asmx(房源市场服务).
// 两个服务的 SOAP 1.1 VisitorCall(flagName, paramBytes);"/api/"、"/update/" 交给 AccountApi、UpdateFiles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using MivoVik.Common;
using MivoVik.RequestEntity;
using MivoVik.ResponseEntity;

namespace MivoVik.StubServer
{
    /// <summary>
    /// 替身服务器:用户、站点、市场房源取自程序目录下的 StubData.xml,经纪人自己的房源保存在内存中
    /// </summary>
    public sealed class StubServer
    {
        #region 字段
        /// <summary>
        /// 操作类型 0、1、2 对应的房源元素名
        /// </summary>
        private static readonly string[] Kinds = { "housing", "office", "shop" };

        private readonly HttpListener listener = new HttpListener();
        private readonly List<XElement> users;
        private readonly List<XElement> sites;
        private readonly List<XElement> market;
        private readonly List<XElement> own;
        private int iNextId = 1;
        #endregion

        #region 构造函数
        private StubServer(XElement data)
        {
            this.users = data.Element("users").Elements().ToList();
            this.sites = data.Element("sites").Elements().ToList();
            this.market = data.Element("market").Elements().ToList();
            this.own = data.Element("own").Elements().ToList();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 读取数据文件,在 127.0.0.1 的给定端口上开始服务
        /// </summary>
        public static StubServer Start(int port)
        {
            StubServer server = new StubServer(XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StubData.xml")));
            server.listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            server.listener.Start();
            new Thread(server.Listen) { IsBackground = true }.Start();
            return server;
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        public void Stop()
        {
            this.listener.Close();
        }

        /// <summary>
        /// 逐个处理请求,直到停止
        /// </summary>
        private void Listen()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    this.Route(context);
                }
                catch (Exception ex)
                {
                    // 一个请求出错不影响后面的请求
                    Console.WriteLine(ex);
                    context.Response.Abort();
                }
            }
        }

        /// <summary>
        /// 按路径分派:两个服务的 SOAP 调用、"/api/" 账户接口、"/update/" 更新文件
        /// </summary>
        private void Route(HttpListenerContext context)
        {
            string strPath = context.Request.Url.AbsolutePath;
            if (strPath.StartsWith("/api/"))
            {
                AccountApi.Handle(context, id => this.users.Any(u => (int)u.Attribute("apiUserId") == id));
            }
            else if (strPath.StartsWith("/update/"))
            {
                UpdateFiles.Handle(context);
            }
            else if (strPath == "/MivoVik_MyHouseInfo.asmx" || strPath == "/MivoVik_ShareHouseInfo.asmx")
            {
                this.SoapCall(context);
            }
            else
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }

        /// <summary>
        /// SOAP 1.1 VisitorCall:答复 VisitorCallResult(base64);出错时答复 SOAP 错误,detail/Message 为错误文本
        /// </summary>
        private void SoapCall(HttpListenerContext context)
        {
            string strBody;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                string strFlagName = request.GetElementsByTagName("flagName", "http://tempuri.org/")[0].InnerText;
                byte[] paramBytes = Convert.FromBase64String(request.GetElementsByTagName("paramBytes", "http://tempuri.org/")[0].InnerText);
                byte[] result = this.Call(strFlagName, SerializeHelper.Deserialize<ArrayList>(paramBytes));
                strBody = "<VisitorCallResponse xmlns=\"http://tempuri.org/\"><VisitorCallResult>"
                    + Convert.ToBase64String(result) + "</VisitorCallResult></VisitorCallResponse>";
            }
            catch (Exception ex)
            {
                string strMessage = SecurityElement.Escape(ex.Message);
                strBody = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + strMessage
                    + "</faultstring><detail><Message>" + strMessage + "</Message></detail></soap:Fault>";
                context.Response.StatusCode = 500;
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + strBody + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// 按指令处理参数列表 [请求头, 实体],返回序列化的答复;抛出的异常成为 SOAP 错误
        /// </summary>
        private byte[] Call(string flagName, ArrayList loadParams)
        {
            BaseRequestModelEx bmodelEx = (BaseRequestModelEx)loadParams[0];
            XElement user = this.users.FirstOrDefault(u => (string)u.Attribute("loginName") == bmodelEx.strLoginName);
            if (flagName == "userlogin")
            {
                if (user == null || !CheckToken(bmodelEx, (string)user.Attribute("password"), "=-="))
                {
                    throw new Exception("用户名或密码错误.");
                }
                UserEntity userModel = new UserEntity
                {
                    uLoginName = (string)user.Attribute("loginName"),
                    uTrueName = (string)user.Attribute("trueName"),
                    uTokenNo = (string)user.Attribute("tokenNo"),
                    uCityNo = (string)user.Attribute("cityNo"),
                    strUserCityNoKey = (string)user.Attribute("cityKey"),
                    uPassOut = false
                };
                return SerializeHelper.Serialize(new ArrayList { userModel, (int)user.Attribute("apiUserId"), (string)user.Attribute("apiUserPass") });
            }
            if (flagName == "marketlist")
            {
                BaseResponseEntity<ArrayList> response = new BaseResponseEntity<ArrayList>();
                if (user == null || !CheckToken(bmodelEx, (string)user.Attribute("tokenNo"), "~~"))
                {
                    response.strTipMsg = "令牌验证失败,请重新登录.";
                }
                else if (bmodelEx.iOperateType < 0 || bmodelEx.iOperateType >= Kinds.Length)
                {
                    response.strTipMsg = "操作指令不正确";
                }
                else
                {
                    response.strTipMsg = "1";
                    response.obj = this.Search(Kinds[bmodelEx.iOperateType], loadParams[1]);
                }
                return Zip(SerializeHelper.Serialize(response));
            }
            if (user == null || !CheckToken(bmodelEx, (string)user.Attribute("tokenNo"), "=-="))
            {
                throw new Exception("令牌验证失败,请重新登录.");
            }
            if (flagName == "websitelist")
            {
                return SerializeHelper.Serialize(this.sites.Select(x => new WebSiteEntity
                {
                    strWebId = (string)x.Attribute("id"),
                    strWebSiteName = (string)x.Attribute("name"),
                    WebSiteDomain = (string)x.Attribute("domain"),
                    strWebSiteCity = (string)x.Attribute("city")
                }).ToList());
            }
            if (bmodelEx.iOperateType < 0 || bmodelEx.iOperateType >= Kinds.Length)
            {
                throw new Exception("操作指令不正确.");
            }
            string strKind = Kinds[bmodelEx.iOperateType];
            if (flagName == "myhouseitems")
            {
                return SerializeHelper.Serialize(ToTable(this.own.Where(x => x.Name == strKind && (string)x.Attribute("owner") == bmodelEx.strLoginName)));
            }
            if (flagName == "addcommon")
            {
                this.Save(strKind, bmodelEx.strLoginName, (CommonRequestModel)loadParams[1]);
                return SerializeHelper.Serialize("保存成功");
            }
            throw new Exception("未知的操作指令:" + flagName);
        }

        /// <summary>
        /// 按价格区间、出租出售、出租类型和名称筛选该类市场房源,按页返回 [总数, 当页表]
        /// </summary>
        private ArrayList Search(string kind, object query)
        {
            double dStart = Convert.ToDouble(Get(query, "dStartPrice"));
            double dEnd = Convert.ToDouble(Get(query, "dEndPrice"));
            int iType = Convert.ToInt32(Get(query, "iType"));
            int iRentalType = Convert.ToInt32(Get(query, "iRentalType"));
            string strName = (string)Get(query, "strHouseName");
            int iCurIndex = Convert.ToInt32(Get(query, "iCurIndex"));
            int iPageSize = Convert.ToInt32(Get(query, "iPageSize"));

            List<XElement> found = this.market.Where(x => x.Name == kind
                && (double)x.Attribute("price") >= dStart
                && (dEnd <= 0 || (double)x.Attribute("price") <= dEnd)
                && (iType <= 0 || (int)x.Attribute("type") == iType)
                && (iRentalType <= 0 || (int?)x.Attribute("rentalType") == iRentalType)
                && (string.IsNullOrEmpty(strName) || ((string)x.Attribute("name")).Contains(strName))).ToList();
            return new ArrayList { found.Count, ToTable(found.Skip((iCurIndex - 1) * iPageSize).Take(iPageSize)) };
        }

        /// <summary>
        /// 保存经纪人的房源:同一编号的替换,没有编号的新建
        /// </summary>
        private void Save(string kind, string loginName, CommonRequestModel model)
        {
            string strInfoId = string.IsNullOrEmpty(model.InfoId) ? "M" + (this.iNextId++) : model.InfoId;
            decimal dPrice = model.HouseSale_InfoPrice > 0 ? model.HouseSale_InfoPrice : Convert.ToDecimal(Get(model, "HouseRental_Rent"));
            this.own.RemoveAll(x => x.Name == kind && (string)x.Attribute("owner") == loginName && (string)x.Attribute("id") == strInfoId);
            this.own.Add(new XElement(kind,
                new XAttribute("id", strInfoId),
                new XAttribute("owner", loginName),
                new XAttribute("title", model.InfoTitle ?? string.Empty),
                new XAttribute("name", model.HouseName ?? string.Empty),
                new XAttribute("address", model.HouseAddress ?? string.Empty),
                new XAttribute("price", dPrice),
                new XAttribute("area", model.HouseBuildArea),
                new XAttribute("time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))));
        }

        /// <summary>
        /// 房源表:InfoId, InfoTitle, HouseName, Address, Price, Area, LastChangeTime
        /// </summary>
        private static DataTable ToTable(IEnumerable<XElement> items)
        {
            DataTable dtItems = new DataTable("HouseItems");
            dtItems.Columns.Add("InfoId", typeof(string));
            dtItems.Columns.Add("InfoTitle", typeof(string));
            dtItems.Columns.Add("HouseName", typeof(string));
            dtItems.Columns.Add("Address", typeof(string));
            dtItems.Columns.Add("Price", typeof(decimal));
            dtItems.Columns.Add("Area", typeof(decimal));
            dtItems.Columns.Add("LastChangeTime", typeof(string));
            foreach (XElement x in items)
            {
                dtItems.Rows.Add((string)x.Attribute("id"), (string)x.Attribute("title"), (string)x.Attribute("name"),
                    (string)x.Attribute("address"), (decimal)x.Attribute("price"), (decimal)x.Attribute("area"), (string)x.Attribute("time"));
            }
            return dtItems;
        }

        /// <summary>
        /// 令牌须为 MD5("=-={登录名}!@-@!{密钥}={当天日期}{结尾}"),与程序的服务相同
        /// </summary>
        private static bool CheckToken(BaseRequestModelEx bmodelEx, string key, string suffix)
        {
            return bmodelEx.strSendParamToken == DataValid.MD5(string.Format("=-={0}!@-@!{1}={2}"
                , bmodelEx.strLoginName, key, DateTime.Now.ToString("yyyy-MM-dd")) + suffix);
        }

        /// <summary>
        /// 取实体的属性值;没有该属性时为 null
        /// </summary>
        private static object Get(object model, string name)
        {
            System.Reflection.PropertyInfo info = model.GetType().GetProperty(name);
            return info == null ? null : info.GetValue(model, null);
        }

        /// <summary>
        /// GZip 压缩
        /// </summary>
        private static byte[] Zip(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(stream, CompressionMode.Compress))
                {
                    zip.Write(bytes, 0, bytes.Length);
                }
                return stream.ToArray();
            }
        }
        #endregion
    }
}
