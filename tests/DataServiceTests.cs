/*
 * Tests the data-access and scoring helpers directly, without any screen: the row and DataSet
 * writers of BsZbTools and BsmbTools, the department lists, template synchronising and copying,
 * the scoring chain, share values and the analysis reports. The constructor clears 2031 and builds
 * S01's and S02's January templates with the scores described on it, so each test starts from the
 * same figures. Expected values are traced from those scores. For example, type 0101 has actual
 * total 48 and standard total 20, so an indicator's result there is 48 × its score / 20.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using AssessmentModule.ManageDataService;
using AssessmentModule.Tests.Helpers;
using Xunit;

namespace AssessmentModule.Tests
{
    /// <summary>
    /// Uses no shell and calls the helpers' static methods, checking what they write with direct
    /// queries.
    /// </summary>
    public class DataServiceTests
    {
        /// <summary>
        /// No other test in these files uses this year, so ClearYear here cannot wipe their
        /// templates.
        /// </summary>
        private const int Year = 2031;
        private readonly string a, b;

        /// <summary>
        /// Two departments' templates of 月度 2031/1. S01: 010101 self 8 and review 6, 010102 self 9
        /// only, 010201 unscored, 020101 self 10. S02: 010101, 010102 and 010201 self 10, 10 and 20.
        /// </summary>
        public DataServiceTests()
        {
            Templates.Departments();
            Templates.ClearYear(Year);
            a = Templates.Add("S01", "测试一部", Year, 1, 3);
            b = Templates.Add("S02", "测试二部", Year, 1, 3);
            Templates.ScoreExample(a, b);
        }

        [Fact]
        public void InsertAndUpdateTableBindDateKeysAsDatesAndEmptyOnesAsNull()
        {
            // A scratch table with two datetime columns, dropped in finally whatever the asserts
            // do.
            BsZbTools.exactSql2("create table if not exists T_TestDates (C_Key varchar(10) primary key, C_Name varchar(20), D_CheckDate datetime, D_CheckTime datetime)");
            try
            {
                BsZbTools.exactSql2("delete from T_TestDates");
                // The date goes in as the text DateTime.ToString gives; D_CheckTime's empty string
                // must end up NULL.
                Hashtable row = new Hashtable { { "C_Key", "k1" }, { "C_Name", "甲" }, { "D_CheckDate", new DateTime(2031, 1, 2).ToString() }, { "D_CheckTime", "" } };
                // insertTable returns the number of rows written.
                Assert.Equal(1, BsZbTools.insertTable(row, "T_TestDates"));
                DataRow stored = BsZbTools.exactSql("select * from T_TestDates").Tables[0].Rows[0];
                Assert.Equal(new DateTime(2031, 1, 2), stored["D_CheckDate"]);
                Assert.Equal(DBNull.Value, stored["D_CheckTime"]);

                // updateTable sets the given columns on the row whose C_Key is k1; the empty date
                // clears D_CheckDate to NULL.
                Assert.Equal(1, BsmbTools.updateTable(new Hashtable { { "C_Name", "乙" }, { "D_CheckDate", "" } }, "T_TestDates", "C_Key", "k1"));
                stored = BsmbTools.exactSql("select * from T_TestDates").Tables[0].Rows[0];
                Assert.Equal("乙", stored["C_Name"]);
                Assert.Equal(DBNull.Value, stored["D_CheckDate"]);
                // An empty Hashtable has no columns to write, so nothing is inserted and 0 is
                // returned.
                Assert.Equal(0, BsZbTools.insertTable(new Hashtable(), "T_TestDates"));
            }
            finally
            {
                BsmbTools.exactSql2("drop table T_TestDates");
            }
        }

        /// <summary>Loads a table as the configuration screen does, so that its changes can be saved.</summary>
        private static DataSet Load(string table, string where)
        {
            DataSet ds = BsZbTools.exactSql("select * from " + table + " where " + where);
            // The table is named as the database table and its rows are marked unchanged, so only
            // edits made afterwards count as added, changed or deleted.
            ds.Tables[0].TableName = table;
            ds.AcceptChanges();
            return ds;
        }

        [Fact]
        public void DataSetUpdatesWriteAddedChangedAndDeletedRowsAndStoreNewOnesActive()
        {
            // Codes starting 97 keep these rows apart from real ones; each step clears its rows
            // before writing.
            BsZbTools.exactSql2("delete from T_Zbkgl_BSZBLXWH where C_ZBLXDM like '97%'");
            BsZbTools.exactSql2("insert into T_Zbkgl_BSZBLXWH (C_ZBLXDM,C_ZBLXMC,C_ActiveFlag) values ('9701','旧','1'),('9702','删','1')");
            DataSet ds = Load("T_Zbkgl_BSZBLXWH", "C_ZBLXDM like '97%'");
            ds.Tables[0].Rows.Cast<DataRow>().First(r => (string)r["C_ZBLXDM"] == "9701")["C_ZBLXMC"] = "改";
            ds.Tables[0].Rows.Cast<DataRow>().First(r => (string)r["C_ZBLXDM"] == "9702").Delete();
            DataRow added = ds.Tables[0].NewRow();
            added["C_ZBLXDM"] = "9703"; added["C_ZBLXMC"] = "新"; added["C_ProjectCode"] = "97";
            ds.Tables[0].Rows.Add(added);
            // Three rows are written: 9701 changed, 9702 deleted, 9703 added.
            Assert.Equal(3, BsZbTools.updateDataSet(ds));
            DataTable stored = BsZbTools.exactSql("select C_ZBLXDM,C_ZBLXMC,C_ActiveFlag from T_Zbkgl_BSZBLXWH where C_ZBLXDM like '97%' order by C_ZBLXDM").Tables[0];
            // 9703 was added without C_ActiveFlag yet is stored with 1; 9702 is gone.
            Assert.Equal(new[] { "9701 改 1", "9703 新 1" }, stored.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));

            // the other tabs' tables, each saved through its own update
            BsZbTools.exactSql2("delete from T_Zbkgl_BSKHXMB where C_ProjectCode='97'");
            ds = Load("T_Zbkgl_BSKHXMB", "C_ProjectCode='97'");
            // No active flag is given, yet the row is read back with 1.
            ds.Tables[0].Rows.Add("97", "项目", "30", "备注", null);
            Assert.Equal(1, BsZbTools.updateKhxmDataSet(ds));
            Assert.Equal("项目 30 1", string.Join(" ", BsZbTools.exactSql("select C_ProjectName,C_ProjectStandardScore,C_ActiveFlag from T_Zbkgl_BSKHXMB where C_ProjectCode='97'").Tables[0].Rows[0].ItemArray));

            BsZbTools.exactSql2("delete from T_ZBKGL_JGFDB where C_Level='97'");
            BsZbTools.exactSql2("insert into T_ZBKGL_JGFDB values ('97',60,70,'')");
            ds = Load("T_ZBKGL_JGFDB", "C_Level='97'");
            ds.Tables[0].Rows[0]["C_HighScore"] = 75;
            // Only C_HighScore changed, from 70 to 75.
            Assert.Equal(1, BsZbTools.updateJgfdDataSet(ds));
            Assert.Equal(75.0, Templates.Value("select C_HighScore from T_ZBKGL_JGFDB where C_Level='97'"));

            BsZbTools.exactSql2("delete from T_Zbkgl_KHLXB where C_LXID='97'");
            BsZbTools.exactSql2("insert into T_Zbkgl_KHLXB values ('97','季度','')");
            ds = Load("T_Zbkgl_KHLXB", "C_LXID='97'");
            ds.Tables[0].Rows[0].Delete();
            // A deleted row counts as one row written.
            Assert.Equal(1, BsZbTools.updateKHLXDataSet(ds));
            Assert.Empty(BsZbTools.exactSql("select * from T_Zbkgl_KHLXB where C_LXID='97'").Tables[0].Rows);

            BsZbTools.exactSql2("delete from T_Zbkgl_BSZBLXWH where C_ZBLXDM like '97%'");
            ds = Load("T_Zbkgl_BSZBLXWH", "C_ZBLXDM like '97%'");
            ds.Tables[0].Rows.Add("9704", "模板类型");
            // BsmbTools has its own updateDataSet, checked on the same table.
            Assert.Equal(1, BsmbTools.updateDataSet(ds));
            Assert.Equal("模板类型", BsmbTools.exactSql("select C_ZBLXMC from T_Zbkgl_BSZBLXWH where C_ZBLXDM='9704'").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void DepartmentListsLeaveOutTheConfiguredOnes()
        {
            // ManagementData lists Z1, Z2 and Z3; in AssessmentData, T_BS holds Z1 and the
            // Department table holds Z3.
            Sql.Exec("ManagementData", "delete from Department where DepId like 'Z%'",
                "insert into Department (DepId,DepName,DepOrder) values ('Z1','甲部',902),('Z2','乙部',901),('Z3','丙部',903)");
            Sql.Exec("AssessmentData", "delete from T_BS where DepId like 'Z%'", "delete from Department where DepId like 'Z%'",
                "insert into T_BS (DepId,DepName,DepOrder) values ('Z1','甲部',902)", "insert into Department values ('Z3','丙部')");
            // BsZbTools.selectBm leaves out Z1, the one in T_BS, keeping Z2 and Z3 in the order
            // returned.
            Assert.Equal(new[] { "Z2", "Z3" }, BsZbTools.selectBm().Rows.Cast<DataRow>().Select(r => (string)r["DepId"]).Where(d => d.StartsWith("Z")));
            // selectObjectBm still includes Z1.
            Assert.Contains("Z1", BsZbTools.selectObjectBm().Rows.Cast<DataRow>().Select(r => (string)r["DepId"]));
            // BsmbTools.selectBm leaves out Z3 instead, the one in AssessmentData's Department
            // table; the test sorts, so order does not matter here.
            Assert.Equal(new[] { "Z1", "Z2" }, BsmbTools.selectBm().Rows.Cast<DataRow>().Select(r => (string)r["DepId"]).Where(d => d.StartsWith("Z")).OrderBy(d => d));
        }

        [Fact]
        public void CountScoreAddsStandardAndAssessedScoresOfAType()
        {
            Sql.Exec("AssessmentData", "delete from T_KHGL_BSKHZBMB where C_ZBLXDM='9601'", "delete from T_Zbkgl_BSZBKWH where C_ZBDM like '9601%'",
                "insert into T_Zbkgl_BSZBKWH (C_ZBDM,C_ZBMC,C_ZBLXDM,C_BZFZ) values ('960101','一','9601',10),('960102','二','9601',15),('960103','三','9601',5)",
                "insert into T_KHGL_BSKHZBMB values ('9601','960101',8),('9601','960102',12.5),('9601','960103',null)");   // 960103 not yet assessed
            double bzfz, sjfz;
            // Standard is 10 + 15 + 5 = 30; assessed is 8 + 12.5 = 20.5, since 960103's null adds
            // nothing.
            BsmbTools.countScore("9601", out bzfz, out sjfz);
            Assert.Equal(30, bzfz);
            Assert.Equal(20.5, sjfz);
        }

        [Fact]
        public void SynchronisingTakesTheLibrarysStandardScoresAndTypeTotals()
        {
            // 010102 is removed from the library, 010101 is set to 12 and 010201 to 25.
            Sql.Exec("AssessmentData", "delete from T_Zbkgl_BSZBKWH where C_ZBDM in ('010101','010102','010201')",
                "insert into T_Zbkgl_BSZBKWH (C_ZBDM,C_ZBMC,C_ZBLXDM,C_BZFZ) values ('010101','指标一','0101',12),('010201','指标三','0102',25)");
            BsmbTools.sp_exec(a);
            Assert.Equal(12, Templates.Indicator(a, "C_BZFZ", "010101"));
            // An indicator missing from the library keeps its template standard score of 10.
            Assert.Equal(10, Templates.Indicator(a, "C_BZFZ", "010102"));
            Assert.Equal(22, Templates.Type(a, "C_LXBZFZ", "0101"));
            // Type totals follow: 0101 is 12 + 10 = 22, and 01 adds 010201's 25 to make 47.
            Assert.Equal(47, Templates.Type(a, "C_LXBZFZ", "01"));
            Assert.Equal(10, Templates.Indicator(b, "C_BZFZ", "010101"));   // other templates stay
        }

        [Fact]
        public void CopyingATemplateMakesAClearedOneForThePeriodOnce()
        {
            // Running the chain first gives the source computed results, so the checks below show
            // the copy clears them.
            Templates.Chain(a);
            BsmbTools.sp_exec2(Templates.Khzq, Year, 2, "S01", "测试一部", "tester", a);
            // A second copy for the same period adds nothing.
            BsmbTools.sp_exec2(Templates.Khzq, Year, 2, "S01", "测试一部", "tester", a);
            DataTable copies = Sql.Query("AssessmentData", "select * from T_KHGL_KHMBJLB where DepId='S01' and C_Year=" + Year + " and C_Month=2");
            DataRow copy = Assert.Single(copies.Rows.Cast<DataRow>());
            Assert.Equal(0, Convert.ToInt32(copy["C_ControlFlag"]));
            Assert.Equal("tester", copy["C_LogonName"]);
            string id = (string)copy["C_MbId"];
            // All 5 type rows come without results.
            Assert.Equal(5, Templates.Value("select count(*) from T_KHGL_KHZBLXJLB where C_MbId='" + id + "' and C_LXSJDF is null and C_LXBZDF is null"));
            // All 4 indicators come without any score, yet each keeps its standard score.
            Assert.Equal(4, Templates.Value("select count(*) from T_KHGL_BSKHCJJLB where C_MbId='" + id + "' and C_ZPFZ is null and C_XNSHFZ is null and C_KHFZ is null and C_BZDF is null and C_BZFZ is not null"));
        }

        [Fact]
        public void TheScoringChainComputesATemplatesTypeAndIndicatorScores()
        {
            Templates.Chain(a);
            Assert.Equal(6, Templates.Indicator(a, "C_BZDF", "010101"));   // the review score wins
            Assert.Equal(9, Templates.Indicator(a, "C_BZDF", "010102"));   // else the self-score
            Assert.Equal(0, Templates.Indicator(a, "C_BZDF", "010201"));   // else 0
            // C_BZDF values 6 + 9 make type 0101's 15.
            Assert.Equal(15, Templates.Type(a, "C_LXBZDF", "0101"));
            Assert.Equal(80, Templates.Type(a, "C_LXSJZF", "01"));
            Assert.Equal(48, Templates.Type(a, "C_LXSJZF", "0101"));
            Assert.Equal(32, Templates.Type(a, "C_LXSJZF", "0102"));
            // 48 × 6 / 20 = 14.4 and 48 × 9 / 20 = 21.6; their sum 36 is type 0101's result, and
            // 0102 gets 0 because 010201 is unscored.
            Assert.Equal(14.4, Templates.Indicator(a, "C_KHFZ", "010101"), 6);
            Assert.Equal(21.6, Templates.Indicator(a, "C_KHFZ", "010102"), 6);
            Assert.Equal(36, Templates.Type(a, "C_LXSJDF", "0101"), 6);
            Assert.Equal(0, Templates.Type(a, "C_LXSJDF", "0102"));
            Assert.Equal(36, Templates.Type(a, "C_LXSJDF", "01"), 6);
            Assert.Equal(20, Templates.Type(a, "C_LXSJDF", "02"));
        }

        [Fact]
        public void ShareValueGivesEachTemplateTheOthersOwnScoreAndTheTotalFollows()
        {
            Templates.Chain(a);
            Templates.Chain(b);
            CountShareValue.ShareValue(Templates.Khzq, Year.ToString(), "1");
            // S01 gets S02's own score 80 scaled by (100-80)/80, S02 gets S01's 36 so scaled
            Assert.Equal(20, Templates.Type(a, "C_LXSJDF", "02"), 6);
            Assert.Equal(20, Templates.Indicator(a, "C_KHFZ", "020101"), 6);
            // S02's share is S01's 36 × (100 − 80) / 80 = 9.
            Assert.Equal(9, Templates.Type(b, "C_LXSJDF", "0201"), 6);
            // CountRealValue3 totals S01 as its own 36 plus the share 20, giving 56.
            CountShareValue.CountRealValue3(a);
            Assert.Equal(56, Templates.Value("select C_MbValue from T_KHGL_KHMBJLB where C_MbId='" + a + "'"), 6);

            // S02's template made anew and not yet computed: it gives S01 nothing
            Templates.Add("S02", "测试二部", Year, 1, 3);
            CountShareValue.ShareValue(Templates.Khzq, Year.ToString(), "1");
            Assert.Equal(0, Templates.Type(a, "C_LXSJDF", "02"));
        }

        [Fact]
        public void AllValueRecomputesEveryTemplateOfThePeriod()
        {
            Templates.Chain(a);
            Templates.Chain(b);
            Templates.Score(a, "010102", "9", "5");
            Templates.Score(b, "010102", "10", "5");
            // AllValue reruns the chain for both templates of 2031/1 and then the share step.
            CountShareValue.AllValue(Templates.Khzq, Year.ToString(), "1");
            // S01's 010102 now takes review 5: 48 × 5 / 20 = 12, so S01's own score is 14.4 + 12 =
            // 26.4.
            Assert.Equal(12, Templates.Indicator(a, "C_KHFZ", "010102"), 6);
            // S02's share is 26.4 × 20 / 80 = 6.6.
            Assert.Equal(6.6, Templates.Type(b, "C_LXSJDF", "02"), 6);
            // each total takes the share from the other's new own score: S01 26.4 + 68/4, S02 68 + 26.4/4
            Assert.Equal(43.4, Templates.Value("select C_MbValue from T_KHGL_KHMBJLB where C_MbId='" + a + "'"), 6);
            // S02's own 68 is 48 × 10 / 20 + 48 × 5 / 20 + 32 × 20 / 20 = 24 + 12 + 32.
            Assert.Equal(74.6, Templates.Value("select C_MbValue from T_KHGL_KHMBJLB where C_MbId='" + b + "'"), 6);
        }

        [Fact]
        public void YearlyReportGivesADepartmentARowAndAMonthAColumn()
        {
            // A second S01 template, for February, so S01 has two months and S02 one.
            Templates.Add("S01", "测试一部", Year, 2, 4);
            // Each template's value becomes month × 10 plus 1 for S01 or 2 for S02: S01 gets 11
            // and 21, S02 gets 12.
            Sql.Exec("AssessmentData", "update T_KHGL_KHMBJLB set C_MbValue=C_Month*10+(case DepId when 'S01' then 1 else 2 end) where C_Year=" + Year);
            DataTable report = Analysis.年度每期考核统计(Templates.Khzq, Year.ToString()).Tables[0];
            Assert.Equal(new[] { "S01", "S02" }, report.Rows.Cast<DataRow>().Select(r => (string)r["depid"]));
            DataRow first = report.Rows[0];
            Assert.Equal(11, Convert.ToDouble(first["janV"]));
            Assert.Equal(21, Convert.ToDouble(first["febV"]));
            Assert.Equal(DBNull.Value, first["marV"]);
            // The average covers only months with a value: (11 + 21) / 2 = 16.
            Assert.Equal(16, Convert.ToDouble(first["avgV"]));
            // S02 has no February template, so its cell is null.
            Assert.Equal(DBNull.Value, report.Rows[1]["febV"]);
        }

        [Fact]
        public void MonthlyReportGivesEachDepartmentsTypeScores()
        {
            Templates.Chain(a);
            Templates.Chain(b);
            DataTable report = Analysis.信息中心月度考核统计(Templates.Khzq, Year.ToString(), "1").Tables[0];
            // One row per department, given by name.
            Assert.Equal(new[] { "测试一部", "测试二部" }, report.Rows.Cast<DataRow>().Select(r => (string)r["depname"]));
            // Columns are named by type name plus 标准分 or 实得分; 经营管理 shows standard total 20 and
            // result 36.
            Assert.Equal(20, Convert.ToDouble(report.Rows[0]["经营管理标准分"]));
            Assert.Equal(36, Convert.ToDouble(report.Rows[0]["经营管理实得分"]), 6);
            Assert.Equal(32, Convert.ToDouble(report.Rows[1]["计划与技术管理实得分"]), 6);
            // 质量标准化 has no value for S01 and reads back null.
            Assert.Equal(DBNull.Value, report.Rows[0]["质量标准化实得分"]);
        }

        [Fact]
        public void DepartmentYearReportListsOnlyFinishedMonths()
        {
            Templates.Chain(a);
            Templates.Add("S01", "测试一部", Year, 2, 3);
            // Only January is set to 4; February's template keeps 3, and the report leaves it out.
            Sql.Exec("AssessmentData", "update T_KHGL_KHMBJLB set C_ControlFlag=4 where C_MbId='" + a + "'");
            DataTable report = Analysis.部室一年每考核成绩统计(Templates.Khzq, Year.ToString(), "S01").Tables[0];
            DataRow month = Assert.Single(report.Rows.Cast<DataRow>());
            // The month is labelled in words, 一月.
            Assert.Equal("一月", month["MM"]);
            Assert.Equal(36, Convert.ToDouble(month["经营管理实得分"]), 6);
        }
    }
}
