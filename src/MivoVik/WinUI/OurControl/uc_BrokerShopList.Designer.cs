using System.Windows.Forms;

namespace MivoVik.WinUI.OurControl
{
    partial class uc_BrokerShopList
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
        /// 筛选条件(字段、关键字、查询按钮)和我的商铺列表
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.filterPanel1 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.comboBox1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.searchButton1 = new DevComponents.DotNetBar.ButtonX();
            this.dataGridView1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.column1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column3 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column4 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column5 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column6 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column7 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            //
            // filterPanel1
            //
            this.filterPanel1.Controls.AddRange(new Control[] { this.label1, this.comboBox1, this.label2, this.textBox1, this.searchButton1 });
            this.filterPanel1.Dock = DockStyle.Top;
            this.filterPanel1.Height = 34;
            this.label1.AutoSize = true;
            this.label1.Text = "按";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "标题", "楼盘名称", "地址" });
            this.label2.AutoSize = true;
            this.label2.Text = "包含:";
            this.searchButton1.Text = "查询";
            this.searchButton1.Click += new System.EventHandler(this.searchButton1_Click);
            //
            // dataGridView1
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.column1, this.column2, this.column3, this.column4, this.column5, this.column6, this.column7 });
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.column1.DataPropertyName = "InfoId";
            this.column1.HeaderText = "编号";
            this.column2.DataPropertyName = "InfoTitle";
            this.column2.HeaderText = "标题";
            this.column3.DataPropertyName = "HouseName";
            this.column3.HeaderText = "楼盘名称";
            this.column4.DataPropertyName = "Address";
            this.column4.HeaderText = "地址";
            this.column5.DataPropertyName = "Price";
            this.column5.HeaderText = "价格";
            this.column6.DataPropertyName = "Area";
            this.column6.HeaderText = "面积";
            this.column7.DataPropertyName = "LastChangeTime";
            this.column7.HeaderText = "修改时间";
            //
            // uc_BrokerShopList
            //
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.filterPanel1);
            this.Name = "uc_BrokerShopList";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.uc_BrokerShopList_Load);
        }
        #endregion
    }
}
