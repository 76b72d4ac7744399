/*
 * Opens web pages in new tabs of a supplied SuperTabControl. The constructor stores the control,
 * and Open builds an ExtendWebBrowser, puts it into a fresh tab item, selects that tab and only
 * then starts navigation. ActiveBrowser reads the selected tab of the same control. The static
 * constructor calls MivoVikSiteStart.Startup once, before the type is first used.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MivoVik.WebBrowserExtend;
using ChanageUrl = MivoVik.WebBrowser.BrowserControl.ChanageUrl;

namespace MivoVik.WebBrowser
{
    public partial class BrowserManager
    {
        /// <summary>
        /// Set only by the constructor and used by both Open and ActiveBrowser, so a null control
        /// makes both of them throw.
        /// </summary>
        private readonly SuperTabControl _tabControl;

        public ChanageUrl chanage;

        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lpszCookieName, string lpszCookieData);

        public event EventHandler<SuperTabStripTabItemCloseEventArgs> TabItemCloseChanged;

        public event EventHandler<TextChangedEventArgs> StatusTextChanged;

        public ExtendWebBrowser ActiveBrowser
        {
            get
            {
                if (_tabControl.SelectedTab != null)
                {
                    return (ExtendWebBrowser)_tabControl.SelectedTab;
                }
                return null;
            }
        }

        public event EventHandler<CommandStateEventArgs> CommandStateChanged;

        static BrowserManager()
        {
            MivoVikSiteStart.Startup();
        }

        #region 构造函数
        public BrowserManager(SuperTabControl tabControl)
        {
            this._tabControl = tabControl;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 新建标签页打开网址
        /// </summary>
        public ExtendWebBrowser Open(string strUrl)
        {
            ExtendWebBrowser browser = new ExtendWebBrowser();
            browser.Dock = DockStyle.Fill;
            SuperTabItem tabItem = new SuperTabItem();
            tabItem.Text = strUrl;
            tabItem.Controls.Add(browser);
            // The tab is added and selected before Navigate, so the new page is already the
            // selected tab while it loads; the tab caption stays the raw URL text passed in.
            this._tabControl.TabPages.Add(tabItem);
            this._tabControl.SelectTab(tabItem);
            browser.Navigate(strUrl);
            return browser;
        }

        #endregion



    }
}
