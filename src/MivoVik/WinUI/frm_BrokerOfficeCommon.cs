/*
 * Collects an office listing from the form and submits it without blocking the UI. The save click
 * checks for a title, parses the inputs into a PublishOfficeEntity and passes it to
 * backgroundWorker2. Its DoWork sends the entity through MyHouseInfo.MyHouseCommon as an Office
 * operation, and its completion shows the returned message. The listing's type and ID come from
 * the write-only properties strInfoType and strInfoId, and are read only at save time.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using MivoVik.Common;
using MivoVik.ManageCenter;
using MivoVik.ResponseEntity;
using MivoVik.Service;

namespace MivoVik.WinUI
{
    /// <summary>
    /// Office listing form (写字楼信息). strInfoType and strInfoId must be set before it is shown, or
    /// strType and strInfoID stay null.
    /// </summary>
    public partial class frm_BrokerOfficeCommon : Office2007Form
    {
        private IContainer components;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private ButtonX buttonX1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private ComboBoxEx comboBoxEx1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private CheckBoxX checkBoxX1;
        private ComboBoxEx comboBoxEx2;
        private System.Windows.Forms.Label label9;
        private ComboBoxEx comboBoxEx3;
        private ComboBoxEx comboBoxEx4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private Highlighter highlighter1;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        private ContextMenuBar contextMenuBar2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private ContextMenuBar contextMenuBar3;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private LabelX labelX1;
        private LabelX labelX2;
        private CheckBoxX checkBoxX2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label16;
        private SuperTooltip superTooltip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Lookup table keyed by object. Reading a missing key yields null rather than throwing.
        /// </summary>
        private Hashtable htInfo;
        private BackgroundWorker backgroundWorker1;
        private BackgroundWorker backgroundWorker2;
        /// <summary>
        /// Read only when buttonX1_Click builds the entity, so values set after the form opens
        /// still reach the next save.
        /// </summary>
        private string strType;
        private string strInfoID;

        /// <summary>
        /// Write-only; the form reads the value through its strType field.
        /// </summary>
        public string strInfoType
        {
            set { strType = value; }
        }
        /// <summary>
        /// Write-only like strInfoType; the stored strInfoID is sent as InfoId.
        /// </summary>
        public string strInfoId
        {
            set { strInfoID = value; }
        }

        #region 构造函数
        /// <summary>
        /// 写字楼信息录入
        /// </summary>
        public frm_BrokerOfficeCommon()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Blocks only the worker thread for 50 ms, so the UI stays responsive.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(50);
        }

        #region 事件
        /// <summary>
        /// 保存:标题为空时标红,不提交;否则在后台提交写字楼信息
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Trimming first makes a title of only spaces count as empty.
            bool blTitle = this.textBox1.Text.Trim().Length > 0;
            // Set on every click, so a red mark left by an earlier empty title is cleared once a
            // title is given.
            this.highlighter1.SetHighlightColor(this.textBox1, blTitle ? eHighlightColor.None : eHighlightColor.Red);
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a click during
            // a running save is dropped without a message. The highlight above is still updated.
            if (!blTitle || this.backgroundWorker2.IsBusy)
            {
                return;
            }
            int iFloor;
            decimal dArea, dPrice;
            // A failed TryParse leaves 0 in the out variable, so blank or unreadable text such as
            // "12a" is sent as 0 instead of raising an error.
            int.TryParse(this.textBox4.Text.Trim(), out iFloor);
            decimal.TryParse(this.textBox5.Text.Trim(), out dArea);
            decimal.TryParse(this.textBox6.Text.Trim(), out dPrice);
            // All control values are read here on the UI thread and packed into the entity, so
            // DoWork never touches a control. The price goes only to the checked option: sale
            // keeps the decimal, while rent is cast to int, which drops the fraction (2500.75
            // becomes 2500) and throws OverflowException beyond int range. With neither option
            // checked, both are 0.
            this.backgroundWorker2.RunWorkerAsync(new PublishOfficeEntity
            {
                InfoId = this.strInfoID,
                InfoType = this.strType,
                uLoginName = UserManage.RetUserModel.uLoginName,
                InfoTitle = this.textBox1.Text.Trim(),
                HouseName = this.textBox2.Text.Trim(),
                HouseAddress = this.textBox3.Text.Trim(),
                HouseFloor = iFloor,
                HouseBuildArea = dArea,
                HouseSale_InfoPrice = this.radioButton1.Checked ? dPrice : 0,
                HouseRental_Rent = this.radioButton2.Checked ? (int)dPrice : 0,
                HouseInfo_Memo = this.richTextBox1.Text
            });
        }

        /// <summary>
        /// 后台提交写字楼信息
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread with a fresh MyHouseInfo each time. If the call throws,
            // BackgroundWorker stores the exception in e.Error, and reading e.Result afterwards
            // rethrows it wrapped in TargetInvocationException.
            e.Result = new MyHouseInfo().MyHouseCommon((PublishOfficeEntity)e.Argument, (int)PublishOperateType.Office);
        }

        /// <summary>
        /// 显示服务器的答复
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised back on the UI thread, so the message box can be shown here; the result is
            // the string set in DoWork.
            DEMsgBox.ShowText(MsgInfo.ToolTipInfo, (string)e.Result);
        }
        #endregion

        /// <summary>
        /// Runs Startup once before the form type is first used.
        /// </summary>
        static frm_BrokerOfficeCommon()
        {
            // A failure here surfaces as TypeInitializationException when the form is first
            // created, and the form type then stays unusable for the AppDomain.
            MivoVikSiteStart.Startup();
        }
    }
}
