namespace MivoVik.ManageCenter
{
    /// <summary>
    /// 本地配置项(表 config,主键 extendKey)
    /// </summary>
    public class config
    {
        #region 属性

        /// <summary>
        /// 配置键,例如 "ucSysSet.数据模式"
        /// </summary>
        public string extendKey { get; set; }

        /// <summary>
        /// 配置值
        /// </summary>
        public int extendValue { get; set; }

        #endregion
    }
}
