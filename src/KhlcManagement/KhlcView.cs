/*
 * Manages one assessment period, which the user picks by type, year and month in the toolbar, and
 * lists each department's template with its state and score. 查询模板 reloads the grid on load, on
 * every picker change and after each action. Every query takes the period from the pickers' text
 * through PeriodCommand. The start buttons move templates from state 0 to 1 or from 2 to 3, the
 * count button hands the period to CountShareValue.AllValue, and results go out as hints through
 * the injected controller.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using AppFrameCommon;
using AssessmentModule.ManageDataService;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.ObjectBuilder;

namespace AssessmentModule.KhlcManagement
{
    /// <summary>
    /// 考核流程：一期的模板开始自评（0 到 1）、开始审核（2 到 3），计算该期成绩
    /// </summary>
    public class KhlcView : TitledSmartPart
    {
        private KhlcController controller;

        /// <summary>
        /// [CreateNew] has the CAB builder create a KhlcController and pass it in here when the
        /// view is built through a WorkItem's Items.AddNew, as KhlcWorkItem does.
        /// </summary>
        [CreateNew]
        public KhlcController Controller
        {
            set { controller = value; }
        }

        public KhlcView()
        {
            InitializeComponent();
        }

        private void KhlcView_Load(object sender, EventArgs e)
        {
            cmbKhzq.ComboBox.BindingContext = this.BindingContext;
            cmbKhzq.ComboBox.DataSource = BsmbTools.exactSql(" select * from T_Zbkgl_KHLXB ").Tables[0];
            cmbKhzq.ComboBox.DisplayMember = "C_KHLXMC";
            cmbKhzq.ComboBox.ValueMember = "C_LXID";
            for (int year = 2010; year <= DateTime.Now.Year + 1; year++)
                cmbYear.Items.Add(year.ToString());
            for (int month = 1; month <= 12; month++)
                cmbMonth.Items.Add(month.ToString());
            cmbYear.Text = DateTime.Now.Year.ToString();
            cmbMonth.Text = DateTime.Now.Month.ToString();
            查询模板();
        }

        /// <summary>
        /// 带本期条件的语句
        /// </summary>
        private DbCommand PeriodCommand(Database db, string sql)
        {
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "khzq", DbType.String, cmbKhzq.Text);
            db.AddInParameter(cmd, "year", DbType.String, cmbYear.Text);
            db.AddInParameter(cmd, "month", DbType.String, cmbMonth.Text);
            return cmd;
        }

        /// <summary>
        /// 本期各部室的模板、状态与成绩
        /// </summary>
        private void 查询模板()
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // The left join keeps templates whose department has no T_BS row, with a null
            // DepOrder. C_ControlFlag values 0 to 3 map to four named states, and every other
            // value, such as 4, shows as 审核结束.
            dgvMb.DataSource = db.ExecuteDataSet(PeriodCommand(db, " select m.DepName,case m.C_ControlFlag when 0 then '未开始' when 1 then '自评中'" +
                " when 2 then '自评结束' when 3 then '审核中' else '审核结束' end as C_State,m.C_MbValue from T_KHGL_KHMBJLB m" +
                " left join T_BS b on b.DepId=m.DepId where m.C_KHZQ=@khzq and m.C_Year=@year and m.C_Month=@month order by b.DepOrder")).Tables[0];
        }

        private void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            查询模板();
        }

        /// <summary>
        /// 本期处于 from 状态的模板改为 to 状态
        /// </summary>
        private void 改变状态(int from, int to, string info)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // The C_ControlFlag=@from condition limits the update to templates still in the from
            // state, so a second press changes nothing and reports 0.
            DbCommand cmd = PeriodCommand(db, " update T_KHGL_KHMBJLB set C_ControlFlag=@to where C_KHZQ=@khzq and C_Year=@year and C_Month=@month and C_ControlFlag=@from");
            db.AddInParameter(cmd, "to", DbType.Int32, to);
            db.AddInParameter(cmd, "from", DbType.Int32, from);
            int count = db.ExecuteNonQuery(cmd);
            查询模板();
            // For example, five templates moved from 0 to 1 give the hint 开始自评：5个模板.
            controller.setHintInfo(info + count + "个模板");
        }

        private void btnStartSelf_Click(object sender, EventArgs e)
        {
            改变状态(0, 1, "开始自评：");
        }

        private void btnStartReview_Click(object sender, EventArgs e)
        {
            改变状态(2, 3, "开始审核：");
        }

        private void btnCount_Click(object sender, EventArgs e)
        {
            try
            {
                // If AllValue throws, only the message is shown, and the grid and hint are left as
                // they were.
                CountShareValue.AllValue(cmbKhzq.Text, cmbYear.Text, cmbMonth.Text);
                查询模板();
                controller.setHintInfo("成绩计算完成！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private ToolStrip toolStrip1;
        private ToolStripComboBox cmbKhzq;
        private ToolStripComboBox cmbYear;
        private ToolStripComboBox cmbMonth;
        private ToolStripButton btnStartSelf;
        private ToolStripButton btnStartReview;
        private ToolStripButton btnCount;
        private DataGridView dgvMb;

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.cmbKhzq = new ToolStripComboBox();
            this.cmbYear = new ToolStripComboBox();
            this.cmbMonth = new ToolStripComboBox();
            this.btnStartSelf = new ToolStripButton("开始自评");
            this.btnStartReview = new ToolStripButton("开始审核");
            this.btnCount = new ToolStripButton("计算成绩");
            this.dgvMb = new DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMb)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            new ToolStripLabel("考核类型"), this.cmbKhzq, new ToolStripLabel("年"), this.cmbYear, new ToolStripLabel("月"), this.cmbMonth,
            new ToolStripSeparator(), this.btnStartSelf, this.btnStartReview, this.btnCount});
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
            this.btnStartSelf.Name = "btnStartSelf";
            this.btnStartSelf.Click += new EventHandler(this.btnStartSelf_Click);
            this.btnStartReview.Name = "btnStartReview";
            this.btnStartReview.Click += new EventHandler(this.btnStartReview_Click);
            this.btnCount.Name = "btnCount";
            this.btnCount.Click += new EventHandler(this.btnCount_Click);
            string[,] columns = { { "DepName", "部室" }, { "C_State", "状态" }, { "C_MbValue", "成绩" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = columns[i, 0];
                column.DataPropertyName = columns[i, 0];
                column.HeaderText = columns[i, 1];
                this.dgvMb.Columns.Add(column);
            }
            this.dgvMb.AllowUserToAddRows = false;
            this.dgvMb.AllowUserToDeleteRows = false;
            this.dgvMb.AutoGenerateColumns = false;
            this.dgvMb.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMb.Dock = DockStyle.Fill;
            this.dgvMb.Name = "dgvMb";
            this.dgvMb.ReadOnly = true;
            this.Controls.Add(this.dgvMb);
            this.Controls.Add(this.toolStrip1);
            this.Name = "KhlcView";
            this.Size = new System.Drawing.Size(900, 520);
            this.Title = "考核流程";
            this.Load += new EventHandler(this.KhlcView_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
