/*
 * Lists, uploads, downloads and deletes a department's monthly assessment files, each kept both as
 * a file on an FTP server and as a row in T_Document. On Load, the view copies the user and
 * department from the controller, and 查询模板数据 fills the grid for the year and month in dtpWdsj; it
 * runs again whenever the picker changes. An upload checks the file name, sends the file over FTP
 * and only then inserts the row. A delete removes the FTP file first and the row only if that
 * succeeded. The FTP location and login come from appSettings; the database comes from the
 * "ManagementData" entry.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using System.Net;
using System.IO;
using AssessmentModule.ManageDataService;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AssessmentModule.DocUpManagement
{
    public partial class DocUpView : AppFrameCommon.TitledSmartPart 
    {
        /// <summary>
        /// Set through the [CreateNew] Controller property. initData dereferences it on Load, so a
        /// view built without injection throws NullReferenceException there.
        /// </summary>
        private DocUpController controller;
        /// <summary>
        /// These session values are copied once in initData. Queries and inserts use the copies,
        /// passing null as an empty string, and depName also builds the required file-name prefix.
        /// </summary>
        private string logonName;
        private string fullName;
        private string depId;
        private string depName;

        /// <summary>
        /// Holds the request that Connect creates and deleteFTPFile then configures and sends. Each
        /// Connect call replaces it with a fresh request, because an FtpWebRequest can be sent only
        /// once.
        /// </summary>
        private System.Net.FtpWebRequest reqFTP;

        [CreateNew]
        public DocUpController Controller
        {
            set { controller = value; }
        }

        public DocUpView()
        {
            InitializeComponent();
            dgvDocUpView.AutoGenerateColumns = false;
        }

        private void DocUpView_Load(object sender, EventArgs e)
        {
            initData();
        }

        private void initData()
        {
            // The session values are read before querying because 查询模板数据 filters by depId.
            logonName = controller.getLogonName();
            fullName = controller.getLogonFullName();
            depId = controller.getUserDepID();
            depName = controller.getUserDepName();
            查询模板数据();
        }

        private void 查询模板数据()
        {
            // Selects the rows for the user's department and the picker's year and month, newest
            // upload first. Year and month go in as unpadded strings such as "2024" and "3", the
            // same form upLoadData stores.
            string sql = " select * from T_Document where DepId=@depId" + 
                " and C_Year=@year and C_Month=@month" + 
                " order by D_UpLoadDate desc";
            DataSet ds = new DataSet();
            try
            {
                // A missing "ManagementData" configuration entry or a failing query lands in the
                // catch below.
                Database db = DatabaseFactory.CreateDatabase("ManagementData");
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "depId", DbType.String, depId ?? "");
                db.AddInParameter(dbCommand, "year", DbType.String, dtpWdsj.Value.Year.ToString());
                db.AddInParameter(dbCommand, "month", DbType.String, dtpWdsj.Value.Month.ToString());
                ds = db.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
            // If the query fails, ds stays an empty DataSet, and the grid is left empty after the
            // message is shown.
            dgvDocUpView.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            //链接单元格取列的文字：Mono 不显示 UseColumnTextForLinkValue 的文字，空链接也点不中
            foreach (DataGridViewRow row in dgvDocUpView.Rows)
            {
                row.Cells["downloadFile"].Value = downloadFile.Text;
                row.Cells["deleteFile"].Value = deleteFile.Text;
            }
        }

        /// <summary>
        /// Querying again on every picker change keeps the grid showing the month that the next
        /// upload name check and delete deadline use.
        /// </summary>
        private void dtpWdsj_ValueChanged(object sender, EventArgs e)
        {
            查询模板数据();
        }

        /// <summary>
        /// Asks for a Word or Excel file and requires its name to start with the picker's year,
        /// month and the department name. A name already in the grid can be overwritten, which
        /// deletes the old FTP file and row first. A new row is inserted only after the upload
        /// succeeds.
        /// </summary>
        private void btnUpFile_Click(object sender, EventArgs e)
        {   
            System.IO.Stream fs;

            OpenFileDialog thisDialog = new OpenFileDialog();
            thisDialog.InitialDirectory = "D:\\";
            thisDialog.Filter = "Word文件 (*.doc,*.docx)|*.doc;*.docx|Excel文件 (*.xls,*.xlsx)|*.xls;*.xlsx";
            // FilterIndex is 1-based, so 2 preselects the Excel filter.
            thisDialog.FilterIndex = 2;
            thisDialog.RestoreDirectory = true;
            bool uploadFileFlag = false;
            if (thisDialog.ShowDialog() == DialogResult.OK)
            {
                // The opened stream is only checked here and closed at the end of this branch; the
                // upload reopens the file by its path.
                if ((fs = thisDialog.OpenFile()) != null)
                {
                    string fileNamePath = thisDialog.FileName;

                    char[] delimiterChars = { '\\', '/' };
                    // The part after the last separator is the bare file name, for example
                    // "D:\\a\\2024年03月X.xls" gives "2024年03月X.xls".
                    string[] words = fileNamePath.Split(delimiterChars);
                    string fileName = "";
                    if (words.Length >= 1)
                    {
                        fileName = words[words.Length - 1];
                    }
                    //上传文件名验证开始
                    string depNamePattern = depName.Replace("(", "\\(");
                    // Parentheses in the department name are escaped so they match literally; for
                    // example "A(B)" becomes "A\(B\)".
                    depNamePattern = depNamePattern.Replace(")", "\\)");
                    // Pads the month to two digits: March gives "03", while December stays "12".
                    string monthValue = dtpWdsj.Value.Month.ToString().Length == 2 ? dtpWdsj.Value.Month.ToString() : "0" + dtpWdsj.Value.Month.ToString();
                    // The pattern is anchored at the start only, so for March 2024 and department
                    // D any name beginning "2024年03月D" passes, whatever follows it.
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("^" + dtpWdsj.Value.Year.ToString() + "[年]" + monthValue + "[月]" + depNamePattern);
                    if (reg.IsMatch(fileName))
                    {
                        int k;
                        // Looks for a grid row with the same file name. If the loop finishes, k
                        // equals the row count and the plain upload below runs; a break leaves k
                        // smaller and skips that upload.
                        for (k = 0; k < dgvDocUpView.Rows.Count; k++)
                        {
                            if (fileName == dgvDocUpView.Rows[k].Cells["C_DocName"].Value.ToString())
                            {

                                if (MessageBox.Show("您输入了一个重复的文件名，是否覆盖？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {

                                    // Overwriting removes the old FTP file and its row first; the
                                    // upload runs only if the FTP delete succeeds.
                                    bool fsign = deleteFTPFile(fileName);
                                    if (fsign)
                                    {
                                        deleteFileName(fileName);
                                        uploadFileFlag = upLoadFile(fileNamePath);
                                    }
                                }
                                // After a break, the overwrite answer decides the outcome: on
                                // Cancel or a failed FTP delete, uploadFileFlag stays false and no
                                // row is inserted.
                                break;
                            }
                        }
                        if (k == dgvDocUpView.Rows.Count)
                            uploadFileFlag = upLoadFile(fileNamePath);
                        // The database row is added only after the FTP upload has reported
                        // success.
                        if (uploadFileFlag)
                            upLoadData(fileName);
                    }
                    else
                    {
                        MessageBox.Show("考核文件名应为："+dtpWdsj.Value.Year.ToString()+"年"+monthValue+"月"+depName+"……");
                    }
                    fs.Close();
                }
            }
        }

        private bool upLoadFile(string fileNamePath)
        {
            // Uploads under the bare file name into the ftpURL folder and returns UploadSmall's
            // result. On an exception, UploadSmall has already shown its own message, so the user
            // sees two messages.
            string ftpURL = System.Configuration.ConfigurationManager.AppSettings["ftpURL"];
            string ftpName = System.Configuration.ConfigurationManager.AppSettings["ftpUser"];
            string ftpPass = System.Configuration.ConfigurationManager.AppSettings["ftpPassword"];
            char[] delimiterChars = { '\\', '/' };
            string[] words = fileNamePath.Split(delimiterChars);
            string fileName = "";
            if (words.Length >= 1)
            {
                fileName = words[words.Length - 1];
            }
            if (UploadSmall(fileNamePath, fileName, ftpURL, ftpName, ftpPass))
            {
                MessageBox.Show("上传附件:"+fileName+"成功!");
                return true;
            }
            else
            {
                MessageBox.Show("上传附件:" + fileName + "失败!");
                return false;
            }
        }

        private void upLoadData(string fileName)
        {
            // Each row gets a new GUID as C_DocId, together with the picker's year, its unpadded
            // month such as "3", and the user's names.
            string docId = Guid.NewGuid().ToString();
            string year = dtpWdsj.Value.Year.ToString();
            string month = dtpWdsj.Value.Month.ToString();
            // DateTime.Now.ToString() formats the time with the current culture, so the stored
            // text follows the machine's settings.
            string upLoadDate = System.DateTime.Now.ToString(); 
            string insert_sql = " insert into T_Document (DepId,C_DocId,C_DocName,C_Year,C_Month,D_UpLoadDate,C_LogonName,C_FullName)  values(@depId,"
                + "@docId,@docName,@year,@month,@upLoadDate,@logonName,@fullName)";
            
            int insert_result = 0;
            try
            {
                Database db = DatabaseFactory.CreateDatabase("ManagementData");
                DbCommand dbCommand = db.GetSqlStringCommand(insert_sql);
                db.AddInParameter(dbCommand, "depId", DbType.String, depId ?? "");
                db.AddInParameter(dbCommand, "docId", DbType.String, docId);
                db.AddInParameter(dbCommand, "docName", DbType.String, fileName ?? "");
                db.AddInParameter(dbCommand, "year", DbType.String, year);
                db.AddInParameter(dbCommand, "month", DbType.String, month);
                db.AddInParameter(dbCommand, "upLoadDate", DbType.String, upLoadDate);
                db.AddInParameter(dbCommand, "logonName", DbType.String, logonName ?? "");
                db.AddInParameter(dbCommand, "fullName", DbType.String, fullName ?? "");
                insert_result = db.ExecuteNonQuery(dbCommand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
            // The grid reloads only when at least one row was inserted; after a failed insert the
            // message is shown and the grid stays as it was.
            if(insert_result>0){
                查询模板数据();
            }
        }
        #region FTP上传
        /// <summary>
        /// FTP上传
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <param name="FileName">FTP文件名</param>
        /// <param name="ftpURI"></param>
        /// <param name="ftpUser"></param>
        /// <param name="ftpPwd"></param>
        /// <returns></returns>
        public bool UploadSmall(string FilePath, string FileName, string ftpURI, string ftpUser, string ftpPwd)
        {
            // The remote path is ftpURI + "/" + FileName, and ContentLength is set to the local
            // file size. The local file is copied into the request stream in 2048-byte chunks. Any
            // exception shows a message and returns false.
            FileInfo fileInf = new FileInfo(FilePath);
            FtpWebRequest reqFTP = null;
            reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(ftpURI + "/" + FileName));
            reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPwd);
            // With KeepAlive off, the control connection is closed once the request completes.
            reqFTP.KeepAlive = false;
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
            // Binary mode sends the bytes of .doc and .xls files unchanged, with no ASCII
            // line-ending translation.
            reqFTP.UseBinary = true;
            reqFTP.ContentLength = fileInf.Length;
            int buffLength = 2048;
            byte[] buff = new byte[buffLength];
            try
            {
                using (FileStream fs = fileInf.OpenRead())
                using (Stream strm = reqFTP.GetRequestStream())
                {
                    int contentLen = 0;
                    contentLen = fs.Read(buff, 0, buffLength);
                    // Read returns 0 only at the end of the file, which ends the copy; a short
                    // read still writes only contentLen bytes.
                    while (contentLen != 0)
                    {
                        strm.Write(buff, 0, contentLen);
                        contentLen = fs.Read(buff, 0, buffLength);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("上传失败:" + ex.Message);
                return false;
            }
            return true;
        }
        #endregion

        private void dgvDocUpView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string fileNamePath = System.Configuration.ConfigurationManager.AppSettings["ftpURL"] + "/";
            fileNamePath += dgvDocUpView.Rows[e.RowIndex].Cells["C_DocName"].Value.ToString();
            char[] delimiterChars = { '/' };
            string[] words = fileNamePath.Split(delimiterChars);
            string fileName = "";

            if (words.Length >= 1) fileName = words[words.Length - 1];
            string ftpURI = fileNamePath.Substring(0, fileNamePath.LastIndexOf('/'));
            string ftpUser = System.Configuration.ConfigurationManager.AppSettings["ftpUser"];
            string ftpPwd = System.Configuration.ConfigurationManager.AppSettings["ftpPassword"];
            
            // Only the two link columns act, and only for a row with a non-empty name; clicks in
            // other columns stop after the path is built.
            if (dgvDocUpView.Columns[e.ColumnIndex].Name.Trim() == "downloadFile"
                    && dgvDocUpView.Rows[e.RowIndex].Cells["C_DocName"].Value.ToString() != "")
            {
                fileDownload(fileName, ftpURI, ftpUser, ftpPwd);
            }
            else if (dgvDocUpView.Columns[e.ColumnIndex].Name.Trim() == "deleteFile"
                    && dgvDocUpView.Rows[e.RowIndex].Cells["C_DocName"].Value.ToString() != ""
                    && MessageBox.Show("确定要删除" + dgvDocUpView.Rows[e.RowIndex].Cells["C_DocName"].Value.ToString() + "文件吗？", "", MessageBoxButtons.OKCancel) == DialogResult.OK
                    )
            {
                // The database row is removed only when the FTP delete returned true.
                bool b = deleteFTPFile(fileName);
                if (b)
                {
                    deleteFileName(fileName);
                    MessageBox.Show(fileName+"已成功删除！");
                }
                // The grid reloads even when the FTP delete failed, so it shows the database as it
                // now stands.
                查询模板数据();
            }
        }
        #region 文件远程下载(FTP)实例代码
        /// <summary>
        /// 文件远程下载(FTP)实例代码
        /// </summary>
        /// <param name="ftpFileName">远程文件名</param>
        /// <param name="ftpURI">路径</param>
        /// <param name="ftpUser">用户</param>
        /// <param name="ftpPwd">密码</param>
        /// <returns>成功返回true，失败false</returns>
        public bool fileDownload(string ftpFileName, string ftpURI, string ftpUser, string ftpPwd)
        {
            // Asks for a local folder and returns false if the user cancels. The remote file is
            // then written there under the same name, with FileMode.Create replacing any existing
            // file. After a full copy the method returns true and offers to open the file; any
            // error shows a message and returns false.
            bool Value = false;
            string LocalDir = "";
            System.Windows.Forms.FolderBrowserDialog FD = new System.Windows.Forms.FolderBrowserDialog();
            FD.RootFolder = System.Environment.SpecialFolder.MyComputer;
            if (FD.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return Value;
            else
            {
                LocalDir = FD.SelectedPath;
            }
            FtpWebRequest reqFTP = null;
            FtpWebResponse response = null;
            Stream responseStream = null;
            FileStream outputStream = null;
            try
            {
                outputStream = new FileStream(Path.Combine(LocalDir, ftpFileName), FileMode.Create);
                string uri = ftpURI + "/" + ftpFileName;
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPwd);
                reqFTP.UseBinary = true;
                reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                response = (FtpWebResponse)reqFTP.GetResponse();
                responseStream = response.GetResponseStream();
                int bufferSize = 2048;
                byte[] buffer = new byte[bufferSize];
                int readCount;
                // The loop ends when Read returns 0 at the end of the response stream.
                readCount = responseStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = responseStream.Read(buffer, 0, bufferSize);
                }
                // Value is set as soon as the copy finishes, so the later prompt and openFile
                // cannot turn the result into a failure.
                Value = true;
                // The file is closed before the prompt so it is complete on disk when opened. The
                // second Close in finally does nothing to an already closed stream.
                outputStream.Close();
             
                DialogResult myResult;
                myResult = MessageBox.Show("下载成功,是否打开文件?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (myResult == DialogResult.OK)
                {
                    openFile(Path.Combine(LocalDir, ftpFileName));
                }
            }
            catch (Exception ex)
            {
                Value = false;
                MessageBox.Show("文件:"+ftpFileName+"下载失败!" + ex.Message);
            }
            finally
            {
                if (outputStream != null)
                {
                    outputStream.Close();
                }
                if (responseStream != null)
                {
                    responseStream.Close();
                }
                if (response != null)
                {
                    response.Close();
                }

            }
            return Value;
        }
        #region 打开文件
        private void openFile(string FileName)
        {
            try
            {
                // Process.Start with a file path opens the file in the program associated with its
                // extension; any failure is reported in a message box.
                System.Diagnostics.Process.Start(FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("出现错误！" + ex.Message);

            }
        }
        #endregion
        /// <summary>
        /// 删除FTP文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        private bool deleteFTPFile(string fileName) {
            // Refuses the delete after the deadline for the picker's month. Otherwise it deletes
            // ftpURL + "/" + the bare name through the shared reqFTP. On a refusal or any error it
            // shows a message and returns false.
            try
            {
                // Computes the first day of the next month, then adds two days: three days after the
                // month's last day. For a picker value of 2024-03-15 this gives 2024-04-01, then
                // 2024-04-03; deletion is refused after that date.
                DateTime deadline = dtpWdsj.Value.Date.AddDays(1 - dtpWdsj.Value.Date.Day).AddMonths(1).AddDays(2);
                // Only dates are compared, so the deadline day itself still allows deleting: for
                // March 2024, deletes work through 2024-04-03 and are refused from 2024-04-04.
                if (DateTime.Now.Date > deadline) {
                    MessageBox.Show("当前考核月之前的文件，禁止删除！", "警告", MessageBoxButtons.OK);
                    return false;
                }
                // FileInfo.Name drops any folder part, so only the bare name is appended to
                // ftpURL.
                FileInfo fi = new FileInfo(fileName);
                string ftpFilepath = System.Configuration.ConfigurationManager.AppSettings["ftpURL"] + "/" + fi.Name;
                // Connect has to run first, because the next lines configure the request it stores
                // in reqFTP.
                Connect(ftpFilepath);
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;                       //执行命令删除指定文件
                // GetResponse sends the delete command; an FTP error such as a missing file throws
                // WebException, which is caught below.
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"删除错误");
                return false;
            }
        }
        #region 删除FTP文件
        /// <summary>
        /// 删除FTP文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="ftpURI"></param>
        /// <param name="ftpUser"></param>
        /// <param name="ftpPwd"></param>
        /// <returns></returns>
        public bool DeleteFTP(string fileName, string ftpURI, string ftpUser, string ftpPwd)
        {
            // The URI is ftpURI + fileName with no separator added, so ftpURI must end with "/".
            // The server's response text is read and discarded before everything is closed, and on
            // any error a message is shown and false is returned.
            try
            {
                string uri = ftpURI + fileName;
                FtpWebRequest reqFTP = null;
                FtpWebResponse response = null;
                Stream ftpStream = null;
                StreamReader sr = null;
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
                reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPwd);
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;//执行命令删除指定文件
                response = (FtpWebResponse)reqFTP.GetResponse();
                ftpStream = response.GetResponseStream();
                sr = new StreamReader(ftpStream);
                sr.ReadToEnd();
                sr.Close();
                ftpStream.Close();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"删除错误");
                return false;
            }
        }
        #endregion

        private void Connect(String path)//连接FTP服务器
        {
            // Replaces reqFTP with a new binary-mode request for the full URI, using the ftpUser
            // and ftpPassword credentials; the caller sets the method and sends it.
            reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(path));
            reqFTP.UseBinary = true;
            //以下是验证信息
            string userName = System.Configuration.ConfigurationManager.AppSettings["ftpUser"];
            string password = System.Configuration.ConfigurationManager.AppSettings["ftpPassword"];
            reqFTP.Credentials = new NetworkCredential(userName/*连接的用户名*/, password/*密码*/);
        }
        #endregion

        private static int deleteFileName(string fileName)
        {
            // Removes the T_Document rows whose C_DocName equals fileName and returns how many
            // were affected. Only the query runs inside the try, so an error creating the Database
            // or command reaches the caller.
            int result = 0;

            Database db = DatabaseFactory.CreateDatabase("ManagementData");
            string sqlCommand = "delete from T_Document where C_DocName=@fileName";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "fileName", DbType.String, fileName);
            try
            {
                result = db.ExecuteNonQuery(dbCommand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        public static int deletePlanByGroupId(string PlanGroupId)
        {
            // Deletes the t_whgl_RegPlan rows with the given groupId and returns the count, or 0
            // after a message if the query throws. An error creating the Database reaches the
            // caller.
            int result = 0;

            Database db = DatabaseFactory.CreateDatabase("ManagementData");
            string sqlCommand = "delete from  t_whgl_RegPlan where groupId=@groupId";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "groupId", DbType.String, PlanGroupId);
            try
            {
                result = db.ExecuteNonQuery(dbCommand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }

    }
}
