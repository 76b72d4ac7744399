namespace MivoVik.WinUI
{
    partial class frm_Main
    {
        private System.Windows.Forms.ToolStripMenuItem housingListItem;
        private System.Windows.Forms.ToolStripMenuItem officeListItem;
        private System.Windows.Forms.ToolStripMenuItem shopListItem;
        private System.Windows.Forms.ToolStripMenuItem marketListItem;
        private System.Windows.Forms.ToolStripMenuItem publishListItem;
        private System.Windows.Forms.ToolStripMenuItem publishOtherListItem;
        private System.Windows.Forms.ToolStripMenuItem browserItem;
        private System.Windows.Forms.ToolStripMenuItem browserExItem;
        private System.Windows.Forms.ToolStripMenuItem userInfoItem;
        private System.Windows.Forms.ToolStripMenuItem sysSetItem;
        private System.Windows.Forms.ToolStripMenuItem addMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountMenuItem;
        private System.Windows.Forms.ToolStripMenuItem housingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem officeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shopMenuItem;
        private System.Windows.Forms.MenuStrip navStrip;
        private System.Windows.Forms.Panel panelContent;

        private void InitializeComponent()
        {
            this.navStrip = new System.Windows.Forms.MenuStrip();
            this.panelContent = new System.Windows.Forms.Panel();
            this.housingListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.officeListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shopListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marketListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publishListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publishOtherListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserExItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userInfoItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sysSetItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.housingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.officeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // navStrip
            // 
            this.navStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.housingListItem,
            this.officeListItem,
            this.shopListItem,
            this.marketListItem,
            this.publishListItem,
            this.publishOtherListItem,
            this.browserItem,
            this.browserExItem,
            this.userInfoItem,
            this.sysSetItem,
            this.addMenuItem,
            this.accountMenuItem});
            // 
            // housingListItem
            // 
            this.housingListItem.Tag = ControlNameCollection.strBrokerHousingList;
            this.housingListItem.Text = "住宅房源";
            this.housingListItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // officeListItem
            // 
            this.officeListItem.Tag = ControlNameCollection.strBrokerOfficeList;
            this.officeListItem.Text = "写字楼房源";
            this.officeListItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // shopListItem
            // 
            this.shopListItem.Tag = ControlNameCollection.strBrokerShopList;
            this.shopListItem.Text = "商铺房源";
            this.shopListItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // marketListItem
            // 
            this.marketListItem.Tag = ControlNameCollection.strBrokerMarketHousingList;
            this.marketListItem.Text = "市场房源";
            this.marketListItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // publishListItem
            // 
            this.publishListItem.Tag = ControlNameCollection.strPublishInfoList;
            this.publishListItem.Text = "住宅发布";
            this.publishListItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // publishOtherListItem
            // 
            this.publishOtherListItem.Tag = ControlNameCollection.strPublishOtherInfoList;
            this.publishOtherListItem.Text = "非住宅发布";
            this.publishOtherListItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // browserItem
            // 
            this.browserItem.Tag = ControlNameCollection.strBrowser;
            this.browserItem.Text = "浏览器";
            this.browserItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // browserExItem
            // 
            this.browserExItem.Tag = ControlNameCollection.strBrowserEx;
            this.browserExItem.Text = "站点浏览";
            this.browserExItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // userInfoItem
            // 
            this.userInfoItem.Tag = "uc_UserInfo";
            this.userInfoItem.Text = "个人信息";
            this.userInfoItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // sysSetItem
            // 
            this.sysSetItem.Tag = "uc_SysSet";
            this.sysSetItem.Text = "系统设置";
            this.sysSetItem.Click += new System.EventHandler(this.navItem_Click);
            // 
            // addMenuItem
            // 
            this.addMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.housingMenuItem,
            this.officeMenuItem,
            this.shopMenuItem});
            this.addMenuItem.Text = "新增房源";
            // 
            // accountMenuItem
            // 
            this.accountMenuItem.Text = "站点账号";
            this.accountMenuItem.Click += new System.EventHandler(this.accountMenuItem_Click);
            // 
            // housingMenuItem
            // 
            this.housingMenuItem.Text = "住宅";
            this.housingMenuItem.Click += new System.EventHandler(this.housingMenuItem_Click);
            // 
            // officeMenuItem
            // 
            this.officeMenuItem.Text = "写字楼";
            this.officeMenuItem.Click += new System.EventHandler(this.officeMenuItem_Click);
            // 
            // shopMenuItem
            // 
            this.shopMenuItem.Text = "商铺";
            this.shopMenuItem.Click += new System.EventHandler(this.shopMenuItem_Click);
            // 
            // panelContent
            // 
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // frm_Main
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.navStrip);
            this.MainMenuStrip = this.navStrip;
            this.Name = "frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "经纪人房源管理";
            this.navStrip.ResumeLayout(false);
            this.navStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
