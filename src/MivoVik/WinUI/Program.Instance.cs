/*
 * Reports whether another copy of this program is running and logs unhandled exceptions. Off Unix
 * it compares processes with the current process name; on Unix it scans /proc and matches the
 * assembly file name against each process's command-line arguments. Both exception handlers pass
 * the exception to FileCreate.WriteErrLog, labelled by thread kind.
 */
using MivoVik.Common;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace MivoVik.WinUI
{
    static partial class Program
    {
        #region 方法

        /// <summary>
        /// 本机没有其他正在运行的本程序时返回true. Mono 下其他进程都名为 mono-sgen, 故读取 /proc/进程号/cmdline 查找程序文件名
        /// </summary>
        private static bool RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                // True when every process with this name is the current one.
                return Array.TrueForAll(Process.GetProcessesByName(current.ProcessName), p => p.Id == current.Id);
            }
            string strExeName = Path.GetFileName(typeof(Program).Assembly.Location);
            foreach (string strDir in Directory.GetDirectories("/proc"))
            {
                int iPid;
                // Skips non-numeric /proc entries and this process, so it never matches itself.
                if (!int.TryParse(Path.GetFileName(strDir), out iPid) || iPid == current.Id)
                {
                    continue;
                }
                try
                {
                    // cmdline separates arguments with NUL bytes, so splitting on '\0' yields each
                    // argument.
                    string[] strArgs = File.ReadAllText(Path.Combine(strDir, "cmdline")).Split('\0');
                    if (Array.Exists(strArgs, a => Path.GetFileName(a) == strExeName))
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    // 进程已结束或无权读取
                }
            }
            return true;
        }

        #endregion

        #region 事件

        /// <summary>
        /// 界面线程未处理的异常: 记录日志
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            FileCreate.WriteErrLog("界面线程异常", e.Exception);
        }

        /// <summary>
        /// 其他线程未处理的异常: 记录日志
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // If ExceptionObject is not an Exception, the cast passes null.
            FileCreate.WriteErrLog("非界面线程异常", e.ExceptionObject as Exception);
        }

        #endregion
    }
}
