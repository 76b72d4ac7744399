namespace MivoVik.WebBrowserEx
{
    partial class BrowserControlEx
    {
        private void InitializeComponent()
        {
            this.panelEx = new DevComponents.DotNetBar.PanelEx();
            this.extendWebBrowser = new MivoVik.WebBrowserExtend.ExtendWebBrowser();
            this.panelEx.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx
            // 
            this.panelEx.Controls.Add(this.extendWebBrowser);
            this.panelEx.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // extendWebBrowser
            // 
            this.extendWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // BrowserControlEx
            // 
            this.Controls.Add(this.panelEx);
            this.Name = "BrowserControlEx";
            this.Size = new System.Drawing.Size(600, 400);
            this.panelEx.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
