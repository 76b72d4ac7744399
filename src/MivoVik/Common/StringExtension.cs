namespace MivoVik.Common
{
    /// <summary>
    /// 字符串扩展方法
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// 为 null、空串或只含空白时返回 true
        /// </summary>
        public static bool IsNullOrBlank(this string strValue)
        {
            return string.IsNullOrWhiteSpace(strValue);
        }
    }
}
