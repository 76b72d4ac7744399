using System;
using System.IO;

namespace MivoVik.Common
{
    /// <summary>
    /// 账户接口的常量与当前用户
    /// </summary>
    public static class YWTConst
    {
        #region 字段

        /// <summary>
        /// 图片资料目录(程序目录下)
        /// </summary>
        public static readonly string PicDataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PicData");

        #endregion

        #region 属性

        /// <summary>
        /// 当前账户接口用户(登录后设置)
        /// </summary>
        public static YWTUserInfo YWTUser { get; set; }

        #endregion
    }
}
