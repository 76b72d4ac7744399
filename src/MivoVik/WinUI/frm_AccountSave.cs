/*
 * Saves an account choice and holds the check-code image for one user. refreshCodeLabel_Click asks
 * RequestAPI for a new code image and checks its file name against the form's folder. It then
 * writes the decoded bytes to that folder and shows them. saveButton_Click writes the typed code
 * and the current image name into requestinfo.xml, saves the account and the remember flag, and
 * closes the form. The image name is stored only after a successful check, so both the save and
 * the open-image handler use a name that passed GetCheckCodeFilePath, or null if no refresh has
 * succeeded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MivoVik.Service;
using System.IO;
using System.Xml;
using MivoVik.Common;
using System.Web;
using MivoVik.ManageCenter;
namespace MivoVik.WinUI
{
    public partial class frm_AccountSave : Office2007Form
    {
        #region  字段

        private IContainer components;
        private LabelX checkCodeLabel;
        private LabelX accountLabel;
        private LabelX refreshCodeLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX checkCodeTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX accountTextBox;
        private LabelX checkCodeImageLabel;
        private DevComponents.DotNetBar.Controls.CheckBoxX rememberAccountCheckBox;
        private ButtonX saveButton;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// 验证码图片文件名
        /// </summary>
        private string _checkCodeFileName;
        /// <summary>
        /// 用户ID
        /// </summary>
        private int _userId;
        /// <summary>
        /// 验证码图片数据
        /// </summary>
        private string _checkCodeData;
        /// <summary>
        /// 用户密码
        /// </summary>
        private string _psw;

        #endregion

        static frm_AccountSave()
        {
            MivoVikSiteStart.Startup();
        }

        #region 构造函数
        /// <summary>
        /// The user id and password are copied here and used later by the save and refresh
        /// handlers.
        /// </summary>
        public frm_AccountSave(YWTUserInfo ywtUserInfo)
        {
            InitializeComponent();
            this._userId = ywtUserInfo.userId;
            this._psw = ywtUserInfo.userPass;
        }

        #endregion

        #region 事件   

        //点击保存设置
        private void saveButton_Click(object sender, EventArgs e)
        {
            //保存请求参数文件中的验证码和文件名
            string filePath = Path.Combine(System.Windows.Forms.Application.StartupPath, @"MivoVikBrokerBoss\" + this.Name + "\\requestinfo.xml");
            // A missing requestinfo.xml is skipped without notice, and the account is still saved.
            // If the file lacks a /requestinfo root or its checkcode or checkcodefilename child,
            // SelectSingleNode returns null and the next lines throw, with no catch in this
            // handler.
            if (File.Exists(filePath))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, LoadXml fetches no external DTDs or entities named in the file.
                // 按文件读入: Load 把路径当作地址, Mono 下会把反斜杠换成目录分隔符
                doc.XmlResolver = null;
                doc.LoadXml(File.ReadAllText(filePath));
                XmlNode requestInfo = doc.SelectSingleNode(@"/requestinfo");
                requestInfo.SelectSingleNode("checkcode").InnerText = this.checkCodeTextBox.Text.Trim();
                // This is null unless refreshCodeLabel_Click has succeeded at least once.
                requestInfo.SelectSingleNode("checkcodefilename").InnerText = this._checkCodeFileName;
                doc.Save(filePath);
            }

            WinUIFunc.SaveAccountData(this._userId, this._psw, this.accountTextBox.Text.Trim(), this.rememberAccountCheckBox.Checked);
            // Convert.ToInt32 stores the checkbox as 1 when it is checked and 0 when it is clear.
            BllFactory<config>.Instance.Update(new config()
            {
                extendKey = "frmAccount.记住当前账号",
                extendValue = Convert.ToInt32(this.rememberAccountCheckBox.Checked)
            });
            this.Close();
            // Close on its own only hides a form shown with ShowDialog, so Dispose is called to
            // release it in either case.
            this.Dispose();
        }

        //打开请求的文件
        private void checkCodeImageLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // The same folder is built here as in GetCheckCodeFilePath, so the URL points to the
            // file last written by a refresh. If no refresh has run, the name part is empty and
            // the URL names the folder.
            Html.DOpenFile("file://"+Path.Combine(Application.StartupPath, @"MivoVikBrokerBoss\" + this.Name + "\\") + this._checkCodeFileName);
        }

        //刷新验证码
        private void refreshCodeLabel_Click(object sender, EventArgs e)
        {
            try
            {
                ResponseStart response = RequestAPI.GetCheckImg(this._userId);
                if (response.state == ResponseState.Success)
                {
                    ResponseReturnData data = (ResponseReturnData)response.returnData;
                    // The path check runs before either field is assigned. A rejected name throws
                    // into the catch and leaves the previous name and data in place.
                    string checkCodeFilePath = this.GetCheckCodeFilePath(data.QC);
                    this._checkCodeFileName = data.QC;
                    this._checkCodeData = data.mapping;
                    // A FormatException for bad Base64 is thrown after both fields have been
                    // updated. The image on screen then stays old while the name points to the
                    // new, unwritten file.
                    byte[] buffer = Convert.FromBase64String(this._checkCodeData);
                    // CreateDirectory does nothing if the folder exists, and WriteAllBytes
                    // overwrites a file of the same name.
                    Directory.CreateDirectory(Path.GetDirectoryName(checkCodeFilePath));
                    File.WriteAllBytes(checkCodeFilePath, buffer);     
                    // The image is made from the bytes in memory, so the file is not locked and the
                    // same name can be written again; the previous image is released.
                    Image oldImage = this.checkCodeImageLabel.Image;
                    this.checkCodeImageLabel.Image = Image.FromStream(new MemoryStream(buffer));
                    if (oldImage != null) oldImage.Dispose();
                }
                else
                {
                    // A server refusal is logged twice and also shown to the user, while
                    // exceptions in the catch below are only logged.
                    ErrorLog.Err(response.resultText + ",42行");
                    MivoVikSiteStart.SystemLog(UIFunc.CWorkID, response.resultText + ",42行", "加载请求图片时", UIFunc.ErrLogPath);
                    DEMsgBox.ShowText("提示", response.resultText + ",43行");
                }
            }
            catch (Exception ex)
            {
                string errorText;
                errorText = ex.ToString();
                ErrorLog.Err(errorText + ",44行");
                MivoVikSiteStart.SystemLog(UIFunc.CWorkID, errorText + ",44行", "加载请求图片时", UIFunc.ErrLogPath);
            }
        }
        #endregion

        /// <summary>
        /// Joins fileName to &lt;StartupPath&gt;\MivoVikBrokerBoss\&lt;form Name&gt;\ and returns
        /// the full path only if it stays inside that folder. With base
        /// C:\App\MivoVikBrokerBoss\frm_AccountSave\, "a.png" gives ...\frm_AccountSave\a.png.
        /// "..\x.png" gives C:\App\MivoVikBrokerBoss\x.png, which fails StartsWith and throws. A
        /// null or empty name gives the base itself and is rejected by the length test.
        /// </summary>
        private string GetCheckCodeFilePath(string fileName)
        {
            // The trailing separator stays after GetFullPath, so a sibling such as
            // frm_AccountSaveX\ cannot pass the StartsWith test.
            string baseDir = Path.GetFullPath(Path.Combine(System.Windows.Forms.Application.StartupPath, @"MivoVikBrokerBoss\" + this.Name + "\\"));
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName ?? string.Empty));
            // The comparison ignores case, matching Windows paths, where C:\APP and c:\app are the
            // same folder.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || fullPath.Length == baseDir.Length)
            {
                throw new InvalidDataException("验证码图片文件名无效: " + fileName);
            }
            return fullPath;
        }
    }
}
