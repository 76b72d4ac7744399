namespace MivoVik.WinUI
{
    partial class frmCommunity
    {
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this._publishComWB = new System.Windows.Forms.WebBrowser();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this._publishComWB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // _publishComWB
            // 
            this._publishComWB.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // frmCommunity
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel2);
            this.Name = "frmCommunity";
            this.Text = "小区信息";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
