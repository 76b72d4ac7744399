namespace MivoVik.Common
{
    /// <summary>
    /// 账户接口用户
    /// </summary>
    public class YWTUserInfo
    {
        #region 属性

        /// <summary>
        /// 用户ID
        /// </summary>
        public int userId { get; set; }

        /// <summary>
        /// 用户密码
        /// </summary>
        public string userPass { get; set; }

        #endregion
    }
}
