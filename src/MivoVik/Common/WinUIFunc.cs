/*
 * Saves one site account row to the local database through DbComp.
 */
using System;

namespace MivoVik.Common
{
    /// <summary>
    /// 界面的本地数据操作
    /// </summary>
    public static class WinUIFunc
    {
        #region 方法

        /// <summary>
        /// 保存站点账号到本地库(表 siteaccount,每个用户一行)
        /// </summary>
        public static void SaveAccountData(int userId, string pass, string account, bool remember)
        {
            // Values bind to @p0…@p3 in order, and remember is stored as 1 or 0. insert or replace
            // overwrites a row that clashes on a unique key instead of failing.
            MivoVikSiteStart.GetComp(MivoVikSiteStart.strLocalDbKey).Execute(
                "insert or replace into siteaccount (userId, userPass, account, remember) values (@p0, @p1, @p2, @p3)",
                userId, pass, account, Convert.ToInt32(remember));
        }

        #endregion
    }
}
