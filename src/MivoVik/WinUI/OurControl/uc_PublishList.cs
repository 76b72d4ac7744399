/*
 * User control that lists publishing websites in a list view. The constructor calls
 * InitializeComponent first, and Load runs later. On Load the control reads WebSite.ListWebSite.
 * It indexes each site by strWebId in a Hashtable and adds one row per site showing name, domain
 * and city. The second list view, the splitter, the column headers and the two context menus are
 * declared as fields with no logic of their own in this code.
 */
namespace MivoVik.WinUI.OurControl
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using MivoVik.Common;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class uc_PublishList : UserControl
    {
        /// <summary>
        /// Keyed by strWebId, with each value the WebSiteEntity. A new table is built on every
        /// Load, so nothing carries over between loads.
        /// </summary>
        private Hashtable siteTable;
        /// <summary>
        /// Stays null until Load assigns it from WebSite.ListWebSite.
        /// </summary>
        private List<WebSiteEntity> webSites;
        private IContainer components;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ImageList imageList;
        private Panel panel1;
        private ExpandableSplitter splitter;
        private Panel panel2;
        private ListViewEx listView1;
        private ListViewEx listView2;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem menuItem1;
        private ButtonItem menuItem2;
        private ButtonItem menuItem3;
        private ButtonItem menuItem4;
        private ButtonItem menuItem5;
        private ButtonItem menuItem6;
        private ButtonItem menuItem7;
        private ButtonItem menuItem8;
        private ContextMenuBar contextMenuBar2;
        private ButtonItem menuItem9;
        private ButtonItem menuItem10;
        private ButtonItem menuItem11;

        #region 构造函数
        /// <summary>
        /// 发布站点列表
        /// </summary>
        public uc_PublishList()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载时列出启动时加载的站点
        /// </summary>
        private void uc_PublishList_Load(object sender, EventArgs e)
        {
            // An empty site list leaves both siteTable and listView1 without entries.
            this.webSites = WebSite.ListWebSite;
            this.siteTable = new Hashtable();
            foreach (WebSiteEntity site in this.webSites)
            {
                // The Hashtable indexer adds or replaces. Two sites with the same strWebId leave
                // one entry, the later site, yet both still get a row in listView1.
                this.siteTable[site.strWebId] = site;
                // Sub-items map to columns by position, so listView1's first three columns show
                // the name, the domain and the city, in that order.
                this.listView1.Items.Add(new ListViewItem(new string[] { site.strWebSiteName, site.WebSiteDomain, site.strWebSiteCity }));
            }
        }
        #endregion

        static uc_PublishList()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
