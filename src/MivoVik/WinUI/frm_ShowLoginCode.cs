using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MivoVik.Service;
using System.IO;
using System.Threading;
using DevComponents.DotNetBar;
using System.Xml;
using MivoVik.Common;
using System.Web;
namespace MivoVik.WinUI
{
    public partial class frm_ShowLoginCode : Office2007Form
    {
        #region  字段

        private BackgroundWorker checkCodeWorker;
        /// <summary>
        /// 验证码图片文件名
        /// </summary>
        private string _checkCodeFileName;
        /// <summary>
        /// 验证码对象
        /// </summary>
        private object _checkCodeObject;
        private IContainer components;
        private PictureBox checkCodePictureBox;
        private LabelX titleLabel;
        private LabelX checkCodeLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX checkCodeTextBox;
        private LinkLabel openImageLinkLabel;
        private ButtonX okButton;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// 验证码
        /// </summary>
        private string _checkCode;

        #endregion

        /// <summary>
        /// Runs once for this type, before the constructor below.
        /// </summary>
        static frm_ShowLoginCode()
        {
            MivoVikSiteStart.Startup();
        }

        #region 构造函数
        public frm_ShowLoginCode()
        {
           
            InitializeComponent();
            //读取请求参数文件中的验证码文件名
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(File.ReadAllText(Path.Combine(System.Windows.Forms.Application.StartupPath, @"MivoVikBrokerBoss\" + this.Name + "\\requestinfo.xml")));
            this._checkCodeFileName = doc.SelectSingleNode("/requestinfo/checkcodefilename").InnerText;
            // The worker starts inside the constructor, so DoWork begins before the form is shown.
            // 先建立窗口句柄, 后台线程才能 BeginInvoke 显示图片
            this.CreateHandle();
            this.checkCodeWorker.RunWorkerAsync();
        }

        #endregion

        #region 方法
        private void checkCodeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared so the wait loop below runs until okButton_Click sets a code.
            this._checkCode = "";
            // The image swap is marshalled to the UI thread. The previous image is kept in
            // _checkCodeObject. The file is read into memory, so it is not held open and the next
            // code can overwrite it.
            this.checkCodePictureBox.BeginInvoke(new MethodInvoker(delegate
            {
                this._checkCodeObject = this.checkCodePictureBox.Image;
                this.checkCodePictureBox.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(Path.Combine(System.Windows.Forms.Application.StartupPath, @"MivoVikBrokerBoss\"
                   + this.Name + "\\" + this._checkCodeFileName))));
            }), null);
            // Polls once per second. It ends only when a non-blank code is set or CancelAsync is
            // called.
            while (this._checkCode.IsNullOrBlank() && !this.checkCodeWorker.CancellationPending)
            {
                Thread.Sleep(1000);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Blank input keeps the form open and the worker waiting.
            if (this.checkCodeTextBox.Text.IsNullOrBlank())
            {
                DESoundMessageBox.ShowToast("提示", "请输入验证码！");
                this.checkCodeTextBox.Focus();
            }
            else
            {
                // Setting the code first ends the worker's wait loop.
                this._checkCode = this.checkCodeTextBox.Text.Trim();
                //保存验证码
                string filePath = Path.Combine(System.Windows.Forms.Application.StartupPath, @"MivoVikBrokerBoss\"+this.Name+"\\requestinfo.xml");
                // Only an existing request file is updated. Unlike the account form, only
                // checkcode is written here, not checkcodefilename.
                if (File.Exists(filePath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    // 按文件读入(同 frm_AccountSave)
                    doc.LoadXml(File.ReadAllText(filePath));
                    XmlNode requestInfo = doc.SelectSingleNode(@"/requestinfo");
                    requestInfo.SelectSingleNode("checkcode").InnerText = this.checkCodeTextBox.Text.Trim();
                    doc.Save(filePath);
                }
                this.Close();
            }
        }

        private void openImageLinkLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // No code was entered on this path, so cancelling is the only way the worker loop
            // stops. 先取消并关闭, 打开图片失败(无关联程序)时窗体也不会留住
            this.checkCodeWorker.CancelAsync();
            this.Close();
            Html.DOpenFile("file://" + Path.Combine(Application.StartupPath, @"MivoVikBrokerBoss\"
                   + this.Name+"\\") + this._checkCodeFileName);
        }

        #endregion

    }
}
