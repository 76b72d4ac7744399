namespace MivoVik.WinUI
{
    partial class frm_ShowLoginCode
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.FlowLayoutPanel flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.titleLabel = new DevComponents.DotNetBar.LabelX();
            this.checkCodePictureBox = new System.Windows.Forms.PictureBox();
            this.openImageLinkLabel = new System.Windows.Forms.LinkLabel();
            this.checkCodeLabel = new DevComponents.DotNetBar.LabelX();
            this.checkCodeTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.checkCodeWorker = new System.ComponentModel.BackgroundWorker();
            flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            flowLayoutPanel.Controls.Add(this.titleLabel);
            flowLayoutPanel.Controls.Add(this.checkCodePictureBox);
            flowLayoutPanel.Controls.Add(this.openImageLinkLabel);
            flowLayoutPanel.Controls.Add(this.checkCodeLabel);
            flowLayoutPanel.Controls.Add(this.checkCodeTextBox);
            flowLayoutPanel.Controls.Add(this.okButton);
            flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel.SetFlowBreak(this.openImageLinkLabel, true);
            flowLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(260, 23);
            this.titleLabel.Text = "请输入图片中的验证码";
            // 
            // checkCodePictureBox
            // 
            this.checkCodePictureBox.Size = new System.Drawing.Size(120, 40);
            this.checkCodePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // openImageLinkLabel
            // 
            this.openImageLinkLabel.AutoSize = true;
            this.openImageLinkLabel.Margin = new System.Windows.Forms.Padding(6, 14, 3, 0);
            this.openImageLinkLabel.Text = "看不到图片? 打开";
            this.openImageLinkLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.openImageLinkLabel_MouseDown);
            // 
            // checkCodeLabel
            // 
            this.checkCodeLabel.AutoSize = true;
            this.checkCodeLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.checkCodeLabel.Text = "验证码:";
            // 
            // checkCodeTextBox
            // 
            this.checkCodeTextBox.Size = new System.Drawing.Size(100, 23);
            // 
            // okButton
            // 
            this.okButton.Text = "确定";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // checkCodeWorker
            // 
            this.checkCodeWorker.WorkerSupportsCancellation = true;
            this.checkCodeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkCodeWorker_DoWork);
            // 
            // frm_ShowLoginCode
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(flowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_ShowLoginCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入验证码";
            flowLayoutPanel.ResumeLayout(false);
            flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
