/*
 * Runs three read-only report queries against the "AssessmentData" database and returns each
 * result as a DataSet, binding the caller's strings as parameters. The first pivots one score per
 * department into twelve month columns plus an average. The other two pivot standard and actual
 * scores per indicator type into column pairs, either for all departments in one month or for one
 * department across a year.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

namespace AssessmentModule.ManageDataService
{
    public class Analysis
    {
        public static DataSet 年度每期考核统计(string Khlx, string Year)
        {
            //KHLX是 数据库中的KHZQ字段

            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // Each month subquery matches c_month as the text '1' to '12' and is left joined by
            // depid, so a month with no record gives null. avgV averages every c_mbvalue for that
            // department, year and cycle. A department with only January 90 and February 80 gets
            // janV 90, febV 80, nulls elsewhere, and avgV 85. Two records for the same department
            // and month repeat the department row once per record. Rows are ordered by DepOrder
            // from T_BS.
            string sqlCommand = " select T_BS.DepOrder, dep.depid, dep.depname,dep.c_year,jan.c_mbvalue janV,feb.c_mbvalue febV,mar.c_mbvalue marV,apr.c_mbvalue aprV,may.c_mbvalue mayV,jun.c_mbvalue junV,jul.c_mbvalue julV,aug.c_mbvalue augV,sep.c_mbvalue sepV,oct.c_mbvalue octV,nov.c_mbvalue novV,dece.c_mbvalue decV,avgt.avgV from (((((((((((((select distinct depid,depname,c_year from T_KHGL_KHMBJLB where C_KHZQ=@KHLX and C_Year=@Year) dep left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB where C_KHZQ=@KHLX and C_Year=@Year and c_month='1') jan on (dep.depid=jan.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB where C_KHZQ=@KHLX and C_Year=@Year and c_month='2') feb on (dep.depid=feb.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='3') mar on (dep.depid=mar.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='4') apr on (dep.depid=apr.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='5') may on (dep.depid=may.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='6') jun on (dep.depid=jun.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='7') jul on (dep.depid=jul.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='8') aug on (dep.depid=aug.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='9') sep on (dep.depid=sep.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='10') oct on (dep.depid=oct.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='11') nov on (dep.depid=nov.depid) )left join (select depid,depname,c_year,c_month,c_mbvalue from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year and c_month='12') dece on (dep.depid=dece.depid) )left join (select avg(c_mbvalue) avgV,depid,depname,c_year from T_KHGL_KHMBJLB  where C_KHZQ=@KHLX and C_Year=@Year group by depid,depname,c_year ) avgt on (dep.depid=avgt.depid) left join T_BS on dep.depid=T_BS.depid  order by T_BS.DepOrder ";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);

            // The names match the @KHLX and @Year placeholders, which each appear fourteen times,
            // so one binding serves every subquery.
            db.AddInParameter(dbCommand, "KHLX", System.Data.DbType.String, Khlx);
            db.AddInParameter(dbCommand, "Year", System.Data.DbType.String, Year);

            return db.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// Returns one row per department listed in T_BS that has records for the given cycle, year
        /// and month, ordered by year, month and department order.
        /// </summary>
        public static DataSet 信息中心月度考核统计(string Khlx, string Year, string Month)
        {
            //KHLX是 数据库中的KHZQ字段
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");

            // Records join their indicator-type rows through c_mbid, and only four-character codes
            // are kept. Each max(CASE ...) keeps the value for one code and null for the others,
            // and max skips nulls, so codes 0101 to 0106 and 0201 each become a standard-score
            // column and an actual-score column. A code with no row gives nulls, several rows give
            // the larger value, and the last column is the largest c_mbvalue.
            string sqlCommand = "SELECT y.DepOrder, j.depname,j.c_year,j.c_month,j.c_khzq,max(CASE c_zblxdm WHEN '0101' THEN c_lxbzfz ELSE null END) AS '经营管理标准分',max(CASE c_zblxdm WHEN '0101' THEN c_lxsjdf ELSE null END) AS '经营管理实得分',max(CASE c_zblxdm WHEN '0102' THEN c_lxbzfz ELSE null END) AS '计划与技术管理标准分',max(CASE c_zblxdm WHEN '0102' THEN c_lxsjdf ELSE null END) AS '计划与技术管理实得分',max(CASE c_zblxdm WHEN '0103' THEN c_lxbzfz ELSE null END) AS '项目工程建设与运行维护标准分',max(CASE c_zblxdm WHEN '0103' THEN c_lxsjdf ELSE null END) AS '项目工程建设与运行维护实得分',max(CASE c_zblxdm WHEN '0104' THEN c_lxbzfz ELSE null END) AS '综合事务管理标准分',max(CASE c_zblxdm WHEN '0104' THEN c_lxsjdf ELSE null END) AS '综合事务管理实得分',max(CASE c_zblxdm WHEN '0105' THEN c_lxbzfz ELSE null END) AS '通用管理标准分',max(CASE c_zblxdm WHEN '0105' THEN c_lxsjdf ELSE null END) AS '通用管理实得分',max(CASE c_zblxdm WHEN '0106' THEN c_lxbzfz ELSE null END) AS '质量标准化标准分',max(CASE c_zblxdm WHEN '0106' THEN c_lxsjdf ELSE null END) AS '质量标准化实得分',max(CASE c_zblxdm WHEN '0201' THEN c_lxbzfz ELSE null END) AS '共有类标准分',max(CASE c_zblxdm WHEN '0201' THEN c_lxsjdf ELSE null END) AS '共有类实得分', max(j.c_mbvalue) '部室成绩'   FROM T_KHGL_KHMBJLB j,T_KHGL_KHZBLXJLB x,T_BS y where j.DepId=y.DepId and j.C_Year=@Year and j.C_Month=@Month and j.C_KHZQ=@Khlx and j.c_mbid = x.c_mbid and len(x.c_zblxdm)=4 GROUP BY y.DepOrder,j.depname,c_year,c_month,c_khzq order by c_year,c_month,DepOrder";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);

            db.AddInParameter(dbCommand, "Khlx", System.Data.DbType.String, Khlx);
            db.AddInParameter(dbCommand, "Month", System.Data.DbType.String, Month);
            db.AddInParameter(dbCommand, "Year", System.Data.DbType.String, Year);

            return db.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// Returns one row per month for one department in the given year and cycle, counting only
        /// records whose C_ControlFlag is 4 or higher.
        /// </summary>
        public static DataSet 部室一年每考核成绩统计(string Khlx, string Year,string depId)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // MM maps c_month 1 to 12 to a month label and is null for any other value. The score
            // columns use the same pivot as the monthly query, but there is no T_BS join, so no
            // DepOrder is returned and rows are ordered by name, year and month.
            string sqlCommand = "SELECT case c_month when 1 then '一月'when 2 then '二月'when 3 then '三月'when 4 then '四月'when 5 then '五月'when 6 then '六月'when 7 then '七月'when 8 then '八月'when 9 then '九月'when 10 then '十月'when 11 then '十一月'when 12 then '十二月' end MM,j.depname,j.depid,j.c_year,j.c_month,j.c_khzq,max(CASE c_zblxdm WHEN '0101' THEN c_lxbzfz ELSE null END) AS '经营管理标准分',max(CASE c_zblxdm WHEN '0101' THEN c_lxsjdf ELSE null END) AS '经营管理实得分',max(CASE c_zblxdm WHEN '0102' THEN c_lxbzfz ELSE null END) AS '计划与技术管理标准分',max(CASE c_zblxdm WHEN '0102' THEN c_lxsjdf ELSE null END) AS '计划与技术管理实得分',max(CASE c_zblxdm WHEN '0103' THEN c_lxbzfz ELSE null END) AS '项目工程建设与运行维护标准分',max(CASE c_zblxdm WHEN '0103' THEN c_lxsjdf ELSE null END) AS '项目工程建设与运行维护实得分',max(CASE c_zblxdm WHEN '0104' THEN c_lxbzfz ELSE null END) AS '综合事务管理标准分',max(CASE c_zblxdm WHEN '0104' THEN c_lxsjdf ELSE null END) AS '综合事务管理实得分',max(CASE c_zblxdm WHEN '0105' THEN c_lxbzfz ELSE null END) AS '通用管理标准分',max(CASE c_zblxdm WHEN '0105' THEN c_lxsjdf ELSE null END) AS '通用管理实得分',max(CASE c_zblxdm WHEN '0106' THEN c_lxbzfz ELSE null END) AS '质量标准化标准分',max(CASE c_zblxdm WHEN '0106' THEN c_lxsjdf ELSE null END) AS '质量标准化实得分',max(CASE c_zblxdm WHEN '0201' THEN c_lxbzfz ELSE null END) AS '共有类标准分',max(CASE c_zblxdm WHEN '0201' THEN c_lxsjdf ELSE null END) AS '共有类实得分', max(j.c_mbvalue) '部室成绩'   FROM T_KHGL_KHMBJLB j,T_KHGL_KHZBLXJLB x where j.C_ControlFlag>=4 and  j.c_mbid = x.c_mbid and len(x.c_zblxdm)=4 and j.c_year=@Year and j.depid=@DepId and j.C_KHZQ=@Khlx GROUP BY depname,depid,c_year,c_month,c_khzq order by depname,c_year,c_month";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);

            db.AddInParameter(dbCommand, "Khlx", System.Data.DbType.String, Khlx);
            db.AddInParameter(dbCommand, "DepId", System.Data.DbType.String, depId);
            db.AddInParameter(dbCommand, "Year", System.Data.DbType.String, Year);

            return db.ExecuteDataSet(dbCommand);
        }
    }
}
