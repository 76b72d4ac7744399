namespace MivoVik.WinUI
{
    partial class frm_AccountSave
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.accountLabel = new DevComponents.DotNetBar.LabelX();
            this.accountTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkCodeLabel = new DevComponents.DotNetBar.LabelX();
            this.checkCodeTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkCodeImageLabel = new DevComponents.DotNetBar.LabelX();
            this.refreshCodeLabel = new DevComponents.DotNetBar.LabelX();
            this.rememberAccountCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.saveButton = new DevComponents.DotNetBar.ButtonX();
            tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.Controls.Add(this.accountLabel, 0, 0);
            tableLayoutPanel.Controls.Add(this.accountTextBox, 1, 0);
            tableLayoutPanel.Controls.Add(this.checkCodeLabel, 0, 1);
            tableLayoutPanel.Controls.Add(this.checkCodeTextBox, 1, 1);
            tableLayoutPanel.Controls.Add(this.checkCodeImageLabel, 1, 2);
            tableLayoutPanel.Controls.Add(this.refreshCodeLabel, 1, 3);
            tableLayoutPanel.Controls.Add(this.rememberAccountCheckBox, 1, 4);
            tableLayoutPanel.Controls.Add(this.saveButton, 1, 5);
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            tableLayoutPanel.RowCount = 6;
            // 
            // accountLabel
            // 
            this.accountLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.accountLabel.AutoSize = true;
            this.accountLabel.Text = "账号:";
            // 
            // accountTextBox
            // 
            this.accountTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // checkCodeLabel
            // 
            this.checkCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkCodeLabel.AutoSize = true;
            this.checkCodeLabel.Text = "验证码:";
            // 
            // checkCodeTextBox
            // 
            this.checkCodeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // checkCodeImageLabel
            // 
            this.checkCodeImageLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkCodeImageLabel.Size = new System.Drawing.Size(120, 40);
            this.checkCodeImageLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkCodeImageLabel_MouseDown);
            // 
            // refreshCodeLabel
            // 
            this.refreshCodeLabel.AutoSize = true;
            this.refreshCodeLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.refreshCodeLabel.ForeColor = System.Drawing.Color.Blue;
            this.refreshCodeLabel.Text = "看不清? 换一张";
            this.refreshCodeLabel.Click += new System.EventHandler(this.refreshCodeLabel_Click);
            // 
            // rememberAccountCheckBox
            // 
            this.rememberAccountCheckBox.AutoSize = true;
            this.rememberAccountCheckBox.Text = "记住当前账号";
            // 
            // saveButton
            // 
            this.saveButton.Text = "保存";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // frm_AccountSave
            // 
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.Controls.Add(tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_AccountSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "站点账号设置";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
