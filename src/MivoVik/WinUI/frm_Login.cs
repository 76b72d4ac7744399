/*
 * Login dialog that checks the user name and password boxes, signs in through ClientUser.UserLogin
 * on a background worker and closes with DialogResult.OK on success. The login button is disabled
 * while the worker runs and re-enabled when it completes, whatever the outcome. A failed login, or
 * an exception in the worker, is reported in a message box and the dialog stays open for another
 * try.
 */
namespace MivoVik.WinUI
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Validator;
    using MivoVik.Common;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using MivoVik.UpdateSoft;
    using System;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frm_Login : Office2007Form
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

        #region 构造函数
        public frm_Login()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 登录: 用户名或密码为空时标记该项, 不提交
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            bool blEmpty = false;
            // The loop does not stop at the first blank box, so both boxes get their highlight set
            // on every click.
            foreach (Control control in new Control[] { this.cboUserName, this.txtPassword })
            {
                bool blBlank = control.Text.IsNullOrBlank();
                this.highlighter.SetHighlightColor(control, blBlank ? eHighlightColor.Red : eHighlightColor.None);
                blEmpty |= blBlank;
            }
            if (blEmpty || this.backgroundWorker.IsBusy)
            {
                return;
            }
            this.btnLogin.Enabled = false;
            // The user name is trimmed, but the password is sent exactly as typed, spaces
            // included.
            this.backgroundWorker.RunWorkerAsync(new string[] { this.cboUserName.Text.Trim(), this.txtPassword.Text });
        }

        /// <summary>
        /// 后台登录, 失败时结果为服务器返回的原因
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] strUser = (string[])e.Argument;
            string errorMessage = string.Empty;
            // A null result means success. On failure the result is errorMessage, which stays
            // string.Empty if UserLogin gives no reason.
            e.Result = new ClientUser().UserLogin(strUser[0], strUser[1], ref errorMessage) ? null : errorMessage;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btnLogin.Enabled = true;
            // Success needs both no exception and a null result. A failure with an empty reason
            // therefore shows a blank message instead of closing the dialog.
            if (e.Error == null && e.Result == null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            DEMsgBox.ShowText(MsgInfo.ToolTipInfo, e.Error != null ? e.Error.Message : (string)e.Result);
        }

        /// <summary>
        /// 打开注册窗口
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Show with this as owner opens the registration form modeless, so the login dialog
            // stays usable behind it.
            new frm_RegToken().Show(this);
        }

        #endregion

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
