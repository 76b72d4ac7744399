/*
 * Hosts an ExtendWebBrowser inside a user control and passes its address to whatever method is
 * assigned to the public chanage delegate. The Navigated and DocumentCompleted handlers both call
 * ReportCurrentUrl, so one page load can report the same address twice. A null Url is reported as
 * an empty string.
 */
using MivoVik.Common;
using System.ComponentModel;
using System.Windows.Forms;

namespace MivoVik.WebBrowser
{
    public partial class BrowserControl : UserControl
    {
        /// <summary>
        /// 网址改变时通知
        /// </summary>
        public delegate void ChanageUrl(string strUrl);

        public BrowserControl()
        {
            InitializeComponent();
        }

        public MivoVik.WebBrowserExtend.ExtendWebBrowser WebBrowser
        {
            get { return this.extendWebBrowser; }
        }

        private IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx;
        private MivoVik.WebBrowserExtend.ExtendWebBrowser extendWebBrowser;
        /// <summary>
        /// While this is null, no address is reported; assigning it with = replaces any listener
        /// set earlier.
        /// </summary>
        public MivoVik.WebBrowser.BrowserControl.ChanageUrl chanage;

        #region 事件

        private void webBrowser_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
        {
            this.ReportCurrentUrl();
        }

        private void webBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            this.ReportCurrentUrl();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 通过 chanage 报告浏览器当前的网址
        /// </summary>
        private void ReportCurrentUrl()
        {
            if (this.chanage != null)
            {
                this.chanage(this.extendWebBrowser.Url == null ? string.Empty : this.extendWebBrowser.Url.ToString());
            }
        }

        #endregion
    }
}
