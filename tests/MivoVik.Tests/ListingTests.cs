/*
 * Drives the broker list controls and edit forms through their private fields and checks what they
 * show or refuse to send. Each test hosts a control on a shown form or shows an edit form, sets
 * text boxes and clicks buttons reached through Field, then reads grids, trees, highlighters and
 * background workers. The constructor logs in before every test, Save submits an edit form and
 * waits for its success box, and Host shows a control so that its load-time work runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Validator;
using MivoVik.Common;
using MivoVik.Service;
using MivoVik.WinUI;
using MivoVik.WinUI.OurControl;
using Xunit;

namespace MivoVik.Tests
{
    /// <summary>
    /// 市场查询、保存房源、经纪人列表和发布站点列表
    /// </summary>
    [Collection("MivoVik")]
    public class ListingTests
    {
        private readonly StubServerFixture server;

        /// <summary>
        /// xUnit builds a new instance for every test, so this login runs before each one; a failed
        /// login fails the test with the returned message as its text.
        /// </summary>
        public ListingTests(StubServerFixture server)
        {
            this.server = server;
            string msg = string.Empty;
            Assert.True(new ClientUser().UserLogin(StubServerFixture.LoginName, StubServerFixture.Password, ref msg), msg);
        }

        [Fact]
        public void SearchFillsGridAndTotalFromServer()
        {
            uc_BrokerHousingMarketList uc = new uc_BrokerHousingMarketList();
            using (Host(uc))
            {
                Field<TextBox>(uc, "txtTo1").Text = "3000";
                Field<Button>(uc, "btnSearch1").PerformClick();
                DataGridView grid = Field<DataGridView>(uc, "dgvList1");
                // The grid is filled later, so the test polls for a DataSource; with only the
                // upper price 3000 set it expects one row, H002, and a pager total of 1.
                Assert.True(TestUi.WaitFor(() => grid.DataSource != null));
                Assert.Equal("H002", ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single()["InfoId"]);
                Assert.Equal(1, Field<Pagerrrr.Pager>(uc, "pager1").RecordCount);
            }
        }

        [Fact]
        public void BadPriceIsMarkedAndNothingSent()
        {
            uc_BrokerHousingMarketList uc = new uc_BrokerHousingMarketList();
            using (Host(uc))
            {
                // Index 1 is the second tab, whose controls carry the suffix 2.
                Field<TabControl>(uc, "tabControl").SelectedIndex = 1;
                TextBox txtFrom = Field<TextBox>(uc, "txtFrom2");
                txtFrom.Text = "abc";
                Field<Button>(uc, "btnSearch2").PerformClick();
                // "abc" is no price, so the box must turn red, and the idle worker shows that no
                // search was started.
                Assert.Equal(eHighlightColor.Red, Field<Highlighter>(uc, "highlighter").GetHighlightColor(txtFrom));
                Assert.False(Field<BackgroundWorker>(uc, "backgroundWorker").IsBusy);
            }
        }

        [Fact]
        public void EmptyTitleIsMarkedAndNothingSent()
        {
            using (frm_BrokerHousingSalesCommon form = new frm_BrokerHousingSalesCommon())
            {
                form.Show();
                // Only textBox2 gets text; the title box textBox1 stays empty and must be the one
                // marked.
                Field<TextBox>(form, "textBox2").Text = "空标题小区";
                Field<Button>(form, "buttonX1").PerformClick();
                Assert.Equal(eHighlightColor.Red, Field<Highlighter>(form, "highlighter").GetHighlightColor(Field<TextBox>(form, "textBox1")));
                Assert.False(Field<BackgroundWorker>(form, "backgroundWorker").IsBusy);
            }
        }

        [Fact]
        public void SavedHousingShowsInTreeAfterRefresh()
        {
            // The GUID makes the title unique, so only this test's save can match.
            string strTitle = "房源" + Guid.NewGuid().ToString("N");
            uc_BrokerHousingListExtended uc = new uc_BrokerHousingListExtended();
            using (Host(uc))
            {
                TreeView tree = Field<TreeView>(uc, "advTree1");
                using (frm_BrokerHousingSalesCommon form = new frm_BrokerHousingSalesCommon())
                {
                    Save(form, "buttonX1", "backgroundWorker", strTitle);
                }
                // Saving does not refresh the tree by itself; the first context-menu item does.
                Assert.DoesNotContain(tree.Nodes.Cast<TreeNode>(), n => n.Text.Contains(strTitle));
                tree.ContextMenuStrip.Items[0].PerformClick();
                Assert.Contains(tree.Nodes.Cast<TreeNode>(), n => n.Text.Contains(strTitle));
            }
        }

        [Fact]
        public void SavedOfficeShowsInListAfterRefresh()
        {
            string strTitle = "写字楼" + Guid.NewGuid().ToString("N");
            uc_BrokerOfficeList uc = new uc_BrokerOfficeList();
            using (Host(uc))
            {
                DataGridView grid = Field<DataGridView>(uc, "dgvList1");
                using (frm_BrokerOfficeCommon form = new frm_BrokerOfficeCommon())
                {
                    Save(form, "buttonX1", "backgroundWorker2", strTitle);
                }
                grid.ContextMenuStrip.Items[0].PerformClick();
                Assert.Contains(((DataTable)grid.DataSource).Rows.Cast<DataRow>(), r => (string)r["InfoTitle"] == strTitle);
            }
        }

        [Fact]
        public void ShopListOpensWithFirstFilterAndShowsSavedShop()
        {
            string strTitle = "商铺" + Guid.NewGuid().ToString("N");
            using (frm_BrokerShopCommon form = new frm_BrokerShopCommon())
            {
                // The shop is saved before the list is built, so the later search can find it.
                Save(form, "btnSave", "backgroundWorker", strTitle);
            }
            uc_BrokerShopList uc = new uc_BrokerShopList();
            using (Host(uc))
            {
                Assert.Equal(0, Field<ComboBox>(uc, "comboBox1").SelectedIndex);
                Field<TextBox>(uc, "textBox1").Text = strTitle;
                Field<Button>(uc, "searchButton1").PerformClick();
                Assert.Equal(strTitle, ((DataTable)Field<DataGridView>(uc, "dataGridView1").DataSource).Rows.Cast<DataRow>().Single()["InfoTitle"]);
            }
        }

        [Fact]
        public void SiteListsShowLoadedSites()
        {
            string msg = string.Empty;
            new WebSite().LoadWebSiteInfo(ref msg);
            Assert.NotEmpty(WebSite.ListWebSite);
            uc_PublishList publishList = new uc_PublishList();
            uc_BrokerHousingListExtended brokerList = new uc_BrokerHousingListExtended();
            using (Host(publishList))
            using (Host(brokerList))
            {
                TreeView tree = Field<TreeView>(brokerList, "advTree2");
                // Clearing the tree first means the nodes checked below can only come from the
                // refresh.
                tree.Nodes.Clear();
                tree.ContextMenuStrip.Items[0].PerformClick();
                string[] names = WebSite.ListWebSite.Select(s => s.strWebSiteName).ToArray();
                // Both lists must show the loaded site names in the same order as
                // WebSite.ListWebSite.
                Assert.Equal(names, Field<ListView>(publishList, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(names, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        /// <summary>
        /// 填标题并保存,等后台提交结束
        /// </summary>
        private static void Save(Form form, string strButton, string strWorker, string strTitle)
        {
            form.Show();
            Field<TextBox>(form, "textBox1").Text = strTitle;
            Field<TextBox>(form, "textBox2").Text = "测试楼盘";
            Field<TextBox>(form, "textBox6").Text = "120";
            Field<Button>(form, strButton).PerformClick();
            // IsBusy right after the click shows that the submission runs on the named worker
            // rather than inline.
            Assert.True(Field<BackgroundWorker>(form, strWorker).IsBusy);
            Form msgBox = null;
            // The success box is found among the open forms by its caption and a label reading
            // 保存成功; the lambda keeps it so it can be closed, leaving no box open for the next
            // test.
            Assert.True(TestUi.WaitFor(() => (msgBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == MsgInfo.ToolTipInfo
                && f.Controls.OfType<Label>().Any(l => l.Text == "保存成功"))) != null));
            msgBox.Close();
        }

        /// <summary>
        /// 把控件放进一个显示的窗体
        /// </summary>
        private static Form Host(Control control)
        {
            Form form = new Form();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            // Showing the form creates the handles and raises the control's Load, so load-time
            // filling runs before the test touches it; disposing the returned form ends it.
            form.Show();
            return form;
        }

        private static T Field<T>(object owner, string strName)
        {
            // Only instance fields declared on the object's own type are found; a wrong name makes
            // GetField return null and the test fails with a NullReferenceException.
            return (T)owner.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
