/*
 * Fetches a captcha image from the account API as XML and maps it to a ResponseStart. The state
 * comes from the root's state attribute, along with resultText, and on success the QC and mapping
 * texts are added. A network failure becomes a Fail response carrying the exception message.
 */
using System.Net;
using System.Text;
using System.Xml;
using MivoVik.ManageCenter;

namespace MivoVik.Common
{
    /// <summary>
    /// 账户接口的请求
    /// </summary>
    public static class RequestAPI
    {
        #region 方法

        /// <summary>
        /// 取验证码图片: GET 账户接口地址 + checkimg?userId=..,应答为
        /// &lt;response state="Success|Fail"&gt;&lt;resultText/&gt;&lt;QC/&gt;&lt;mapping/&gt;&lt;/response&gt;;
        /// 通讯失败时返回失败状态和异常说明
        /// </summary>
        public static ResponseStart GetCheckImg(int userId)
        {
            ResponseStart response = new ResponseStart();
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver keeps LoadXml from resolving external DTDs or entities.
            doc.XmlResolver = null;
            // Only WebException is caught; an XmlException from LoadXml still reaches the caller.
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    doc.LoadXml(client.DownloadString(ServiceUrl.AccountApiUrl + "checkimg?userId=" + userId));
                }
            }
            catch (WebException ex)
            {
                response.state = ResponseState.Fail;
                response.resultText = ex.Message;
                return response;
            }

            XmlElement root = doc.DocumentElement;
            // Any value other than exactly "Success" counts as Fail, including a missing
            // attribute, for which GetAttribute returns an empty string.
            response.state = root.GetAttribute("state") == "Success" ? ResponseState.Success : ResponseState.Fail;
            // resultText must exist in both states, and QC and mapping must exist on success,
            // because SelectSingleNode returns null for a missing child.
            response.resultText = root.SelectSingleNode("resultText").InnerText;
            if (response.state == ResponseState.Success)
            {
                response.returnData = new ResponseReturnData()
                {
                    QC = root.SelectSingleNode("QC").InnerText,
                    mapping = root.SelectSingleNode("mapping").InnerText
                };
            }
            return response;
        }

        #endregion
    }
}
