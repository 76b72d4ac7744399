/*
 * Shows a form with a token text box and two buttons. Clicking label1 passes a fixed web address
 * to Process.Start, which hands it to the shell's default handler for that address. The static
 * constructor calls MivoVikSiteStart.Startup once, before the form type is first used.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;

namespace MivoVik.WinUI
{
    public partial class frm_RegToken : Office2007Form
    {
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private TextBoxX TokenText;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private Highlighter highlighter1;
        private System.Windows.Forms.ToolTip toolTip1;
        private StyleManager styleManager1;

        public frm_RegToken()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {
            Process.Start("http://software.example/register.html");
        }

        static frm_RegToken()
        {
            MivoVikSiteStart.Startup();
        }



    }
}
