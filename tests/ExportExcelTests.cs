/*
 * Checks the Excel sheets the export methods save, running each through Exports.Run and reading
 * the first worksheet of the new workbook with ClosedXML. The constructor rebuilds fixed data for
 * 2032 with the Templates helpers: January templates for departments S01 and S02, scored
 * indicators, a submission date on S01's score rows, then Templates.Chain on S01. Tests assert
 * titles, merged ranges, values and styles at fixed cell addresses. Some first change rows or add
 * a March template, then build the summary table from Analysis and pass it to the export.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AssessmentModule.BsJxMbManagement;
using AssessmentModule.ManageDataService;
using AssessmentModule.Tests.Helpers;
using ClosedXML.Excel;
using Xunit;

namespace AssessmentModule.Tests
{
    public class ExportExcelTests
    {
        /// <summary>
        /// Every seeded template uses this year, and ClearYear empties it before each test, so each
        /// test starts from the same rows.
        /// </summary>
        private const int Year = 2032;
        /// <summary>
        /// Template ids returned by Templates.Add for S01 and S02, used to target their rows in
        /// SQL.
        /// </summary>
        private readonly string a, b;

        /// <summary>月度 2032/1 for S01 and S02, scored and computed; S01's self-assessment finished.</summary>
        public ExportExcelTests()
        {
            Templates.Departments();
            Templates.ClearYear(Year);
            a = Templates.Add("S01", "测试一部", Year, 1, 2);
            b = Templates.Add("S02", "测试二部", Year, 1, 4);
            Templates.Score(a, "010101", "8", "6");
            Templates.Score(a, "010102", "9", "null");
            Templates.Score(a, "020101", "10", "null");
            Templates.Score(b, "010101", "10", "null");
            // Sets the submission date on every score row of S01's template; the sheet shows it as
            // a short date after its label.
            Sql.Exec("AssessmentData", "update T_KHGL_BSKHCJJLB set D_ZPSJ='2032-02-03' where C_MbId='" + a + "'");
            Templates.Chain(a);
        }

        [Fact]
        public void TemplateSheetHasATypeBlockWithSubtotalPerTypeAndAGrandTotal()
        {
            // The one-argument prepareData exports a single template's sheet.
            IXLWorksheet sheet = Exports.Run(() => ExportExcel.prepareData(a));
            Assert.Equal("测试一部1月份部室绩效考核表", sheet.Cell("A1").GetString());
            Assert.Equal("报送日期：" + new DateTime(2032, 2, 3).ToShortDateString(), sheet.Cell("A2").GetString());
            Assert.Contains("A1:L1", Exports.Merged(sheet));
            Assert.Equal("考核标准", sheet.Cell("G3").GetString());   //写在 G4、合并为 G3:G4 的表头
            Assert.Contains("G3:G4", Exports.Merged(sheet));
            // type 01: indicator rows 5-7 and its subtotal on row 8; type 02: row 9, subtotal row 10
            Assert.Contains("A5:A8", Exports.Merged(sheet));
            Assert.Contains("C5:C6", Exports.Merged(sheet));
            Assert.Equal("指标一", sheet.Cell("E5").GetString());
            Assert.Equal(6, sheet.Cell("J5").GetDouble());
            Assert.Equal("本部室指标得分：", sheet.Cell("C8").GetString());
            // Computed scores are compared to six decimal places, as they come from double
            // arithmetic.
            Assert.Equal(36, sheet.Cell("K8").GetDouble(), 6);
            Assert.Equal("共有指标得分：", sheet.Cell("C10").GetString());
            Assert.Equal("总得分：", sheet.Cell("A11").GetString());
            Assert.Equal(56, sheet.Cell("K11").GetDouble(), 6);
            Assert.Equal(XLColor.PeachPuff, sheet.Cell("A1").Style.Fill.BackgroundColor);
            Assert.Equal(XLPaperSize.A3Paper, sheet.PageSetup.PaperSize);

            // the last sub-type without indicators: the date comes from the others
            Sql.Exec("AssessmentData", "delete from T_KHGL_BSKHCJJLB where C_MbId='" + a + "' and C_ZBDM='020101'");
            sheet = Exports.Run(() => ExportExcel.prepareData(a));
            // The date still appears, taken from the remaining type 01 rows.
            Assert.Equal("报送日期：" + new DateTime(2032, 2, 3).ToShortDateString(), sheet.Cell("A2").GetString());
        }

        [Fact]
        public void LibrarySheetListsATypesSubTypesAndIndicators()
        {
            // Codes starting with 98 are cleared from both tables first, so reruns insert into
            // empty ranges.
            BsmbTools.exactSql2("delete from T_Zbkgl_BSZBLXWH where C_ZBLXDM like '98%'");
            BsmbTools.exactSql2("delete from T_Zbkgl_BSZBKWH where C_ZBDM like '98%'");
            BsmbTools.exactSql2("insert into T_Zbkgl_BSZBLXWH (C_ZBLXDM,C_ZBLXMC,C_ActiveFlag) values ('9801','库类型','1'),('980101','子类一','1'),('980102','子类二','1')");
            // Sub-type 980101 gets two indicators and 980102 one, three rows in all.
            BsmbTools.exactSql2("insert into T_Zbkgl_BSZBKWH (C_ZBDM,C_ZBMC,C_ZBLXDM,C_BZFZ,C_KHBZ) values ('98010101','甲','980101',5,'标准甲'),('98010102','乙','980101',6,''),('98010201','丙','980102',7,'')");
            IXLWorksheet sheet = null;
            // The two-argument overload exports the indicator library; its completion message is
            // answered with OK and the sheet is captured inside the lambda.
            var texts = Dialogs.Answer(() => sheet = Exports.Run(() => ExportExcel.prepareData("9801", "指标库")));
            Assert.Equal(new[] { "指标库导出完成！" }, texts);
            Assert.Equal("指标类型", sheet.Cell("A1").GetString());
            Assert.Equal("库类型", sheet.Cell("A2").GetString());
            // The type cell spans all three indicator rows, and the first sub-type spans its two.
            Assert.Contains("A2:A4", Exports.Merged(sheet));
            Assert.Contains("B2:B3", Exports.Merged(sheet));
            Assert.Equal("子类二", sheet.Cell("B4").GetString());
            Assert.Equal("标准甲", sheet.Cell("E2").GetString());
            Assert.Equal(7, sheet.Cell("D4").GetDouble());
        }

        [Fact]
        public void YearSummaryHasADepartmentARow()
        {
            // Sets the template totals to 70 for S01 and 90 for S02 before the yearly statistics
            // are read.
            Sql.Exec("AssessmentData", "update T_KHGL_KHMBJLB set C_MbValue=70 where C_MbId='" + a + "'", "update T_KHGL_KHMBJLB set C_MbValue=90 where C_MbId='" + b + "'");
            DataTable dt = Analysis.年度每期考核统计(Templates.Khzq, Year.ToString()).Tables[0];
            IXLWorksheet sheet = Exports.Run(() => ExportExcel.导出该年部室绩效考核成绩汇总表(Year.ToString(), dt));
            Assert.Equal("信息中心2032年部室绩效考核成绩汇总表", sheet.Cell("A1").GetString());
            Assert.Contains("A1:N1", Exports.Merged(sheet));
            Assert.Equal("测试二部", sheet.Cell("A4").GetString());
            Assert.Equal(90, sheet.Cell("B4").GetDouble());
            Assert.Equal(90, sheet.Cell("N4").GetDouble());
        }

        [Fact]
        public void MonthSummaryHasEachDepartmentsTypeScores()
        {
            // The month summary covers both departments' January templates from the constructor.
            DataTable dt = Analysis.信息中心月度考核统计(Templates.Khzq, Year.ToString(), "1").Tables[0];
            IXLWorksheet sheet = Exports.Run(() => ExportExcel.导出月度结果汇总表(Year.ToString(), "1", dt));
            Assert.Equal("信息中心2032年1月考核成绩汇总表", sheet.Cell("A1").GetString());
            Assert.Contains("B2:M2", Exports.Merged(sheet));
            Assert.Contains("A2:A4", Exports.Merged(sheet));
            Assert.Equal("测试一部", sheet.Cell("A5").GetString());
            Assert.Equal(20, sheet.Cell("B5").GetDouble());
            Assert.Equal(36, sheet.Cell("C5").GetDouble(), 6);
            Assert.StartsWith("制表人：", sheet.Cell("A7").GetString());
        }

        [Fact]
        public void DepartmentYearSheetPutsEachMonthOnItsRow()
        {
            // Sets the control flag on S01's January template before the yearly statistics are
            // read.
            Sql.Exec("AssessmentData", "update T_KHGL_KHMBJLB set C_ControlFlag=4 where C_MbId='" + a + "'");
            string march = Templates.Add("S01", "测试一部", Year, 3, 4);
            // The March template's type score is set directly to 40, so March's row can show a
            // value that was not scored.
            Sql.Exec("AssessmentData", "update T_KHGL_KHZBLXJLB set C_LXSJDF=40 where C_MbId='" + march + "'");
            DataTable dt = Analysis.部室一年每考核成绩统计(Templates.Khzq, Year.ToString(), "S01").Tables[0];
            IXLWorksheet sheet = Exports.Run(() => ExportExcel.导出部室全年成绩汇总表(Year.ToString(), dt));
            Assert.Equal("信息中心2032年测试一部考核成绩汇总表", sheet.Cell("A1").GetString());
            Assert.Equal("一月", sheet.Cell("A5").GetString());
            Assert.Equal(36, sheet.Cell("C5").GetDouble(), 6);
            // February has no template, so its row stays empty.
            Assert.True(sheet.Cell("C6").IsEmpty());
            Assert.Equal(40, sheet.Cell("C7").GetDouble());
            // Months fill rows 5 to 16 in order, January to December.
            Assert.Equal("十二月", sheet.Cell("A16").GetString());
        }

        [Fact]
        public void IndicatorSummaryHasADepartmentARow()
        {
            // Rows are ordered by DepId, so S01 lands on row 3 and S02 on row 4.
            DataTable dt = Sql.Query("AssessmentData", "select * from V_Bszbpf where C_Year=" + Year + " and C_ZBDM='010101' order by DepId");
            IXLWorksheet sheet = Exports.Run(() => ExportExcel.导出指标成绩汇总表(Year.ToString(), "1", "指标一", dt));
            Assert.Equal("信息中心2032年1月[指标一]考核成绩汇总表", sheet.Cell("A1").GetString());
            Assert.Equal("测试一部", sheet.Cell("A3").GetString());
            Assert.Equal("经营管理", sheet.Cell("B3").GetString());
            Assert.Equal(8, sheet.Cell("G3").GetDouble());
            Assert.Equal(6, sheet.Cell("H3").GetDouble());
            Assert.Equal(14.4, sheet.Cell("I3").GetDouble(), 6);
            Assert.Equal(10, sheet.Cell("G4").GetDouble());
        }
    }
}
