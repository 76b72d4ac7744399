/*
 * Passes a path or URL to Process.Start so the associated program opens it.
 */
using System.Diagnostics;

namespace MivoVik.Common
{
    /// <summary>
    /// 网页与文件的打开
    /// </summary>
    public static class Html
    {
        #region 方法

        /// <summary>
        /// 用系统关联的程序打开地址或文件
        /// </summary>
        public static void DOpenFile(string strPath)
        {
            Process.Start(strPath);
        }

        #endregion
    }
}
