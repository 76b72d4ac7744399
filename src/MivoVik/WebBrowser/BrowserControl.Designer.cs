namespace MivoVik.WebBrowser
{
    partial class BrowserControl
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
            this.extendWebBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
            this.extendWebBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // BrowserControl
            // 
            this.Controls.Add(this.panelEx);
            this.Name = "BrowserControl";
            this.Size = new System.Drawing.Size(600, 400);
            this.panelEx.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
