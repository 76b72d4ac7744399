/*
 * Runs the main window: each navigation item's Tag holds a page name, and navItem_Click uses that
 * name to find a page in panelContent, builds it once through CreateScreen if it is missing, and
 * then shows only that page. Pages are hidden rather than removed, so switching back to one keeps
 * the state it had. The account item and the three add-listing subitems instead open a new form,
 * owned by this window, on each click.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MivoVik.Common;
using MivoVik.WebBrowser;
using MivoVik.WebBrowserEx;
using MivoVik.WinUI.OurControl;

namespace MivoVik.WinUI
{
    /// <summary>
    /// 主窗口: 导航栏打开各页面到内容区
    /// </summary>
    public partial class frm_Main : Office2007Form
    {
        #region 构造函数
        public frm_Main()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 按控件名新建页面
        /// </summary>
        private Control CreateScreen(string strName)
        {
            // Case labels must be compile-time constants, so the ControlNameCollection names are
            // constants. Any name matching no case falls to default and gets a uc_SysSet page, so
            // a new navigation item whose Tag is missing here quietly opens settings.
            switch (strName)
            {
                case ControlNameCollection.strBrowser: return new frm_Browser();
                case ControlNameCollection.strBrowserEx: return new BrowserControlEx();
                case ControlNameCollection.strBrokerHousingList: return new uc_BrokerHousingListExtended();
                case ControlNameCollection.strBrokerOfficeList: return new uc_BrokerOfficeList();
                case ControlNameCollection.strBrokerShopList: return new uc_BrokerShopList();
                case ControlNameCollection.strBrokerMarketHousingList: return new uc_BrokerHousingMarketList();
                case ControlNameCollection.strPublishInfoList: return new uc_PublishList();
                case ControlNameCollection.strPublishOtherInfoList: return new uc_PublishListExtended();
                case "uc_UserInfo": return new uc_UserInfo();
                default: return new uc_SysSet();
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 导航: 页面只建一次, 显示它并隐藏其他页面
        /// </summary>
        private void navItem_Click(object sender, EventArgs e)
        {
            string strName = (string)((ToolStripItem)sender).Tag;
            // The string indexer finds a child control by Name and gives null when none has it,
            // which leads to the create branch. Setting Name at 230 is what lets the next click on
            // this item find the page instead of building a second one.
            Control screen = this.panelContent.Controls[strName];
            if (screen == null)
            {
                screen = this.CreateScreen(strName);
                screen.Name = strName;
                screen.Dock = DockStyle.Fill;
                this.panelContent.Controls.Add(screen);
            }
            foreach (Control control in this.panelContent.Controls)
            {
                // Only the chosen page stays visible, and every other page is hidden. A
                // uc_UserInfo page also learns through IsSelected whether it is the page being
                // shown.
                control.Visible = control == screen;
                if (control is uc_UserInfo)
                {
                    ((uc_UserInfo)control).IsSelected = control == screen;
                }
            }
        }

        private void accountMenuItem_Click(object sender, EventArgs e)
        {
            // A new non-modal form is created on each click, so clicking again opens another
            // window rather than reusing an open one.
            new frm_AccountSave(YWTConst.YWTUser).Show(this);
        }

        private void housingMenuItem_Click(object sender, EventArgs e)
        {
            new frm_BrokerHousingSalesCommon().Show(this);
        }

        private void officeMenuItem_Click(object sender, EventArgs e)
        {
            new frm_BrokerOfficeCommon().Show(this);
        }

        private void shopMenuItem_Click(object sender, EventArgs e)
        {
            new frm_BrokerShopCommon().Show(this);
        }

        #endregion
    }
}
