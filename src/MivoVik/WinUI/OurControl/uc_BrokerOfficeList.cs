/*
 * Shows the broker's office listings on two tabs. Each tab has keyword and price-range boxes, an
 * area combo, a grid with label and link columns, a pager and a right-click menu. Refreshing goes
 * through menuItem1_Click: it asks MyHouseInfo to load the office items and stops with a message
 * box if a message comes back. Otherwise it binds the first grid to the shared MyHouseItems entry
 * for the office type. The static constructor runs the shared start-up before any instance is
 * built.
 */
namespace MivoVik.WinUI.OurControl
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Pagerrrr;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using MivoVik.WinUI;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class uc_BrokerOfficeList : UserControl
    {
        /// <summary>
        /// The refresh in menuItem1_Click loads directly on the UI thread and does not go through
        /// this worker.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        private string searchCondition;
        private int currentPageIndex;
        private double minValue;
        private double maxValue;
        private bool isLoading;
        /// <summary>
        /// The two tabs share the paging, range and loading fields. Switching tabs with a query in
        /// flight uses the same state.
        /// </summary>
        private bool isFirstLoad;
        private IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DataGridViewX dgvList1;
        private Panel panelPager1;
        /// <summary>
        /// pager1 and pager2 page the two grids separately. menuItem1_Click touches neither of
        /// them, so a refresh does not change the page number they show.
        /// </summary>
        private Pager pager1;
        private Panel panelTop1;
        private Panel panelSearch1;
        private ButtonX btnSearch1;
        private TextBox txtKeyword1;
        private Label label1;
        private Label label2;
        private TextBox txtTo1;
        private TextBox txtFrom1;
        private Label label3;
        private ComboBoxEx cboArea1;
        private Label label4;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DataGridViewX dgvList2;
        private Panel panelPager2;
        private Pager pager2;
        private Panel panelTop2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Panel panelSearch2;
        private ButtonX btnSearch2;
        private TextBox txtKeyword2;
        private Label label5;
        private Label label6;
        private TextBox txtTo2;
        private TextBox txtFrom2;
        private Label label7;
        private ComboBoxEx cboArea2;
        private Label label8;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter;
        private DataGridViewLabelXColumn column1;
        private DataGridViewLabelXColumn column2;
        private DataGridViewLabelXColumn column3;
        private DataGridViewLabelXColumn column4;
        private DataGridViewLabelXColumn column5;
        private DataGridViewLabelXColumn column6;
        private DataGridViewLabelXColumn column7;
        private DataGridViewLabelXColumn column8;
        /// <summary>
        /// Link columns sit between the label columns in each grid. Any code that reads cells by
        /// index depends on this column order.
        /// </summary>
        private DataGridViewLinkColumn linkColumn1;
        private DataGridViewLinkColumn linkColumn2;
        private DataGridViewLabelXColumn column9;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem menuItem1;
        private ButtonItem menuItem2;
        private ButtonItem menuItem3;
        private ContextMenuBar contextMenuBar2;
        private ButtonItem menuItem4;
        private ButtonItem menuItem5;
        private ButtonItem menuItem6;
        private System.Windows.Forms.ToolTip toolTip;
        private DataGridViewLabelXColumn column10;
        private DataGridViewLabelXColumn column11;
        private DataGridViewLabelXColumn column12;
        private DataGridViewLabelXColumn column13;
        private DataGridViewLabelXColumn column14;
        private DataGridViewLabelXColumn column15;
        private DataGridViewLabelXColumn column16;
        private DataGridViewLabelXColumn column17;
        private DataGridViewLinkColumn linkColumn3;
        private DataGridViewLinkColumn linkColumn4;
        private DataGridViewLabelXColumn column18;

        #region 构造函数
        /// <summary>
        /// 我的写字楼信息列表
        /// </summary>
        public uc_BrokerOfficeList()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载时和右键刷新时重新取我的写字楼信息
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, so the control does not respond until InitMyHouseItems
            // returns. Its result string is the only status checked: length 0 is taken as success,
            // and anything else is shown to the user.
            string strMsg = new MyHouseInfo().InitMyHouseItems((int)PublishOperateType.Office);
            if (strMsg.Length > 0)
            {
                DEMsgBox.ShowText(MsgInfo.ToolTipInfo, strMsg);
                // Returning here leaves dgvList1 bound to whatever it showed before the failed
                // refresh.
                return;
            }
            // Indexed by the same office operate type that was passed to InitMyHouseItems, so the
            // load and the display refer to the same category. Only dgvList1 is rebound; dgvList2
            // keeps its data.
            this.dgvList1.DataSource = MyHouseInfo.MyHouseItems[(int)PublishOperateType.Office];
        }
        #endregion

        /// <summary>
        /// The runtime runs this once, before the first instance. Start-up is therefore done before
        /// either tab's grid, pager or context menu gets built.
        /// </summary>
        static uc_BrokerOfficeList()
        {
            // Called from many types' static constructors, so it runs more than once per process.
            MivoVikSiteStart.Startup();
        }
    }
}
