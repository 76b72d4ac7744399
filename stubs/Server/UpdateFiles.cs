// 替身: 软件升级服务器(升级清单 UpdateList.xml 和升级文件),内容取自本程序目录下的 update 目录。
using System;
using System.IO;
using System.Net;

namespace MivoVik.StubServer
{
    /// <summary>
    /// 升级文件: /update/相对路径 对应 update 目录下的文件
    /// </summary>
    public static class UpdateFiles
    {
        #region 方法

        public static void Handle(HttpListenerContext context)
        {
            string strRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update") + Path.DirectorySeparatorChar;
            string strPath = Path.GetFullPath(Path.Combine(strRoot, context.Request.Url.LocalPath.Substring("/update/".Length)));
            if (strPath.StartsWith(strRoot) && File.Exists(strPath))
            {
                byte[] buffer = File.ReadAllBytes(strPath);
                context.Response.ContentLength64 = buffer.Length;
                context.Response.OutputStream.Write(buffer, 0, buffer.Length);
            }
            else
            {
                context.Response.StatusCode = 404;
            }
            context.Response.Close();
        }

        #endregion
    }
}
