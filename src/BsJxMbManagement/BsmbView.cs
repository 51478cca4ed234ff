/*
 * Shows one template at a time for the type, year, month and department chosen in the toolbar.
 * From there the user can copy an earlier template into that period, run an update on the loaded
 * template, list all templates of the period, or export it. Every picker change and every
 * successful action reloads the grid through 查询模板数据, which calls frmMb.LoadTemplate and sets mbid
 * to the loaded template's id, or "" when none exists. The sync and export buttons read mbid, so
 * they act on whatever the grid last loaded.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using AppFrameCommon;
using AssessmentModule.ManageDataService;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.ObjectBuilder;

namespace AssessmentModule.BsJxMbManagement
{
    /// <summary>
    /// 部室绩效模板：按考核类型、年、月、部室查看模板，复制模板、同步标准分、查看所有模板、导出
    /// </summary>
    public class BsmbView : TitledSmartPart
    {
        private BsmbController controller;
        /// <summary>
        /// Id taken from the first row of the last load; "" means the current selection has no
        /// template.
        /// </summary>
        private string mbid = "";

        [CreateNew]
        public BsmbController Controller
        {
            set { controller = value; }
        }

        public BsmbView()
        {
            InitializeComponent();
        }

        private void BsmbView_Load(object sender, EventArgs e)
        {
            //工具栏中的下拉框立即绑定，才能在加载时选中当前部室
            cmbKhzq.ComboBox.BindingContext = this.BindingContext;
            cmbBs.ComboBox.BindingContext = this.BindingContext;
            cmbKhzq.ComboBox.DataSource = BsmbTools.exactSql(" select * from T_Zbkgl_KHLXB ").Tables[0];
            cmbKhzq.ComboBox.DisplayMember = "C_KHLXMC";
            cmbKhzq.ComboBox.ValueMember = "C_LXID";
            cmbBs.ComboBox.DataSource = BsmbTools.exactSql(" select * from T_BS where C_ActiveFlag='1' order by DepOrder asc ").Tables[0];
            cmbBs.ComboBox.DisplayMember = "DepName";
            cmbBs.ComboBox.ValueMember = "DepId";
            // The year list starts at 2010 and includes the year after the current one.
            for (int year = 2010; year <= DateTime.Now.Year + 1; year++)
                cmbYear.Items.Add(year.ToString());
            for (int month = 1; month <= 12; month++)
                cmbMonth.Items.Add(month.ToString());
            cmbYear.Text = DateTime.Now.Year.ToString();
            cmbMonth.Text = DateTime.Now.Month.ToString();
            // A null department id is replaced with "". The explicit load on the next line fills
            // the grid even when setting the pickers raised no selection event.
            cmbBs.ComboBox.SelectedValue = controller.getUserDepID() ?? "";
            查询模板数据();
        }

        /// <summary>
        /// 显示所选部室该期的模板
        /// </summary>
        private void 查询模板数据()
        {
            DataTable dt = frmMb.LoadTemplate(rowMergeView1, cmbKhzq.Text, cmbYear.Text, cmbMonth.Text, Convert.ToString(cmbBs.ComboBox.SelectedValue));
            // Title and mbid come from the first row. An empty result clears mbid, so btnSyn and
            // btnOutput then do nothing.
            if (dt.Rows.Count > 0)
            {
                mbid = dt.Rows[0]["C_MbId"].ToString();
                LblInfo.Text = dt.Rows[0]["DepName"].ToString() + cmbYear.Text + "年" + cmbMonth.Text + "月考核模板";
            }
            else
            {
                mbid = "";
                LblInfo.Text = "模板尚未制定";
            }
        }

        private void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            查询模板数据();
        }

        /// <summary>
        /// 复制模板：把该部室该类型最近一期之前的模板复制到所选年月
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            string depId = Convert.ToString(cmbBs.ComboBox.SelectedValue);
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // Year and month are compared as year*100+month, which keeps calendar order: year Y
            // month 12 gives Y*100+12, below (Y+1)*100+1. Only periods strictly before the chosen
            // one qualify, and the descending sort puts the latest of them in row 0, which becomes
            // the copy source.
            DbCommand cmd = db.GetSqlStringCommand(" select C_MbId from T_KHGL_KHMBJLB where DepId=@depId and C_KHZQ=@khzq" +
                " and C_Year*100+C_Month<@period order by C_Year desc,C_Month desc");
            db.AddInParameter(cmd, "depId", DbType.String, depId);
            db.AddInParameter(cmd, "khzq", DbType.String, cmbKhzq.Text);
            db.AddInParameter(cmd, "period", DbType.Int32, Convert.ToInt32(cmbYear.Text) * 100 + Convert.ToInt32(cmbMonth.Text));
            DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
            if (dt.Rows.Count == 0)
            {
                controller.setHintInfo("没有可复制的模板！");
                return;
            }
            // Passes the selected period, the department id and name, the logon name and the
            // source template id. The reload afterwards makes the grid and mbid reflect what is
            // now stored for the period.
            BsmbTools.sp_exec2(cmbKhzq.Text, Convert.ToInt32(cmbYear.Text), Convert.ToInt32(cmbMonth.Text), depId, cmbBs.Text,
                controller.getLogonName(), dt.Rows[0]["C_MbId"].ToString());
            查询模板数据();
            controller.setHintInfo("模板复制完成！");
        }

        /// <summary>
        /// 同步标准分：模板的标准分取自指标库
        /// </summary>
        private void btnSyn_Click(object sender, EventArgs e)
        {
            if (mbid == "")
            {
                controller.setHintInfo("模板尚未制定");
                return;
            }
            // Acts on the template currently shown; the reload afterwards shows the stored values.
            BsmbTools.sp_exec(mbid);
            查询模板数据();
            controller.setHintInfo("标准分同步完成！");
        }

        /// <summary>
        /// 所选类型、年月的所有模板
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            frmLsYmb f = new frmLsYmb(cmbKhzq.Text, cmbYear.Text, cmbMonth.Text);
            // ShowDialog does not dispose a form when it closes, hence the explicit Dispose.
            f.ShowDialog();
            f.Dispose();
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            // Nothing is exported while no template is loaded.
            if (mbid != "")
                ExportExcel.prepareData(mbid);
        }

        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cmbKhzq;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox cmbYear;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox cmbMonth;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox cmbBs;
        private ToolStripButton btnCopy;
        private ToolStripButton btnSyn;
        private ToolStripButton btnAll;
        private ToolStripButton btnOutput;
        private ToolStripLabel LblInfo;
        private RowMergeView rowMergeView1;

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel("考核类型");
            this.cmbKhzq = new ToolStripComboBox();
            this.toolStripLabel2 = new ToolStripLabel("年");
            this.cmbYear = new ToolStripComboBox();
            this.toolStripLabel3 = new ToolStripLabel("月");
            this.cmbMonth = new ToolStripComboBox();
            this.toolStripLabel4 = new ToolStripLabel("部室");
            this.cmbBs = new ToolStripComboBox();
            this.btnCopy = new ToolStripButton("复制模板");
            this.btnSyn = new ToolStripButton("同步标准分");
            this.btnAll = new ToolStripButton("所有模板");
            this.btnOutput = new ToolStripButton("导出");
            this.LblInfo = new ToolStripLabel();
            this.rowMergeView1 = new RowMergeView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1, this.cmbKhzq, this.toolStripLabel2, this.cmbYear, this.toolStripLabel3, this.cmbMonth,
            this.toolStripLabel4, this.cmbBs, new ToolStripSeparator(), this.btnCopy, this.btnSyn, this.btnAll, this.btnOutput,
            new ToolStripSeparator(), this.LblInfo});
            this.toolStrip1.Name = "toolStrip1";
            this.cmbKhzq.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKhzq.Name = "cmbKhzq";
            this.cmbKhzq.SelectedIndexChanged += new EventHandler(this.Picker_SelectedIndexChanged);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(70, 25);
            this.cmbYear.SelectedIndexChanged += new EventHandler(this.Picker_SelectedIndexChanged);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(50, 25);
            this.cmbMonth.SelectedIndexChanged += new EventHandler(this.Picker_SelectedIndexChanged);
            this.cmbBs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBs.Name = "cmbBs";
            this.cmbBs.SelectedIndexChanged += new EventHandler(this.Picker_SelectedIndexChanged);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            this.btnSyn.Name = "btnSyn";
            this.btnSyn.Click += new EventHandler(this.btnSyn_Click);
            this.btnAll.Name = "btnAll";
            this.btnAll.Click += new EventHandler(this.btnAll_Click);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Click += new EventHandler(this.btnOutput_Click);
            this.LblInfo.Name = "LblInfo";
            this.rowMergeView1.AllowUserToAddRows = false;
            this.rowMergeView1.AllowUserToDeleteRows = false;
            this.rowMergeView1.AutoGenerateColumns = false;
            this.rowMergeView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.rowMergeView1.Dock = DockStyle.Fill;
            this.rowMergeView1.Name = "rowMergeView1";
            this.rowMergeView1.ReadOnly = true;
            this.Controls.Add(this.rowMergeView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "BsmbView";
            this.Size = new System.Drawing.Size(900, 520);
            this.Title = "部室绩效模板";
            this.Load += new EventHandler(this.BsmbView_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
