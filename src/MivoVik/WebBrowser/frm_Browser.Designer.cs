namespace MivoVik.WebBrowser
{
    partial class frm_Browser
    {
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelBrowser = new System.Windows.Forms.Panel();
            this.tabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cmbUrl = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panelClose = new System.Windows.Forms.Panel();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelBrowser.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelClose.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.panelBrowser);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panelBrowser
            // 
            this.panelBrowser.Controls.Add(this.tabControl);
            this.panelBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cmbUrl);
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Controls.Add(this.panelClose);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 28;
            // 
            // cmbUrl
            // 
            this.cmbUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUrl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUrl_KeyDown);
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.Text = "网址:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Width = 50;
            // 
            // panelClose
            // 
            this.panelClose.Controls.Add(this.btn_Close);
            this.panelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelClose.Width = 80;
            // 
            // btn_Close
            // 
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // frm_Browser
            // 
            this.Controls.Add(this.panelEx1);
            this.Name = "frm_Browser";
            this.Size = new System.Drawing.Size(800, 500);
            this.panelEx1.ResumeLayout(false);
            this.panelBrowser.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelClose.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
