/*
 * SOAP 1.1 client proxy that can serve as the IRemoteVisitor behind RemoteVisitor. VisitorCall
 * posts the command name and the serialized argument bytes as a document/literal wrapped request
 * and returns the reply bytes.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using Galtavex.RemoteVisit;

namespace MivoVik.Cite.MyHouse.Service
{
    /// <summary>
    /// 经纪人服务的 SOAP 1.1 客户端代理
    /// </summary>
    [WebServiceBinding(Name = "MivoVik_MyHouseInfoSoap", Namespace = "http://tempuri.org/")]
    public class MivoVik_MyHouseInfo : SoapHttpClientProtocol, IRemoteVisitor
    {
        #region 构造函数
        /// <summary>
        /// 指向给定地址的服务
        /// </summary>
        public MivoVik_MyHouseInfo(string url)
        {
            // The endpoint comes only from this constructor; SoapHttpClientProtocol posts every
            // call to Url.
            this.Url = url;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 按指令名调用服务,参数与答复都是序列化的字节
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/VisitorCall", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] VisitorCall(string flagName, params byte[] paramBytes)
        {
            // Invoke sends the values in declared parameter order. results[0] holds the return
            // value, which is cast to byte[].
            object[] results = this.Invoke("VisitorCall", new object[] { flagName, paramBytes });
            return (byte[])results[0];
        }
        #endregion
    }
}
