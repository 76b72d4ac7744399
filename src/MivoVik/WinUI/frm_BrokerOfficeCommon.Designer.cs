namespace MivoVik.WinUI
{
    using System.Windows.Forms;

    partial class frm_BrokerOfficeCommon
    {
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 标题、楼盘名称、地址、楼层、面积、出售/出租、价格、描述和保存按钮
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.textBox3 = new TextBox();
            this.label4 = new Label();
            this.textBox4 = new TextBox();
            this.label5 = new Label();
            this.textBox5 = new TextBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label6 = new Label();
            this.textBox6 = new TextBox();
            this.label14 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            //
            // backgroundWorker1, backgroundWorker2
            //
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.radioButton1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.radioButton2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBox6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.richTextBox1, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.buttonX1, 1, 8);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Padding = new Padding(8);
            this.tableLayoutPanel1.RowCount = 9;
            //
            // 各行的标签和输入框
            //
            this.label1.AutoSize = true;
            this.label1.Text = "标题:";
            this.textBox1.Dock = DockStyle.Fill;
            this.label2.AutoSize = true;
            this.label2.Text = "楼盘名称:";
            this.textBox2.Dock = DockStyle.Fill;
            this.label3.AutoSize = true;
            this.label3.Text = "地址:";
            this.textBox3.Dock = DockStyle.Fill;
            this.label4.AutoSize = true;
            this.label4.Text = "楼层:";
            this.textBox4.Dock = DockStyle.Fill;
            this.label5.AutoSize = true;
            this.label5.Text = "面积(平米):";
            this.textBox5.Dock = DockStyle.Fill;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Text = "出售";
            this.radioButton2.AutoSize = true;
            this.radioButton2.Text = "出租";
            this.label6.AutoSize = true;
            this.label6.Text = "价格:";
            this.textBox6.Dock = DockStyle.Fill;
            this.label14.AutoSize = true;
            this.label14.Text = "描述:";
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.Height = 90;
            this.buttonX1.Anchor = AnchorStyles.Right;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            //
            // frm_BrokerOfficeCommon
            //
            this.ClientSize = new System.Drawing.Size(460, 380);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frm_BrokerOfficeCommon";
            this.Text = "写字楼信息";
        }
        #endregion
    }
}
