namespace MivoVik.WinUI.OurControl
{
    partial class uc_PublishListExtended
    {
        private void InitializeComponent()
        {
            this.panelList = new System.Windows.Forms.Panel();
            this.listView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.panelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.listView);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // listView
            // 
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // uc_PublishListExtended
            // 
            this.Controls.Add(this.panelList);
            this.Name = "uc_PublishListExtended";
            this.Size = new System.Drawing.Size(600, 400);
            this.panelList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
