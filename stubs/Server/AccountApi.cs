// 替身: 第三方账户接口(验证码图片)。GET /api/checkimg?userId=..,应答 XML:
// <response state="Success|Fail"><resultText/><QC>文件名.png</QC><mapping>Base64 PNG</mapping></response>
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace MivoVik.StubServer
{
    /// <summary>
    /// 账户接口:为已知用户画一张随机验证码的 PNG,未知用户拒绝
    /// </summary>
    public static class AccountApi
    {
        #region 字段

        private const string strCodeChars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        #endregion

        #region 方法

        public static void Handle(HttpListenerContext context, Func<int, bool> isKnownUser)
        {
            if (context.Request.Url.LocalPath != "/api/checkimg")
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }

            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("response");
            doc.AppendChild(root);
            int iUserId;
            if (int.TryParse(context.Request.QueryString["userId"], out iUserId) && isKnownUser(iUserId))
            {
                root.SetAttribute("state", "Success");
                AddNode(root, "resultText", "");
                AddNode(root, "QC", Guid.NewGuid().ToString("N") + ".png");
                AddNode(root, "mapping", Convert.ToBase64String(DrawCode()));
            }
            else
            {
                root.SetAttribute("state", "Fail");
                AddNode(root, "resultText", "用户不存在或无权使用账户接口");
            }

            byte[] buffer = Encoding.UTF8.GetBytes(doc.OuterXml);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = buffer.Length;
            context.Response.OutputStream.Write(buffer, 0, buffer.Length);
            context.Response.Close();
        }

        private static void AddNode(XmlElement root, string strName, string strText)
        {
            root.AppendChild(root.OwnerDocument.CreateElement(strName)).InnerText = strText;
        }

        /// <summary>
        /// 画 4 位随机验证码,加干扰线,返回 PNG
        /// </summary>
        private static byte[] DrawCode()
        {
            Random random = new Random(Guid.NewGuid().GetHashCode());
            string strCode = "";
            for (int i = 0; i < 4; i++)
            {
                strCode += strCodeChars[random.Next(strCodeChars.Length)];
            }
            using (Bitmap bmp = new Bitmap(80, 30))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(strCode, font, Brushes.DarkBlue, 4, 3);
                for (int i = 0; i < 4; i++)
                {
                    g.DrawLine(Pens.Gray, random.Next(80), random.Next(30), random.Next(80), random.Next(30));
                }
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        #endregion
    }
}
