/*
 * Seeds and reads back the assessment data the tests run against, all on the AssessmentData
 * connection. Departments and ClearYear prepare a clean year. Add writes one template with fixed
 * type and indicator rows, and Score and ScoreExample fill in its scores. Chain runs the
 * CountShareValue scoring on one template, and Value, Type and Indicator read single numbers back
 * for assertions. Departments and Add delete the rows they are about to insert first, so tests can
 * rerun over the same ids.
 */
using System;
using System.Data;

namespace AssessmentModule.Tests.Helpers
{
    /// <summary>
    /// Templates of the tests' own periods: types 01 (weight 80; sub-types 0101 and 0102) and 02
    /// (weight 20; sub-type 0201), four indicators with standard scores 10, 10, 20 and 10.
    /// </summary>
    public static class Templates
    {
        /// <summary>
        /// The period-type name that Add stores in C_KHZQ by default; the test setups pair it with
        /// the code '01' that the views' combo boxes select by.
        /// </summary>
        public const string Khzq = "月度";

        /// <summary>
        /// Each entry is one values tuple after C_MbId, spliced raw into Add's insert: code, name,
        /// C_ZBLXQZ and C_LXBZFZ. Each C_LXBZFZ is the sum of the standard scores beneath it: 0101
        /// is 10 + 10 = 20, 0102 is 20, and 01 is 20 + 20 = 40.
        /// </summary>
        private static readonly string[] Types =
        {
            "'01','本部室指标',80,40", "'0101','经营管理',60,20", "'0102','计划与技术管理',40,20",
            "'02','共有指标',20,10", "'0201','共有类',100,10"
        };

        /// <summary>
        /// Indicator code, owning sub-type, name and C_BZFZ; the first four digits of each code are
        /// its sub-type's code.
        /// </summary>
        private static readonly string[] Indicators =
        {
            "'010101','0101','指标一',10", "'010102','0101','指标二',10", "'010201','0102','指标三',20", "'020101','0201','共有指标一',10"
        };

        /// <summary>Departments S01 (测试一部, order 1) and S02 (测试二部, order 2) in T_BS.</summary>
        public static void Departments()
        {
            Sql.Exec("AssessmentData", "delete from T_BS where DepId in ('S01','S02')",
                "insert into T_BS (DepId,DepName,DepOrder,C_ActiveFlag) values ('S01','测试一部',1,'1'),('S02','测试二部',2,'1')");
        }

        public static void ClearYear(int year)
        {
            // Child rows go first because their subqueries find the year's templates through
            // T_KHGL_KHMBJLB; deleting the templates first would leave the children unmatched and
            // in place.
            Sql.Exec("AssessmentData",
                "delete from T_KHGL_BSKHCJJLB where C_MbId in (select C_MbId from T_KHGL_KHMBJLB where C_Year=" + year + ")",
                "delete from T_KHGL_KHZBLXJLB where C_MbId in (select C_MbId from T_KHGL_KHMBJLB where C_Year=" + year + ")",
                "delete from T_KHGL_KHMBJLB where C_Year=" + year);
        }

        /// <summary>Adds (anew) a department's template of a period, with its types and indicators; returns its id.</summary>
        public static string Add(string depId, string depName, int year, int month, int flag, string khzq = Khzq)
        {
            // For S01 in 2017/1 the id is 'S01-2017-1'. khzq is not part of it, so one
            // department's templates of two period types for the same month replace each other.
            string id = depId + "-" + year + "-" + month;
            // string.Join puts "),('id'," between entries, so the type insert reads values
            // ('S01-2017-1','01','本部室指标',80,40),('S01-2017-1','0101',...) and so on.
            Sql.Exec("AssessmentData",
                "delete from T_KHGL_BSKHCJJLB where C_MbId='" + id + "'", "delete from T_KHGL_KHZBLXJLB where C_MbId='" + id + "'",
                "delete from T_KHGL_KHMBJLB where C_MbId='" + id + "'",
                "insert into T_KHGL_KHMBJLB (C_MbId,DepId,DepName,C_KHZQ,C_Year,C_Month,C_ControlFlag) values ('" + id + "','" + depId + "','" +
                    depName + "','" + khzq + "'," + year + "," + month + "," + flag + ")",
                "insert into T_KHGL_KHZBLXJLB (C_MbId,C_ZBLXDM,C_ZBLXMC,C_ZBLXQZ,C_LXBZFZ) values ('" + id + "'," +
                    string.Join("),('" + id + "',", Types) + ")",
                "insert into T_KHGL_BSKHCJJLB (C_MbId,C_ZBDM,C_ZBLXDM,C_ZBMC,C_BZFZ) values ('" + id + "'," +
                    string.Join("),('" + id + "',", Indicators) + ")");
            return id;
        }

        /// <summary>
        /// self and review are pasted into the SQL unquoted, so "8" writes a number and "null"
        /// clears the column. If the template or indicator code is wrong, no row matches.
        /// </summary>
        public static void Score(string mbid, string zbdm, string self, string review)
        {
            Sql.Exec("AssessmentData", "update T_KHGL_BSKHCJJLB set C_ZPFZ=" + self + ",C_XNSHFZ=" + review +
                " where C_MbId='" + mbid + "' and C_ZBDM='" + zbdm + "'");
        }

        /// <summary>
        /// The example scores: a's 010101 self 8 and review 6, 010102 self 9 only, 020101 self 10;
        /// b's 010101, 010102 and 010201 self 10, 10 and 20.
        /// </summary>
        public static void ScoreExample(string a, string b)
        {
            Score(a, "010101", "8", "6");
            Score(a, "010102", "9", "null");
            Score(a, "020101", "10", "null");
            Score(b, "010101", "10", "null");
            Score(b, "010102", "10", "null");
            Score(b, "010201", "20", "null");
        }

        /// <summary>The chain that BszcView and BsxnshView run on a template when its scores are saved.</summary>
        public static void Chain(string mbid)
        {
            AssessmentModule.ManageDataService.CountShareValue.CountStandardValue(mbid);
            AssessmentModule.ManageDataService.CountShareValue.CountStandardValue2(mbid);
            AssessmentModule.ManageDataService.CountShareValue.CountRealValueAll(mbid);
            AssessmentModule.ManageDataService.CountShareValue.CountRealValue(mbid);
            AssessmentModule.ManageDataService.CountShareValue.CountRealValue2(mbid);
            AssessmentModule.ManageDataService.CountShareValue.CountBigTypeRealValue(mbid);
            AssessmentModule.ManageDataService.CountShareValue.CountProRealValue(mbid);
        }

        public static double Value(string sql)
        {
            return Convert.ToDouble(Sql.Query("AssessmentData", sql).Rows[0][0]);
        }

        public static double Type(string mbid, string column, string zblxdm)
        {
            return Value("select " + column + " from T_KHGL_KHZBLXJLB where C_MbId='" + mbid + "' and C_ZBLXDM='" + zblxdm + "'");
        }

        public static double Indicator(string mbid, string column, string zbdm)
        {
            return Value("select " + column + " from T_KHGL_BSKHCJJLB where C_MbId='" + mbid + "' and C_ZBDM='" + zbdm + "'");
        }
    }
}
