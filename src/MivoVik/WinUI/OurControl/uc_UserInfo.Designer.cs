namespace MivoVik.WinUI.OurControl
{
    partial class uc_UserInfo
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.FlowLayoutPanel flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cardPictureBox = new System.Windows.Forms.PictureBox();
            this.cardFileNameTextBox = new System.Windows.Forms.TextBox();
            this.changeCardButton = new DevComponents.DotNetBar.ButtonX();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            flowLayoutPanel.Controls.Add(this.cardPictureBox);
            flowLayoutPanel.Controls.Add(this.cardFileNameTextBox);
            flowLayoutPanel.Controls.Add(this.changeCardButton);
            flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel.Padding = new System.Windows.Forms.Padding(20);
            // 
            // cardPictureBox
            // 
            this.cardPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cardPictureBox.Size = new System.Drawing.Size(240, 150);
            this.cardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // cardFileNameTextBox
            // 
            this.cardFileNameTextBox.Size = new System.Drawing.Size(160, 23);
            this.cardFileNameTextBox.Text = "card.jpg";
            // 
            // changeCardButton
            // 
            this.changeCardButton.AutoSize = true;
            this.changeCardButton.Text = "更换名片";
            this.changeCardButton.Click += new System.EventHandler(this.changeCardButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.openFileDialog.Title = "选择名片图片";
            // 
            // uc_UserInfo
            // 
            this.Controls.Add(flowLayoutPanel);
            this.Name = "uc_UserInfo";
            this.Size = new System.Drawing.Size(600, 400);
            flowLayoutPanel.ResumeLayout(false);
            flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
