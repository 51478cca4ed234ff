/*
 * Computes assessment scores for every template (C_MbId) of one period. Per-indicator values go to
 * T_KHGL_BSKHCJJLB, per-type values to T_KHGL_KHZBLXJLB and each template total to T_KHGL_KHMBJLB.
 * AllValue runs the steps in a fixed order, because each reads columns the previous one wrote:
 * standard scores, their type sums, weighted real totals, indicator real scores, then type scores
 * at the 4- and 2-character levels. ShareValue then sets the 02 types across templates, and
 * CountRealValue3 writes totals. Type codes form a prefix hierarchy: 2-character parents,
 * 4-character children, and indicator codes beginning with their type code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

namespace AssessmentModule.ManageDataService
{
    public class CountShareValue
    {
        /// <summary>
        /// 计算标准分数
        /// </summary>       
        public static void CountStandardValue(string MbId)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql = "";
            #region  计算标准分数
            // One batch of three updates runs in order. C_XNSHFZ wins when present, otherwise
            // C_ZPFZ is copied, and the third statement turns the nulls left by the second into 0.
            // Example: C_XNSHFZ null and C_ZPFZ 7 give C_BZDF 7, and both null give 0.
            strSql = " update T_KHGL_BSKHCJJLB set C_BZDF=C_XNSHFZ  where C_MbId=@MbId and C_XNSHFZ is not null "
                    + "update T_KHGL_BSKHCJJLB set C_BZDF=C_ZPFZ  where C_MbId=@MbId and C_XNSHFZ is  null "
                    + "update T_KHGL_BSKHCJJLB set C_BZDF=0  where C_MbId=@MbId and C_XNSHFZ is  null and C_ZPFZ is null";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "MbId", DbType.String, MbId);
            db.ExecuteNonQuery(cmd);

            #endregion
        }
        /// <summary>
        /// 计算标准分数
        /// </summary>     
        public static void CountStandardValue2(string MbId)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql = "";
            #region  计算标准分数
            strSql = " select * from T_KHGL_KHZBLXJLB where C_MbId=@MbId";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "MbId", DbType.String, MbId);
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Every type row, at any level, gets the sum of C_BZDF over indicators whose code
                // starts with its type code, so a 2-character type also covers its children's
                // indicators. Example: indicators 010101 (5) and 010102 (3) give type 0101 the
                // value 8. A type with no matching indicator gets NULL.
                strSql = " update T_KHGL_KHZBLXJLB set C_LXBZDF=( select sum(C_BZDF) from T_KHGL_BSKHCJJLB  where C_MbId=@MbId and C_ZBDM like @ZBLXDM+'%') where C_MbId=@MbId and C_ZBLXDM=@ZBLXDM";
                cmd = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmd, "MbId", DbType.String, MbId);
                db.AddInParameter(cmd, "ZBLXDM", DbType.String, dr["C_ZBLXDM"].ToString());
                db.ExecuteNonQuery(cmd);               
            }
            #endregion
        }
        /// <summary>
        /// 计算实际总分
        /// </summary>
        /// <param name="MbId"></param>
        public static void CountRealValueAll(string MbId)
        {
            try
            {
                Database db = DatabaseFactory.CreateDatabase("AssessmentData");
                string strSql = "";

                strSql = " select * from T_KHGL_KHZBLXJLB where C_MbId=@MbId and len(C_ZBLXDM)=2";
                DbCommand cmd = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmd, "MbId", DbType.String, MbId);
                DataSet ds = db.ExecuteDataSet(cmd);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    double lxqz, PSJZF;
                    // C_ZBLXQZ is a percentage weight; dividing by 100 and multiplying by 100
                    // leaves the weight itself as the total, e.g. weight 60 gives C_LXSJZF 60. A
                    // null weight reaches Convert as an empty string and throws, which jumps to
                    // the catch and skips the remaining types.
                    lxqz = Convert.ToDouble(dr["C_ZBLXQZ"].ToString()) / 100.0;
                    PSJZF = lxqz * 100;
                    strSql = " update T_KHGL_KHZBLXJLB  set C_LXSJZF='" + PSJZF + "' where C_MbId=@MbId and C_ZBLXDM=@ZBLXDM";
                    cmd = db.GetSqlStringCommand(strSql);
                    db.AddInParameter(cmd, "MbId", DbType.String, MbId);
                    db.AddInParameter(cmd, "ZBLXDM", DbType.String, dr["C_ZBLXDM"].ToString());
                    db.ExecuteNonQuery(cmd);
                    // Passes this total to the 4-character children only, so deeper levels get no
                    // C_LXSJZF here.
                    SubRealValue(MbId, dr["C_ZBLXDM"].ToString(), PSJZF, 4);
                }
            }
            catch (Exception ex)
            {
                // The error is shown in a warning dialog and swallowed, so AllValue goes on with
                // the next steps for the same template.
                MessageBox.Show("计算类型实际总分错误：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Gives each child of PLXDM whose code has CodeLength characters a total of PSJZF times
        /// its own weight percentage. Example: parent 60 and child weight 50 give 30. Exceptions
        /// propagate to the catch in CountRealValueAll.
        /// </summary>
        private static void SubRealValue(string MbId, string PLXDM, double PSJZF, int CodeLength)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql;
            strSql = " select * from T_KHGL_KHZBLXJLB where C_MbId=@MbId and C_ZBLXDM like @PLXDM+'%'  and len(C_ZBLXDM)=" + CodeLength;
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "MbId", DbType.String, MbId);
            db.AddInParameter(cmd, "PLXDM", DbType.String, PLXDM);
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                double lxqz, PSJZF2;
                lxqz = Convert.ToDouble(dr["C_ZBLXQZ"].ToString()) / 100.0;
                PSJZF2 = PSJZF * lxqz;
                strSql = " update T_KHGL_KHZBLXJLB  set C_LXSJZF='" + PSJZF2 + "' where C_MbId=@MbId and C_ZBLXDM=@ZBLXDM";
                cmd = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmd, "MbId", DbType.String, MbId);
                db.AddInParameter(cmd, "ZBLXDM", DbType.String, dr["C_ZBLXDM"].ToString());
                db.ExecuteNonQuery(cmd);
            }
        }
        /// <summary>
        /// 计算实际分数（细化项）
        /// </summary>
        public static void CountRealValue(string MbId)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql = "";
            // The inner join scores only indicators whose type row exists for the same template.
            strSql = "select A.*,B.C_LXSJZF,B.C_LXBZDF,B.C_LXBZFZ from T_KHGL_BSKHCJJLB A,T_KHGL_KHZBLXJLB B where A.C_MbId=@MbId " +
                     "and  A.C_MbId=B.C_MbId and A.C_ZBLXDM=B.C_ZBLXDM ";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "MbId", DbType.String, MbId);
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                double LXSJZF = Convert.ToDouble(dr["C_LXSJZF"].ToString());
                double LXBZFZ = Convert.ToDouble(dr["C_LXBZFZ"].ToString());
                double C_BZDF = Convert.ToDouble(dr["C_BZDF"].ToString());
                // The type's real total is shared in proportion to the indicator's standard score
                // over C_LXBZFZ. Example: C_LXSJZF 30, C_BZDF 8 and C_LXBZFZ 40 give 6. A null in
                // any of the three throws on conversion and, uncaught here, stops AllValue. A zero
                // C_LXBZFZ yields infinity or NaN, since the division is floating point.
                double KHFZ = LXSJZF * C_BZDF / LXBZFZ;
                strSql = " update T_KHGL_BSKHCJJLB set C_KHFZ='" + KHFZ.ToString() + "' where C_MbId=@MbId and C_ZBDM=@ZBDM";
                cmd = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmd, "MbId", DbType.String, MbId);
                db.AddInParameter(cmd, "ZBDM", DbType.String, dr["C_ZBDM"].ToString());
                db.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// 计算实际分数（第二层）
        /// </summary>
        public static void CountRealValue2(string MbId)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql = "";
            strSql = " select * from  T_KHGL_KHZBLXJLB  where C_MbId=@MbId";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "MbId", DbType.String, MbId);
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Sums C_KHFZ over indicators prefixed by each type code. Rows with 4- and
                // 2-character codes are overwritten by the next two steps, so this value remains
                // only for other code lengths.
                strSql = " update T_KHGL_KHZBLXJLB set C_LXSJDF=(select sum(C_KHFZ) from T_KHGL_BSKHCJJLB where C_MbId=@MbId and C_ZBDM like @ZBLXDM+'%') where  C_MbId=@MbId and C_ZBLXDM=@ZBLXDM";
                cmd = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmd, "MbId", DbType.String, MbId);
                db.AddInParameter(cmd, "ZBLXDM", DbType.String, dr["C_ZBLXDM"].ToString());
                db.ExecuteNonQuery(cmd);
            }
        }
        /// <summary>
        /// 计算实际分数（第一层“技术等级类型“）
        /// </summary>
        public static void CountBigTypeRealValue(string MbId)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql = "";
            strSql = " select * from  T_KHGL_KHZBLXJLB  where C_MbId=@MbId and len(C_ZBLXDM)=4 ";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "MbId", DbType.String, MbId);
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each 4-character type's score is C_LXSJZF × C_LXBZDF / C_LXBZFZ from its own
                // row, e.g. 30, 8 and 40 give 6. A null operand gives NULL.
                strSql = " update T_KHGL_KHZBLXJLB set C_LXSJDF=(select (C_LXSJZF*C_LXBZDF/C_LXBZFZ) as Lxsjdf from T_KHGL_KHZBLXJLB where C_MbId=@MbId and C_ZBLXDM= @ZBLXDM) where  C_MbId=@MbId and C_ZBLXDM=@ZBLXDM";
                cmd = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmd, "MbId", DbType.String, MbId);
                db.AddInParameter(cmd, "ZBLXDM", DbType.String, dr["C_ZBLXDM"].ToString());
                db.ExecuteNonQuery(cmd);
            }
        }
        /// <summary>
        /// 计算实际分数（第一层“技术技工”）
        /// </summary>
        public static void CountProRealValue(string MbId)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql = "";
            strSql = " select * from  T_KHGL_KHZBLXJLB  where C_MbId=@MbId and len(C_ZBLXDM)=2";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "MbId", DbType.String, MbId);
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each 2-character type's score is the sum of its 4-character children's scores,
                // so CountBigTypeRealValue must run first. Example: children 6 and 12 give 18.
                strSql = " update T_KHGL_KHZBLXJLB set C_LXSJDF=(select sum(C_LXSJDF) as Lxsjdf from T_KHGL_KHZBLXJLB where C_MbId=@MbId and C_ZBLXDM like @ZBLXDM+'%' and len(C_ZBLXDM)=4 ) where  C_MbId=@MbId and C_ZBLXDM=@ZBLXDM";
                cmd = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmd, "MbId", DbType.String, MbId);
                db.AddInParameter(cmd, "ZBLXDM", DbType.String, dr["C_ZBLXDM"].ToString());
                db.ExecuteNonQuery(cmd);
            }
        }
        /// <summary>
        /// 计算分摊分数
        /// </summary>
        /// <param name="C_KHZQ">考核周期</param>
        /// <param name="C_Year">年度</param>
        /// <param name="C_Month">月份</param>
        public static double ShareValue(string C_KHZQ, string C_Year, string C_Month)
        {
            double value = 0.0;
            string strSql = "";
            string strUpdate = "";
            #region 技术绩效计算
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");

            strSql = " select * from  T_KHGL_KHMBJLB  where C_KHZQ=@C_KHZQ and C_Year=@C_Year and C_Month=@C_Month";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "C_KHZQ", DbType.String, C_KHZQ);
            db.AddInParameter(cmd, "C_Year", DbType.String, C_Year);
            db.AddInParameter(cmd, "C_Month", DbType.String, C_Month);
            DataSet ds = db.ExecuteDataSet(cmd);
            // The first template of the period supplies the type 01 weight used for every
            // template. AllValue calls this only when the period has templates; without a row,
            // Rows[0] throws.
            String C_MbId = ds.Tables[0].Rows[0]["C_MbId"].ToString();
            strSql = " select * from  T_KHGL_KHZBLXJLB  where C_MbId=@C_MbId and C_ZBLXDM='01'";
            DbCommand cmd2 = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd2, "C_MbId", DbType.String, C_MbId);
            DataSet ds2 = db.ExecuteDataSet(cmd2);
            List<string> mbIds = new List<string>();

            double lxqz = Convert.ToDouble(ds2.Tables[0].Rows[0]["C_ZBLXQZ"].ToString());
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // For the template in hand, sums the 4-character type scores of all other
                // templates of the period, leaving out types under 02.
                strSql = " select sum(C_LXSJDF) from T_KHGL_KHZBLXJLB a left join T_KHGL_KHMBJLB b on a.C_MbId=b.C_MbId " +
                     " where  C_KHZQ=@C_KHZQ and C_Year=@C_Year and C_Month=@C_Month and len(C_ZBLXDM)=4 and C_ZBLXDM not like'02%' and a.C_MbId<>@C_MbId";
                DbCommand cmdT = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmdT, "C_MbId", DbType.String, dr["C_MbId"].ToString());
                db.AddInParameter(cmdT, "C_KHZQ", DbType.String, C_KHZQ);
                db.AddInParameter(cmdT, "C_Year", DbType.String, C_Year);
                db.AddInParameter(cmdT, "C_Month", DbType.String, C_Month);
                DataSet dsT = db.ExecuteDataSet(cmdT);
                // With n templates, the others' total is averaged over n-1 and scaled by
                // (100-lxqz)/lxqz, while a lone template gets 100-lxqz. Example: n=3, others' sum
                // 120, lxqz 60 gives 120/2=60, then 60×40/60=40. A null sum counts as 0.
                if (ds.Tables[0].Rows.Count > 1)
                {
                    value = dsT.Tables[0].Rows[0][0] == DBNull.Value ? 0 : Convert.ToDouble(dsT.Tables[0].Rows[0][0].ToString());
                    value = ((value / (ds.Tables[0].Rows.Count - 1))) * (100.0 - lxqz) / lxqz;
                }
                else
                    value = 100.0 - lxqz;

                // Each template gets its own parameter name (@MbId0, @MbId1, …) so all updates fit
                // in one batch. Both like '02%' filters give the 2-character 02 type and
                // everything under it the same value.
                string mbIdParam = "@MbId" + mbIds.Count;
                strUpdate = strUpdate
                      + " update T_KHGL_KHZBLXJLB set C_LXSJDF='" + value.ToString() + "' where C_ZBLXDM like'02%' and C_MbId=" + mbIdParam + " "
                      + " update T_KHGL_BSKHCJJLB set C_KHFZ='" + value.ToString() + "' where C_ZBDM like'02%'  and C_MbId=" + mbIdParam + " ";
                mbIds.Add(dr["C_MbId"].ToString());

            }
            // The batch runs once after the loop, so every value is computed from scores as they
            // stood before any 02 row changed; since the sums skip 02 types, template order does
            // not matter.
            DbCommand cmd1 = db.GetSqlStringCommand(strUpdate);
            for (int i = 0; i < mbIds.Count; i++)
            {
                db.AddInParameter(cmd1, "MbId" + i, DbType.String, mbIds[i]);
            }
            int exeCount = db.ExecuteNonQuery(cmd1);
            return exeCount;
            #endregion
        }
        /// <summary>
        /// 计算实际总分数
        /// </summary>
        public static void CountRealValue3(string MbId)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // The template total is the sum of its 2-character type scores, including the 02 type
            // set by ShareValue. With no 2-character types the query returns no row and nothing is
            // written.
            string strSql = " select sum(C_LXSJDF)as mbdf,C_MbId from  T_KHGL_KHZBLXJLB  where len(C_ZBLXDM)=2 and C_MbId=@MbId  group by C_MbId ";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "MbId", DbType.String, MbId);
            DataSet ds = db.ExecuteDataSet(cmd);
            if (ds.Tables[0].Rows.Count > 0)
            {
                strSql = " update T_KHGL_KHMBJLB set C_MbValue='" + ds.Tables[0].Rows[0]["mbdf"].ToString() + "' where C_MbId=@MbId";
                DbCommand cmd1 = db.GetSqlStringCommand(strSql);
                db.AddInParameter(cmd1, "MbId", DbType.String, MbId);
                db.ExecuteNonQuery(cmd1);
            }
        }
        /// <summary>
        /// 管理绩效分数计算入口
        /// </summary>
        /// <param name="C_KHZQ">考核周期</param>
        /// <param name="C_Year">年度</param>
        /// <param name="C_Month">月份</param>
        public static void AllValue(string C_KHZQ, string C_Year, string C_Month)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");

            string strSql = " select * from  T_KHGL_KHMBJLB  where C_KHZQ=@C_KHZQ and C_Year=@C_Year and C_Month=@C_Month";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            db.AddInParameter(cmd, "C_KHZQ", DbType.String, C_KHZQ);
            db.AddInParameter(cmd, "C_Year", DbType.String, C_Year);
            db.AddInParameter(cmd, "C_Month", DbType.String, C_Month);
            DataSet ds = db.ExecuteDataSet(cmd);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // An exception from any step except CountRealValueAll leaves this loop, skipping
                // the remaining templates, the sharing and the totals.
                string MbId = dr["C_MbId"].ToString();
                CountStandardValue(MbId);
                CountStandardValue2(MbId);
                CountRealValueAll(MbId);
                CountRealValue(MbId);
                CountRealValue2(MbId);
                CountBigTypeRealValue(MbId);
                CountProRealValue(MbId);
            }
            // 各模板计算完成后再分摊共有分、计算总分
            if (ds.Tables[0].Rows.Count > 0)
                ShareValue(C_KHZQ, C_Year, C_Month);
            // Totals come only after ShareValue, because it changes the 02 scores that feed each
            // total.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CountRealValue3(dr["C_MbId"].ToString());
            }
        }
    }
}
