/*
 * Lists the broker's own housing records and the publishing sites in two trees on one user
 * control. RefreshTree fills either tree and picks its source by comparing the tree reference.
 * advTree2 takes the sites already held in WebSite.ListWebSite. Any other tree asks MyHouseInfo
 * for housing rows and gets one node per row. The Load handler fills both trees, and each tree's
 * refresh menu item refills only its own tree. A server error is shown in a message box and leaves
 * that tree empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MivoVik.Common;
using MivoVik.ManageCenter.DAL;
using MivoVik.ResponseEntity;
using MivoVik.Service;

namespace MivoVik.WinUI.OurControl
{
    public partial class uc_BrokerHousingListExtended : UserControl
    {
        /// <summary>
        /// Three separate workers, so each background job can run and be cancelled without blocking
        /// the others. A BackgroundWorker throws if RunWorkerAsync is called while it is still
        /// busy.
        /// </summary>
        private readonly BackgroundWorker _dealSelectRefreshData = new BackgroundWorker();
        private readonly BackgroundWorker _zFZY = new BackgroundWorker();
        private readonly BackgroundWorker _z = new BackgroundWorker();
        private BackgroundWorker worker1;
        private string curSiteShowName;
        private int curSitePublishCount;
        /// <summary>
        /// Sale and lease price totals are kept as doubles, so summed prices can carry rounding
        /// error. Area totals are kept as an int.
        /// </summary>
        private double curSitePublishFZYAllSalePrice; 
        private double curSitePublishFZYAllLeasePrice; 
        private int curSitePublishFZYAllSaleArea;
        /// <summary>
        /// Flag marking a database load of publish data as in progress. Code that reads it can skip
        /// starting a second overlapping load.
        /// </summary>
        private bool bIsLoadingPublishInfoDataFromDataBase;
        /// <summary>
        /// Records whether every item in the list is currently selected, so a select-all toggle
        /// knows which way to flip.
        /// </summary>
        private bool bIsSelectAllFZYItem;
        private PublishInfoDAL _publishInfoDal;
        /// <summary>
        /// One instance, created in the constructor and reused by every housing refresh of
        /// advTree1.
        /// </summary>
        private MyHouseInfo myHouseInfo;

        private IContainer components;
        private ButtonX btn_Search;
        private System.Windows.Forms.TextBox txt_Keyword;
        private System.Windows.Forms.Label lbl_Keyword;
        private ComboBoxEx cmb_SiteFilter;
        private System.Windows.Forms.Label lbl_SiteFilter;
        private TabItem tabItem_Publish;
        private TabControlPanel tabPanel_Publish;
        private System.Windows.Forms.Panel panel_PublishTop;
        private System.Windows.Forms.Panel panel_PublishBottom;
        private System.Windows.Forms.Panel panel_PublishSearch;
        private System.Windows.Forms.Label lbl_Village;
        private System.Windows.Forms.TextBox txt_Village;
        private System.Windows.Forms.TextBox txt_Title;
        private System.Windows.Forms.Label lbl_Title;
        private ComboBoxEx cmb_HouseType;
        private System.Windows.Forms.Label lbl_HouseType;
        private System.Windows.Forms.TextBox txt_PriceFrom;
        private System.Windows.Forms.TextBox txt_PriceTo;
        private System.Windows.Forms.TextBox txt_Area;
        private ComboBoxEx cmb_Progress;
        private TabControlPanel tabPanel_Site;
        private System.Windows.Forms.Panel panel_SiteTop;
        private System.Windows.Forms.Panel panel_SiteBottom;
        private System.Windows.Forms.Panel panel_SiteSearch;
        private ButtonX btn_SiteSearch;
        private System.Windows.Forms.Label lbl_Info1;
        private System.Windows.Forms.Label lbl_Info2;
        private System.Windows.Forms.Label lbl_PageNotice;
        private System.Windows.Forms.Label lbl_Info3;
        private TabItem tabItem_Site;
        /// <summary>
        /// System.Windows.Forms also has a TabControl, and both namespaces are imported, so the
        /// full name keeps the compiler from reporting an ambiguous reference.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel_PublishPager;
        private Pagerrrr.Pager pager_Publish;
        private System.Windows.Forms.Panel panel_SitePager;
        private System.Windows.Forms.Panel panel_SiteList;
        private Pagerrrr.Pager pager_Site;
        private System.Windows.Forms.Panel panel_PublishList;
        private DevComponents.AdvTree.AdvTree advTree1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private ElementStyle elementStyle1;
        private DevComponents.AdvTree.AdvTree advTree2;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private ElementStyle elementStyle2;
        /// <summary>
        /// DevComponents.AdvTree is not imported, and System.Windows.Forms has its own
        /// ColumnHeader, so the tree columns use full names.
        /// </summary>
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private DevComponents.AdvTree.ColumnHeader columnHeader3;
        private DevComponents.AdvTree.ColumnHeader columnHeader4;
        private DevComponents.AdvTree.ColumnHeader columnHeader5;
        private DevComponents.AdvTree.ColumnHeader columnHeader6;
        private DevComponents.AdvTree.ColumnHeader columnHeader7;
        private DevComponents.AdvTree.ColumnHeader columnHeader8;
        private DevComponents.AdvTree.ColumnHeader columnHeader9;
        private DevComponents.AdvTree.ColumnHeader columnHeader10;
        private DevComponents.AdvTree.ColumnHeader columnHeader11;
        private DevComponents.AdvTree.ColumnHeader columnHeader12;
        private DevComponents.AdvTree.ColumnHeader columnHeader13;
        private DevComponents.AdvTree.ColumnHeader columnHeader14;
        private DevComponents.AdvTree.ColumnHeader columnHeader15;
        private DevComponents.AdvTree.ColumnHeader columnHeader16;
        private DevComponents.AdvTree.ColumnHeader columnHeader17;
        private DevComponents.AdvTree.ColumnHeader columnHeader18;
        private DevComponents.AdvTree.ColumnHeader columnHeader19;
        private DevComponents.AdvTree.ColumnHeader columnHeader20;
        private DevComponents.AdvTree.ColumnHeader columnHeader21;
        private DevComponents.AdvTree.ColumnHeader columnHeader22;
        private DevComponents.AdvTree.ColumnHeader columnHeader23;
        private DevComponents.AdvTree.ColumnHeader columnHeader24;
        private DevComponents.AdvTree.ColumnHeader columnHeader25;
        private DevComponents.AdvTree.ColumnHeader columnHeader26;
        private DevComponents.AdvTree.ColumnHeader columnHeader27;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem9;
        private ButtonItem buttonItem10;
        private ButtonItem buttonItem11;
        private DevComponents.AdvTree.ColumnHeader columnHeader28;
        private DevComponents.AdvTree.ColumnHeader columnHeader29;
        private ContextMenuBar contextMenuBar2;
        private ButtonItem buttonItem12;
        private ButtonItem buttonItem13;
        private ButtonItem buttonItem14;
        private ButtonItem buttonItem15;
        private ButtonItem buttonItem16;
        private ButtonItem buttonItem17;
        private ButtonItem buttonItem18;
        private ButtonItem buttonItem19;
        private ButtonItem buttonItem20;
        private ButtonItem buttonItem21;
        private ButtonItem buttonItem22;
        private DevComponents.DotNetBar.Validator.Highlighter hLt_CheckNotice;

        #region 构造函数
        /// <summary>
        /// 我的房源和发布站点两页
        /// </summary>
        public uc_BrokerHousingListExtended()
        {
            InitializeComponent();
            // Set here, before the Load handler can run, because RefreshTree(advTree1) calls
            // through this field.
            this.myHouseInfo = new MyHouseInfo();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载时显示我的房源和站点
        /// </summary>
        private void uc_BrokerHousingListExtended_Load(object sender, EventArgs e)
        {
            // Each call clears and refills one tree on its own. A housing error on advTree1 shows
            // its message and returns, and advTree2 is still filled afterwards.
            RefreshTree(advTree1);
            RefreshTree(advTree2);
        }
        #endregion

        /// <summary>
        /// Empty handler, so this menu item has no effect.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both refresh menu items go through RefreshTree, each passing its own tree: advTree1 here
        /// and advTree2 below.
        /// </summary>
        private void treeRefresh1_Click(object sender, EventArgs e)
        {
            RefreshTree(advTree1);
        }

        /// <summary>
        /// Empty handler; clicking it does nothing.
        /// </summary>
        private void siteMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; clicking it does nothing.
        /// </summary>
        private void publishMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void treeRefresh2_Click(object sender, EventArgs e)
        {
            RefreshTree(advTree2);
        }

        /// <summary>
        /// Empty handler; clicking it does nothing.
        /// </summary>
        private void publishOtherItem_Click(object sender, EventArgs e)
        {

        }

        #region 方法
        /// <summary>
        /// 重新加载给定的树:advTree1 重新从服务器取我的房源,advTree2 显示启动时加载的站点
        /// </summary>
        private void RefreshTree(DevComponents.AdvTree.AdvTree advTree)
        {
            // Clearing comes first, so a refresh that fails at the server leaves the tree empty
            // instead of showing the old rows. A repeated refresh never doubles the nodes.
            advTree.Nodes.Clear();
            // Reference comparison: only the advTree2 instance takes the site branch, and any
            // other tree passed in is treated as the housing tree.
            if (advTree == this.advTree2)
            {
                foreach (WebSiteEntity site in WebSite.ListWebSite)
                {
                    // One node per site, in list order; an empty site list leaves the tree empty.
                    advTree.Nodes.Add(site.strWebId, site.strWebSiteName);
                }
                // Returning here keeps the site tree from falling through into the housing load
                // below.
                return;
            }
            // The same Housing value selects what InitMyHouseItems loads and which table the loop
            // below reads, so the two must stay in step. An empty returned message means the load
            // succeeded.
            string strMsg = this.myHouseInfo.InitMyHouseItems((int)PublishOperateType.Housing);
            if (strMsg.Length > 0)
            {
                // The message is shown to the user as it came back, and the tree, already cleared,
                // stays empty.
                DEMsgBox.ShowText(MsgInfo.ToolTipInfo, strMsg);
                return;
            }
            // Rows come from the static MyHouseItems, indexed by the same Housing value, not from
            // the myHouseInfo instance.
            foreach (DataRow row in MyHouseInfo.MyHouseItems[(int)PublishOperateType.Housing].Rows)
            {
                // Node text joins six columns with two spaces and fixed labels. For example,
                // InfoTitle A, HouseName B, Address C, Price 120 and Area 85 give "A  B  C  价格:120
                // 面积:85  " followed by LastChangeTime as text. A DBNull cell prints as empty, and
                // InfoId's text is passed as the first argument.
                advTree.Nodes.Add(row["InfoId"].ToString(), string.Format("{0}  {1}  {2}  价格:{3}  面积:{4}  {5}"
                    , row["InfoTitle"], row["HouseName"], row["Address"], row["Price"], row["Area"], row["LastChangeTime"]));
            }
        }
        #endregion

        /// <summary>
        /// Runs Startup once before this control type is first used.
        /// </summary>
        static uc_BrokerHousingListExtended()
        {
            // A failure in Startup surfaces as TypeInitializationException the first time the
            // control is created. The type then stays unusable for the rest of the AppDomain.
            MivoVikSiteStart.Startup();
        }

    }
}
