/*
 * Writes a message to the daily "Debug" log, in the same folder as the error log.
 */
namespace MivoVik.Common
{
    /// <summary>
    /// 调试日志
    /// </summary>
    public static class HLog
    {
        #region 方法

        /// <summary>
        /// 写入一条调试信息
        /// </summary>
        public static void Debug(string strText)
        {
            FileCreate.WriteLog(UIFunc.ErrLogPath, "Debug", strText);
        }

        #endregion
    }
}
