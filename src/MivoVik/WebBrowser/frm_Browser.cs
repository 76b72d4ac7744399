/*
 * Hosts a URL combo box and a SuperTabControl, and hands the tab control to a BrowserManager
 * created right after InitializeComponent. Each Enter press in the URL box then opens the typed
 * address as a new tab through that manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MivoVik.Common;

namespace MivoVik.WebBrowser
{
    public partial class frm_Browser : UserControl
    {
        private readonly BrowserManager _windowManager;

        private List<string> lstData = new List<string>();

        private System.ComponentModel.IContainer components;
        private PanelEx panelEx1;
        private System.Windows.Forms.Panel panelTop;
        private LabelX lblTitle;
        private System.Windows.Forms.Panel panelClose;
        private ButtonX btn_Close;
        private System.Windows.Forms.Panel panelBrowser;
        private SuperTabControl tabControl;
        private ComboBoxEx cmbUrl;

        public frm_Browser()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates tabControl; before that call the
            // field is still null.
            this._windowManager = new BrowserManager(this.tabControl);
        }

        public BrowserManager WindowManager
        {
            get { return _windowManager; }
        }

        static frm_Browser()
        {
            MivoVikSiteStart.Startup();
        }


        void btn_Close_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 网址栏回车:新建标签页打开输入的网址,空白不处理
        /// </summary>
        void cmbUrl_KeyDown(object sender, KeyEventArgs e)
        {
            // Example: the text "  abc " opens "abc" after Trim. Blank or whitespace-only text
            // does nothing, and so does any key other than Enter.
            if (e.KeyCode == Keys.Enter && !this.cmbUrl.Text.IsNullOrBlank())
            {
                this.WindowManager.Open(this.cmbUrl.Text.Trim());
            }
        }

   
    }
}
