/*
 * Static data access over the database registered as AssessmentData, creating a fresh Database on
 * every call. insertTable and updateTable build statements from a Hashtable whose keys are column
 * names, binding each value as a parameter. exactSql and exactSql2 run SQL built by the caller.
 * Four batch methods push a DataSet's added, changed and deleted rows to one fixed table each, and
 * two queries return department lists.
 */
using System;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace AssessmentModule.ManageDataService
{
    public class BsZbTools
    {
        /// <summary>
        /// Keys and tableName go into the SQL text as written, so they must be plain column and
        /// table names; values travel only as parameters. Returns the affected row count, or 0 at
        /// once for an empty table.
        /// </summary>
        public static int insertTable(Hashtable parameter, string tableName)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData"); //创建数据库	
            // The Database is created before this check, so even an empty call reads the
            // AssessmentData configuration.
            if (parameter.Count == 0) { return 0; }
            string strSql = "insert into " + tableName + " ( ";

            foreach (DictionaryEntry enums in parameter)
            {
                strSql += enums.Key.ToString() + ',';
            }
            // Remove drops the trailing comma. For example, keys C_Name and C_Date give insert
            // into T ( C_Name,C_Date) values (@C_Name,@C_Date). Column order is whatever the
            // Hashtable enumerates, which is the same in both loops.
            strSql = strSql.Remove(strSql.Length - 1) + ") values (";
            foreach (DictionaryEntry enums in parameter)
            {
                strSql += "@" + enums.Key.ToString() + ',';
            }
            strSql = strSql.Remove(strSql.Length - 1) + ")";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            foreach (DictionaryEntry enums in parameter)
            {
                
                    // Any key containing Date or Time, with that exact casing, is bound as
                    // DateTime: an empty value becomes DBNull, and any other string is handed to
                    // the provider to convert. All other values are bound as strings. A null value
                    // throws on ToString.
                    if ((enums.Key.ToString().Contains("Date") || enums.Key.ToString().Contains("Time")) && enums.Value.ToString() == "")
                    {
                        db.AddInParameter(cmd, enums.Key.ToString(), DbType.DateTime, DBNull.Value); //参数绑定（类型为日期时间型）
                    }
                    else if ((enums.Key.ToString().Contains("Date") || enums.Key.ToString().Contains("Time")) && enums.Value.ToString() != "")
                    {
                        db.AddInParameter(cmd, enums.Key.ToString(), DbType.DateTime, enums.Value.ToString()); //参数绑定（类型为日期时间型）
                    }
                    else
                        db.AddInParameter(cmd, enums.Key.ToString(), DbType.String, enums.Value.ToString()); //参数绑定（类型为字符型）

            }

            return db.ExecuteNonQuery(cmd);

        }

        /// <summary>
        /// Updates the rows where keyColumn equals keyValue and returns how many changed. There is
        /// no empty check here, so at least one entry is needed, because the Remove below expects a
        /// trailing comma.
        /// </summary>
        public static int updateTable(Hashtable parameter, string tableName, string keyColumn, string keyValue)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData"); //创建数据库	

            string strSql = " update " + tableName + " set ";
            foreach (DictionaryEntry enums in parameter)
            {
                strSql += enums.Key.ToString() + "=@" + enums.Key.ToString() + ",";
            }
            // For example, {C_Memo} with table T and key C_ID gives update T set C_Memo=@C_Memo
            // where C_ID=@keyValue. A Hashtable key named keyValue would collide with that
            // parameter.
            strSql = strSql.Remove(strSql.Length - 1) + " where " + keyColumn + "=@keyValue";

            DbCommand cmd = db.GetSqlStringCommand(strSql);
            // keyValue is always bound as a string, whatever the key column's type.
            db.AddInParameter(cmd, "keyValue", DbType.String, keyValue);
            foreach (DictionaryEntry enums in parameter)
            {
                
                    // Same typing rule as in insertTable.
                    if ((enums.Key.ToString().Contains("Date") || enums.Key.ToString().Contains("Time")) && enums.Value.ToString() == "")
                    {
                        db.AddInParameter(cmd, enums.Key.ToString(), DbType.DateTime, DBNull.Value); //参数绑定（类型为日期时间型）
                    }
                    else if ((enums.Key.ToString().Contains("Date") || enums.Key.ToString().Contains("Time")) && enums.Value.ToString() != "")
                    {
                        db.AddInParameter(cmd, enums.Key.ToString(), DbType.DateTime, enums.Value.ToString()); //参数绑定（类型为日期时间型）
                    }
                    else
                        db.AddInParameter(cmd, enums.Key.ToString(), DbType.String, enums.Value.ToString()); //参数绑定（类型为字符型）

            }

            return db.ExecuteNonQuery(cmd);

        }

        //执行sql语句
        public static DataSet exactSql(string strSql)
        {
            // Runs the text exactly as given and returns its result sets; any values inside it
            // must already be escaped by the caller.
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");

            DbCommand cmd1 = db.GetSqlStringCommand(strSql);
            return db.ExecuteDataSet(cmd1);
        }
        public static int exactSql2(string strSql)
        {
            // Same as exactSql but for statements that return no rows; it returns the affected
            // count.
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");

            DbCommand cmd1 = db.GetSqlStringCommand(strSql);
            return db.ExecuteNonQuery(cmd1);
        }
        
        //批量更新表
        public static int updateDataSet(DataSet  ds)
        {
            // Saves pending changes of the DataSet table named T_Zbkgl_BSZBLXWH. UpdateDataSet
            // sends added rows to the insert command, modified rows to the update command and
            // deleted rows to the delete command, and returns the rows affected.
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string tableName = "T_Zbkgl_BSZBLXWH";
            string keyColumn = "C_ZBLXDM";
            // New rows always get C_ActiveFlag 1; the flag is not taken from the DataSet.
            string strinst = " insert into " + tableName + " (" + keyColumn + ",C_ZBLXMC,C_ProjectCode,C_Memo,C_ActiveFlag) " +
                         "values(@" + keyColumn + "" + ",@C_ZBLXMC" + ",@C_ProjectCode" + ",@C_Memo,1)";
            DbCommand insertCommand = db.GetSqlStringCommand(strinst);

            // Each parameter reads the source column of the same name from the row's current
            // version, so the DataSet columns must carry exactly these names.
            db.AddInParameter(insertCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_ZBLXMC", System.Data.DbType.String, "C_ZBLXMC", System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_ProjectCode", System.Data.DbType.String, "C_ProjectCode", System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_Memo", System.Data.DbType.String, "C_Memo", System.Data.DataRowVersion.Current);

            DbCommand deleteCommand = db.GetSqlStringCommand(" delete from " + tableName + " where " + keyColumn + "=@" + keyColumn);
            db.AddInParameter(deleteCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);

            // The where clause also reads the key's current value, so a row whose key was edited
            // is matched on its new key, not the stored one.
            string strupd = "Update " + tableName + " set C_ZBLXMC=@C_ZBLXMC,C_ProjectCode=@C_ProjectCode,C_Memo=@C_Memo where " + keyColumn + "=@" + keyColumn;
            DbCommand updateCommand = db.GetSqlStringCommand(strupd);
            db.AddInParameter(updateCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_ZBLXMC", System.Data.DbType.String, "C_ZBLXMC", System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_ProjectCode", System.Data.DbType.String, "C_ProjectCode", System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_Memo", System.Data.DbType.String, "C_Memo", System.Data.DataRowVersion.Current);

            // With UpdateBehavior.Standard no transaction is used. The batch stops at the first
            // failing row and leaves rows already sent in place.
            int result = db.UpdateDataSet(ds, tableName, insertCommand, updateCommand, deleteCommand, UpdateBehavior.Standard);
            return result;  
        }
        /// <summary>
        /// Same pattern for T_Zbkgl_BSKHXMB, keyed on C_ProjectCode. The standard score is also
        /// bound as a string, and inserts again set C_ActiveFlag to 1.
        /// </summary>
        public static int updateKhxmDataSet(DataSet ds)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string tableName = "T_Zbkgl_BSKHXMB";
            string keyColumn = "C_ProjectCode";
            string strinst = " insert into " + tableName + " (" + keyColumn + ",C_ProjectName,C_ProjectStandardScore,C_Memo,C_ActiveFlag) " +
                         "values(@" + keyColumn + "" + ",@C_ProjectName" + ",@C_ProjectStandardScore" + ",@C_Memo" + ",1)";
            DbCommand insertCommand = db.GetSqlStringCommand(strinst);

            db.AddInParameter(insertCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_ProjectName", System.Data.DbType.String, "C_ProjectName", System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_ProjectStandardScore", System.Data.DbType.String, "C_ProjectStandardScore", System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_Memo", System.Data.DbType.String, "C_Memo", System.Data.DataRowVersion.Current);

            DbCommand deleteCommand = db.GetSqlStringCommand(" delete from " + tableName + " where " + keyColumn + "=@" + keyColumn);
            db.AddInParameter(deleteCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);

            string strupd = "Update " + tableName + " set C_ProjectName=@C_ProjectName,C_ProjectStandardScore=@C_ProjectStandardScore,C_Memo=@C_Memo where " + keyColumn + "=@" + keyColumn;
            DbCommand updateCommand = db.GetSqlStringCommand(strupd);
            db.AddInParameter(updateCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_ProjectName", System.Data.DbType.String, "C_ProjectName", System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_ProjectStandardScore", System.Data.DbType.String, "C_ProjectStandardScore", System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_Memo", System.Data.DbType.String, "C_Memo", System.Data.DataRowVersion.Current);

            int result = db.UpdateDataSet(ds, tableName, insertCommand, updateCommand, deleteCommand, UpdateBehavior.Standard);
            return result;
        }
        /// <summary>
        /// Same pattern for T_ZBKGL_JGFDB, keyed on C_Level, whose rows carry a low and a high
        /// score. Unlike the two methods above, its insert sets no active flag.
        /// </summary>
        public static int updateJgfdDataSet(DataSet ds)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string tableName = "T_ZBKGL_JGFDB";
            string keyColumn = "C_Level";
            string strinst = " insert into " + tableName + " (" + keyColumn + ",C_LowScore,C_HighScore,C_Memo ) " +
                         "values(@" + keyColumn + "" + ",@C_LowScore" + ",@C_HighScore" + ",@C_Memo )";
            DbCommand insertCommand = db.GetSqlStringCommand(strinst);

            db.AddInParameter(insertCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_LowScore", System.Data.DbType.String, "C_LowScore", System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_HighScore", System.Data.DbType.String, "C_HighScore", System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_Memo", System.Data.DbType.String, "C_Memo", System.Data.DataRowVersion.Current);

            DbCommand deleteCommand = db.GetSqlStringCommand(" delete from " + tableName + " where " + keyColumn + "=@" + keyColumn);
            db.AddInParameter(deleteCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);

            string strupd = "Update " + tableName + " set C_LowScore=@C_LowScore,C_HighScore=@C_HighScore,C_Memo=@C_Memo where " + keyColumn + "=@" + keyColumn;
            DbCommand updateCommand = db.GetSqlStringCommand(strupd);
            db.AddInParameter(updateCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_LowScore", System.Data.DbType.String, "C_LowScore", System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_HighScore", System.Data.DbType.String, "C_HighScore", System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_Memo", System.Data.DbType.String, "C_Memo", System.Data.DataRowVersion.Current);

            int result = db.UpdateDataSet(ds, tableName, insertCommand, updateCommand, deleteCommand, UpdateBehavior.Standard);
            return result;
        }
        /// <summary>
        /// Same pattern for T_Zbkgl_KHLXB, keyed on C_LXID, with only a name and a memo column
        /// besides the key.
        /// </summary>
        public static int updateKHLXDataSet(DataSet ds)
        {
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string tableName = "T_Zbkgl_KHLXB";
            string keyColumn = "C_LXID";
            string strinst = " insert into " + tableName + " (" + keyColumn + ",C_KHLXMC,C_Memo ) " +
                         "values(@" + keyColumn + "" + ",@C_KHLXMC" + ",@C_Memo )";
            DbCommand insertCommand = db.GetSqlStringCommand(strinst);

            db.AddInParameter(insertCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_KHLXMC", System.Data.DbType.String, "C_KHLXMC", System.Data.DataRowVersion.Current);
            db.AddInParameter(insertCommand, "C_Memo", System.Data.DbType.String, "C_Memo", System.Data.DataRowVersion.Current);

            DbCommand deleteCommand = db.GetSqlStringCommand(" delete from " + tableName + " where " + keyColumn + "=@" + keyColumn);
            db.AddInParameter(deleteCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);

            string strupd = "Update " + tableName + " set C_KHLXMC=@C_KHLXMC,C_Memo=@C_Memo where " + keyColumn + "=@" + keyColumn;
            DbCommand updateCommand = db.GetSqlStringCommand(strupd);
            db.AddInParameter(updateCommand, keyColumn, System.Data.DbType.String, keyColumn, System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_KHLXMC", System.Data.DbType.String, "C_KHLXMC", System.Data.DataRowVersion.Current);
            db.AddInParameter(updateCommand, "C_Memo", System.Data.DbType.String, "C_Memo", System.Data.DataRowVersion.Current);

            int result = db.UpdateDataSet(ds, tableName, insertCommand, updateCommand, deleteCommand, UpdateBehavior.Standard);
            return result;
        }
        /// <summary>
        /// Returns departments from V_Department that are not yet listed in T_BS, ordered by
        /// DepOrder; selectObjectBm returns the ones already in T_BS.
        /// </summary>
        public static DataTable selectBm()
        {
            DataSet ds = new DataSet();
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            // If T_BS.DepID holds a NULL, NOT IN is never true and this query returns no rows.
            string strSql = @"select * from V_Department where depID not in(select DepID from T_BS ) order by DepOrder"; 
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            ds = db.ExecuteDataSet(cmd);
            return ds.Tables[0];
        }

        /// <summary>
        /// Returns every row of T_BS ordered by DepOrder; only the first result table is returned.
        /// </summary>
        public static DataTable selectObjectBm()
        {
            DataSet ds = new DataSet();
            Database db = DatabaseFactory.CreateDatabase("AssessmentData");
            string strSql = @"select * from T_BS order by DepOrder ";
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            ds = db.ExecuteDataSet(cmd);
            return ds.Tables[0];
        }

        
    }
}
