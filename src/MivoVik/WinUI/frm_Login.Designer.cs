namespace MivoVik.WinUI
{
    partial class frm_Login
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cboUserName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkRememberPassword = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.btnLogin = new DevComponents.DotNetBar.ButtonX();
            this.highlighter = new DevComponents.DotNetBar.Validator.Highlighter();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.Controls.Add(this.lblTitle, 0, 0);
            tableLayoutPanel.SetColumnSpan(this.lblTitle, 2);
            tableLayoutPanel.Controls.Add(new System.Windows.Forms.Label() { Text = "用户名:", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 1);
            tableLayoutPanel.Controls.Add(this.cboUserName, 1, 1);
            tableLayoutPanel.Controls.Add(new System.Windows.Forms.Label() { Text = "密  码:", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right }, 0, 2);
            tableLayoutPanel.Controls.Add(this.txtPassword, 1, 2);
            tableLayoutPanel.Controls.Add(this.chkRememberPassword, 1, 3);
            tableLayoutPanel.Controls.Add(this.linkLabel, 0, 4);
            tableLayoutPanel.Controls.Add(this.btnLogin, 1, 4);
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.Padding = new System.Windows.Forms.Padding(20, 10, 30, 10);
            tableLayoutPanel.RowCount = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Height = 50;
            this.lblTitle.Text = "经纪人登录";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboUserName
            // 
            this.cboUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword.PasswordChar = '*';
            // 
            // chkRememberPassword
            // 
            this.chkRememberPassword.AutoSize = true;
            this.chkRememberPassword.Text = "记住密码";
            // 
            // linkLabel
            // 
            this.linkLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.linkLabel.AutoSize = true;
            this.linkLabel.Text = "注册";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // btnLogin
            // 
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // frm_Login
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_Login";
            this.Text = "用户登录";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
