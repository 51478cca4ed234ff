/*
 * Shows a department's assessment indicators for a chosen department, assessment type, year and
 * month, and lets the user enter a review score per indicator. On load it fills the department and
 * assessment-type combos from database tables, selects the user's own department and the current
 * year and month, then runs the grid query. Any change in one of the four combos runs that same
 * query again. The first returned row supplies the template id and control flag, and the flag
 * decides whether scores can be edited, saved or finished. Save writes each row's score back to
 * the database; finish moves the template's flag from 3 to 4 and then runs the CountShareValue
 * calculations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using AppFrameCommon;
using Microsoft.Practices.ObjectBuilder;
using AssessmentModule.ManageDataService;
using AssessmentModule.TjfxManagement;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AssessmentModule.BsJxMbManagement;

namespace AssessmentModule.BsxnshManagement
{
    public class BsxnshView : TitledSmartPart
    {
        /// <summary>
        /// Injected through the Controller setter; initData reads the user's logon name, full name
        /// and department from it, so it must be set before Load.
        /// </summary>
        private BsxnshController controller;
        private string logonName;
        private string fullName;
        /// <summary>
        /// Department whose rows are queried; it starts as the user's own department and then
        /// follows the cmbBs selection.
        /// </summary>
        private string depId;
        private RowMergeView rowMergeView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox cmbKhzq;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cmbYear;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cmbMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnOutput;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox cmbBs;
        private System.Windows.Forms.ToolStripButton btnFinish;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel LblInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRefData;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_MbId;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLXDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBLXMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZBMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_BZFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_KHBZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PFBF;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ZPFZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_XNSHFZ;

        /// <summary>
        /// ObjectBuilder creates a new controller and passes it to this setter when the view is
        /// built by CompositeUI.
        /// </summary>
        [CreateNew]
        public BsxnshController Controller
        {
            set { this.controller = value; }
        }

        public BsxnshView()
        {
            InitializeComponent();
            // The columns are declared in InitializeComponent and bound by DataPropertyName, so
            // auto generation is turned off to keep only those ten columns.
            rowMergeView1.AutoGenerateColumns = false;
        }



        private void BsxnshView_Load(object sender, EventArgs e)
        {
            initData();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Template id taken from the first row of the last query; an empty string means no
        /// template was found, and finish and export check for it.
        /// </summary>
        private string mbid = "";
        private void initData()
        {
            string strSql = " select * from T_BS where C_ActiveFlag='1' order by DepOrder asc ";
            DataSet ds = BsmbTools.exactSql(strSql);
            cmbBs.ComboBox.DataSource = ds.Tables[0];
            cmbBs.ComboBox.DisplayMember = "DepName";
            cmbBs.ComboBox.ValueMember = "DepId";
            logonName = controller.getLogonName();
            fullName = controller.getLogonFullName();
            depId = controller.getUserDepID();//取得用户登录的部室DepID
            // Preselects the user's department, falling back to whatever the combo shows if that
            // id is not in T_BS.
            cmbBs.ComboBox.SelectedValue = depId;
            
            //绩效类型
            string strKhlx = " select * from T_Zbkgl_KHLXB ";
            DataSet dsKhlx = BsmbTools.exactSql(strKhlx);
            // The grid query filters C_KHZQ by cmbKhzq.Text, which is the display name C_KHLXMC,
            // not the value member C_LXID.
            cmbKhzq.ComboBox.DataSource = dsKhlx.Tables[0];
            cmbKhzq.ComboBox.DisplayMember = "C_KHLXMC";
            cmbKhzq.ComboBox.ValueMember = "C_LXID";

            cmbYear.Text = System.DateTime.Now.Year.ToString();
            // Month is written without a leading zero, e.g. "3" for March, matching the combo
            // items and compared as text against C_Month.
            cmbMonth.Text = System.DateTime.Now.Month.ToString();

            查询模板数据(); 
        }

        private void dataGridView1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = rowMergeView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        #region 查询指标
        /// <summary>
        /// Builds the filter from depId and the text of the three period combos, each quoted
        /// through SqlText; distinct drops duplicate rows from the view.
        /// </summary>
        private void 查询模板数据()
        {
            string strsql = " select distinct * from V_Bszbpf " +
                                   " where DepId='" + SqlText(depId) + "'" +
                                   " and C_KHZQ='" + SqlText(cmbKhzq.Text) + "'" +
                                   " and C_Year='" + SqlText(cmbYear.Text) + "'" +
                                   " and C_Month='" + SqlText(cmbMonth.Text) + "'";
            DataSet ds = BsmbTools.exactSql(strsql);
            rowMergeView1.DataSource = ds.Tables[0];
            rowMergeView1.MergeColumnNames.Add("C_ZBLXMC");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // mbid is kept for closing and export; when the query returns no rows it is
                // cleared.
                mbid = ds.Tables[0].Rows[0]["C_MbId"].ToString();
                string kjzt = ds.Tables[0].Rows[0]["C_ControlFlag"].ToString();
                // Control flag 3 means review in progress; for example a flag of 2 shows "not
                // started" and a flag of 4 shows "ended", and in both cases the score column is
                // locked and save and finish are disabled.
                if (Convert.ToInt16(kjzt) != 3)
                {
                    if (Convert.ToInt16(kjzt) < 3)
                        LblInfo.Text = "审核尚未开始";
                    else
                        LblInfo.Text = "审核已经结束";
                    rowMergeView1.Columns["C_XNSHFZ"].ReadOnly = true;
                    btnFinish.Enabled = false;
                    btnSave.Enabled = false;
                }
                else
                {
                    LblInfo.Text = "审核正在进行";
                    rowMergeView1.Columns["C_XNSHFZ"].ReadOnly = false;
                    btnFinish.Enabled = true;
                    btnSave.Enabled = true;
                }
            }
            else
            {
                mbid = "";
                LblInfo.Text = "模板尚未制定";
                btnFinish.Enabled = false;
                btnSave.Enabled = false;
            }
        }
        #endregion

        private void cmbBs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // When nothing is selected depId keeps its previous value, but the query still runs.
            if (cmbBs.ComboBox.SelectedItem != null)
                depId = cmbBs.ComboBox.SelectedValue.ToString();
            查询模板数据();

        }

        private void cmbKhzq_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            查询模板数据();
        }

 

        private void cmbYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            查询模板数据();
        }



        private void cmbMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            查询模板数据();
        }

        public DataGridViewTextBoxEditingControl CellEdit = null;
        /// <summary>
        /// Every grid column is a text box column, so the editing control can be cast to the text
        /// box editor.
        /// </summary>
        private void rowMergeView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        { 
            // The grid reuses its editing control, so the handler is detached before it is attached
            // again each time an editor is shown.
            CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
            // Selecting the existing text lets a new score replace the old one on the first key
            // press.
            CellEdit.SelectAll();
            //文本框输入事件
            CellEdit.KeyPress -= new KeyPressEventHandler(Cells_KeyPress);
            CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);


        }

        #region 文本框输入事件
        /// <summary>
        /// Lets digits 0-9 through only when the current row's indicator name is not "共有指标"; '.',
        /// backspace and Enter always pass. Any other key is blocked by setting Handled, and so is
        /// every key when reading the row throws. For example, typing '5' in a "共有指标" row is
        /// blocked, but '.' is accepted.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((rowMergeView1.CurrentRow.Cells["C_ZBMC"].Value.ToString() != "共有指标" && (Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57)) || (Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8) || Convert.ToInt32(e.KeyChar) == 13)
                {
                }
                else 
                {
                    e.Handled = true;
                }
            }
            catch 
            {
                e.Handled = true;
            }
        
        }
        #endregion

        #region 保存

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends Ctrl+Enter so a cell still being edited commits its typed value before the
                // loop reads the cell values.
                SendKeys.SendWait("^{ENTER}");
                string sql="";
                // This local mbid hides the field, so each row's update uses that row's own
                // template id.
                string mbid="";
                string zbdm="";
                string XNSHFZ="";
                List<string> sqls = new List<string>();
                foreach(DataGridViewRow rowa in rowMergeView1.Rows)
                {

                    mbid = rowa.Cells["C_MbId"].Value.ToString();
                    zbdm = rowa.Cells["C_ZBDM"].Value.ToString();
                    if (rowa.Cells["C_XNSHFZ"].Value != null)
                        XNSHFZ = rowa.Cells["C_XNSHFZ"].Value.ToString();
                    else
                        XNSHFZ = "";
                    // An empty score is written as null rather than as an empty string.
                    if (XNSHFZ != "")
                    {
                        // A review score above the standard score stops the whole save at this row
                        // and moves the cursor there; no row is written until every row passes.
                        if (Convert.ToDouble(XNSHFZ) > Convert.ToDouble(rowa.Cells["C_BZFZ"].Value.ToString()))
                        {
                            System.Windows.Forms.MessageBox.Show(rowa.Cells["C_ZBMC"].Value.ToString() + ":效能审核分值超过标准分！", "提示", MessageBoxButtons.OK);
                            rowMergeView1.CurrentCell = rowa.Cells["C_XNSHFZ"];
                            return;
                        }
                        // The review time is today's date with no time part, converted to text by
                        // the current culture.
                        sql = " update T_KHGL_BSKHCJJLB set C_XNSHFZ='" + SqlText(XNSHFZ) + "',C_XNSHR='" + SqlText(fullName) +
                            "',D_XNSHSJ='" + System.DateTime.Now.Date + "' where C_MbId='" + SqlText(mbid) + "' and C_ZBDM='" + SqlText(zbdm) + "'";
                    }
                    else
                    {
                        sql = " update T_KHGL_BSKHCJJLB set C_XNSHFZ=null ,C_XNSHR='" + SqlText(fullName) +
                            "',D_XNSHSJ='" + System.DateTime.Now.Date + "' where C_MbId='" + SqlText(mbid) + "' and C_ZBDM='" + SqlText(zbdm) + "'";
                        
                    }
                    sqls.Add(sql);
                }
                // The updates run one by one only after every row has passed the check; each
                // statement is executed on its own, not as a single batch.
                foreach (string update in sqls)
                    BsmbTools.exactSql2(update);
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region 审核完成

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // The second button, No, is the default, so pressing Enter does not end the review.
            DialogResult d=System.Windows.Forms.MessageBox.Show("请确认审核已经结束？\n结束后将不能修改", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (d == DialogResult.No)
            { 

            }
            else
            {
                if (mbid != "")
                {
                    // The C_ControlFlag='3' condition makes the update change rows only while the
                    // review is in progress; if the flag has already moved on, the result is 0 and
                    // nothing further happens.
                    string strsql = " update T_KHGL_KHMBJLB set C_ControlFlag='4' where C_MbId='" + SqlText(mbid) + "' and C_ControlFlag='3'";

                    int result = BsmbTools.exactSql2(strsql);
                    if (result > 0)
                    {
                        MessageBox.Show("审核已经结束！");
                        LblInfo.Text = "审核已经结束";
                        btnFinish.Enabled = false;
                        btnSave.Enabled = false;
                        rowMergeView1.Columns["C_XNSHFZ"].ReadOnly = true;
                        // These calculations run in this order, and only after the flag change
                        // affected at least one row.
                        CountShareValue.CountStandardValue(mbid);
                        CountShareValue.CountStandardValue2(mbid);
                        CountShareValue.CountRealValueAll(mbid);
                        CountShareValue.CountRealValue(mbid);
                        CountShareValue.CountRealValue2(mbid);
                        CountShareValue.CountBigTypeRealValue(mbid);
                        CountShareValue.CountProRealValue(mbid);
                    }
                   
                }
            }
        }
        #endregion

        #region 导出数据
        private void btnOutput_Click(object sender, EventArgs e)
        {
            // Export runs only when the last query found a template.
            if (mbid != "")
                ExportExcel.prepareData(mbid);

        }
        #endregion

        private void btnRefData_Click(object sender, EventArgs e)
        {

        }


        private void rowMergeView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only exceptions whose text contains "格式不正确" get a warning; any other data error gets
            // no message here.
            if (e.Exception.ToString().Contains("格式不正确"))
            {
                MessageBox.Show("输入分数非法，请重新输入！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container and then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, its ten bound columns, the toolbar and the event wiring; the score
        /// column C_XNSHFZ is the only one not set read-only here, and the grid's merge column list
        /// is loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BsxnshView));
            this.rowMergeView1 = new RowMergeView();
            this.C_MbId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBLXDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBLXMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_BZFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_KHBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PFBF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ZPFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_XNSHFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.cmbBs = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.cmbKhzq = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbYear = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cmbMonth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnOutput = new System.Windows.Forms.ToolStripButton();
            this.btnFinish = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LblInfo = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rowMergeView1
            // 
            this.rowMergeView1.AllowUserToAddRows = false;
            this.rowMergeView1.AllowUserToDeleteRows = false;
            this.rowMergeView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.rowMergeView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rowMergeView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_MbId,
            this.C_ZBLXDM,
            this.C_ZBDM,
            this.C_ZBLXMC,
            this.C_ZBMC,
            this.C_BZFZ,
            this.C_KHBZ,
            this.C_PFBF,
            this.C_ZPFZ,
            this.C_XNSHFZ});
            this.rowMergeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowMergeView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.rowMergeView1.Location = new System.Drawing.Point(0, 44);
            this.rowMergeView1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.rowMergeView1.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("rowMergeView1.MergeColumnNames")));
            this.rowMergeView1.Name = "rowMergeView1";
            this.rowMergeView1.RowTemplate.Height = 23;
            this.rowMergeView1.Size = new System.Drawing.Size(870, 482);
            this.rowMergeView1.TabIndex = 6;
            this.rowMergeView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.rowMergeView1_EditingControlShowing);
            this.rowMergeView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.rowMergeView1_DataError);
            // 
            // C_MbId
            // 
            this.C_MbId.DataPropertyName = "C_MbId";
            this.C_MbId.HeaderText = "模板编号";
            this.C_MbId.Name = "C_MbId";
            this.C_MbId.Visible = false;
            // 
            // C_ZBLXDM
            // 
            this.C_ZBLXDM.DataPropertyName = "C_ZBLXDM";
            this.C_ZBLXDM.HeaderText = "指标类型代码";
            this.C_ZBLXDM.Name = "C_ZBLXDM";
            this.C_ZBLXDM.Visible = false;
            // 
            // C_ZBDM
            // 
            this.C_ZBDM.DataPropertyName = "C_ZBDM";
            this.C_ZBDM.HeaderText = "指标代码";
            this.C_ZBDM.Name = "C_ZBDM";
            this.C_ZBDM.Visible = false;
            // 
            // C_ZBLXMC
            // 
            this.C_ZBLXMC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ZBLXMC.DataPropertyName = "C_ZBLXMC";
            this.C_ZBLXMC.HeaderText = "指标类型名称";
            this.C_ZBLXMC.Name = "C_ZBLXMC";
            this.C_ZBLXMC.ReadOnly = true;
            this.C_ZBLXMC.Width = 120;
            // 
            // C_ZBMC
            // 
            this.C_ZBMC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ZBMC.DataPropertyName = "C_ZBMC";
            this.C_ZBMC.HeaderText = "指标名称";
            this.C_ZBMC.Name = "C_ZBMC";
            this.C_ZBMC.ReadOnly = true;
            this.C_ZBMC.Width = 120;
            // 
            // C_BZFZ
            // 
            this.C_BZFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_BZFZ.DataPropertyName = "C_BZFZ";
            this.C_BZFZ.HeaderText = "标准分值";
            this.C_BZFZ.Name = "C_BZFZ";
            this.C_BZFZ.ReadOnly = true;
            this.C_BZFZ.Width = 55;
            // 
            // C_KHBZ
            // 
            this.C_KHBZ.DataPropertyName = "C_KHBZ";
            this.C_KHBZ.HeaderText = "考核标准";
            this.C_KHBZ.Name = "C_KHBZ";
            this.C_KHBZ.ReadOnly = true;
            // 
            // C_PFBF
            // 
            this.C_PFBF.DataPropertyName = "C_PFBF";
            this.C_PFBF.HeaderText = "评分办法";
            this.C_PFBF.Name = "C_PFBF";
            this.C_PFBF.ReadOnly = true;
            // 
            // C_ZPFZ
            // 
            this.C_ZPFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_ZPFZ.DataPropertyName = "C_ZPFZ";
            this.C_ZPFZ.HeaderText = "自测分值";
            this.C_ZPFZ.Name = "C_ZPFZ";
            this.C_ZPFZ.ReadOnly = true;
            this.C_ZPFZ.Width = 55;
            // 
            // C_XNSHFZ
            // 
            this.C_XNSHFZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.C_XNSHFZ.DataPropertyName = "C_XNSHFZ";
            this.C_XNSHFZ.HeaderText = "审核分值";
            this.C_XNSHFZ.Name = "C_XNSHFZ";
            this.C_XNSHFZ.Width = 55;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.cmbBs,
            this.toolStripLabel3,
            this.cmbKhzq,
            this.toolStripLabel1,
            this.cmbYear,
            this.toolStripLabel2,
            this.cmbMonth,
            this.toolStripSeparator3,
            this.btnRefData,
            this.toolStripSeparator2,
            this.btnSave,
            this.btnOutput,
            this.btnFinish,
            this.toolStripSeparator1,
            this.LblInfo});
            this.toolStrip1.Location = new System.Drawing.Point(0, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(870, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel4.Text = "部室";
            // 
            // cmbBs
            // 
            this.cmbBs.Name = "cmbBs";
            this.cmbBs.Size = new System.Drawing.Size(121, 25);
            this.cmbBs.SelectedIndexChanged += new System.EventHandler(this.cmbBs_SelectedIndexChanged);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel3.Text = "考核类型";
            // 
            // cmbKhzq
            // 
            this.cmbKhzq.Items.AddRange(new object[] {
            "月度",
            "季度",
            "半年度",
            "年度",
            "专项"});
            this.cmbKhzq.Name = "cmbKhzq";
            this.cmbKhzq.Size = new System.Drawing.Size(80, 25);
            this.cmbKhzq.Text = "月度";
            this.cmbKhzq.SelectedIndexChanged += new System.EventHandler(this.cmbKhzq_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel1.Text = "年";
            // 
            // cmbYear
            // 
            this.cmbYear.Items.AddRange(new object[] {
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(80, 25);
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel2.Text = "月";
            // 
            // cmbMonth
            // 
            this.cmbMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(80, 25);
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // btnRefData
            // 
            this.btnRefData.Image = ((System.Drawing.Image)(resources.GetObject("btnRefData.Image")));
            this.btnRefData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefData.Name = "btnRefData";
            this.btnRefData.Size = new System.Drawing.Size(76, 22);
            this.btnRefData.Text = "评分参考";
            this.btnRefData.Visible = false;
            this.btnRefData.Click += new System.EventHandler(this.btnRefData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOutput
            // 
            this.btnOutput.Image = ((System.Drawing.Image)(resources.GetObject("btnOutput.Image")));
            this.btnOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(52, 22);
            this.btnOutput.Text = "输出";
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Image = ((System.Drawing.Image)(resources.GetObject("btnFinish.Image")));
            this.btnFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(76, 22);
            this.btnFinish.Text = "结束审核";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // LblInfo
            // 
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(0, 22);
            // 
            // BsxnshView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rowMergeView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "BsxnshView";
            this.Size = new System.Drawing.Size(870, 526);
            this.Title = "效能审核管理";
            this.Load += new System.EventHandler(this.BsxnshView_Load);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.rowMergeView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
