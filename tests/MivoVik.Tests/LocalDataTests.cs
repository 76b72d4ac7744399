/*
 * Checks the auto-updater against the server's update folder, the local settings and account
 * database, the account API's captcha image, and the splash screen's thread handling.
 * AutoUpdaterTests keeps the text of UpdateList.xml beside the test binaries when built and writes
 * it back in Dispose, which xUnit calls after each test, so every test may rewrite that list.
 * TestSplashForm records the thread that built it and the thread that set its status, and the
 * splash test compares the two.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using MivoVik.Common;
using MivoVik.ManageCenter;
using MivoVik.UpdateSoft;
using Xunit;

namespace MivoVik.Tests
{
    /// <summary>
    /// 自动升级: 每个测试改写程序目录下的升级清单, 结束时还原
    /// </summary>
    [Collection("MivoVik")]
    public class AutoUpdaterTests : IDisposable
    {
        private readonly StubServerFixture server;
        private readonly string strListPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateList.xml");
        private readonly string strOriginalList;

        public AutoUpdaterTests(StubServerFixture server)
        {
            this.server = server;
            this.strOriginalList = File.ReadAllText(this.strListPath);
        }

        public void Dispose()
        {
            // Runs even when the test failed, so a rewritten list does not carry over into later
            // tests.
            File.WriteAllText(this.strListPath, this.strOriginalList);
        }

        private void WriteLocalList(string strUrl, string strVer)
        {
            // Writes a one-file list: the given base URL and UpdateLog.txt at the given version,
            // e.g. 1.0.0.0.
            File.WriteAllText(this.strListPath, "<AutoUpdater><Url>" + strUrl + "</Url><Files><File Name=\"UpdateLog.txt\" Ver=\"" + strVer + "\" /></Files></AutoUpdater>");
        }

        [Fact]
        public void NewerFileOnServerIsFetchedAndRecorded()
        {
            string strTarget = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateLog.txt");
            // Deleting the target first makes the byte comparison prove that the file was
            // downloaded.
            File.Delete(strTarget);
            this.WriteLocalList(this.server.BaseUrl + "update/", "1.0.0.0");

            new AutoUpdater().Update(false);

            Assert.Equal(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update", "UpdateLog.txt")), File.ReadAllBytes(strTarget));
            XmlDocument doc = new XmlDocument();
            doc.Load(this.strListPath);
            Assert.Equal("1.0.0.1", ((XmlElement)doc.SelectSingleNode("/AutoUpdater/Files/File")).GetAttribute("Ver"));
        }

        [Fact]
        public void NoServerThrowsWebException()
        {
            // Port 1 on the loopback address normally has no listener, so the connection is
            // refused.
            this.WriteLocalList("http://127.0.0.1:1/update/", "1.0.0.0");
            Assert.Throws<WebException>(() => new AutoUpdater().Update(false));
        }

        [Fact]
        public void BrokenServerListThrowsXmlException()
        {
            string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update", "broken");
            Directory.CreateDirectory(strDir);
            // An unclosed list served from update/broken, so parsing it must fail.
            File.WriteAllText(Path.Combine(strDir, "UpdateList.xml"), "<AutoUpdater><Files>");
            this.WriteLocalList(this.server.BaseUrl + "update/broken/", "1.0.0.0");

            Assert.Throws<XmlException>(() => new AutoUpdater().Update(false));
        }
    }

    /// <summary>
    /// 本地库、账户接口的验证码、启动画面
    /// </summary>
    [Collection("MivoVik")]
    public class LocalDataTests
    {
        private readonly StubServerFixture server;

        public LocalDataTests(StubServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void ConfigWrittenThroughBllFactoryReadsBack()
        {
            string strDbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MivoVik.db");
            File.Delete(strDbFile);
            // With the database file deleted, the settings are expected to read as 0 and false.
            Assert.Equal(0, MivoVikSiteStart.OpDataModel);
            Assert.False(MivoVikSiteStart.IsShowRMB);

            BllFactory<config>.Instance.Update(new config() { extendKey = "ucSysSet.数据模式", extendValue = 2 });
            // Writing 2 and then 1 checks that the later write to the same key is the one read
            // back.
            BllFactory<config>.Instance.Update(new config() { extendKey = "ucSysSet.数据模式", extendValue = 1 });
            BllFactory<config>.Instance.Update(new config() { extendKey = "ucSysSet.显示人民币", extendValue = 1 });

            Assert.Equal(1, MivoVikSiteStart.OpDataModel);
            Assert.True(MivoVikSiteStart.IsShowRMB);
            File.Delete(strDbFile);
        }

        [Fact]
        public void GetCompQueriesShippedSchema()
        {
            // Forces the static constructor of MatchInfoManage to run before the account writes.
            RuntimeHelpers.RunClassConstructor(typeof(MatchInfoManage).TypeHandle);

            WinUIFunc.SaveAccountData(1001, "ywt-demo", "old", true);
            // The second save for the same user and site must replace the first, leaving one row
            // with agent01 and remember 0 for false.
            WinUIFunc.SaveAccountData(1001, "ywt-demo", "agent01", false);

            System.Data.DataTable dt = MivoVikSiteStart.GetComp("F0F9A9AF4560761C").Query("select account, remember from siteaccount where userId = 1001");
            Assert.Single(dt.Rows);
            Assert.Equal("agent01", dt.Rows[0]["account"]);
            Assert.Equal(0L, Convert.ToInt64(dt.Rows[0]["remember"]));
        }

        [Fact]
        public void GetCheckImgGivesPng()
        {
            ResponseStart response = RequestAPI.GetCheckImg(1001);

            Assert.Equal(ResponseState.Success, response.state);
            ResponseReturnData data = (ResponseReturnData)response.returnData;
            Assert.EndsWith(".png", data.QC);
            // Decoding mapping and loading it as an image proves it is a real PNG, not only a name
            // ending in .png.
            using (Image image = Image.FromStream(new MemoryStream(Convert.FromBase64String(data.mapping))))
            {
                Assert.Equal(ImageFormat.Png, image.RawFormat);
                Assert.True(image.Width > 0);
            }
        }

        [Fact]
        public void GetCheckImgUnknownUserFails()
        {
            ResponseStart response = RequestAPI.GetCheckImg(424242);

            Assert.Equal(ResponseState.Fail, response.state);
            Assert.False(response.resultText.IsNullOrBlank());
        }

        [Fact]
        public void GetCheckImgUnreachableServerFails()
        {
            // AccountApiUrl is static, so finally puts back the server's URL for the later tests.
            ServiceUrl.AccountApiUrl = "http://127.0.0.1:1/api/";
            try
            {
                ResponseStart response = RequestAPI.GetCheckImg(1001);

                // An unreachable server must give a Fail response rather than an exception.
                Assert.Equal(ResponseState.Fail, response.state);
                Assert.False(response.resultText.IsNullOrBlank());
            }
            finally
            {
                ServiceUrl.AccountApiUrl = this.server.BaseUrl + "api/";
            }
        }

        [Fact]
        public void SplasherStatusReachesLabelOnSplashThread()
        {
            Splasher.Show(typeof(TestSplashForm));
            Splasher.Status = "正在加载配置信息...";
            // The constructor stored itself in Last, so this is the form that Splasher built.
            TestSplashForm form = TestSplashForm.Last;

            // Reading the label through Invoke runs on the splash thread that owns it.
            Assert.Equal("正在加载配置信息...", (string)form.Invoke(new Func<string>(() => form.lbInfo.Text)));
            Assert.Equal(form.iCreateThread, form.iStatusThread);
            // The status must be set on the splash thread, and that thread is not the test's own.
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, form.iStatusThread);
            Splasher.Close();
            Assert.True(form.IsDisposed);
        }
    }

    /// <summary>
    /// 测试用启动画面: 记下建立它的线程和收到状态时的线程
    /// </summary>
    public class TestSplashForm : Form, ISplashForm
    {
        /// <summary>
        /// The most recently built instance, so the test can reach the form Splasher created.
        /// </summary>
        public static TestSplashForm Last;
        public readonly Label lbInfo = new Label();
        /// <summary>
        /// The initializer runs during construction, so this is the thread that built the form.
        /// </summary>
        public readonly int iCreateThread = Thread.CurrentThread.ManagedThreadId;
        public int iStatusThread;

        public TestSplashForm()
        {
            this.Controls.Add(this.lbInfo);
            Last = this;
        }

        void ISplashForm.SetStatusInfo(string InfoStatus)
        {
            this.iStatusThread = Thread.CurrentThread.ManagedThreadId;
            this.lbInfo.Text = InfoStatus;
        }
    }
}
