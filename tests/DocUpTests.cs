/*
 * Drives the department document view end to end against the ManagementData database and the FTP
 * folder, through the Shell, Dialogs, Sql and Ftp helpers. Each test instance gets its own temp
 * folder, a Shell signed in with its default department T01, and a T_Document table with no T01 or
 * T02 rows; Dispose closes the shell and removes the folder. Tests seed rows with AddRow and files
 * with Ftp.Put, open the view, then invoke its private handlers by reflection while Dialogs.Answer
 * feeds paths and message-box results in the order the dialogs appear. Results are read back from
 * the grid's C_DocName column, the FTP folder and the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AssessmentModule.DocUpManagement;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    public class DocUpTests : IDisposable
    {
        /// <summary>
        /// Captured once per test, so the required name prefix and every seeded row's year and
        /// month come from the same moment.
        /// </summary>
        private readonly DateTime now = DateTime.Now;
        private readonly string prefix;
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no hyphens) keeps each test's folder apart; it
        /// holds the local files to upload and receives downloads.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "docup-" + Guid.NewGuid().ToString("N"));
        private readonly Shell shell = new Shell();

        public DocUpTests()
        {
            // With a March 2032 clock this gives "2032年03月测试部": four-digit year, zero-padded
            // month, then the department name the Shell signs in with by default.
            prefix = now.Year + "年" + now.Month.ToString("00") + "月测试部";
            Directory.CreateDirectory(folder);
            // Clearing both departments makes the listed names exact; T02 stands for another
            // department's documents.
            Sql.Exec("ManagementData", "delete from T_Document where DepId in ('T01','T02')");
        }

        public void Dispose()
        {
            // Shell.Dispose throws when a message box appeared that no Dialogs.Answer expected,
            // which fails the test.
            shell.Dispose();
            // The recursive delete also removes the uploaded source files and downloaded copies.
            Directory.Delete(folder, true);
        }

        private string LocalFile(string name, string content)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        private void AddRow(string id, string dep, string name, DateTime month)
        {
            // Year and month are written as plain numbers, so March is stored as '3' with no zero
            // padding.
            Sql.Exec("ManagementData", "insert into T_Document (C_DocId,DepId,C_DocName,C_Year,C_Month) values ('" + id + "','" + dep + "','" +
                name + "','" + month.Year + "','" + month.Month + "')");
        }

        /// <summary>
        /// Shows a RunWorkItem in the root and returns the last DocUpView in the workspace tabs,
        /// which is the newest one when several are open.
        /// </summary>
        private DocUpView Open() { return shell.Open<DocUpView>(new RunWorkItem()); }

        private static string[] Listed(DocUpView view)
        {
            // Returns the document names in grid order, as the view's last query filled them.
            return Shell.Field<DataGridView>(view, "dgvDocUpView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["C_DocName"].Value.ToString()).ToArray();
        }

        private static void ClickLink(DocUpView view, string column, string name)
        {
            DataGridView grid = Shell.Field<DataGridView>(view, "dgvDocUpView");
            // First throws when no row carries that name, so a missing document fails here.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["C_DocName"].Value.ToString() == name).Index;
            // Raises the handler with the link column's index and the row's index, as a click on
            // that cell would.
            Shell.Call(view, "dgvDocUpView_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        [Fact]
        public void OpeningDocUpListsTheSignedInDepartmentsDocumentsOfThePickedMonth()
        {
            // Only this row matches both the signed-in department and the current month, so
            // exactly one name is expected.
            AddRow("dut-1", "T01", "mine.xls", now);
            AddRow("dut-2", "T02", "theirs.xls", now);
            AddRow("dut-3", "T01", "older.xls", now.AddMonths(-1));
            DocUpView view = Open();
            Assert.Equal("部室考核材料管理", shell.Workspace.SelectedTab.Text);
            Assert.Equal(new[] { "mine.xls" }, Listed(view));
            // ShowsText compares pixels inside row 0's cell, so this checks the link text is
            // actually painted.
            Assert.True(Grids.ShowsText(Shell.Field<DataGridView>(view, "dgvDocUpView"), "downloadFile", 0));   //下载、删除链接
            Assert.True(Grids.ShowsText(Shell.Field<DataGridView>(view, "dgvDocUpView"), "deleteFile", 0));

            // a failed query is reported and leaves the grid empty
            Sql.Exec("ManagementData", "rename table T_Document to T_Document_away");
            // The finally block renames the table back even when an assertion fails, so later
            // tests still find T_Document.
            try
            {
                // Changing the picker's date makes the view query again; the query fails on the
                // renamed table and exactly one message box must appear.
                var texts = Dialogs.Answer(() => Shell.Field<DateTimePicker>(view, "dtpWdsj").Value = now.AddMonths(-1));
                Assert.Single(texts);
            }
            finally { Sql.Exec("ManagementData", "rename table T_Document_away to T_Document"); }
            // The grid stays empty after the rename back because nothing queries again.
            Assert.Empty(Listed(view));
        }

        [Fact]
        public void ShowManagerOpensAModuleByTypeNameAndReportsAnUnknownOne()
        {
            Open();
            DocUpWorkItem workItem = shell.Root.WorkItems.AddNew<DocUpWorkItem>();
            // A known type name opens a second view tab with no message, so two DocUpViews are
            // present.
            Assert.Empty(Dialogs.Answer(() => workItem.ShowManager("AssessmentModule.DocUpManagement.RunWorkItem")));
            Assert.Equal(2, shell.Views<DocUpView>().Count());

            // An unknown type name is reported in one message box instead of throwing.
            var texts = Dialogs.Answer(() => workItem.ShowManager("AssessmentModule.NoSuchModule.RunWorkItem"));
            Assert.StartsWith("不能加载模块", Assert.Single(texts));
        }

        [Fact]
        public void UploadStoresAWellNamedFileOnTheServerAndListsIt()
        {
            // The name starts with the prefix, so it passes the view's naming rule.
            string name = prefix + "上传.xls";
            DocUpView view = Open();
            // The file dialog takes the local path; the success message box then gets the default
            // OK.
            var texts = Dialogs.Answer(() => Shell.Call(view, "btnUpFile_Click", null, EventArgs.Empty), LocalFile(name, "upload"));
            Assert.Equal(new[] { "上传附件:" + name + "成功!" }, texts);
            Assert.Equal("upload", Encoding.UTF8.GetString(Ftp.Get(name)));
            // Reads the stored file straight from the server's folder, relative to the test
            // working directory, to check the name it was saved under.
            Assert.Equal("upload", File.ReadAllText(Path.Combine("../../../../.run/ftp/khdoc", name)));   //服务器上的中文名
            Assert.Equal(new[] { name }, Listed(view));
        }

        [Fact]
        public void UploadRefusesANameWithoutThePeriodAndDepartment()
        {
            DocUpView view = Open();
            // This name lacks the year, month and department prefix, so only the rule message
            // appears and nothing is uploaded or listed.
            var texts = Dialogs.Answer(() => Shell.Call(view, "btnUpFile_Click", null, EventArgs.Empty), LocalFile("其他部.xls", "x"));
            Assert.Equal(new[] { "考核文件名应为：" + prefix + "……" }, texts);
            Assert.False(Ftp.Exists("其他部.xls"));
            Assert.Empty(Listed(view));
        }

        [Fact]
        public void UploadOfAListedNameAsksAndOnOkReplacesTheFileAndRow()
        {
            string name = prefix + "重复.xls";
            Ftp.Put(name, Encoding.UTF8.GetBytes("old"));
            AddRow("dut-old", "T01", name, now);
            DocUpView view = Open();
            // The answers go in order: the path to the file dialog, then OK to the overwrite
            // prompt.
            var texts = Dialogs.Answer(() => Shell.Call(view, "btnUpFile_Click", null, EventArgs.Empty), LocalFile(name, "new"), DialogResult.OK);
            Assert.Equal("您输入了一个重复的文件名，是否覆盖？", texts[0]);
            Assert.Equal("new", Encoding.UTF8.GetString(Ftp.Get(name)));
            Assert.Equal(new[] { name }, Listed(view));
            // The old row is gone while one row with the name is still listed, so the upload
            // replaced the row rather than adding one.
            Assert.Empty(Sql.Query("ManagementData", "select * from T_Document where C_DocId='dut-old'").Rows);

            // where the old file may no longer be deleted, nothing is overwritten or added
            DateTime past = now.AddMonths(-3);
            // Built with the same pattern as the prefix, but for three months back.
            string late = past.Year + "年" + past.Month.ToString("00") + "月测试部过期.xls";
            Ftp.Put(late, Encoding.UTF8.GetBytes("old"));
            AddRow("dut-late", "T01", late, past);
            // Setting the picker lists that past month, where the seeded row lives.
            Shell.Field<DateTimePicker>(view, "dtpWdsj").Value = past;
            // Replacing requires deleting the old file first; that delete is refused for an
            // earlier month, so the FTP content stays "old" and the list is unchanged.
            texts = Dialogs.Answer(() => Shell.Call(view, "btnUpFile_Click", null, EventArgs.Empty), LocalFile(late, "new"), DialogResult.OK);
            Assert.Contains("当前考核月之前的文件，禁止删除！", texts);
            Assert.Equal("old", Encoding.UTF8.GetString(Ftp.Get(late)));
            Assert.Equal(new[] { late }, Listed(view));
        }

        [Fact]
        public void DownloadLinkWritesTheFileIntoTheChosenFolder()
        {
            string name = prefix + "下载.xls";
            Ftp.Put(name, Encoding.UTF8.GetBytes("download"));
            AddRow("dut-down", "T01", name, now);
            DocUpView view = Open();
            // The folder dialog takes the folder path; Cancel goes to the next message box, since
            // only message boxes take DialogResult answers.
            Dialogs.Answer(() => ClickLink(view, "downloadFile", name), folder, DialogResult.Cancel);
            Assert.Equal("download", File.ReadAllText(Path.Combine(folder, name)));
        }

        [Fact]
        public void DeleteLinkRemovesTheFileAndItsRow()
        {
            string name = prefix + "删除.xls";
            Ftp.Put(name, Encoding.UTF8.GetBytes("x"));
            AddRow("dut-del", "T01", name, now);
            DocUpView view = Open();
            // OK confirms the deletion; the last message is the success notice.
            var texts = Dialogs.Answer(() => ClickLink(view, "deleteFile", name), DialogResult.OK);
            Assert.Equal(name + "已成功删除！", texts.Last());
            Assert.False(Ftp.Exists(name));
            Assert.Empty(Listed(view));
        }

        [Fact]
        public void DeleteIsRefusedForAMonthLongPast()
        {
            DateTime past = now.AddMonths(-3);
            // No prefix is needed here because deleting does not check the name.
            string name = "past.xls";
            Ftp.Put(name, Encoding.UTF8.GetBytes("x"));
            AddRow("dut-past", "T01", name, past);
            DocUpView view = Open();
            Shell.Field<DateTimePicker>(view, "dtpWdsj").Value = past;
            var texts = Dialogs.Answer(() => ClickLink(view, "deleteFile", name), DialogResult.OK);
            Assert.Contains("当前考核月之前的文件，禁止删除！", texts);
            Assert.True(Ftp.Exists(name));
            Assert.Equal(new[] { name }, Listed(view));
        }

        [Fact]
        public void PublicDeleteCallsRemoveTheFtpFileAndTheGroupsPlans()
        {
            Ftp.Put("public.xls", Encoding.UTF8.GetBytes("x"));
            // DeleteFTP takes the file name, the folder URL with a trailing slash and two
            // credential strings, and returns true once the file is removed.
            Assert.True(Open().DeleteFTP("public.xls", Ftp.Folder + "/", "FTP_USER", "FTP_PASSWORD"));
            Assert.False(Ftp.Exists("public.xls"));

            // The table is emptied first, then holds two g1 rows and one g2 row.
            Sql.Exec("ManagementData", "delete from t_whgl_RegPlan", "insert into t_whgl_RegPlan (groupId) values ('g1'),('g1'),('g2')");
            // The returned count is the number of rows deleted, here the two g1 rows.
            Assert.Equal(2, DocUpView.deletePlanByGroupId("g1"));
            Assert.Equal("g2", Sql.Query("ManagementData", "select groupId from t_whgl_RegPlan").Rows.Cast<System.Data.DataRow>().Single()[0]);
        }
    }
}
