/*
 * Writes a message to the daily "Err" log under UIFunc.ErrLogPath through FileCreate.WriteLog.
 */
namespace MivoVik.Common
{
    /// <summary>
    /// 错误日志
    /// </summary>
    public static class ErrorLog
    {
        #region 方法

        /// <summary>
        /// 写入一条错误信息
        /// </summary>
        public static void Err(string strText)
        {
            FileCreate.WriteLog(UIFunc.ErrLogPath, "Err", strText);
        }

        #endregion
    }
}
