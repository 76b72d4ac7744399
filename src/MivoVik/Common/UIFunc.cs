using System;
using System.IO;

namespace MivoVik.Common
{
    /// <summary>
    /// 界面公用信息
    /// </summary>
    public static class UIFunc
    {
        #region 字段

        /// <summary>
        /// 当前工作站标识(写入系统日志)
        /// </summary>
        public static string CWorkID = Environment.MachineName;

        /// <summary>
        /// 错误日志目录(程序目录下)
        /// </summary>
        public static string ErrLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrLog");

        #endregion
    }
}
