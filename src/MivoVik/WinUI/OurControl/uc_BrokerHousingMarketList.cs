/*
 * Runs paged searches of market listings on two tabs: tab 0 is for rent and tab 1 is for sale, and
 * each tab has its own price boxes, type combo, grid and pager. Both the search buttons and the
 * pager page changes go through SearchItems. It validates the price range, records the tab and
 * starts the single background worker. The worker calls SearchItemsInServer off the UI thread, and
 * the completion handler fills the grid and pager of the recorded tab. The worker is shared and
 * SearchItems refuses to start while it is busy, so at most one query runs for both tabs together.
 */
namespace MivoVik.WinUI.OurControl
{
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Validator;
    using Pagerrrr;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using MivoVik.WinUI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class uc_BrokerHousingMarketList : UserControl
    {
        /// <summary>
        /// One worker serves both tabs, and its IsBusy flag is the only guard against overlapping
        /// queries. A request made while it is busy is dropped, not queued.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        private string searchCondition;
        private int currentPageIndex;
        /// <summary>
        /// Written straight through CheckPrice's out parameter, so it changes even when the other
        /// price box then fails validation and no query starts.
        /// </summary>
        private double minValue;
        private double maxValue;
        /// <summary>
        /// Set just before the worker starts and read when it completes, to pick dgvList1/pager1 or
        /// dgvList2/pager2. It cannot change mid-query because SearchItems returns early while the
        /// worker is busy.
        /// </summary>
        private int selectedTabIndex;
        /// <summary>
        /// Both tabs share these state fields, so only one search can be active at a time across
        /// the two tabs.
        /// </summary>
        private bool isLoading;
        private bool isFirstLoad;
        /// <summary>
        /// Holds the grid row that was last worked with. It keeps its value across timer ticks
        /// until something replaces it.
        /// </summary>
        private System.Windows.Forms.DataGridViewRow currentRow;
        private IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DataGridViewX dgvList1;
        private Panel panelPager1;
        private Pager pager1;
        private Panel panelTop1;
        private Panel panelSearch1;
        private DevComponents.DotNetBar.ButtonX btnSearch1;
        private Label label1;
        private ComboBoxEx cboType1;
        private Label label2;
        private Label label3;
        private TextBox txtTo1;
        private TextBox txtFrom1;
        private Label label4;
        private ComboBoxEx cboArea1;
        private Label label5;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DataGridViewX dgvList2;
        private Panel panelPager2;
        private Pager pager2;
        private Panel panelTop2;
        private Panel panelSearch2;
        private DevComponents.DotNetBar.ButtonX btnSearch2;
        private Label label6;
        private Label label7;
        private TextBox txtTo2;
        private TextBox txtFrom2;
        private Label label8;
        private ComboBoxEx cboArea2;
        private Label label9;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter;
        private ToolTip toolTip;
        private ComboBoxEx cboType2;
        private ComboBoxEx cboOption;
        private System.Windows.Forms.Timer timer;
        private DevComponents.DotNetBar.SuperTooltip superTooltip;
        private DataGridViewLabelXColumn column1;
        private DataGridViewLabelXColumn column2;
        private DataGridViewLabelXColumn column3;
        private DataGridViewLabelXColumn column4;
        private DataGridViewLabelXColumn column5;
        private DataGridViewLabelXColumn column6;
        private DataGridViewLabelXColumn column7;
        private DataGridViewLabelXColumn column8;
        private DataGridViewLabelXColumn column9;
        private DataGridViewLabelXColumn column10;
        private DataGridViewLabelXColumn column11;
        private DataGridViewLabelXColumn column12;
        private DataGridViewLabelXColumn column13;
        private DataGridViewLabelXColumn column14;
        private DataGridViewLabelXColumn column15;
        private DataGridViewLabelXColumn column16;
        private DataGridViewLabelXColumn column17;
        private DataGridViewLabelXColumn column18;
        private DataGridViewLabelXColumn column19;

        /// <summary>
        /// The runtime runs this static constructor once, before the first instance is created or a
        /// static member is used. That puts the shared start-up ahead of any field initialiser or
        /// designer code in this control.
        /// </summary>
        static uc_BrokerHousingMarketList()
        {
            // Several screens call this same routine from their own static constructors. It
            // therefore runs once for each type that gets loaded, not once per process, and must
            // tolerate repeat calls.
            MivoVikSiteStart.Startup();
        }

        #region 构造函数
        /// <summary>
        /// 市场房源:出租、出售两页查询
        /// </summary>
        public uc_BrokerHousingMarketList()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 出租查询,从第一页开始
        /// </summary>
        private void btnSearch1_Click(object sender, EventArgs e)
        {
            // SearchItems copies pager.PageIndex into the request, so setting it first makes a new
            // search start at page 1 instead of the page last viewed.
            this.pager1.PageIndex = 1;
            this.SearchItems(0);
        }

        /// <summary>
        /// 出售查询,从第一页开始
        /// </summary>
        private void btnSearch2_Click(object sender, EventArgs e)
        {
            this.pager2.PageIndex = 1;
            this.SearchItems(1);
        }

        /// <summary>
        /// Rereads the price boxes and type combo when the page changes, so edits made since the
        /// last search button click also apply to the new page.
        /// </summary>
        private void pager1_PageChanged(object sender, EventArgs e)
        {
            this.SearchItems(0);
        }

        private void pager2_PageChanged(object sender, EventArgs e)
        {
            this.SearchItems(1);
        }

        /// <summary>
        /// 后台向服务器查询市场房源
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object objTotal;
            string strTipMsg;
            // Runs on a thread-pool thread, so it uses only the request passed in e.Argument and
            // no controls. The total and the tip message come back through out parameters.
            DataTable dt = new ShareHouseInfo().SearchItemsInServer((QueryHousingEntity)e.Argument, PublishOperateType.Housing, out objTotal, out strTipMsg);
            // Packs the three outputs in a fixed order (table, total, message), which the
            // completed handler unpacks by index.
            e.Result = new object[] { dt, objTotal, strTipMsg };
        }

        /// <summary>
        /// 把查询结果填入当前页的列表和分页
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Convert.ToInt32 turns a null total into 0, so a missing count leaves the pager empty
            // rather than failing.
            object[] result = (object[])e.Result;
            (this.selectedTabIndex == 0 ? this.dgvList1 : this.dgvList2).DataSource = result[0];
            (this.selectedTabIndex == 0 ? this.pager1 : this.pager2).RecordCount = Convert.ToInt32(result[1]);
            if (!string.IsNullOrEmpty((string)result[2]))
            {
                DEMsgBox.ShowText(MsgInfo.ToolTipInfo, (string)result[2]);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 检查价格区间后在后台查询当前页;价格不是数字时标红,不查询
        /// </summary>
        /// <param name="iTabIndex">0 出租,1 出售</param>
        private void SearchItems(int iTabIndex)
        {
            if (this.backgroundWorker.IsBusy)
            {
                return;
            }
            // The two checks are separate statements, so each box gets its highlight set even when
            // the first one is already invalid.
            bool blFrom = this.CheckPrice(iTabIndex == 0 ? this.txtFrom1 : this.txtFrom2, out this.minValue);
            bool blTo = this.CheckPrice(iTabIndex == 0 ? this.txtTo1 : this.txtTo2, out this.maxValue);
            if (!blFrom || !blTo)
            {
                return;
            }
            Pager pager = iTabIndex == 0 ? this.pager1 : this.pager2;
            this.selectedTabIndex = iTabIndex;
            // iType is the tab index plus one: 1 for rent, 2 for sale. iRentalType is the combo's
            // SelectedIndex passed on unchanged, with no range check.
            this.backgroundWorker.RunWorkerAsync(new QueryHousingEntity
            {
                iType = iTabIndex + 1,
                iRentalType = (iTabIndex == 0 ? this.cboType1 : this.cboType2).SelectedIndex,
                dStartPrice = this.minValue,
                dEndPrice = this.maxValue,
                iCurIndex = pager.PageIndex,
                iPageSize = pager.PageSize
            });
        }

        /// <summary>
        /// 价格为空时取0;不是数字时标红并返回false
        /// </summary>
        private bool CheckPrice(TextBox txtPrice, out double dPrice)
        {
            // Covers the blank case, where TryParse is never called and dPrice would otherwise
            // stay unassigned.
            dPrice = 0;
            // The trimmed text decides the result. "  " is valid and gives 0, " 300 " gives 300,
            // and "12a" is invalid and leaves 0.
            bool blValid = txtPrice.Text.Trim().Length == 0 || double.TryParse(txtPrice.Text.Trim(), out dPrice);
            // The colour is reset to None on every valid check, which clears a red mark left by an
            // earlier failed attempt.
            this.highlighter.SetHighlightColor(txtPrice, blValid ? eHighlightColor.None : eHighlightColor.Red);
            return blValid;
        }
        #endregion
    }
}
