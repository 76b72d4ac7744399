using System.Configuration;

namespace MivoVik.ManageCenter
{
    /// <summary>
    /// 服务地址,取自配置文件的 appSettings
    /// </summary>
    public sealed class ServiceUrl
    {
        #region 属性
        /// <summary>
        /// 取得或设置房源市场服务地址
        /// </summary>
        public static string MarketServiceUrl { get; set; } = ConfigurationManager.AppSettings["MarketServiceUrl"];

        /// <summary>
        /// 取得或设置经纪人服务地址
        /// </summary>
        public static string BorkerServiceUrl { get; set; } = ConfigurationManager.AppSettings["BorkerServiceUrl"];

        /// <summary>
        /// 取得或设置账户接口地址
        /// </summary>
        public static string AccountApiUrl { get; set; } = ConfigurationManager.AppSettings["AccountApiUrl"];
        #endregion
    }
}
