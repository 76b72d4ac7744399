namespace MivoVik.WinUI.OurControl
{
    using System.Windows.Forms;

    partial class uc_BrokerOfficeList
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
        /// 我的写字楼列表,右键菜单刷新
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvList1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.column1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column2 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column3 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column4 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column5 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column6 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.column7 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.menuItem1 = new DevComponents.DotNetBar.ButtonItem();
            //
            // dgvList1
            //
            this.dgvList1.AllowUserToAddRows = false;
            this.dgvList1.AutoGenerateColumns = false;
            this.dgvList1.Columns.AddRange(new DataGridViewColumn[] { this.column1, this.column2, this.column3, this.column4, this.column5, this.column6, this.column7 });
            this.dgvList1.ContextMenuStrip = this.contextMenuBar1;
            this.dgvList1.Dock = DockStyle.Fill;
            this.dgvList1.ReadOnly = true;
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
            // contextMenuBar1
            //
            this.contextMenuBar1.Items.Add(this.menuItem1);
            this.menuItem1.Text = "刷新";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            //
            // uc_BrokerOfficeList
            //
            this.Controls.Add(this.dgvList1);
            this.Name = "uc_BrokerOfficeList";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.menuItem1_Click);
        }
        #endregion
    }
}
