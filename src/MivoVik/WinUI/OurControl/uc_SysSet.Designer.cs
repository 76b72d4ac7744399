namespace MivoVik.WinUI.OurControl
{
    partial class uc_SysSet
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.FlowLayoutPanel flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dataModelLabel = new System.Windows.Forms.Label();
            this.dataModelComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.showRmbCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            flowLayoutPanel.Controls.Add(this.dataModelLabel);
            flowLayoutPanel.Controls.Add(this.dataModelComboBox);
            flowLayoutPanel.Controls.Add(this.showRmbCheckBox);
            flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel.Padding = new System.Windows.Forms.Padding(20);
            // 
            // dataModelLabel
            // 
            this.dataModelLabel.AutoSize = true;
            this.dataModelLabel.Text = "数据模式:";
            // 
            // dataModelComboBox
            // 
            this.dataModelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataModelComboBox.Items.AddRange(new object[] {
            "网络数据",
            "本地数据"});
            this.dataModelComboBox.Size = new System.Drawing.Size(160, 23);
            // 
            // showRmbCheckBox
            // 
            this.showRmbCheckBox.AutoSize = true;
            this.showRmbCheckBox.Text = "显示人民币";
            // 
            // uc_SysSet
            // 
            this.Controls.Add(flowLayoutPanel);
            this.Name = "uc_SysSet";
            this.Size = new System.Drawing.Size(600, 400);
            flowLayoutPanel.ResumeLayout(false);
            flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
