/*
 * Client-side wrappers that sign requests, send them to two remote services and keep the answers
 * in static state. UserLogin must succeed first, because it stores the user in
 * UserManage.RetUserModel and every other method builds its request from that user. Each request
 * is a BaseRequestModelEx whose token is an MD5 over the login name, a secret and the local date.
 * Each call wraps a service client in a using block and passes an ArrayList of request objects,
 * with an operation name, to RemoteVisitor.Visit. Failures inside the remote call become returned
 * messages rather than exceptions, and loaded results land in WebSite.ListWebSite and
 * MyHouseInfo.MyHouseItems, which all instances share.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MivoVik.Common;
using MivoVik.RequestEntity;
using MivoVik.ManageCenter;
using MivoVik.ResponseEntity;
using MivoVik.Cite.HouseMarket.Service;
using MivoVik.Cite.MyHouse.Service;
using Galtavex.RemoteVisit;
using System.Xml.Serialization;

namespace MivoVik.Service
{
    public sealed class ClientUser
    {
        static ClientUser()
        {
            MivoVikSiteStart.Startup();
        }

        /// <summary>
        /// 通过经纪人服务登录:令牌为登录名、密码与当天日期的 MD5.成功时保存登录用户和账户接口用户;
        /// 服务器拒绝时 errorMessage 为服务器给出的原因;通讯失败时记录日志并给出提示.
        /// </summary>
        public bool UserLogin(string loginName, string password, ref string errorMessage)
        {
            BaseRequestModelEx bmodelEx = new BaseRequestModelEx();
            bmodelEx.strLoginName = loginName;
            // The hashed text is "=-=" + login + "!@-@!" + password + "=" + date + "=-=", with the
            // local date as yyyy-MM-dd. For login ab and password cd it is =-=ab!@-@!cd=<date>=-=.
            // The server must build the same string, so a call made just after local midnight
            // already uses the new day.
            bmodelEx.strSendParamToken = DataValid.MD5(string.Format("=-={0}!@-@!{1}={2}=-="
                                                         , loginName
                                                         , password
                                                         , DateTime.Now.ToString("yyyy-MM-dd")));

            ArrayList loadParams = new ArrayList(1);
            loadParams.Add(bmodelEx);

            try
            {
                // 答复: [用户, 账户接口用户编号, 账户接口密码]
                ArrayList objList;
                // The using block disposes the client even when Visit throws, and the catches
                // below still receive the exception.
                using (IRemoteVisitor iremote = new MivoVik_MyHouseInfo(ServiceUrl.BorkerServiceUrl))
                {
                    objList = new RemoteVisitor(iremote).Visit<ArrayList>("userlogin", loadParams);
                }
                // RetUserModel is stored before the casts on the next line. If those casts fail,
                // or the answer has fewer than three elements, the method returns false with the
                // new user already saved, and the exception text becomes errorMessage.
                UserManage.RetUserModel = (UserEntity)objList[0];
                YWTConst.YWTUser = new YWTUserInfo { userId = (int)objList[1], userPass = (string)objList[2] };
                return true;
            }
            catch (System.Net.WebException innerEx)
            {
                // Only transport failures are logged and given a fixed text; any other exception,
                // including a rejection, is not logged.
                FileCreate.WriteErrLog("远程通讯异常", innerEx);
                errorMessage = string.Format("{0}", "与服务器通讯发生异常,请稍后再试.");
                return false;
            }
            catch (Exception innerEx)
            {
                // 服务器拒绝登录时,RemoteVisitor 把其 SOAP 错误的 Message 作为异常文本
                errorMessage = innerEx.Message;
                return false;
            }
        }
    }

    public sealed class WebSite
    {
        /// <summary>
        /// 启动时加载的站点列表
        /// </summary>
        public static readonly List<WebSiteEntity> ListWebSite = new List<WebSiteEntity>();

        static WebSite()
        {
            MivoVikSiteStart.Startup();
        }

        /// <summary>
        /// 从经纪人服务加载站点列表到 ListWebSite;失败时记录日志,errorMessage 为提示
        /// </summary>
        public void LoadWebSiteInfo(ref string errorMessage)
        {
            // These reads sit outside the try, so if no user has been stored the exception reaches
            // the caller instead of becoming errorMessage.
            string userName = UserManage.RetUserModel.uLoginName;
            string shareKey = UserManage.RetUserModel.uTokenNo;

            BaseRequestModelEx bmodelEx = new BaseRequestModelEx();
            bmodelEx.strLoginName = userName;
            // Same token scheme as UserLogin, with the user's uTokenNo taking the place of the
            // password.
            bmodelEx.strSendParamToken = DataValid.MD5(string.Format("=-={0}!@-@!{1}={2}=-="
                                                         , userName
                                                         , shareKey
                                                         , DateTime.Now.ToString("yyyy-MM-dd")));
            bmodelEx.strCityNo = UserManage.RetUserModel.uCityNo;
            bmodelEx.strOperateKey = UserManage.RetUserModel.strUserCityNoKey;

            ArrayList loadParams = new ArrayList(1);
            loadParams.Add(bmodelEx);

            try
            {
                List<WebSiteEntity> listSite;
                using (IRemoteVisitor iremote = new MivoVik_MyHouseInfo(ServiceUrl.BorkerServiceUrl))
                {
                    listSite = new RemoteVisitor(iremote).Visit<List<WebSiteEntity>>("websitelist", loadParams);
                }
                // The list is cleared only after Visit returns, so a failed call keeps the
                // previous sites. A null answer, however, makes AddRange throw after the clear and
                // leaves the list empty.
                ListWebSite.Clear();
                ListWebSite.AddRange(listSite);
            }
            catch (Exception innerEx)
            {
                FileCreate.WriteErrLog("远程通讯异常", innerEx);
                // errorMessage is not touched on success, so an empty value on return means
                // success only if it was empty on entry.
                errorMessage = string.Format("{0}", "加载站点信息发生异常,请稍后再试.");
            }
        }
    }

    public sealed class ShareHouseInfo
    {
        static ShareHouseInfo()
        {
            MivoVikSiteStart.Startup();
        }

        /// <summary>
        /// Searches one market type and returns a table of results with the total row count in
        /// outTotalRow, or returns null with tipMsg set. OperateType chooses which query entity
        /// QueryModel is converted into.
        /// </summary>
        public DataTable SearchItemsInServer<T>(T QueryModel, PublishOperateType OperateType, out object outTotalRow, out string tipMsg)
        {
            // Both outputs are preset so every return path leaves them defined; on any failure
            // outTotalRow stays the boxed 0.
            outTotalRow = 0;
            tipMsg = string.Empty;

            string userName = UserManage.RetUserModel.uLoginName;
            string shareKey = UserManage.RetUserModel.uTokenNo;
            string cityNo = UserManage.RetUserModel.uCityNo;

            BaseRequestModelEx bmodelEx = new BaseRequestModelEx();
            bmodelEx.strLoginName = userName;
            // This token ends in "~~" rather than "=-=", so user ab with key k hashes
            // =-=ab!@-@!k=<date>~~, and the market service has to expect that form.
            bmodelEx.strSendParamToken = DataValid.MD5(string.Format("=-={0}!@-@!{1}={2}~~"
                                                         , userName
                                                         , shareKey
                                                         , DateTime.Now.ToString("yyyy-MM-dd")));
            bmodelEx.strCityNo = cityNo;
            bmodelEx.strOperateKey = UserManage.RetUserModel.strUserCityNoKey;

            // The service receives the request model first and the query entity second.
            ArrayList loadParams = new ArrayList(2);
            switch (OperateType)
            {
                case PublishOperateType.Housing:
                    // The conversions run outside the try, so their exceptions go to the caller.
                    var HQuery = DataValid.ConvertEntity<QueryHousingMarketRequestEntity>(QueryModel);
                    bmodelEx.iOperateType = (int)PublishOperateType.Housing;
                    loadParams.Add(bmodelEx);
                    loadParams.Add(HQuery);
                    break;
                case PublishOperateType.Office:
                    var OQuery = DataValid.ConvertEntity<QueryOfficeMarketRequestEntity>(QueryModel);
                    bmodelEx.iOperateType = (int)PublishOperateType.Office;
                    loadParams.Add(bmodelEx);
                    loadParams.Add(OQuery);
                    break;
                case PublishOperateType.Shop:
                    var SQuery = DataValid.ConvertEntity<QueryShopMarketRequestEntity>(QueryModel);
                    bmodelEx.iOperateType = (int)PublishOperateType.Shop;
                    loadParams.Add(bmodelEx);
                    loadParams.Add(SQuery);
                    break;
                // An unknown type returns before any remote call, leaving outTotalRow at 0.
                default:
                    tipMsg = "操作指令不正确";
                    return null;
            }

            try
            {
                BaseResponseEntity<ArrayList> tmpResult;
                using (IRemoteVisitor iremote = new MivoVik_ShareHouseInfo(ServiceUrl.MarketServiceUrl))
                {
                    tmpResult = new RemoteVisitor(iremote, true).Visit<BaseResponseEntity<ArrayList>>("marketlist", loadParams);
                }

                // strTipMsg carries the status. Null means no usable answer (code 10024), "1"
                // compared ignoring case means success, and any other text is the server's
                // message, passed on as tipMsg.
                if (tmpResult.strTipMsg == null)
                {
                    tipMsg = string.Format("{0}", "与服务器通讯发生异常,错误代码:10024");
                    return null;
                }
                else if (string.Compare(tmpResult.strTipMsg, "1", true) == 0)
                {
                    System.Collections.ArrayList objList = tmpResult.obj;
                    //--返回总的记录数.
                    outTotalRow = objList[0];
                    // The total is handed on as the object returned. `as` yields null when the
                    // second element is not a DataTable, so null with an empty tipMsg is possible.
                    return objList[1] as DataTable;
                }
                else
                {
                    tipMsg = tmpResult.strTipMsg;
                    return null;
                }

            }
            catch (Exception innerEx)
            {
                FileCreate.WriteErrLog("远程通讯异常", innerEx);
                // Unlike the other methods, this one passes the raw exception text to the caller.
                tipMsg = innerEx.Message;
                return null;
            }
        }
    }

    public sealed class MyHouseInfo
    {
        /// <summary>
        /// 登录经纪人自己的房源,键为操作类型(0 住宅,1 写字楼,2 商铺).
        /// 列:InfoId, InfoTitle, HouseName, Address, Price, Area, LastChangeTime
        /// </summary>
        public static readonly Dictionary<int, DataTable> MyHouseItems = new Dictionary<int, DataTable>();

        static MyHouseInfo()
        {
            MivoVikSiteStart.Startup();
        }

        /// <summary>
        /// 从经纪人服务加载登录经纪人该类型的房源到 MyHouseItems;成功返回空串,否则返回提示
        /// </summary>
        public string InitMyHouseItems(int operateType)
        {
            string userName = UserManage.RetUserModel.uLoginName;
            string shareKey = UserManage.RetUserModel.uTokenNo;

            BaseRequestModelEx bmodelEx = new BaseRequestModelEx();
            bmodelEx.strLoginName = userName;
            bmodelEx.iOperateType = operateType;
            // Same token scheme as UserLogin, built from the stored user's key.
            bmodelEx.strSendParamToken = DataValid.MD5(string.Format("=-={0}!@-@!{1}={2}=-="
                                                         , userName
                                                         , shareKey
                                                         , DateTime.Now.ToString("yyyy-MM-dd")));
            bmodelEx.strOperateKey = UserManage.RetUserModel.strUserCityNoKey;

            ArrayList loadParams = new ArrayList(1);
            loadParams.Add(bmodelEx);

            try
            {
                DataTable dtItems;
                using (IRemoteVisitor iremote = new MivoVik_MyHouseInfo(ServiceUrl.BorkerServiceUrl))
                {
                    dtItems = new RemoteVisitor(iremote).Visit<DataTable>("myhouseitems", loadParams);
                }
                // The indexer adds or replaces the entry for operateType only after a successful
                // call, so a failed load keeps the old table. Any int is sent and stored without
                // checking.
                MyHouseItems[operateType] = dtItems;
                return string.Empty;
            }
            catch (Exception innerEx)
            {
                FileCreate.WriteErrLog("远程通讯异常", innerEx);
                return string.Format("{0}", "加载房源信息发生异常,请稍后再试.");
            }
        }

        /// <summary>
        /// Sends one house of the given type to the add operation. It returns the service's answer
        /// text, or a fixed message when the type is unknown or the call fails.
        /// </summary>
        public string MyHouseCommon<T>(T ucModel, int operateType)
        {
            string result = string.Empty;
            string userName = UserManage.RetUserModel.uLoginName;
            string shareKey = UserManage.RetUserModel.uTokenNo;

            BaseRequestModelEx bmodelEx = new BaseRequestModelEx();
            bmodelEx.strLoginName = userName;
            bmodelEx.iOperateType = operateType;
            bmodelEx.strSendParamToken = DataValid.MD5(string.Format("=-={0}!@-@!{1}={2}=-="
                                                         , userName
                                                         , shareKey
                                                         , DateTime.Now.ToString("yyyy-MM-dd")));
            bmodelEx.strOperateKey = UserManage.RetUserModel.strUserCityNoKey;

            ArrayList loadParams = new ArrayList(2);
            // operateType is compared against the enum values cast to int; any other number
            // returns before sending.
            switch (operateType)
            {
                case (int)PublishOperateType.Housing:
                    var housingModel = DataValid.ConvertEntity<HousingCommonRequestModel>(ucModel);
                    loadParams.Add(bmodelEx);
                    loadParams.Add(housingModel);
                    break;
                case (int)PublishOperateType.Office:
                    var officeModel = DataValid.ConvertEntity<OfficeCommonRequestModel>(ucModel);
                    loadParams.Add(bmodelEx);
                    loadParams.Add(officeModel);
                    break;
                case (int)PublishOperateType.Shop:
                    var shopModel = DataValid.ConvertEntity<ShopCommonRequestModel>(ucModel);
                    loadParams.Add(bmodelEx);
                    loadParams.Add(shopModel);
                    break;
                default:
                    return string.Format("{0}", "操作指令不正确.");
            }

            try
            {
                using (IRemoteVisitor iremote = new MivoVik_MyHouseInfo(ServiceUrl.BorkerServiceUrl))
                {
                    result = new RemoteVisitor(iremote).Visit<string>("addcommon", loadParams);
                }
                // Formatting with "{0}" turns a null answer into an empty string, so the caller
                // cannot tell null from empty.
                return string.Format("{0}", result);
            }
            catch (Exception innerEx)
            {
                FileCreate.WriteErrLog("远程通讯异常", innerEx);
                // Code 10094 marks a failure of this call, as distinct from 10024 in the market
                // search.
                return string.Format("{0}", "操作发生异常,错误代码:10094");
            }
        }
    }
}
