// Stand-in for Enterprise Library Data (Microsoft.Practices.EnterpriseLibrary.Data): the members
// that this project calls, handing on to MariaDB through MySqlConnector. Every command text passes
// through SqlServerDialect first, since the program's SQL is written for SQL Server.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// Only Standard exists here, whereas Enterprise Library's UpdateBehavior also offers Continue
    /// and Transactional.
    /// </summary>
    public enum UpdateBehavior
    {
        /// <summary>Rows are written one by one until the first that fails.</summary>
        Standard
    }

    public static class DatabaseFactory
    {
        /// <summary>The database whose connection string has this name in the program's configuration.</summary>
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("No connection string named " + name);
            return new Database(settings.ConnectionString);
        }
    }

    public class Database
    {
        private readonly string connectionString;

        public Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            return new MySqlCommand(SqlServerDialect.Translate(query));
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            // A leading "dbo." is stripped from the procedure name; Enterprise Library passes the
            // name through unchanged.
            string name = storedProcedureName.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)
                ? storedProcedureName.Substring(4) : storedProcedureName;
            MySqlCommand command = new MySqlCommand(name);
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@" + name;
            parameter.DbType = dbType;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>A parameter that takes its value from a DataRow column, for UpdateDataSet.</summary>
        public void AddInParameter(DbCommand command, string name, DbType dbType, string sourceColumn, DataRowVersion sourceVersion)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@" + name;
            parameter.DbType = dbType;
            parameter.SourceColumn = sourceColumn;
            parameter.SourceVersion = sourceVersion;
            command.Parameters.Add(parameter);
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet dataSet = new DataSet();
            using (MySqlConnection connection = Open(command))
            {
                new MySqlDataAdapter((MySqlCommand)command).Fill(dataSet);
            }
            return dataSet;
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (MySqlConnection connection = Open(command))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Writes the table's added, changed and deleted rows through the three commands.</summary>
        public int UpdateDataSet(DataSet dataSet, string tableName, DbCommand insertCommand, DbCommand updateCommand,
            DbCommand deleteCommand, UpdateBehavior updateBehavior)
        {
            // updateBehavior is ignored and no transaction is used. The adapter throws at the
            // first failing row, and rows written before that stay written.
            using (MySqlConnection connection = Open(insertCommand))
            {
                updateCommand.Connection = connection;
                deleteCommand.Connection = connection;
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                adapter.InsertCommand = (MySqlCommand)insertCommand;
                adapter.UpdateCommand = (MySqlCommand)updateCommand;
                adapter.DeleteCommand = (MySqlCommand)deleteCommand;
                return adapter.Update(dataSet.Tables[tableName]);
            }
        }

        private MySqlConnection Open(DbCommand command)
        {
            MySqlConnection connection = new MySqlConnection(connectionString);
            connection.Open();
            // Every connection first sets this session sql_mode, which Enterprise Library does not
            // do; the dialect translation depends on PIPES_AS_CONCAT and IGNORE_SPACE.
            using (MySqlCommand mode = new MySqlCommand("SET SESSION sql_mode='PIPES_AS_CONCAT,IGNORE_SPACE'", connection))
            {
                mode.ExecuteNonQuery();
            }
            command.Connection = connection;
            return connection;
        }
    }
}
