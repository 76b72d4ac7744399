namespace MivoVik.WinUI.OurControl
{
    using System.Windows.Forms;

    partial class uc_BrokerHousingMarketList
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
        /// 两页(出租、出售)各有类型、价格区间、查询按钮、列表和分页
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.highlighter = new DevComponents.DotNetBar.Validator.Highlighter();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.dgvList1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.column1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column3 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column4 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column5 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column6 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column7 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.pager1 = new Pagerrrr.Pager();
            this.panelSearch1 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.cboType1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label2 = new Label();
            this.txtFrom1 = new TextBox();
            this.label3 = new Label();
            this.txtTo1 = new TextBox();
            this.btnSearch1 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem();
            this.dgvList2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.column8 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column9 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column10 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column11 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column12 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column13 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column14 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.pager2 = new Pagerrrr.Pager();
            this.panelSearch2 = new FlowLayoutPanel();
            this.label6 = new Label();
            this.cboType2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label7 = new Label();
            this.txtFrom2 = new TextBox();
            this.label8 = new Label();
            this.txtTo2 = new TextBox();
            this.btnSearch2 = new DevComponents.DotNetBar.ButtonX();
            //
            // backgroundWorker
            //
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            //
            // tabControl
            //
            this.tabControl.Controls.Add(this.tabItem1);
            this.tabControl.Controls.Add(this.tabItem2);
            this.tabControl.Dock = DockStyle.Fill;
            //
            // tabItem1
            //
            this.tabItem1.Controls.Add(this.dgvList1);
            this.tabItem1.Controls.Add(this.pager1);
            this.tabItem1.Controls.Add(this.panelSearch1);
            this.tabItem1.Text = "出租房源";
            //
            // dgvList1
            //
            this.dgvList1.AllowUserToAddRows = false;
            this.dgvList1.AutoGenerateColumns = false;
            this.dgvList1.Columns.AddRange(new DataGridViewColumn[] { this.column1, this.column2, this.column3, this.column4, this.column5, this.column6, this.column7 });
            this.dgvList1.Dock = DockStyle.Fill;
            this.dgvList1.ReadOnly = true;
            this.column1.DataPropertyName = "InfoId";
            this.column1.HeaderText = "编号";
            this.column2.DataPropertyName = "InfoTitle";
            this.column2.HeaderText = "标题";
            this.column3.DataPropertyName = "HouseName";
            this.column3.HeaderText = "小区名称";
            this.column4.DataPropertyName = "Address";
            this.column4.HeaderText = "地址";
            this.column5.DataPropertyName = "Price";
            this.column5.HeaderText = "价格";
            this.column6.DataPropertyName = "Area";
            this.column6.HeaderText = "面积(平米)";
            this.column7.DataPropertyName = "LastChangeTime";
            this.column7.HeaderText = "发布时间";
            //
            // pager1
            //
            this.pager1.Dock = DockStyle.Bottom;
            this.pager1.PageChanged += new System.EventHandler(this.pager1_PageChanged);
            //
            // panelSearch1
            //
            this.panelSearch1.Controls.AddRange(new Control[] { this.label1, this.cboType1, this.label2, this.txtFrom1, this.label3, this.txtTo1, this.btnSearch1 });
            this.panelSearch1.Dock = DockStyle.Top;
            this.panelSearch1.Height = 34;
            this.label1.AutoSize = true;
            this.label1.Text = "类型:";
            this.cboType1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType1.Items.AddRange(new object[] { "不限", "整租", "合租" });
            this.cboType1.SelectedIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Text = "租金(元/月):";
            this.label3.AutoSize = true;
            this.label3.Text = "至";
            this.btnSearch1.Text = "搜索";
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            //
            // tabItem2
            //
            this.tabItem2.Controls.Add(this.dgvList2);
            this.tabItem2.Controls.Add(this.pager2);
            this.tabItem2.Controls.Add(this.panelSearch2);
            this.tabItem2.Text = "出售房源";
            //
            // dgvList2
            //
            this.dgvList2.AllowUserToAddRows = false;
            this.dgvList2.AutoGenerateColumns = false;
            this.dgvList2.Columns.AddRange(new DataGridViewColumn[] { this.column8, this.column9, this.column10, this.column11, this.column12, this.column13, this.column14 });
            this.dgvList2.Dock = DockStyle.Fill;
            this.dgvList2.ReadOnly = true;
            this.column8.DataPropertyName = "InfoId";
            this.column8.HeaderText = "编号";
            this.column9.DataPropertyName = "InfoTitle";
            this.column9.HeaderText = "标题";
            this.column10.DataPropertyName = "HouseName";
            this.column10.HeaderText = "小区名称";
            this.column11.DataPropertyName = "Address";
            this.column11.HeaderText = "地址";
            this.column12.DataPropertyName = "Price";
            this.column12.HeaderText = "价格";
            this.column13.DataPropertyName = "Area";
            this.column13.HeaderText = "面积(平米)";
            this.column14.DataPropertyName = "LastChangeTime";
            this.column14.HeaderText = "发布时间";
            //
            // pager2
            //
            this.pager2.Dock = DockStyle.Bottom;
            this.pager2.PageChanged += new System.EventHandler(this.pager2_PageChanged);
            //
            // panelSearch2
            //
            this.panelSearch2.Controls.AddRange(new Control[] { this.label6, this.cboType2, this.label7, this.txtFrom2, this.label8, this.txtTo2, this.btnSearch2 });
            this.panelSearch2.Dock = DockStyle.Top;
            this.panelSearch2.Height = 34;
            this.label6.AutoSize = true;
            this.label6.Text = "类型:";
            this.cboType2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType2.Items.AddRange(new object[] { "不限", "住宅", "别墅" });
            this.cboType2.SelectedIndex = 0;
            this.label7.AutoSize = true;
            this.label7.Text = "售价(万元):";
            this.label8.AutoSize = true;
            this.label8.Text = "至";
            this.btnSearch2.Text = "搜索";
            this.btnSearch2.Click += new System.EventHandler(this.btnSearch2_Click);
            //
            // uc_BrokerHousingMarketList
            //
            this.Controls.Add(this.tabControl);
            this.Name = "uc_BrokerHousingMarketList";
            this.Size = new System.Drawing.Size(760, 480);
        }
        #endregion
    }
}
