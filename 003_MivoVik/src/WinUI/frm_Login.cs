namespace MivoVik.WinUI
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Validator;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.UpdateSoft;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frm_Login : Office2007Form
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private ComboBoxEx cboUserName;
        private TextBoxX txtPassword;
        private ButtonX btnLogin;
        private System.Windows.Forms.ToolTip toolTip;
        private Highlighter highlighter;
        private CheckBoxX chkRememberPassword;
        private LinkLabel linkLabel;
        private BackgroundWorker backgroundWorker;
        private StyleManager styleManager;
        private Panel panelTop;
        private PictureBox pictureBox3;
        private Label lblTitle;
        private PictureBox pictureBox4;

        /// <summary>
        /// The login form is the likely first screen, but every other screen calls the same
        /// start-up too. Start-up does not depend on this form opening first.
        /// </summary>
        static frm_Login()
        {
            // Runs once for this type before any instance exists.
            MivoVikSiteStart.Startup();
        }
    }
}
