/*
 * Collects a housing sale listing and submits it in the background. Saving requires a non-empty
 * trimmed title. The other fields are trimmed, parsed and packed into a PublishHousingEntity
 * together with infoId and the logged-in user's login name. The DoWork handler sends that entity
 * through MyHouseInfo.MyHouseCommon away from the UI thread, and the completion handler shows the
 * returned string in a message box. Clicks while a save is running are ignored, so only one
 * submission runs at a time.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MivoVik.WebBrowser;
using MivoVik.RequestEntity;
using ServerSide;
using MivoVik.Service;
using MivoVik.Common;
using MivoVik.ManageCenter;
using MivoVik.ResponseEntity;
namespace MivoVik.WinUI
{
    public partial class frm_BrokerHousingSalesCommon : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Sent as InfoId with every save; it stays empty until strInfoId is set.
        /// </summary>
        string infoId = string.Empty;
    
        OpenFileDialog openFileDialog = new OpenFileDialog();
        private IContainer components;
        private SuperTabControl superTabControl;
        private SuperTabControlPanel superTabControlPanel1;
        private PanelEx panelExMain;
        private LinkLabel linkLabel;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private ComboBoxEx comboBoxEx1;
        private ButtonX buttonX1;
        private Highlighter highlighter;
        private ToolTip toolTip;
        private Panel panel1;
        private ComboBoxEx comboBoxEx2;
        private TextBox textBox1;
        private Label label1;
        private RichTextBox richTextBox1;
        private Label label2;
        private NumericUpDown numericUpDown1;
        private LabelX labelX1;
        private LabelX labelX2;
        private CheckBoxX checkBoxX1;
        private Label label3;
        private TextBox textBox2;
        private Label label4;
        private TextBox textBox3;
        private Label label5;
        private TextBox textBox4;
        private Label label6;
        private RichTextBox richTextBox2;
        private Label label7;
        private ComboBoxEx comboBoxEx3;
        private ComboBoxEx comboBoxEx4;
        private Label label8;
        private Label label9;
        private TextBox textBox5;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox textBox6;
        private ComboBoxEx comboBoxEx5;
        private ComboBoxEx comboBoxEx6;
        private Label label13;
        private ComboBoxEx comboBoxEx7;
        private ComboBoxEx comboBoxEx8;
        private ComboBoxEx comboBoxEx9;
        private ComboBoxEx comboBoxEx10;
        private ComboBoxEx comboBoxEx11;
        private ComboBoxEx comboBoxEx12;
        private Label label14;
        private TextBox textBox7;
        private ComboBoxEx comboBoxEx13;
        private ComboBoxEx comboBoxEx14;
        private Label label15;
        private TextBox textBox8;
        private Label label16;
        private TextBox textBox9;
        private Label label17;
        private SuperTabItem superTabItem1;
        private SuperTooltip superTooltip;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem2;
 
        /// <summary>
        /// Carries one save at a time. The Click handler checks IsBusy because RunWorkerAsync
        /// throws InvalidOperationException when the worker is already running.
        /// </summary>
        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        List<UpLoadPicRequestModel> picRequestList = new List<UpLoadPicRequestModel>();
        List<UpLoadPicRequestModel> picRequestListEx = new List<UpLoadPicRequestModel>();

        bool stateFlag1 = true;
        bool stateFlag2 = true;

        Point lastPoint = new Point();
        String tempText = String.Empty;
        
        private int limitValue = 900;
        
        public string strInfoId
        {
            set
            {
                this.infoId = value;
            }
        }
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ListBox listBox1;

        #region 构造函数
        /// <summary>
        /// 出售房源信息录入
        /// </summary>
        public frm_BrokerHousingSalesCommon()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 保存:标题为空时标红,不提交;否则在后台提交出售房源
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Because of the Trim, a title made only of spaces counts as empty and is highlighted
            // red; a valid title clears any earlier highlight.
            bool blTitle = this.textBox1.Text.Trim().Length > 0;
            this.highlighter.SetHighlightColor(this.textBox1, blTitle ? eHighlightColor.None : eHighlightColor.Red);
            // The highlight is updated before this check, so a click during a running save still
            // refreshes it but submits nothing.
            if (!blTitle || this.backgroundWorker.IsBusy)
            {
                return;
            }
            int iFloor;
            decimal dArea, dPrice;
            // The TryParse results are not checked, so empty or unparsable text becomes 0. For
            // example, a floor of "abc" is sent as 0, while an area of "120" is sent as 120.
            int.TryParse(this.textBox4.Text.Trim(), out iFloor);
            decimal.TryParse(this.textBox5.Text.Trim(), out dArea);
            decimal.TryParse(this.textBox6.Text.Trim(), out dPrice);
            // Field values are read here on the UI thread and passed as the worker argument, so
            // DoWork never touches the controls. The memo is sent untrimmed, unlike the other text
            // fields.
            this.backgroundWorker.RunWorkerAsync(new PublishHousingEntity
            {
                InfoId = this.infoId,
                uLoginName = UserManage.RetUserModel.uLoginName,
                InfoTitle = this.textBox1.Text.Trim(),
                HouseName = this.textBox2.Text.Trim(),
                HouseAddress = this.textBox3.Text.Trim(),
                HouseFloor = iFloor,
                HouseBuildArea = dArea,
                HouseSale_InfoPrice = dPrice,
                HouseInfo_Memo = this.richTextBox1.Text
            });
        }

        /// <summary>
        /// 后台提交出售房源
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, and the cast relies on buttonX1_Click passing a
            // PublishHousingEntity. An exception thrown here is not passed to the caller; it is
            // stored in RunWorkerCompletedEventArgs.Error.
            e.Result = new MyHouseInfo().MyHouseCommon((PublishHousingEntity)e.Argument, (int)PublishOperateType.Housing);
        }

        /// <summary>
        /// 显示服务器的答复
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs back on the UI thread. If DoWork threw, reading e.Result throws
            // TargetInvocationException instead of returning the reply.
            DEMsgBox.ShowText(MsgInfo.ToolTipInfo, (string)e.Result);
        }
        #endregion
    }
}
