namespace MivoVik.WinUI
{
    partial class frm_Popu
    {
        private void InitializeComponent()
        {
            this.messageLabel = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.Text = "暂无新消息";
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_Popu
            // 
            this.ClientSize = new System.Drawing.Size(240, 100);
            this.Controls.Add(this.messageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_Popu";
            this.ShowInTaskbar = false;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
