using System.Windows.Forms;

namespace MivoVik.WinUI.OurControl
{
    partial class uc_BrokerHousingListExtended
    {
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 我的房源页(advTree1)和发布站点页(advTree2),各带右键菜单
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabItem_Publish = new DevComponents.DotNetBar.TabItem();
            this.advTree1 = new DevComponents.AdvTree.AdvTree();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.tabItem_Site = new DevComponents.DotNetBar.TabItem();
            this.advTree2 = new DevComponents.AdvTree.AdvTree();
            this.contextMenuBar2 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            //
            // tabControl_Main
            //
            this.tabControl_Main.Controls.Add(this.tabItem_Publish);
            this.tabControl_Main.Controls.Add(this.tabItem_Site);
            this.tabControl_Main.Dock = DockStyle.Fill;
            //
            // tabItem_Publish
            //
            this.tabItem_Publish.Controls.Add(this.advTree1);
            this.tabItem_Publish.Text = "我的房源";
            this.advTree1.ContextMenuStrip = this.contextMenuBar1;
            this.advTree1.Dock = DockStyle.Fill;
            //
            // contextMenuBar1
            //
            this.contextMenuBar1.Items.AddRange(new ToolStripItem[] { this.buttonItem1, this.buttonItem2, this.buttonItem3, this.buttonItem4 });
            this.buttonItem1.Text = "刷新";
            this.buttonItem1.Click += new System.EventHandler(this.treeRefresh1_Click);
            this.buttonItem2.Text = "发布信息";
            this.buttonItem2.Click += new System.EventHandler(this.publishMenuItem_Click);
            this.buttonItem3.Text = "发布到其他站点";
            this.buttonItem3.Click += new System.EventHandler(this.publishOtherItem_Click);
            this.buttonItem4.Text = "更多操作";
            this.buttonItem4.Click += new System.EventHandler(this.menuItem_Click);
            //
            // tabItem_Site
            //
            this.tabItem_Site.Controls.Add(this.advTree2);
            this.tabItem_Site.Text = "发布站点";
            this.advTree2.ContextMenuStrip = this.contextMenuBar2;
            this.advTree2.Dock = DockStyle.Fill;
            //
            // contextMenuBar2
            //
            this.contextMenuBar2.Items.AddRange(new ToolStripItem[] { this.buttonItem12, this.buttonItem13 });
            this.buttonItem12.Text = "刷新";
            this.buttonItem12.Click += new System.EventHandler(this.treeRefresh2_Click);
            this.buttonItem13.Text = "站点操作";
            this.buttonItem13.Click += new System.EventHandler(this.siteMenuItem_Click);
            //
            // uc_BrokerHousingListExtended
            //
            this.Controls.Add(this.tabControl_Main);
            this.Name = "uc_BrokerHousingListExtended";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.uc_BrokerHousingListExtended_Load);
        }
        #endregion
    }
}
