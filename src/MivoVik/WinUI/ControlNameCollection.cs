using DevComponents.DotNetBar;
using System.Windows.Forms;
namespace MivoVik.WinUI
{
    /// <summary>
    /// 主窗口内嵌页面的控件名称
    /// </summary>
    public sealed class ControlNameCollection
    {
        /// <summary>
        /// 内嵌式浏览器
        /// </summary>
        public const string strBrowser = "uBrowser";

        /// <summary>
        /// 内嵌式浏览器
        /// </summary>
        public const string strBrowserEx = "uBrowserEx";

        /// <summary>
        /// 设置外部网站
        /// </summary>
        public const string strUC_WebSiteList = "uc_WebSiteListControl";

        /// <summary>
        /// 经纪人房源
        /// </summary>
        public const string strBrokerHousingList = "uc_BrokerHousingListExtended";

        /// <summary>
        /// 经纪人办公
        /// </summary>
        public const string strBrokerOfficeList = "uc_BrokerOfficeList";

        /// <summary>
        /// 经纪人商铺
        /// </summary>
        public const string strBrokerShopList = "uc_BrokerShopList";

        /// <summary>
        /// 市场房源
        /// </summary>
        public const string strBrokerMarketHousingList = "uc_BrokerMarketHousingList";

        /// <summary>
        /// 发布经纪人住宅信息
        /// </summary>
        public const string strPublishInfoList = "uc_BrokerPublishList";

        /// <summary>
        /// 发布经纪人非住宅信息
        /// </summary>
        public const string strPublishOtherInfoList = "uc_BrokerPublishOtherList";
    }
}
