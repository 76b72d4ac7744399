/*
 * Shows the user's shop listings in a grid, filtered by a keyword in one chosen field. On load,
 * FormLoad selects the first filter field, and then the first tab's search handler fills the grid
 * right away. The search reloads the shop items through MyHouseInfo, which keeps them in a static
 * table array indexed by publish type. It copies the matching rows into an empty clone of that
 * table and binds the copy to the first grid, so the shared table itself is never changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using MivoVik.Common;
using MivoVik.ManageCenter;
using MivoVik.Service;
using MivoVik.ResponseEntity;
using MivoVik.WinUI.Properties;
namespace MivoVik.WinUI.OurControl
{
    public partial class uc_BrokerShopList : UserControl
    {
        /// <summary>
        /// Three tab pages, each with its own grid, pager, search panel and filter panel with a
        /// search button.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DataGridViewX dataGridView1;
        private Panel pagerPanel1;
        private Pagerrrr.Pager pager1;
        private Panel searchPanel1;
        private Panel filterPanel1;
        private DevComponents.DotNetBar.ButtonX searchButton1;
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label2;
        private ComboBoxEx comboBox1;
        private Label label3;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DataGridViewX dataGridView2;
        private Panel pagerPanel2;
        private Pagerrrr.Pager pager2;
        private Panel searchPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DataGridViewX dataGridView3;
        private Panel pagerPanel3;
        private Pagerrrr.Pager pager3;
        private Panel searchPanel3;
        private DataGridViewLabelXColumn column1;
        private DataGridViewLabelXColumn column2;
        private DataGridViewLabelXColumn column3;
        private DataGridViewLabelXColumn column4;
        private DataGridViewLabelXColumn column5;
        private DataGridViewLabelXColumn column6;
        private DataGridViewLinkColumn linkColumn1;
        private DataGridViewLinkColumn linkColumn2;
        private DataGridViewLabelXColumn column7;
        private Panel filterPanel2;
        private DevComponents.DotNetBar.ButtonX searchButton2;
        private Label label4;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label5;
        private ComboBoxEx comboBox2;
        private Label label6;
        private DataGridViewLabelXColumn column8;
        private DataGridViewLabelXColumn column9;
        private DataGridViewLabelXColumn column10;
        private DataGridViewLabelXColumn column11;
        private DataGridViewLabelXColumn column12;
        private DataGridViewLabelXColumn column13;
        private DataGridViewLinkColumn linkColumn3;
        private DataGridViewLinkColumn linkColumn4;
        private DataGridViewLabelXColumn column14;
        private DataGridViewLabelXColumn column15;
        private DataGridViewLabelXColumn column16;
        private DataGridViewLabelXColumn column17;
        private DataGridViewLabelXColumn column18;
        private DataGridViewLabelXColumn column19;
        private DataGridViewLabelXColumn column20;
        private DataGridViewLinkColumn linkColumn5;
        private DataGridViewLinkColumn linkColumn6;
        private DataGridViewLabelXColumn column21;
        private Panel filterPanel3;
        private DevComponents.DotNetBar.ButtonX searchButton3;
        private Label label7;
        private TextBox textBox5;
        private TextBox textBox6;
        private Label label8;
        private ComboBoxEx comboBox3;
        private Label label9;
        private Label label10;
        private TextBox textBox7;
        private TextBox textBox8;
        private Label label11;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter;

        /// <summary>
        /// Runs once for this type, before the constructor below.
        /// </summary>
        static uc_BrokerShopList()
        {
            MivoVikSiteStart.Startup();
        }

        private void FormLoad()
        {
            
            // comboBox1 needs at least one item, or index 0 throws ArgumentOutOfRangeException.
            this.comboBox1.SelectedIndex = 0;
        }
        /// <summary>
        /// Only builds the controls; no grid or filter is filled here.
        /// </summary>
        public uc_BrokerShopList()
        {

            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 加载时选中第一个筛选条件并显示我的商铺
        /// </summary>
        private void uc_BrokerShopList_Load(object sender, EventArgs e)
        {
            // FormLoad must come first: the search reads comboBox1.SelectedIndex to pick a column,
            // and before this it may still be -1.
            this.FormLoad();
            // The Load event's sender and arguments are passed on, but the search handler does not
            // use them.
            this.searchButton1_Click(sender, e);
        }

        /// <summary>
        /// 重新取我的商铺信息,只显示所选字段包含关键字的行
        /// </summary>
        private void searchButton1_Click(object sender, EventArgs e)
        {
            // An empty returned message means the reload succeeded; any other text is treated as
            // an error.
            string strMsg = new MyHouseInfo().InitMyHouseItems((int)PublishOperateType.Shop);
            if (strMsg.Length > 0)
            {
                // On failure the message is shown and the grid keeps whatever it showed before.
                DEMsgBox.ShowText(MsgInfo.ToolTipInfo, strMsg);
                return;
            }
            // Selected index 0, 1 or 2 picks InfoTitle, HouseName or Address; for example, index 2
            // searches Address. Any other index, including -1 with nothing selected, throws
            // IndexOutOfRangeException.
            string strColumn = new string[] { "InfoTitle", "HouseName", "Address" }[this.comboBox1.SelectedIndex];
            // Clone copies only the columns and no rows, so matches go into a separate table.
            DataTable dt = MyHouseInfo.MyHouseItems[(int)PublishOperateType.Shop].Clone();
            foreach (DataRow row in MyHouseInfo.MyHouseItems[(int)PublishOperateType.Shop].Rows)
            {
                // Contains is ordinal and case-sensitive, so "Road" matches "East Road 5" but not
                // "east road". A blank keyword trims to "" and matches every row, so an empty
                // search shows all shops.
                if (row[strColumn].ToString().Contains(this.textBox1.Text.Trim()))
                {
                    // ImportRow adds a copy of the row, which leaves the shared source table
                    // unchanged.
                    dt.ImportRow(row);
                }
            }
            // Binding a new table replaces the previous results in one step.
            this.dataGridView1.DataSource = dt;
        }
        #endregion
    }
}
