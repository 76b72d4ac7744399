/*
 * Form for entering a shop listing and sending it to the server. Save checks that the title box is
 * not blank and turns the floor, area and price text into numbers. It then hands a
 * PublishShopEntity to the background worker, which calls MyHouseInfo.MyHouseCommon with the shop
 * operate type. The completed handler shows the string that call returns. The worker's IsBusy
 * check keeps a second save from starting while one is in flight.
 */
namespace MivoVik.WinUI
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Validator;
    using MivoVik.Common;
    using MivoVik.ManageCenter;
    using MivoVik.RequestEntity;
    using MivoVik.ResponseEntity;
    using MivoVik.Service;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frm_BrokerShopCommon : Office2007Form
    {
        private IContainer components;
        /// <summary>
        /// The generic field names follow the designer's layout. Map each one to its purpose
        /// through the designer file, not by its number.
        /// </summary>
        private TextBox textBox1;
        /// <summary>
        /// Marks the title box red on a save with a blank title and clears the mark on the next
        /// save that has a title.
        /// </summary>
        private Highlighter highlighter;
        private TextBox textBox2;
        private ComboBoxEx comboBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBoxEx comboBox2;
        private Label label4;
        private ComboBoxEx comboBox3;
        private ComboBoxEx comboBox4;
        private Label label5;
        private Label label6;
        private Label label7;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private ButtonX btnSave;
        private Label label8;
        private TextBox textBox7;
        private Label label9;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Label label10;
        private Label label11;
        private Label label12;
        private RadioButton radioButton3;
        private Label label13;
        private Label label14;
        private TextBox textBox8;
        private Label label15;
        private Label label16;
        private ComboBoxEx comboBox5;
        private RichTextBox richTextBox;
        private Label label17;
        private NumericUpDown numericUpDown;
        private LabelX labelX1;
        private LabelX labelX2;
        private CheckBoxX checkBox;
        private Label label18;
        private TextBox textBox9;
        private Label label19;

        #region 构造函数
        /// <summary>
        /// 商铺信息录入
        /// </summary>
        public frm_BrokerShopCommon()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 保存:标题为空时标红,不提交;否则在后台提交商铺信息
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool blTitle = this.textBox1.Text.Trim().Length > 0;
            this.highlighter.SetHighlightColor(this.textBox1, blTitle ? eHighlightColor.None : eHighlightColor.Red);
            // The highlight is set before the busy check, so a click during a running save still
            // updates the title's colour but sends nothing.
            if (!blTitle || this.backgroundWorker.IsBusy)
            {
                return;
            }
            int iFloor;
            decimal dArea, dPrice;
            // Failed parses are ignored because TryParse leaves 0. A floor of "3F" or a blank area
            // is sent as 0 rather than stopping the save.
            int.TryParse(this.textBox4.Text.Trim(), out iFloor);
            decimal.TryParse(this.textBox5.Text.Trim(), out dArea);
            decimal.TryParse(this.textBox6.Text.Trim(), out dPrice);
            // The radio buttons pick which field carries the price. With radioButton1 checked it
            // is sent as the sale price. With radioButton2 checked it becomes the rent, truncated
            // to int (1500.9 becomes 1500). With neither checked, both are 0. With radioButton2
            // checked, a price above int.MaxValue makes the cast throw OverflowException here,
            // before the worker starts. The memo is sent untrimmed.
            this.backgroundWorker.RunWorkerAsync(new PublishShopEntity
            {
                uLoginName = UserManage.RetUserModel.uLoginName,
                InfoTitle = this.textBox1.Text.Trim(),
                HouseName = this.textBox2.Text.Trim(),
                HouseAddress = this.textBox3.Text.Trim(),
                HouseFloor = iFloor,
                HouseBuildArea = dArea,
                HouseSale_InfoPrice = this.radioButton1.Checked ? dPrice : 0,
                HouseRental_Rent = this.radioButton2.Checked ? (int)dPrice : 0,
                HouseInfo_Memo = this.richTextBox.Text
            });
        }

        /// <summary>
        /// 后台提交商铺信息
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread and uses only the entity from e.Argument. MyHouseCommon's
            // return value becomes e.Result as it is.
            e.Result = new MyHouseInfo().MyHouseCommon((PublishShopEntity)e.Argument, (int)PublishOperateType.Shop);
        }

        /// <summary>
        /// 显示服务器的答复
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The handler does not tell success from failure. It shows the returned string and
            // leaves the form open with its input.
            DEMsgBox.ShowText(MsgInfo.ToolTipInfo, (string)e.Result);
        }
        #endregion

        /// <summary>
        /// This runs once, before the first instance is created. If it throws, the
        /// type-initialisation failure stops every later attempt to open this form in the process.
        /// </summary>
        static frm_BrokerShopCommon()
        {
            // Shared with the other screens. It must cope with being called once per loaded type.
            MivoVikSiteStart.Startup();
        }
    }
}
