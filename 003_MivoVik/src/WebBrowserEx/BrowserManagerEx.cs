using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MivoVik.WebBrowserExtend;


namespace MivoVik.WebBrowserEx
{
    public partial class BrowserManagerEx
    {
        /// <summary>
        /// ActiveBrowser casts SelectedTab from this control. Each selected tab must therefore be
        /// an ExtendWebBrowser, or the getter throws InvalidCastException.
        /// </summary>
        private readonly SuperTabControl _tabControl;

        /// <summary>
        /// Writes a cookie into the WinINet store, which the WebBrowser control shares. A site
        /// opened later in a tab can then read it. Returns false on failure, and
        /// Marshal.GetLastWin32Error gives the reason.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lpszCookieName, string lpszCookieData);

        public event EventHandler<SuperTabStripTabItemCloseEventArgs> TabItemCloseChanged;

        /// <summary>
        /// Every navigation event and every tab switch ends in UpdateNavigationState. This keeps
        /// the back and forward command state matched to the browser now in front.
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

        /// <summary>
        /// Returns null when no tab is selected, so callers must check for null before using the
        /// browser.
        /// </summary>
        public ExtendWebBrowser ActiveBrowser
        {
            get
            {
                if (_tabControl.SelectedTab != null)
                {
                    var browserTab = (ExtendWebBrowser)_tabControl.SelectedTab;
                    return browserTab;
                }
                return null;
            }
        }

        public event EventHandler<CommandStateEventArgs> CommandStateChanged;

        /// <summary>
        /// A static constructor runs once per AppDomain, before the first instance or static member
        /// is used. Startup therefore runs before this type does anything else.
        /// </summary>
        static BrowserManagerEx()
        {
            MivoVikSiteStart.Startup();
        }



    }
}
