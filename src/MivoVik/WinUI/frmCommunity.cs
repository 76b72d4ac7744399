/*
 * An Office2007-styled form holding a panel, a WebBrowser and a BackgroundWorker. ComVisible
 * exposes the class to COM, and the FullTrust PermissionSet demand requires full trust from its
 * callers. MivoVikSiteStart.Startup runs once before the first instance is built.
 */
using System.Security.Permissions;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using MivoVik.Common;
using MivoVik.Service;
using MivoVik.RequestEntity;
using MivoVik.WinUI.LoadingShowEx;
using WebBrowser = System.Windows.Forms.WebBrowser;
using TextBox = System.Windows.Forms.TextBox;
using DevComponents.DotNetBar;
using MivoVik.WinUI.LoadingShow;
using MivoVik.WinUI.Properties;
using MivoVik.ManageCenter;
using Message = System.Windows.Forms.Message;
namespace MivoVik.WinUI
{
    [ComVisibleAttribute(true), PermissionSet(SecurityAction.Demand, Name = "FullTrust")]//非常重要
    public partial class frmCommunity : Office2007Form
    {
        static frmCommunity()
        {
            MivoVikSiteStart.Startup();
        }

        /// <summary>
        /// Only the designer setup runs here; nothing in the constructor starts the worker or loads
        /// the browser.
        /// </summary>
        public frmCommunity()
        {
            InitializeComponent();
        }
        private IContainer components = null;

        private BackgroundWorker _publishComBgWorker;
        private Panel panel2;
        private System.Windows.Forms.WebBrowser _publishComWB;

    }
}
