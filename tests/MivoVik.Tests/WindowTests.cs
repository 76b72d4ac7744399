/*
 * Drives the Windows Forms client inside the test process: forms are shown, private controls are
 * reached by reflection, and clicks, key presses, file dialogs and browser navigation are
 * simulated through Mono's internal message and event paths. Background work completes while
 * TestUi.WaitFor pumps messages on the thread whose synchronization context the constructor
 * installs. Remote calls go to the stub server shared by the collection, and tests set or restore
 * static program state such as the signed-in user, service addresses and config rows themselves.
 * Dispose closes every open form except the shared loading test form, so the next test starts
 * without leftovers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Validator;
using MivoVik.Common;
using MivoVik.ManageCenter;
using MivoVik.Service;
using MivoVik.WebBrowser;
using MivoVik.WebBrowserEx;
using MivoVik.WebBrowserExtend;
using MivoVik.WinUI;
using MivoVik.WinUI.LoadingShow;
using MivoVik.WinUI.LoadingShowEx;
using MivoVik.WinUI.OurControl;
using ServerSide.SplashScreen;
using Xunit;

namespace MivoVik.Tests
{
    /// <summary>
    /// 启动、登录、主窗口与各窗体
    /// </summary>
    [Collection("MivoVik")]
    public class WindowTests : IDisposable
    {
        #region 字段

        /// <summary>
        /// Found by name through frm_Login's assembly so that its non-public static methods
        /// RunningInstance and Application_ThreadException can be invoked.
        /// </summary>
        private static readonly Type programType = typeof(frm_Login).Assembly.GetType("MivoVik.WinUI.Program");

        #endregion

        #region 构造函数

        /// <summary>
        /// xUnit builds a new instance per test, so each test installs the context on its own
        /// thread before any form or worker starts.
        /// </summary>
        public WindowTests(StubServerFixture server)
        {
            // 后台任务的完成事件回到本线程, 由 TestUi.WaitFor 处理
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        #endregion

        #region 测试

        [Fact]
        public void SecondCopyIsRefused()
        {
            // Gives true while no other copy is running; after the child copy starts, the wait
            // expects it to turn false within ten seconds.
            MethodInfo running = programType.GetMethod("RunningInstance", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.True((bool)running.Invoke(null, null));
            // Started without the shell from the test output folder, so it is a direct child that
            // Kill can end; the finally makes sure it never outlives the test.
            using (Process child = Process.Start(new ProcessStartInfo("mono", "MivoVik.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false }))
            {
                try
                {
                    Assert.True(TestUi.WaitFor(() => !(bool)running.Invoke(null, null), 10000));
                }
                finally
                {
                    child.Kill();
                    child.WaitForExit();
                }
            }
        }

        [Fact]
        public void StartStepsShowOnSplashAndLoadSitesAndItems()
        {
            SignIn();
            string errorMessage = string.Empty;
            Splasher.Show(typeof(frmSplash));
            try
            {
                // The splash is looked up among open forms because Splasher creates it itself;
                // each Status set is checked right after, so the label must update before the
                // setter returns.
                Label lbInfo = Field<Label>(Application.OpenForms.OfType<frmSplash>().Single(), "lbInfo");
                Splasher.Status = "正在加载配置信息...";
                Assert.Equal("正在加载配置信息...", lbInfo.Text);
                // Loads site info and the first listing table from the stub, the same steps whose
                // progress the splash reports.
                new WebSite().LoadWebSiteInfo(ref errorMessage);
                Assert.Equal(string.Empty, errorMessage);
                Assert.NotEmpty(WebSite.ListWebSite);
                Splasher.Status = "正在初始化系统信息...";
                Assert.Equal("正在初始化系统信息...", lbInfo.Text);
                Assert.Equal(string.Empty, new MyHouseInfo().InitMyHouseItems(0));
                Assert.True(MyHouseInfo.MyHouseItems[0].Rows.Count > 0);
            }
            finally
            {
                // Closed in finally so a failed assertion does not leave the splash over later
                // tests.
                Splasher.Close();
            }
        }

        [Fact]
        public void RightPasswordSignsInAndClosesWithOk()
        {
            // Cleared first so the token checked below can only come from this form's login.
            UserManage.RetUserModel = null;
            frm_Login login = OpenLogin(StubServerFixture.LoginName, StubServerFixture.Password);
            // The login runs in a background worker whose completion is posted back to this
            // thread, so messages are pumped until the form has closed itself.
            Assert.True(TestUi.WaitFor(() => login.IsDisposed));
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("TK-DEMO-0001", UserManage.RetUserModel.uTokenNo);
        }

        [Fact]
        public void WrongPasswordShowsServerReasonAndStays()
        {
            string errorMessage = string.Empty;
            // Calling the service directly first gives the exact reason text the message box must
            // show.
            Assert.False(new ClientUser().UserLogin(StubServerFixture.LoginName, "wrong", ref errorMessage));
            frm_Login login = OpenLogin(StubServerFixture.LoginName, "wrong");
            // The box is found by its caption MsgInfo.ToolTipInfo and has a single label holding
            // the message.
            Assert.True(TestUi.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == MsgInfo.ToolTipInfo)));
            Form box = Application.OpenForms.Cast<Form>().First(f => f.Text == MsgInfo.ToolTipInfo);
            Assert.Equal(errorMessage, box.Controls.OfType<Label>().Single().Text);
            Assert.False(login.IsDisposed);
            Assert.Equal(DialogResult.None, login.DialogResult);
        }

        [Fact]
        public void EmptyPasswordIsMarkedAndNothingSent()
        {
            // A single space counts as an empty password: only the password box is marked red, and
            // the worker never starts, so no request is sent.
            frm_Login login = OpenLogin(StubServerFixture.LoginName, " ");
            Highlighter highlighter = Field<Highlighter>(login, "highlighter");
            Assert.Equal(eHighlightColor.Red, highlighter.GetHighlightColor(Field<TextBox>(login, "txtPassword")));
            Assert.Equal(eHighlightColor.None, highlighter.GetHighlightColor(Field<ComboBox>(login, "cboUserName")));
            Assert.False(Field<BackgroundWorker>(login, "backgroundWorker").IsBusy);
        }

        [Fact]
        public void MainWindowShowsEachScreenByNameAndOpensMenuForms()
        {
            SignIn();
            frm_Main main = new frm_Main();
            main.Show();
            Panel content = Field<Panel>(main, "panelContent");
            Dictionary<string, Type> screens = new Dictionary<string, Type>
            {
                { ControlNameCollection.strBrowser, typeof(frm_Browser) },
                { ControlNameCollection.strBrowserEx, typeof(BrowserControlEx) },
                { ControlNameCollection.strBrokerHousingList, typeof(uc_BrokerHousingListExtended) },
                { ControlNameCollection.strBrokerOfficeList, typeof(uc_BrokerOfficeList) },
                { ControlNameCollection.strBrokerShopList, typeof(uc_BrokerShopList) },
                { ControlNameCollection.strBrokerMarketHousingList, typeof(uc_BrokerHousingMarketList) },
                { ControlNameCollection.strPublishInfoList, typeof(uc_PublishList) },
                { ControlNameCollection.strPublishOtherInfoList, typeof(uc_PublishListExtended) },
                { "uc_UserInfo", typeof(uc_UserInfo) },
                { "uc_SysSet", typeof(uc_SysSet) }
            };
            // Only items whose Tag is a string switch screens; there must be one per entry in the
            // table above, ten in all.
            List<ToolStripItem> entries = Field<MenuStrip>(main, "navStrip").Items.Cast<ToolStripItem>().Where(i => i.Tag is string).ToList();
            Assert.Equal(screens.Count, entries.Count);
            // Each item is clicked twice; the second round must find the already created screen,
            // so after 20 clicks the panel still holds 10 controls, as the count check below
            // confirms.
            foreach (ToolStripItem entry in entries.Concat(entries))
            {
                entry.PerformClick();
                // Exactly one child is visible after a click, its Name equals the item's Tag, and
                // its type matches the table.
                Control shown = content.Controls.Cast<Control>().Single(c => c.Visible);
                Assert.Equal((string)entry.Tag, shown.Name);
                Assert.IsType(screens[shown.Name], shown);
                Control userInfo = content.Controls["uc_UserInfo"];
                // Once the user-info screen exists, its private selection flag must be true only
                // while it is the visible screen.
                Assert.True(userInfo == null || Field<bool>(userInfo, "_isSelected") == (shown == userInfo));
            }
            Assert.Equal(screens.Count, content.Controls.Count);

            // Each of these menu items opens its own form, and each form type must appear once.
            foreach (string strItem in new[] { "accountMenuItem", "housingMenuItem", "officeMenuItem", "shopMenuItem" })
            {
                Field<ToolStripMenuItem>(main, strItem).PerformClick();
            }
            Assert.Single(Application.OpenForms.OfType<frm_AccountSave>());
            Assert.Single(Application.OpenForms.OfType<frm_BrokerHousingSalesCommon>());
            Assert.Single(Application.OpenForms.OfType<frm_BrokerOfficeCommon>());
            Assert.Single(Application.OpenForms.OfType<frm_BrokerShopCommon>());
        }

        [Fact]
        public void RefreshShowsServerImageAndSaveWritesRequestAndSetting()
        {
            string strRequestFile = ProgramFile(@"MivoVikBrokerBoss\frm_AccountSave\requestinfo.xml");
            // Seeds the request file with empty nodes so the values read back later can only come
            // from the save.
            File.WriteAllText(strRequestFile, "<requestinfo><checkcode/><checkcodefilename/></requestinfo>");
            frm_AccountSave form = new frm_AccountSave(new YWTUserInfo { userId = 1001, userPass = "ywt-demo" });
            form.Show();
            // The refresh fetches a code image from the stub through the account API; its 80 by 30
            // size shows the server image was loaded.
            Click(Field<Label>(form, "refreshCodeLabel"));
            Assert.Equal(new Size(80, 30), Field<Label>(form, "checkCodeImageLabel").Image.Size);
            string strFileName = Field<string>(form, "_checkCodeFileName");

            Field<TextBox>(form, "checkCodeTextBox").Text = "AB12";
            Field<TextBox>(form, "accountTextBox").Text = "broker01";
            Field<CheckBox>(form, "rememberAccountCheckBox").Checked = true;
            // Saving closes the form, writes the typed code and the image file name into the
            // request file, and stores the remember-account choice as 1 in the config table.
            Field<Button>(form, "saveButton").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.Equal("AB12", RequestNode(strRequestFile, "checkcode"));
            Assert.Equal(strFileName, RequestNode(strRequestFile, "checkcodefilename"));
            // Converted to Int64 so the check holds whatever integer type the column returns.
            Assert.Equal(1L, Convert.ToInt64(MivoVikSiteStart.GetComp("F0F9A9AF4560761C").Query("select extendValue from config where extendKey = @p0", "frmAccount.记住当前账号").Rows[0][0]));
        }

        [Fact]
        public void CheckCodeNameOutsideFolderIsRefusedAndLogged()
        {
            // The name tries to climb out of the program folder with "../".
            string strName = "../" + Guid.NewGuid().ToString("N") + ".png";
            string strApiDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mivovik-api")).FullName;
            // A fake reply file named checkimg is placed in a temp folder, and the API address
            // below becomes that folder's file URI, so the form's request for checkimg reads this
            // reply.
            File.WriteAllText(Path.Combine(strApiDir, "checkimg"), "<response state=\"Success\"><resultText/><QC>" + strName + "</QC><mapping>AQI=</mapping></response>");
            string strApiUrl = ServiceUrl.AccountApiUrl;
            ServiceUrl.AccountApiUrl = new Uri(strApiDir + "/").AbsoluteUri;
            try
            {
                frm_AccountSave form = new frm_AccountSave(new YWTUserInfo { userId = 1001 });
                form.Show();
                Click(Field<Label>(form, "refreshCodeLabel"));
                // A refused name leaves the stored file name null, writes no file under the bare
                // name in the program folder, and adds a log entry naming it.
                Assert.Null(Field<string>(form, "_checkCodeFileName"));
                Assert.False(File.Exists(Path.Combine(Application.StartupPath, Path.GetFileName(strName))));
                Assert.Contains("验证码图片文件名无效: " + strName, LogText());
            }
            finally
            {
                // The API address is static and shared, so it is restored in finally.
                ServiceUrl.AccountApiUrl = strApiUrl;
            }
        }

        [Fact]
        public void BlankCodeKeepsFormAndCodeIsWritten()
        {
            frm_ShowLoginCode form = OpenCheckCode();
            PictureBox picture = Field<PictureBox>(form, "checkCodePictureBox");
            // The picture is loaded by a worker, so messages are pumped until the image appears.
            Assert.True(TestUi.WaitFor(() => picture.Image != null));
            Button okButton = Field<Button>(form, "okButton");
            // With the code box blank, OK opens a box with that caption and keeps the form open.
            okButton.PerformClick();
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "提示");
            Assert.False(form.IsDisposed);

            Field<TextBox>(form, "checkCodeTextBox").Text = "K7M2";
            okButton.PerformClick();
            Assert.True(form.IsDisposed);
            Assert.Equal("K7M2", RequestNode(ProgramFile(@"MivoVikBrokerBoss\frm_ShowLoginCode\requestinfo.xml"), "checkcode"));
            // Waits for the worker to finish so it cannot run into the next test.
            Assert.True(TestUi.WaitFor(() => !Field<BackgroundWorker>(form, "checkCodeWorker").IsBusy));
        }

        [Fact]
        public void OpenImageLinkCancelsAndCloses()
        {
            frm_ShowLoginCode form = OpenCheckCode();
            BackgroundWorker worker = Field<BackgroundWorker>(form, "checkCodeWorker");
            // The link closes the form; the wait then confirms the worker has stopped as well.
            Click(Field<LinkLabel>(form, "openImageLinkLabel"));
            Assert.True(form.IsDisposed);
            Assert.True(TestUi.WaitFor(() => !worker.IsBusy));
        }

        [Fact]
        public void ChangeCardCopiesAndShowsPickedPicture()
        {
            // The user id 1001 decides the folder the card is copied into, Temp\1001\image.
            YWTConst.YWTUser = new YWTUserInfo { userId = 1001, userPass = "ywt-demo" };
            string strPicture = Path.Combine(Path.GetTempPath(), "mivovik-card.png");
            using (Bitmap bitmap = new Bitmap(40, 25))
            {
                bitmap.Save(strPicture, ImageFormat.Png);
            }
            uc_UserInfo userInfo = new uc_UserInfo();
            Host(userInfo);
            userInfo.IsSelected = true;
            // The timer is started before the click because the file dialog is modal: PerformClick
            // blocks until the timer fills in the path and presses Open.
            PickFileInDialog(strPicture);
            Field<Button>(userInfo, "changeCardButton").PerformClick();
            Assert.Equal(new Size(40, 25), Field<PictureBox>(userInfo, "cardPictureBox").Image.Size);
            // The card is copied byte for byte, PNG content and all, even though the target is
            // named card.jpg.
            Assert.Equal(File.ReadAllBytes(strPicture), File.ReadAllBytes(ProgramFile(@"MivoVikBrokerBoss\信息资料\Temp\1001\image\card.jpg")));
        }

        [Fact]
        public void SysSetShowsStoredSettings()
        {
            try
            {
                // The control reads these values when it is built, so they are set before it is
                // created and reset to 0 in finally.
                SetConfig("ucSysSet.数据模式", 1);
                SetConfig("ucSysSet.显示人民币", 1);
                uc_SysSet sysSet = new uc_SysSet();
                Assert.Equal(1, Field<ComboBox>(sysSet, "dataModelComboBox").SelectedIndex);
                Assert.True(Field<CheckBox>(sysSet, "showRmbCheckBox").Checked);
            }
            finally
            {
                SetConfig("ucSysSet.数据模式", 0);
                SetConfig("ucSysSet.显示人民币", 0);
            }
        }

        [Fact]
        public void NavigationReportsAddressThroughChanage()
        {
            BrowserControl browserControl = new BrowserControl();
            Host(browserControl);
            string strReported = null;
            // The chanage delegate receives the address each time the browser commits a
            // navigation.
            browserControl.chanage = strUrl => strReported = strUrl;
            RaiseNavigated(browserControl.WebBrowser, "http://127.0.0.1/house.html");
            Assert.Equal("http://127.0.0.1/house.html", strReported);
        }

        [Fact]
        public void NavigationStateFollowsFrontBrowser()
        {
            frm_Browser browser = new frm_Browser();
            Host(browser);
            SuperTabControl tabs = Field<SuperTabControl>(browser, "tabControl");
            ComboBox cmbUrl = Field<ComboBox>(browser, "cmbUrl");
            // A blank address with Enter opens no tab and leaves no active browser; a real address
            // opens one tab titled with it, whose first control is the active browser.
            cmbUrl.Text = "  ";
            PressEnter(cmbUrl);
            Assert.Empty(tabs.TabPages);
            Assert.Null(browser.WindowManager.ActiveBrowser);
            cmbUrl.Text = "about:blank";
            PressEnter(cmbUrl);
            Assert.Equal("about:blank", Assert.Single(tabs.TabPages.Cast<TabPage>()).Text);
            Assert.Same(tabs.TabPages[0].Controls[0], browser.WindowManager.ActiveBrowser);

            SuperTabControl tabControl = new SuperTabControl();
            Host(tabControl);
            BrowserManagerEx manager = new BrowserManagerEx(tabControl);
            List<CommandStateEventArgs> states = new List<CommandStateEventArgs>();
            manager.CommandStateChanged += (sender, e) => states.Add(e);
            ExtendWebBrowser first = manager.Open("about:blank");
            manager.Open("about:blank");
            // States raised while opening the two browsers are dropped, so only the tab switch and
            // the navigation are counted.
            states.Clear();
            tabControl.SelectedIndex = 0;
            RaiseNavigated(first, "http://127.0.0.1/shop.html");
            Assert.Same(first, manager.ActiveBrowser);
            // Both events after the switch must carry the first browser's back and forward state.
            Assert.Equal(2, states.Count);
            Assert.All(states, s => Assert.Equal(new[] { first.CanGoBack, first.CanGoForward }, new[] { s.CanGoBack, s.CanGoForward }));
        }

        [Fact]
        public void LoadingFormsOpenWithControlsAndBitmapShowsAtOpacity()
        {
            // Each loading form must show some message text once shown.
            foreach (Form form in new Form[] { new DataLoading(), new UpdateCityItems(), new frm_Popu() })
            {
                form.Show();
                Assert.NotEmpty(Field<Label>(form, "messageLabel").Text);
            }
            // TestForm is a shared static form, so it is hidden rather than closed, and Dispose
            // skips it for the same reason.
            LoadingFormEx.TestForm.Show();
            Assert.True(LoadingFormEx.TestForm.Visible);
            LoadingFormEx.TestForm.Hide();

            MivoVik.WinUI.LoadingShow.MyPerPixelAlphaForm alphaForm = new MivoVik.WinUI.LoadingShow.MyPerPixelAlphaForm();
            Bitmap bitmap = new Bitmap(200, 100);
            alphaForm.SetBitmap(bitmap, 128);
            alphaForm.Show();
            Assert.Same(bitmap, alphaForm.BackgroundImage);
            Assert.Equal(bitmap.Size, alphaForm.ClientSize);
            // An alpha of 128 gives an opacity of 128/255, about 0.502, compared to two decimal
            // places.
            Assert.Equal(128 / 255d, alphaForm.Opacity, 2);
        }

        [Fact]
        public void RegistrationLinkOpensFormAndLabelFailureIsLogged()
        {
            frm_Login login = new frm_Login();
            login.Show();
            Click(Field<LinkLabel>(login, "linkLabel"));
            frm_RegToken regToken = Application.OpenForms.OfType<frm_RegToken>().Single();
            // Each entry the thread-exception handler logs starts with this marker followed by the
            // exception type.
            string[] strLogged = { "界面线程异常" + Environment.NewLine + "System.ComponentModel.Win32Exception" };
            // Splitting on the marker gives one more piece than there are entries, so two entries
            // give 3 pieces and one new entry makes 4.
            int iBefore = LogText().Split(strLogged, StringSplitOptions.None).Length;
            Click(Field<Label>(regToken, "label1"));
            Assert.Equal(iBefore + 1, LogText().Split(strLogged, StringSplitOptions.None).Length);
        }

        #endregion

        #region 方法

        public void Dispose()
        {
            // Copied with ToList first because closing forms changes Application.OpenForms during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != LoadingFormEx.TestForm).ToList())
            {
                form.Close();
            }
        }

        private static T Field<T>(object owner, string strName)
        {
            // Only fields declared on the runtime type are found; an inherited private field gives
            // null here and a NullReferenceException on GetValue.
            return (T)owner.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void SignIn()
        {
            string errorMessage = string.Empty;
            Assert.True(new ClientUser().UserLogin(StubServerFixture.LoginName, StubServerFixture.Password, ref errorMessage), errorMessage);
        }

        /// <summary>
        /// Returns right after the click without waiting; callers pump messages themselves for the
        /// background login.
        /// </summary>
        private static frm_Login OpenLogin(string strName, string strPassword)
        {
            frm_Login login = new frm_Login();
            login.Show();
            Field<ComboBox>(login, "cboUserName").Text = strName;
            Field<TextBox>(login, "txtPassword").Text = strPassword;
            Field<Button>(login, "btnLogin").PerformClick();
            return login;
        }

        /// <summary>
        /// A plain form hosts the control and is shown so handles exist; Dispose closes it after
        /// the test.
        /// </summary>
        private static Form Host(Control control)
        {
            Form host = new Form();
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            return host;
        }

        /// <summary>
        /// 鼠标左键在控件上按下并抬起: 走 Windows Forms 的消息处理, 其中的异常交给程序的 Application_ThreadException
        /// </summary>
        private static void Click(Control control)
        {
            Assembly forms = typeof(Control).Assembly;
            // Msg and XplatUI are Mono's internal Windows Forms types, so both are reached by name
            // through reflection.
            Type msgType = forms.GetType("System.Windows.Forms.Msg");
            MethodInfo send = forms.GetType("System.Windows.Forms.XplatUI").GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
            // Attached only for the length of the click and removed in finally, so exceptions
            // raised by other tests do not reach the program's handler.
            ThreadExceptionEventHandler handler = (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), programType.GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static));
            // Reading Handle forces the window to be created before messages are sent.
            IntPtr handle = control.Handle;
            Application.ThreadException += handler;
            try
            {
                foreach (int iMsg in new[] { 0x201, 0x202 })
                {
                    // 0x201 and 0x202 are the Win32 left button down and up messages; wParam 1
                    // marks the left button and lParam 0x00030003 packs x 3 in the low word and y
                    // 3 in the high word.
                    send.Invoke(null, new object[] { handle, Enum.ToObject(msgType, iMsg), (IntPtr)1, (IntPtr)0x00030003 });
                }
            }
            finally
            {
                Application.ThreadException -= handler;
            }
        }

        /// <summary>
        /// 在控件上按下回车键
        /// </summary>
        private static void PressEnter(Control control)
        {
            // Calls the protected OnKeyDown directly, so KeyDown handlers run without a real key
            // message.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// 在打开的文件对话框里填入文件名并点“打开”
        /// </summary>
        private static void PickFileInDialog(string strPath)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Polls every 200 ms for Mono's file dialog form and does nothing until it exists.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null)
                {
                    return;
                }
                // Disposed on the first find, so the path is filled in only once.
                timer.Dispose();
                List<Control> controls = new List<Control>();
                // Walks the control tree breadth first: index -1 adds the dialog's own children,
                // and each later index adds the children of a control already listed while the
                // list keeps growing.
                for (int i = -1; i < controls.Count; i++)
                {
                    controls.AddRange((i < 0 ? dialog : controls[i]).Controls.Cast<Control>());
                }
                // The file name box is the plain editable ComboBox, not a subclass; the button is
                // the one whose text is Open.
                controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = strPath;
                controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// 走浏览器引擎提交新地址时的路径(Mono 的 WebBrowser 在此没有引擎)
        /// </summary>
        private static void RaiseNavigated(System.Windows.Forms.WebBrowser browser, string strUrl)
        {
            MethodInfo committed = typeof(System.Windows.Forms.WebBrowser).GetMethod("OnWebHostLoadCommited", BindingFlags.NonPublic | BindingFlags.Instance);
            // Invoked with a null sender and an instance of the handler's second parameter type
            // built from the address string, so the browser takes its usual navigation-committed
            // path.
            committed.Invoke(browser, new object[] { null, Activator.CreateInstance(committed.GetParameters()[1].ParameterType, strUrl) });
        }

        private static frm_ShowLoginCode OpenCheckCode()
        {
            using (Bitmap bitmap = new Bitmap(60, 20))
            {
                // A blank 60 by 20 image and a request file naming it are written before the form
                // opens, since the form loads the picture from them.
                bitmap.Save(ProgramFile(@"MivoVikBrokerBoss\frm_ShowLoginCode\code.png"), ImageFormat.Png);
            }
            File.WriteAllText(ProgramFile(@"MivoVikBrokerBoss\frm_ShowLoginCode\requestinfo.xml"), "<requestinfo><checkcode/><checkcodefilename>code.png</checkcodefilename></requestinfo>");
            frm_ShowLoginCode form = new frm_ShowLoginCode();
            form.Show();
            return form;
        }

        private static string ProgramFile(string strName)
        {
            return Path.Combine(Application.StartupPath, strName);
        }

        private static string RequestNode(string strFile, string strNode)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(File.ReadAllText(strFile));
            // Throws NullReferenceException if the node is missing.
            return doc.SelectSingleNode("/requestinfo/" + strNode).InnerText;
        }

        private static void SetConfig(string strKey, int iValue)
        {
            // Updates the config row matching the key.
            BllFactory<config>.Instance.Update(new config { extendKey = strKey, extendValue = iValue });
        }

        /// <summary>
        /// 错误日志目录下所有日志的内容
        /// </summary>
        private static string LogText()
        {
            // Files are joined in name order; a missing folder gives an empty string, which splits
            // into a single piece.
            return Directory.Exists(UIFunc.ErrLogPath) ? string.Concat(Directory.GetFiles(UIFunc.ErrLogPath).OrderBy(f => f).Select(File.ReadAllText)) : string.Empty;
        }

        #endregion
    }
}
