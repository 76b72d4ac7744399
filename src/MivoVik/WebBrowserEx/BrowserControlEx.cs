/*
 * Hosts an ExtendWebBrowser in a user control and exposes it through the read-only WebBrowser
 * property. The write-only strSiteId stores a site identifier in siteId.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace MivoVik.WebBrowserEx
{
    public partial class BrowserControlEx : UserControl
    {
        private MivoVik.WebBrowserExtend.ExtendWebBrowser extendWebBrowser;
        private string siteId;
        private bool isInitialized;
        private IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx;

        public BrowserControlEx()
        {
            InitializeComponent();
        }

        #region 属性

        public MivoVik.WebBrowserExtend.ExtendWebBrowser WebBrowser
        {
            get { return this.extendWebBrowser; }
        }

        public string strSiteId
        {
            set { this.siteId = value; }
        }

        #endregion
    }
}
