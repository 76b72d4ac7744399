namespace MivoVik.WinUI.OurControl
{
    using System.Windows.Forms;

    partial class uc_PublishList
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
        /// 站点列表:名称、域名、城市
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            //
            // listView1
            //
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3 });
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.View = View.Details;
            this.columnHeader1.Text = "站点名称";
            this.columnHeader1.Width = 200;
            this.columnHeader2.Text = "站点域名";
            this.columnHeader2.Width = 240;
            this.columnHeader3.Text = "城市";
            this.columnHeader3.Width = 120;
            //
            // uc_PublishList
            //
            this.Controls.Add(this.listView1);
            this.Name = "uc_PublishList";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.uc_PublishList_Load);
        }
        #endregion
    }
}
