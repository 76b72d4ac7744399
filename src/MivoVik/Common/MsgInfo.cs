namespace MivoVik.Common
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class MsgInfo
    {
        /// <summary>
        /// 提示框标题
        /// </summary>
        public const string ToolTipInfo = "系统提示";
    }
}
