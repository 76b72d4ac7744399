/*
 * Opens web pages in tabs and also reports whether the selected page can go back or forward. The
 * constructor subscribes to the tab control's selection changes, and Open subscribes each new
 * browser's Navigated, DocumentCompleted, CanGoBackChanged and CanGoForwardChanged events. Each of
 * those five handlers calls UpdateNavigationState, which reads ActiveBrowser and raises
 * CommandStateChanged with the two flags. Subscribers are therefore told both when any open
 * browser navigates and when the user switches tabs. The static constructor calls
 * MivoVikSiteStart.Startup once, before first use.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MivoVik.WebBrowserExtend;


namespace MivoVik.WebBrowserEx
{
    public partial class BrowserManagerEx
    {
        private readonly SuperTabControl _tabControl;

        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lpszCookieName, string lpszCookieData);

        public event EventHandler<SuperTabStripTabItemCloseEventArgs> TabItemCloseChanged;

        /// <summary>
        /// The five handlers below ignore their sender and arguments. Whichever browser fired, even
        /// one in a background tab, the flags are recomputed from the selected tab.
        /// </summary>
        private void Web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            UpdateNavigationState();
        }

        private void Web_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            UpdateNavigationState();
        }

        private void Web_CanGoForwardChanged(object sender, EventArgs e)
        {
            UpdateNavigationState();
        }

        private void Web_CanGoBackChanged(object sender, EventArgs e)
        {
            UpdateNavigationState();
        }

        private void Tab_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            UpdateNavigationState();
        }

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

        static BrowserManagerEx()
        {
            MivoVikSiteStart.Startup();
        }

        #region 构造函数
        public BrowserManagerEx(SuperTabControl tabControl)
        {
            this._tabControl = tabControl;
            // Subscribed once here, so switching tabs refreshes the back and forward flags even
            // when no browser event fires.
            this._tabControl.SelectedTabChanged += this.Tab_SelectedTabChanged;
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
            // Handlers are attached before Navigate, so the events raised by the first navigation
            // reach UpdateNavigationState.
            browser.Navigated += this.Web_Navigated;
            browser.DocumentCompleted += this.Web_DocumentCompleted;
            browser.CanGoBackChanged += this.Web_CanGoBackChanged;
            browser.CanGoForwardChanged += this.Web_CanGoForwardChanged;
            SuperTabItem tabItem = new SuperTabItem();
            tabItem.Text = strUrl;
            tabItem.Controls.Add(browser);
            this._tabControl.TabPages.Add(tabItem);
            this._tabControl.SelectTab(tabItem);
            browser.Navigate(strUrl);
            return browser;
        }

        /// <summary>
        /// 按当前标签页的浏览器通知后退/前进状态
        /// </summary>
        private void UpdateNavigationState()
        {
            ExtendWebBrowser browser = this.ActiveBrowser;
            if (this.CommandStateChanged != null)
            {
                // With no selected tab, both flags are false, and with no subscribers nothing is
                // raised. Example: a selected browser that can go back but not forward raises
                // (true, false).
                this.CommandStateChanged(this, new CommandStateEventArgs(browser != null && browser.CanGoBack, browser != null && browser.CanGoForward));
            }
        }

        #endregion



    }
}
