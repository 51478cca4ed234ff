/*
 * Drives an assessment statistics screen. The filter panel (period type, start and end month,
 * department, indicator type and indicator) feeds menu handlers that either query the database
 * through BsmbTools.exactSql or call Analysis methods. Each result is then bound to one of five
 * detail grids or drawn as one spline series on Chart1. Four public DataSets keep the results of
 * four grid reports so btnExport_Click can export the selected detail tab. Period filters use the
 * period combo's display text, not its value. Every chart handler names its series "Series1", the
 * name UpdateChartSettings looks up.
 */
using System;
using AppFrameCommon;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using AssessmentModule.ManageDataService;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace AssessmentModule.TjfxManagement
{
    public partial class TjfxView : TitledSmartPart 
    {
        public TjfxView()
        {
            InitializeComponent();
            // With auto-generation off, a grid shows only its designer columns, bound by
            // DataPropertyName; any extra columns in the bound table stay hidden.
            年内每期成绩数据表.AutoGenerateColumns = false;
            部室月考核结果.AutoGenerateColumns = false;
            指标成绩数据表.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Stored only when the object builder injects a new TjfxController through the setter
        /// below.
        /// </summary>
        private TjfxController controller;
        [CreateNew]
        public TjfxController Controller
        {
            set { controller = value; }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void TjfxView_Load(object sender, EventArgs e)
        {
                // The period combo's designer item list is replaced by this table. Later filters
                // on C_KHZQ compare against its displayed C_KHLXMC text, not against C_LXID.
                string strsql = " select * from T_Zbkgl_KHLXB ";
                DataSet kh = ManageDataService.BsmbTools.exactSql(strsql);
                this.cmbKhzq.DataSource = kh.Tables[0];
                this.cmbKhzq.DisplayMember = "C_KHLXMC";
                this.cmbKhzq.ValueMember = "C_LXID";

                strsql = " select * from T_BS where C_ActiveFlag='1' order by DepOrder asc ";
                DataSet bs = ManageDataService.BsmbTools.exactSql(strsql);
                this.cmbBM.DataSource = bs.Tables[0];
                this.cmbBM.DisplayMember = "DepName";
                this.cmbBM.ValueMember = "DepId";

                // Only 4-character type codes are loaded; longer codes are picked up by the prefix
                // match in cmbZBLX_SelectedValueChanged.
                strsql = " select * from T_Zbkgl_BSZBLXWH where len(C_ZBLXDM)=4";
                DataSet zblx = ManageDataService.BsmbTools.exactSql(strsql);
                this.cmbZBLX.DataSource = zblx.Tables[0];
                this.cmbZBLX.DisplayMember = "C_ZBLXMC";
                this.cmbZBLX.ValueMember = "C_ZBLXDM";
                // Preselects the second type only when at least two exist. The change in index
                // fires cmbZBLX_SelectedValueChanged, which reloads the indicator list.
                if (zblx.Tables[0].Rows.Count > 1) this.cmbZBLX.SelectedIndex = 1;


                // Opens on the data-detail tab rather than the chart tab.
                tabControl1.SelectedIndex = 1;
        }

        private void cmbZBLX_SelectedValueChanged(object sender, EventArgs e)
        {

            // The LIKE prefix match loads indicators of the chosen type and of any longer type
            // code that begins with it. For example, type 0102 also matches 010201.
            string strsql = " select * from T_Zbkgl_BSZBKWH where C_ZBLXDM like'" + EscapeSql(this.cmbZBLX.SelectedValue.ToString()) + "%'";
            DataSet zb = ManageDataService.BsmbTools.exactSql(strsql);
            this.cmbZB.DataSource = zb.Tables[0];
            this.cmbZB.DisplayMember = "C_ZBMC";
            this.cmbZB.ValueMember = "C_ZBDM";
        }

        // 年内部室每月成绩统计结果
        private void 年内每月成绩统计_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
            数据详情.SelectedIndex = 0;
            string khlx = cmbKhzq.Text;
            // Only the year of the start picker is used; the end picker and the month play no part
            // in this report.
            string year = this.dtpStart.Value.Year.ToString();
            dsICYear = Analysis.年度每期考核统计(khlx, year);
            年内每期成绩数据表.AutoGenerateColumns = false;
            年内每期成绩数据表.DataSource = dsICYear.Tables[0];
        }

        // 月度结果汇总
        private void 结果汇总表_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
            数据详情.SelectedIndex = 1;
            string khlx = cmbKhzq.Text;
            string year = this.dtpStart.Value.Year.ToString();
            string month = this.dtpStart.Value.Month.ToString();

            dsICMonth = Analysis.信息中心月度考核统计(khlx, year, month);

            // The taller header is fixed so the grouped captions added below have room above the
            // column captions.
            月度结果汇总数据表.ColumnHeadersHeight = 60;
            月度结果汇总数据表.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The first argument is a column index and the second a column count, matching the
            // grid's columns. Index 0 is the hidden DepId and 1 is the department name. Pairs 2–3,
            // 4–5, up to 12–13 are standard/actual score pairs, one per category. Reordering the
            // designer columns means changing these indexes too.
            月度结果汇总数据表.AddSpanHeader(2, 2, "经营管理类");
            月度结果汇总数据表.AddSpanHeader(4, 2, "计划与技术管理");
            月度结果汇总数据表.AddSpanHeader(6, 2, "项目工程建设与运维管理");
            月度结果汇总数据表.AddSpanHeader(8, 2, "综合事务管理");
            月度结果汇总数据表.AddSpanHeader(10, 2, "通用管理类");
            月度结果汇总数据表.AddSpanHeader(12, 2, "质量标准化");

            月度结果汇总数据表.AutoGenerateColumns = false;
            月度结果汇总数据表.DataSource = dsICMonth.Tables[0];
        }

        // 历史成绩曲线
        private void 信息中心历史成绩曲线_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
            Chart1.Series.Clear();
            Chart1.Legends.Clear();
            Chart1.Series.Add("Series1");
            Chart1.Width = 600;
            Chart1.Height = 350;
            Chart1.BackColor = Color.Azure;

            // Averages C_MbValue over all departments for each year and month with C_ControlFlag
            // of at least 4. Neither the date pickers nor the department filter apply here.
            string strsql = "select C_Year,C_Month, avg(C_MbValue) as C_MbValue  from T_KHGL_KHMBJLB where C_ControlFlag>=4 and  C_KHZQ='" + EscapeSql(cmbKhzq.Text) + "' group by  C_Year,C_Month order by C_Year ,C_Month asc";
            DataSet dSzb = ManageDataService.BsmbTools.exactSql(strsql);
            foreach (DataRow dr in dSzb.Tables[0].Rows)
            {
                // X labels are year-month text without padding, so March 2015 shows as 2015-3.
                Chart1.Series["Series1"].Points.AddXY(dr["C_Year"].ToString() + "-" + dr["C_Month"].ToString(), dr["C_MbValue"].ToString());
            }

            Chart1.Series["Series1"].ChartType = SeriesChartType.Spline;
            Chart1.Series["Series1"].MarkerStyle = MarkerStyle.Square;
            Chart1.Series["Series1"].IsValueShownAsLabel = true;
            Chart1.Titles[0].Text = "信息中心" + cmbKhzq.Text + "考核历史成绩";

        }
        // 当期环比
        private void 信息中心当期环比_Click(object sender, EventArgs e)
        {
        }

        // 当期同比
        private void 信息中心当期同比_Click(object sender, EventArgs e)
        {
        }


        // 年内部室每月成绩统计结果
        private void 部室一年成绩_Click(object sender, EventArgs e)
        {
            // The tabs switch before the department check, so a missing department still leaves
            // this tab in view.
            tabControl1.SelectedIndex = 1;
            数据详情.SelectedIndex = 2;
            if (chkBM.Checked)
                dsICDepYear = Analysis.部室一年每考核成绩统计(cmbKhzq.Text, this.dtpStart.Value.Year.ToString(), this.cmbBM.SelectedValue.ToString());
            else
            {
                MessageBox.Show("请选择一个部室！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            部室一年成绩数据表.ColumnHeadersHeight = 60;
            部室一年成绩数据表.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Column 1 here is the month, so the score pairs sit at the same indexes 2–13 as in
            // the monthly summary grid.
            部室一年成绩数据表.AddSpanHeader(2, 2, "经营管理类");
            部室一年成绩数据表.AddSpanHeader(4, 2, "计划与技术管理");
            部室一年成绩数据表.AddSpanHeader(6, 2, "项目工程建设与运维管理");
            部室一年成绩数据表.AddSpanHeader(8, 2, "综合事务管理");
            部室一年成绩数据表.AddSpanHeader(10, 2, "通用管理类");
            部室一年成绩数据表.AddSpanHeader(12, 2, "质量标准化");
            部室一年成绩数据表.AutoGenerateColumns = false;
            部室一年成绩数据表.DataSource = dsICDepYear.Tables[0];
        }
        // 部室月考核表
        private void 部室考核表_Click(object sender, EventArgs e)
        {
            // Unlike 部室一年成绩_Click, this handler does not require chkBM. It always uses the
            // department currently selected in cmbBM.
            tabControl1.SelectedIndex = 1;
            数据详情.SelectedIndex = 3;
            string year = this.dtpStart.Value.Year.ToString();
            string month = this.dtpStart.Value.Month.ToString();
            string bm = this.cmbBM.SelectedValue.ToString();
            string strsql;
            // Year and month are compared as unpadded text, for example C_Month='3' for March.
            strsql = " select distinct * from V_Bszbpf  where DepId='" + EscapeSql(bm) + "' and C_KHZQ='" + EscapeSql(cmbKhzq.Text) + "' and C_Year='" + year + "' and C_Month='" + month + "'";
            DataSet Bszbpf = ManageDataService.BsmbTools.exactSql(strsql);
            // If no department, period, year and month match, the grid shows the empty result.
            if (Bszbpf.Tables[0].Rows.Count == 0)
            {
                this.部室月考核结果.DataSource = Bszbpf.Tables[0];
                return;
            }
            // The template id comes from the first matching row; all rows of one department and
            // month are taken to share it.
            strsql = " select * from T_KHGL_KHMBJLB  where C_MbId='" + EscapeSql(Bszbpf.Tables[0].Rows[0]["C_MbId"].ToString()) + "'";
            DataSet zlpf = ManageDataService.BsmbTools.exactSql(strsql);
            // Takes the template's stored total, which is shown only if it is non-empty.
            string mbValue = zlpf.Tables[0].Rows[0]["C_MbValue"].ToString();
            if (mbValue != "")
            {
                // Values are placed by column position in V_Bszbpf. Position 10 gets the total and
                // position 16 the caption 总分, and the rest stay empty. The view must have at least
                // 30 columns, because Rows.Add rejects arrays longer than the column list.
                string[] totalRow = { "", "", "", "", "", null, null, null, null, null, mbValue, null, null, null, null, null, "总分", null, null, null, null, null, null, null, null, null, null, null, null, null };
                Bszbpf.Tables[0].Rows.Add(totalRow);
            }
            this.部室月考核结果.DataSource = Bszbpf.Tables[0];
            // Registers the indicator-type name column with the grid's merge list, by data column
            // name.
            this.部室月考核结果.MergeColumnNames.Add("C_ZBLXMC");
        }
        // 部室历史成绩曲线
        private void 部室历史成绩曲线_Click(object sender, EventArgs e)
        {
            try
            {

                string datyStart;
                string datyEnd;
                string khlx;
                string bm;

                if (!chkBM.Checked)
                {
                    MessageBox.Show("请选择部室!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                tabControl1.SelectedIndex = 0;
                Chart1.Titles[0].Text = cmbBM.Text + cmbKhzq.Text + "考核历史成绩";
                Chart1.Series.Clear();
                Chart1.Legends.Clear();
                // yyyyMM text, for example 201503, is compared as a string against the same shape
                // built in SQL.
                datyStart = dtpStart.Value.Date.ToString("yyyyMM");
                datyEnd = dtpEnd.Value.Date.ToString("yyyyMM");
                khlx = cmbKhzq.Text;
                bm = cmbBM.SelectedValue.ToString();
                // The CASE pads one-digit months to two digits. Without it, March 2015 would build
                // "20153", which sorts after "201512" as text and falls outside a 201501–201512
                // range.
                string zb_sql = " select * from T_KHGL_KHMBJLB where C_ControlFlag>=4 and  DepId='" + EscapeSql(bm) + "' and C_KHZQ='" + EscapeSql(khlx) + "'" +
                   " and  (convert(varchar,C_Year)+case when len( convert(varchar,C_Month))=1 then ( '0'+convert(varchar,C_Month)) else convert(varchar,C_Month) end>='" + datyStart + "')" +
                   " and (convert(varchar,C_Year)+case when len( convert(varchar,C_Month))=1 then  '0'+convert(varchar,C_Month) else convert(varchar,C_Month) end <='" + datyEnd + "')" +
                   " order by C_Year,C_Month";
                DataSet zbDs = ManageDataService.BsmbTools.exactSql(zb_sql);
                Chart1.Width = 600;
                Chart1.Height = 350;
                Chart1.BackColor = Color.Azure;

                // A fresh series is built here instead of reusing the designer one. The name
                // "Series1" keeps UpdateChartSettings able to find it.
                Series series = new Series("Series1");
                series.ChartType = SeriesChartType.Spline;
                series.Color = Color.Green;
                series.BorderWidth = 1;
                series.ShadowOffset = 1;
                series.IsVisibleInLegend = false;
                series.IsValueShownAsLabel = true;
                series.MarkerStyle = MarkerStyle.Diamond;
                series.MarkerSize = 8;

                foreach (DataRow dr in zbDs.Tables[0].Rows)
                {
                    series.Points.AddXY(dr["C_Year"].ToString() + "-" + dr["C_Month"].ToString(), dr["C_MbValue"].ToString());
                }

                Chart1.Series.Add(series);
            }
            catch (Exception ex)
            {
                // Any query or chart error is shown as its message and the chart keeps whatever
                // state it had reached.
                MessageBox.Show(ex.Message);
            }
        }
        // 当期环比
        private void 部室当期环比_Click(object sender, EventArgs e)
        {
        }

        // 当期同比
        private void 部室当期同比_Click(object sender, EventArgs e)
        {
        }


        // 指标使用频率
        private void 指标使用频率_Click(object sender, EventArgs e)
        {
            if (!chkZB.Checked)
            {
                MessageBox.Show("请选择指标!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                tabControl1.SelectedIndex = 0;
                Chart1.Series.Clear();
                Chart1.Legends.Clear();
                Chart1.Series.Add("Series1");
                Chart1.Width = 600;
                Chart1.Height = 350;
                Chart1.BackColor = Color.Azure;

                string datyStart;
                string datyEnd;
                string khlx;
                string zbdm;
                datyStart = dtpStart.Value.Date.ToString("yyyyMM");
                datyEnd = dtpEnd.Value.Date.ToString("yyyyMM");
                khlx = cmbKhzq.Text;
                // The indicator code comes from the cmbZB value, which
                // cmbZBLX_SelectedValueChanged fills from C_ZBDM.
                zbdm = cmbZB.SelectedValue.ToString();
                // Usage rate equals the number of V_Bszbpf rows for this indicator in a month,
                // times 100, divided by the number of T_KHGL_KHMBJLB rows over the whole chosen
                // range and period type. The division is integer, so 7 of 30 gives 23, not 23.33.
                // If the range holds no rows the divisor is zero and the query fails. The count and
                // the divisor both filter on the selected period type.
                string zb_sql = "select C_Year,C_Month, (count (*)*100)/(select count(*) from T_KHGL_KHMBJLB where  C_KHZQ='" + EscapeSql(khlx) + "'" +
                   "  and  (convert(varchar,C_Year)+case when len( convert(varchar,C_Month))=1 then ( '0'+convert(varchar,C_Month)) else convert(varchar,C_Month) end>='" + datyStart + "')" +
                   " and (convert(varchar,C_Year)+case when len( convert(varchar,C_Month))=1 then  '0'+convert(varchar,C_Month) else convert(varchar,C_Month) end <='" + datyEnd + "') )" +
                   "as Zbsypl from V_Bszbpf where  C_KHZQ='" + EscapeSql(khlx) + "' and C_ZBDM='" + EscapeSql(zbdm) + "'" +
                   " and  (convert(varchar,C_Year)+case when len( convert(varchar,C_Month))=1 then ( '0'+convert(varchar,C_Month)) else convert(varchar,C_Month) end>='" + datyStart + "')" +
                   " and (convert(varchar,C_Year)+case when len( convert(varchar,C_Month))=1 then  '0'+convert(varchar,C_Month) else convert(varchar,C_Month) end <='" + datyEnd + "') " +
                   " group by C_Year ,C_Month order by C_Year ,C_Month asc";


                DataSet zbDs = ManageDataService.BsmbTools.exactSql(zb_sql);
                foreach (DataRow dr in zbDs.Tables[0].Rows)
                {
                    // Each point is one year-month that has at least one row for this indicator;
                    // months with no rows get no point.
                    Chart1.Series["Series1"].Points.AddXY(dr["C_Year"].ToString() + "-" + dr["C_Month"].ToString(), dr["Zbsypl"].ToString());
                }

                Chart1.Series["Series1"].ChartType = SeriesChartType.Spline;
                Chart1.Series["Series1"].MarkerStyle = MarkerStyle.Circle;
                Chart1.Series["Series1"].IsValueShownAsLabel = true;
                Chart1.Titles[0].Text = "指标：[" + cmbZB.Text + "]历次使用率(%)";
            }


        }

        // 月度部室指标成绩统计汇总
        private void 月度指标成绩统计_Click(object sender, EventArgs e)
        {
            try
            {
                tabControl1.SelectedIndex = 1;
                // As in 部室一年成绩_Click, the tab switch happens before the selection check.
                数据详情.SelectedIndex = 4;
                if (!(chkZBLX.Checked && chkZB.Checked))
                {
                    MessageBox.Show("请选择要指标类型和指标!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string khlx = cmbKhzq.Text;
                string year = this.dtpStart.Value.Year.ToString();
                string month = this.dtpStart.Value.Month.ToString();
                string zblx = this.cmbZBLX.SelectedValue.ToString();
                // zbdm holds the selected indicator code, which is matched against C_ZBDM.
                string zbdm = this.cmbZB.SelectedValue.ToString();
                string strsql;
                // Both the type code and the indicator code must match, and rows are ordered by
                // C_KHFZ from highest to lowest.
                strsql = " select distinct * from V_Bszbpf  where  C_KHZQ='" + EscapeSql(khlx) + "' and C_Year='" + year + "' and C_Month='" + month + "' and C_ZBLXDM='" + EscapeSql(zblx) + "' and C_ZBDM='" + EscapeSql(zbdm) + "' order by C_KHFZ desc ";
                dsICZb = ManageDataService.BsmbTools.exactSql(strsql);
                this.指标成绩数据表.DataSource =dsICZb.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Dispatch is on the selected tab's caption, not its control name. The tab named
            // 部室考核结果 is captioned 部室月考核成绩, which is the caption matched below. Editing a caption
            // means editing the matching case.
            string str = 数据详情.TabPages[this.数据详情.SelectedIndex].Text;
            switch (str)
            {
                case "年内每期成绩":
                    if (dsICYear.Tables[0].Rows.Count > 0)
                    {
                        AssessmentModule.BsJxMbManagement.ExportExcel.导出该年部室绩效考核成绩汇总表(this.dtpStart.Value.Year.ToString(), dsICYear.Tables[0]);
                    }
                    else
                    {
                        MessageBox.Show("没有符合条件的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;

                // Exports the table kept by 结果汇总表_Click, using the current start-picker year and
                // month for labelling, whether or not they match the query.
                case "月度结果汇总":
                    AssessmentModule.BsJxMbManagement.ExportExcel.导出月度结果汇总表(this.dtpStart.Value.Year.ToString(),  this.dtpStart.Value.Month.ToString(), dsICMonth.Tables[0]);
                    break;
                case "部室一年考核成绩":
                    if (dsICDepYear.Tables[0].Rows.Count > 0)
                    {
                        AssessmentModule.BsJxMbManagement.ExportExcel.导出部室全年成绩汇总表(this.dtpStart.Value.Date.Year.ToString(), dsICDepYear.Tables[0]);
                    }
                    else
                    {
                        MessageBox.Show("没有符合条件的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                case "部室月考核成绩":
                    string strsql;
                    // This case queries again with the current department, period and month
                    // instead of using the grid's table, so the export follows the filters as they
                    // stand now.
                    strsql = " select * from T_KHGL_KHMBJLB where DepId='" + EscapeSql(this.cmbBM.SelectedValue.ToString()) + "' and C_KHZQ='" + EscapeSql(cmbKhzq.Text) + "' and C_Year='" + this.dtpStart.Value.Year.ToString() + "' and C_Month='" + this.dtpStart.Value.Month.ToString()+"'";
                    DataSet Bszbpf = ManageDataService.BsmbTools.exactSql(strsql);
                    // Takes the template id from the first matching row.
                    if (Bszbpf.Tables[0].Rows.Count > 0)
                    {
                        string mbID = Bszbpf.Tables[0].Rows[0]["C_MbId"].ToString();
                        AssessmentModule.BsJxMbManagement.ExportExcel.prepareData(mbID);
                    }
                    else
                    {
                        MessageBox.Show("没有符合条件的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                case "指标成绩":
                    // Passes the current indicator text with the table kept by 月度指标成绩统计_Click.
                    AssessmentModule.BsJxMbManagement.ExportExcel.导出指标成绩汇总表(this.dtpStart.Value.Date.Year.ToString(),this.dtpStart.Value.Month.ToString(),this.cmbZB.Text, dsICZb.Tables[0]);
                    break;
            }
        }

        private void 月度结果汇总数据表_Scroll(object sender, ScrollEventArgs e)
        {
            // Forces a full repaint of the grid on each scroll event.
            月度结果汇总数据表.Refresh();
        }

        private void 部室一年成绩数据表_Scroll(object sender, ScrollEventArgs e)
        {
            部室一年成绩数据表.Refresh();
        }

        private void 部室月考核结果_Scroll(object sender, ScrollEventArgs e)
        {
            部室月考核结果.Refresh();
        }

        private void btnViewSearch_Click(object sender, EventArgs e)
        {
            // The group box is docked to the top and the tab control fills the rest, so hiding the
            // filters gives their height to the tabs.
            if (!groupBox2.Visible)
                groupBox2.Visible = true;
            else
                groupBox2.Visible = false;
        
        }

        private void comboBoxSeries1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copy values from the settings to the chart
            UpdateChartSettings();
        }
        private void checkBoxShowMargin_CheckedChanged(object sender, EventArgs e)
        {
            // Copy values from the settings to the chart
            UpdateChartSettings();
        }
        private void checkBoxShow3D_CheckedChanged(object sender, EventArgs e)
        {
            // Copy values from the settings to the chart
            UpdateChartSettings();
        }

        private void UpdateChartSettings()
        {
            // Change the chart type for the first series
            try
            {
                // The combo's two blank entries stop here and leave the chart unchanged.
                if (comboBoxSeries1.Text == "")
                {
                    return;
                }
                // Parsing ignores case, so any listed type name maps to its SeriesChartType
                // member. Only "Series1" changes type, but the width and shadow rules below apply
                // to every series.
                Chart1.Series["Series1"].ChartType = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), comboBoxSeries1.Text, true);

                // Show/Hide X axis margins
                Chart1.ChartAreas[0].AxisX.IsMarginVisible = checkBoxShowMargin.Checked;

                // Set border width
                foreach (Series ser in Chart1.Series)
                {
                    ser.BorderWidth = 1;
                    // Line-style types get a 3-pixel line and all others 1 pixel.
                    if (ser.ChartType == SeriesChartType.Line || ser.ChartType == SeriesChartType.Spline || ser.ChartType == SeriesChartType.StepLine)
                    {
                        ser.BorderWidth = 3;
                    }

                    // Set shadow of point for some chart types
                    ser.ShadowOffset = 2;
                    // Area types get no shadow, while the rest get an offset of 2.
                    if (ser.ChartType == SeriesChartType.Area || ser.ChartType == SeriesChartType.StackedArea || ser.ChartType == SeriesChartType.SplineArea)
                    {
                        ser.ShadowOffset = 0;
                    }

                }

                // Any failure above, such as a chart with no "Series1", is caught by the empty
                // handler, so the options simply have no effect.
                if (checkBoxShow3D.Checked)
                {
                    Chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
                }
                else
                {
                    Chart1.ChartAreas[0].Area3DStyle.Enable3D = false;
                }
            }
            catch
            {
            }
    }
    }
}
