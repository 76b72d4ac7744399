/*
 * Gives the path of UserATHome.dat in the program's base directory, rebuilt on each read.
 */
using System;
using System.IO;

namespace MivoVik.ManageCenter
{
    /// <summary>
    /// 其他站点的本地配置
    /// </summary>
    public static class OtherSiteConfig
    {
        #region 属性

        /// <summary>
        /// 用户资料文件(程序目录下)
        /// </summary>
        public static string UserATHomeDat
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserATHome.dat"); }
        }

        #endregion
    }
}
