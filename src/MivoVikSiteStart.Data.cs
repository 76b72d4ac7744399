/*
 * Reads local settings from the config table through the connection whose name is held in
 * strLocalDbKey, and turns two of them into the OpDataModel and IsShowRMB properties. It also
 * writes system log lines. Each property read runs a fresh query with nothing cached, so a changed
 * setting takes effect on the next read.
 */
using System;
using System.Data;
using MivoVik.Common;
using MivoVik.ManageCenter.DAL;

    /// <summary>
    /// 本地库的配置、日志与数据组件
    /// </summary>
    public partial class MivoVikSiteStart
    {
        #region 字段

        /// <summary>
        /// 本地库连接串的名称
        /// </summary>
        internal const string strLocalDbKey = "F0F9A9AF4560761C";

        #endregion

        #region 属性

        /// <summary>
        /// 数据模式(配置项 ucSysSet.数据模式,无则 0)
        /// </summary>
        public static int OpDataModel
        {
            get { return GetConfigValue("ucSysSet.数据模式"); }
        }

        /// <summary>
        /// 是否显示人民币(配置项 ucSysSet.显示人民币,无则 false)
        /// </summary>
        public static bool IsShowRMB
        {
            get { return GetConfigValue("ucSysSet.显示人民币") != 0; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 在 logPath 目录下写一行系统日志
        /// </summary>
        public static void SystemLog(string workId, string text, string action, string logPath)
        {
            // With workId "W1", action "Save" and text "ok", the line written is "W1 [Save] ok".
            FileCreate.WriteLog(logPath, "System", workId + " [" + action + "] " + text);
        }

        /// <summary>
        /// 取配置中名为 key 的连接串对应的数据组件
        /// </summary>
        public static DbComp GetComp(string key)
        {
            return new DbComp(key);
        }

        /// <summary>
        /// 读本地配置项,无则 0
        /// </summary>
        private static int GetConfigValue(string strKey)
        {
            DataTable dt = GetComp(strLocalDbKey).Query("select extendValue from config where extendKey = @p0", strKey);
            // A missing key gives 0, so OpDataModel is 0 and IsShowRMB is false. If the key
            // matches several rows, only the first is used. A stored value that Convert.ToInt32
            // cannot turn into a number throws instead of defaulting to 0.
            return dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }

        #endregion
    }
