/*
 * Update reads the local manifest, fetches the server manifest from the recorded base address, and
 * walks each server File entry, matching it to a local entry by Name. A missing or older local
 * entry triggers a download into the program directory, then the local manifest is updated and
 * saved before the next entry.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace MivoVik.UpdateSoft
{
    /// <summary>
    /// 软件自动升级:程序目录下的 UpdateList.xml 记着升级地址(Url)和各文件的版本(File 的 Name、Ver);
    /// 服务器上同名清单中版本较新的文件取回到程序目录,并在本地清单记下新版本。
    /// 服务器不通抛 WebException,清单格式错抛 XmlException,地址错抛 NotSupportedException,缺节点或版本抛 ArgumentException
    /// </summary>
    public class AutoUpdater : IAutoUpdater
    {
        #region 字段

        /// <summary>
        /// 升级清单的文件名(本地与服务器相同)
        /// </summary>
        private const string strListName = "UpdateList.xml";

        #endregion

        #region 方法

        /// <summary>
        /// 升级;obj 未使用
        /// </summary>
        public void Update(object obj)
        {
            string strLocalList = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strListName);
            XmlDocument localDoc = LoadList(File.ReadAllBytes(strLocalList));
            // No separator is added when joining, so the Url text must end with one: a Url of
            // base/ yields base/UpdateList.xml.
            string strUrl = GetNode(localDoc, "/AutoUpdater/Url").InnerText.Trim();
            XmlNode localFiles = GetNode(localDoc, "/AutoUpdater/Files");
            XmlDocument serverDoc = LoadList(Download(strUrl + strListName));

            foreach (XmlElement serverFile in GetNode(serverDoc, "/AutoUpdater/Files").SelectNodes("File"))
            {
                string strName = serverFile.GetAttribute("Name");
                string strVer = serverFile.GetAttribute("Ver");
                XmlElement localFile = null;
                // Without a break, a Name repeated locally resolves to its last matching entry.
                foreach (XmlElement file in localFiles.SelectNodes("File"))
                {
                    if (file.GetAttribute("Name") == strName)
                    {
                        localFile = file;
                    }
                }
                // Versions compare per numeric component: local 1.2.0 versus server 1.10 gives
                // minor 2 < 10, so the file is fetched; an absent Ver gives an empty string, which
                // Version rejects.
                if (localFile != null && new Version(localFile.GetAttribute("Ver")) >= new Version(strVer))
                {
                    continue;
                }

                // Only the file-name part of Name picks the local target, so a Name of sub/a.dll
                // is fetched from that sub-path but written as a.dll in the program directory.
                File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(strName)), Download(strUrl + strName));
                if (localFile == null)
                {
                    localFile = localDoc.CreateElement("File");
                    localFile.SetAttribute("Name", strName);
                    localFiles.AppendChild(localFile);
                }
                localFile.SetAttribute("Ver", strVer);
                // Saving inside the loop means files already replaced keep their new versions on
                // disk even if a later download throws.
                localDoc.Save(strLocalList);
            }
        }

        /// <summary>
        /// 取回地址的内容
        /// </summary>
        private static byte[] Download(string strUrl)
        {
            WebRequest request = WebRequest.Create(strUrl);
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 读清单(不解析外部实体)
        /// </summary>
        private static XmlDocument LoadList(byte[] buffer)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(new MemoryStream(buffer));
            return doc;
        }

        /// <summary>
        /// 取清单中的节点,不存在时抛 ArgumentException
        /// </summary>
        private static XmlNode GetNode(XmlDocument doc, string strPath)
        {
            XmlNode node = doc.SelectSingleNode(strPath);
            if (node == null)
            {
                throw new ArgumentException("升级清单缺少节点: " + strPath);
            }
            return node;
        }

        #endregion
    }
}
