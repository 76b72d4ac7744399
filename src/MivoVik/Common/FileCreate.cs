/*
 * Appends timestamped lines to per-kind, per-day log files. WriteErrLog, ErrorLog and HLog all go
 * through WriteLog, whose static lock keeps writers in this process from interleaving.
 */
using System;
using System.IO;

namespace MivoVik.Common
{
    /// <summary>
    /// 日志文件的写入
    /// </summary>
    public static class FileCreate
    {
        #region 字段

        /// <summary>
        /// 多个线程写同一日志文件时的锁
        /// </summary>
        private static readonly object objLock = new object();

        #endregion

        #region 方法

        /// <summary>
        /// 写入异常日志(程序目录下的错误日志目录)
        /// </summary>
        public static void WriteErrLog(string title, Exception ex)
        {
            // The exception's ToString adds its type, message and stack trace.
            WriteLog(UIFunc.ErrLogPath, "Err", title + Environment.NewLine + ex);
        }

        /// <summary>
        /// 在日志目录下按种类和日期追加一行日志,例如 ErrLog\Err20240101.log
        /// </summary>
        internal static void WriteLog(string strLogPath, string strKind, string strText)
        {
            lock (objLock)
            {
                // CreateDirectory does nothing when the folder exists, so every write can call it.
                Directory.CreateDirectory(strLogPath);
                // The file name is kind + yyyyMMdd + .log, so each kind starts a new file each
                // local day.
                File.AppendAllText(Path.Combine(strLogPath, strKind + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strText + Environment.NewLine);
            }
        }

        #endregion
    }
}
