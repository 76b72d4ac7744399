namespace MivoVik.WinUI.OurControl
{
    using DevComponents.DotNetBar.Controls;
    using Pagerrrr;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using MivoVik.WinUI;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class uc_BrokerHousingMarketList : UserControl
    {
        private BackgroundWorker backgroundWorker;
        private string searchCondition;
        private int currentPageIndex;
        private double minValue;
        private double maxValue;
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
    }
}
