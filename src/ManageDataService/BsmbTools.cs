/*
 * Wraps the "AssessmentData" database with static helpers. insertTable and updateTable build
 * parameterized statements whose column names come from Hashtable keys. exactSql and exactSql2 run
 * caller-supplied SQL text, and updateDataSet saves DataSet changes for one fixed table.
 * countScore totals two score columns for a type code, and two methods call stored procedures.
 * Every method creates its own Database through DatabaseFactory and keeps nothing afterwards, so
 * calls share no state and may come in any order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AssessmentModule.ManageDataService
{
    public class BsmbTools
    {
        #region 存储
        /// <summary>
        /// 表插入动作。
        /// </summary>
        /// <param name="parameter">参数哈势表</param>
        /// <param name="tableName">表名</param>
        /// <returns>返回插入操作标志。</returns>
        public static int insertTable(Hashtable parameter, string tableName)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // An empty Hashtable returns 0 before any SQL is built or run. With no keys, the
            // Remove below would strip the opening parenthesis instead of a trailing comma.
            if (parameter.Count == 0) return 0;

            string strSql;
            strSql = "insert into " + tableName + " ( ";

            // Two passes over the same unchanged Hashtable produce the column list and the
            // matching @ placeholders in the same enumeration order, and values are bound by name
            // afterwards. Example: {Name="A", StartDate=""} on table T gives "insert into T (
            // Name,StartDate) values (@Name,@StartDate)", with the order of the two names
            // depending on hashing.
            foreach (DictionaryEntry de in parameter)
            {
                strSql = strSql + de.Key.ToString() + ",";
            }
            strSql = strSql.Remove(strSql.Length - 1) + ") values (";
            foreach (DictionaryEntry de in parameter)
            {
                strSql = strSql + "@" + de.Key.ToString() + ",";
            }
            strSql = strSql.Remove(strSql.Length - 1) + ")";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            foreach (DictionaryEntry de in parameter)
            {
                // The test is a case-sensitive substring match on the key, so "StartDate" and
                // "UpdateTime" qualify but "startdate" does not. A qualifying key with an empty
                // value binds DBNull as DateTime. A qualifying non-empty value is passed as its
                // string with DbType.DateTime. Every other key is bound as a string, numbers
                // included.
                if ((de.Key.ToString().Contains("Date") || de.Key.ToString().Contains("Time")) && de.Value.ToString() == "") 
                    db.AddInParameter(cmd, de.Key.ToString(), DbType.DateTime, DBNull.Value);
                else
                {
                    if ((de.Key.ToString().Contains("Date") || de.Key.ToString().Contains("Time")) && de.Value.ToString() != "")
                    {
                        db.AddInParameter(cmd, de.Key.ToString(), DbType.DateTime, de.Value.ToString());
                    }
                    else
                        db.AddInParameter(cmd, de.Key.ToString(), DbType.String, de.Value.ToString());
                }
            }


            return db.ExecuteNonQuery(cmd);
        }

      
        /// <summary>
        /// 表更新动作。
        /// </summary>
        /// <param name="parameter">参数哈势表</param>
        /// <param name="tableName">表名</param>
        /// <param name="keyColumn">关键字段</param>
        /// <param name="keyValue">关键字段值</param>
        /// <returns>返回更新操作标志。</returns>
        public static int updateTable(Hashtable parameter, string tableName, string keyColumn, string keyValue)
        {
             // Builds " update T set A=@A,B=@B where K=@keyValue", for example {Name="X"} with
             // keyColumn "Id" gives " update T set Name=@Name where Id=@keyValue". At least one
             // entry is needed for a valid set clause, and a Hashtable key named keyValue would
             // share its name with the where-clause parameter.
             Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql;
            strSql = " update " + tableName + " set ";
            foreach (DictionaryEntry de in parameter)
            {
                strSql = strSql + de.Key.ToString() + "=@" + de.Key.ToString() + ",";
            };
            strSql = strSql.Remove(strSql.Length - 1) + " where " + keyColumn + "=@keyValue";

            DbCommand cmd = db.GetSqlStringCommand(strSql);
            // The key is always bound as a string under the fixed name keyValue, whatever the type
            // of keyColumn.
            db.AddInParameter(cmd, "keyValue", DbType.String, keyValue);
            foreach (DictionaryEntry de in parameter)
            {
                if ((de.Key.ToString().Contains("Date") || de.Key.ToString().Contains("Time")) && de.Value.ToString() == "") 
                    db.AddInParameter(cmd, de.Key.ToString(), DbType.DateTime, DBNull.Value);
                else
                {
                    if ((de.Key.ToString().Contains("Date") || de.Key.ToString().Contains("Time")) && de.Value.ToString() != "")
                    {
                        db.AddInParameter(cmd, de.Key.ToString(), DbType.DateTime, de.Value.ToString());
                    }
                    else
                        db.AddInParameter(cmd, de.Key.ToString(), DbType.String, de.Value.ToString());
                }
            }
            return db.ExecuteNonQuery(cmd);
        }

       
        /// <summary>
        /// 运行sql语句，返回数据集
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static DataSet exactSql(string strSql)
        {
            // Runs strSql as given, with no parameters, and returns every result set it produces
            // in one DataSet.
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            return db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// 运行sql语句，返回整数
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <returns></returns>
        public static int exactSql2(string strSql)
        {
             Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            return db.ExecuteNonQuery(cmd);
        }


        /// <summary>
        /// 返回dataset的更新结果。
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <returns>返回dataset的更新结果。</returns>
        public static int updateDataSet(DataSet ds)
        {
            // Saves the inserted, modified and deleted rows of the DataSet table named
            // T_Zbkgl_BSZBLXWH back to that table. ds must therefore hold a table of that name
            // with columns C_ZBLXDM and C_ZBLXMC.
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string tableName = "T_Zbkgl_BSZBLXWH";
            string keyColumn = "C_ZBLXDM";

            string strinst = "insert into " + tableName + " (" + keyColumn + ",C_ZBLXMC) values(@" + keyColumn + ",@C_ZBLXMC)";
            DbCommand insertCommand = db.GetSqlStringCommand(strinst);
            // Each parameter names its source column and DataRowVersion.Current, so the adapter
            // fills it from the row being saved. The update statement therefore finds a row by the
            // key's current value.
            db.AddInParameter(insertCommand, keyColumn, DbType.String, keyColumn, DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_ZBLXMC", DbType.String, "C_ZBLXMC", DataRowVersion.Current);


            string strdel = " delete from " + tableName + " where " + keyColumn + "=@" + keyColumn;
            DbCommand deleteCommand = db.GetSqlStringCommand(strdel);
            db.AddInParameter(deleteCommand, keyColumn, DbType.String, keyColumn, DataRowVersion.Current);

            string strupd = "Update " + tableName + " set C_ZBLXMC=@C_ZBLXMC where " + keyColumn + "=@" + keyColumn;
            DbCommand updateCommand = db.GetSqlStringCommand(strupd);
            db.AddInParameter(updateCommand, keyColumn, DbType.String, keyColumn, DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_ZBLXMC", DbType.String, "C_ZBLXMC", DataRowVersion.Current);

            // With UpdateBehavior.Standard, rows are sent without a surrounding transaction and
            // the first failing row stops the update, leaving earlier rows saved. i is the number
            // of rows affected.
            int i = db.UpdateDataSet(ds, tableName, insertCommand, updateCommand, deleteCommand, UpdateBehavior.Standard);
            return i;


        }
        #endregion


        /// <summary>
        /// 筛选基本信息不存在的部门
        /// </summary>
        /// <returns></returns>
        public static DataTable selectBm()
        {
            DataSet ds = new DataSet();
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // Returns View_Department rows whose depID has no match in Department. If Department
            // holds a null depID, not in matches nothing and the table comes back empty.
            string strsql = "select * from View_Department where depID not in(select depID from Department )";
            DbCommand cmd = db.GetSqlStringCommand(strsql);

            ds = db.ExecuteDataSet(cmd);
            return ds.Tables[0];
        }



        /// <summary>
        /// 计算分数
        /// </summary>
        /// <param name="zblxdm">类型代码</param>
        /// <param name="bzfz">标准总分</param>
        /// <param name="sjfz">实际总分</param>
        public static void countScore(string zblxdm,out double bzfz,out double sjfz)
        {
            bzfz = 0.0;
            sjfz = 0.0;

            DataSet ds = new DataSet();
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strsql = "select A.*,B.C_ZBMC,B.C_BZFZ from T_KHGL_BSKHZBMB A,T_Zbkgl_BSZBKWH B where A.C_ZBDM=B.C_ZBDM and A.C_ZBLXDM=@zblxdm";
            
            DbCommand cmd = db.GetSqlStringCommand(strsql);
            db.AddInParameter(cmd, "zblxdm", DbType.String, zblxdm);

            ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Null scores count as 0 in both sums. C_BZFZ comes from the indicator table and
                // C_KHFZ from the template rows. Example: rows (C_BZFZ 10, C_KHFZ 8) and (C_BZFZ
                // 5, C_KHFZ null) give bzfz 15 and sjfz 8, and no rows give 0 and 0.
                bzfz += dr["C_BZFZ"] == DBNull.Value ? 0 : Convert.ToDouble(dr["C_BZFZ"].ToString());
                sjfz += dr["C_KHFZ"] == DBNull.Value ? 0 : Convert.ToDouble(dr["C_KHFZ"].ToString());
            }
        }



        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="mbid">模板ID</param>
        /// <returns></returns>
        public static int sp_exec(string mbid)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // The return is the affected-row count ExecuteNonQuery reports for the procedure,
            // which is -1 when the procedure suppresses row counts.
            DbCommand cmd = db.GetStoredProcCommand("dbo.sp_synBZFZ");
            db.AddInParameter(cmd, "mbid", DbType.String, mbid);
            int result = db.ExecuteNonQuery(cmd);
            return result;
        }

        /// <summary>
        /// 归档复制存储过程
        /// </summary>
        /// <param name="khzq">考核周期</param>
        /// <param name="year">年份</param>
        /// <param name="month">月份</param>
        /// <param name="depid">机构</param>
        /// <param name="depName">机构名称</param>
        /// <param name="logonName">操作员</param>
        /// <param name="mbid">模板编号</param>
        /// <returns></returns>
        public static int sp_exec2(string khzq,int year,int month,string depid,string depName,string logonName,string mbid)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            
            DbCommand cmd = db.GetStoredProcCommand("dbo.sp_CopyMode");
            
            db.AddInParameter(cmd, "reKhzq", DbType.String, khzq);
            // Year and month are bound as Int16, so they must lie within -32768 to 32767.
            db.AddInParameter(cmd, "reYear", DbType.Int16, year);
            db.AddInParameter(cmd, "reMonth", DbType.Int16, month);

            db.AddInParameter(cmd, "reDepId", DbType.String, depid);
            db.AddInParameter(cmd, "reDepName", DbType.String, depName);
            db.AddInParameter(cmd, "reLogonName", DbType.String, logonName);
            db.AddInParameter(cmd, "C_MbId", DbType.String, mbid);

            int result = db.ExecuteNonQuery(cmd);
            return result;
        }
    }
}
