/*
 * Sets up and extends a SQL Server database for the connection string that the common business
 * layer returns. The constructor parses that string into server, database, login and password
 * fields. The SMO methods use those fields to open a SQL-login connection, do one job (create the
 * database, list databases, create a table or read its columns) and then disconnect. The two
 * addColumn overloads instead open a plain ADO.NET connection with the full string. Most errors
 * are logged and turned into false or null rather than thrown.
 */
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using log4net;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;


namespace LORMETEC.GPLX.DAL
{
    public class InitDb
    {
        /// <summary>
        /// One log4net logger for the class; every catch block writes only the exception message
        /// here.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set by SqlServerConnect and reused by SqlServerDisconnect, so each SMO method connects
        /// and disconnects within a single call.
        /// </summary>
        private ServerConnection servConn;
        private string ConnectionString = "";
        /// <summary>
        /// Filled by GetConnectionInfo. The server, database and login values are stored
        /// upper-cased, while the password keeps its original case.
        /// </summary>
        private string serverName = "";
        private string dbName = "";
        private string loginID = "";
        private string pwd = "";

        /// <summary>
        /// Errors here, including a null maDonvi that throws on Length, are logged rather than
        /// rethrown, so the object is still created with whatever fields were parsed.
        /// </summary>
        public InitDb(string maDonvi)
        {
            try
            {
                ConnectionString = GPLX.DAL.Common.CommonBO.GetConnectionString();
                GetConnectionInfo(ConnectionString);

                // Only a two-character unit code triggers this ALTER. If the column already
                // exists, addColumn logs the SQL error and returns false, so repeating the call is
                // harmless.
                if (maDonvi.Length == 2) addColumn("alter table [dbo].[NguoiLX_HoSo] add [HosoDvcc4] int default 0 NULL");
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }

        }
        /// <summary>
        /// Reads only the four keys it needs and ignores any others.
        /// </summary>
        private void GetConnectionInfo(string connectionString)
        {
            try
            {
                string[] cnParams = connectionString.Split(';');
                if (cnParams != null && cnParams.Length > 0)
                {
                    foreach (var itemtmp in cnParams)
                    {
                        // Parsing stops at the first blank entry. A trailing ';' ends the loop
                        // cleanly, but keys after an empty entry in the middle are never read.
                        if (string.IsNullOrWhiteSpace(itemtmp))
                        {
                            break;
                        }
                        // Both the "KEY=" and "KEY =" forms are stripped. Example: "Initial
                        // Catalog=Gplx" becomes dbName "GPLX".
                        if (itemtmp.ToUpper().StartsWith("DATA SOURCE")) serverName = itemtmp.ToUpper().Replace("DATA SOURCE=", "").Replace("DATA SOURCE =", "");
                        else if (itemtmp.ToUpper().StartsWith("INITIAL CATALOG")) dbName = itemtmp.ToUpper().Replace("INITIAL CATALOG=", "").Replace("INITIAL CATALOG =", "");
                        else if (itemtmp.ToUpper().StartsWith("USER ID")) loginID = itemtmp.ToUpper().Replace("USER ID=", "").Replace("USER ID =", "");
                        else if (itemtmp.ToUpper().StartsWith("PASSWORD")) pwd = itemtmp.Substring(itemtmp.IndexOf('=') + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
        public bool SqlServerConnect()
        {
            try
            {
                servConn = new ServerConnection();
                servConn.ServerInstance = serverName;
                // Uses SQL authentication with the parsed login rather than Windows
                // authentication.
                servConn.LoginSecure = false;
                servConn.Login = loginID;
                servConn.Password = pwd;
                servConn.Connect();
                // Returns false when the connection is not open, and also when Connect throws
                // (after logging).
                return servConn.IsOpen;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
            finally
            {

            }
            return false;
        }
        public bool SqlServerDisconnect()
        {
            try
            {
                // If SqlServerConnect never ran, servConn is null. The resulting exception is
                // caught and the method returns false.
                if (servConn.IsOpen)
                    servConn.ForceDisconnected();
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true both when the database is created and when it already exists. It returns
        /// false only on a failed connection or an exception.
        /// </summary>
        public bool createourDatabase()
        {
            try
            {
                if (SqlServerConnect())
                {
                    Server server = new Server(servConn);
                    // The lookup uses the upper-cased name taken from the connection string.
                    Database database = server.Databases[dbName];
                    if (database == null)
                    {
                        database = new Database(server, dbName);
                        database.Create();
                        database.Refresh();
                        SqlServerDisconnect();
                        return true;
                    }
                    else
                    {
                        SqlServerDisconnect();
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }
        }
        public DatabaseCollection GetListDatabaseNames()
        {
            DatabaseCollection dbCollection = null;
            try
            {
                if (SqlServerConnect())
                {
                    Server server = new Server(servConn);
                    // The collection is taken before disconnecting. It is null if the connection
                    // fails.
                    dbCollection = server.Databases;
                    SqlServerDisconnect();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
            return dbCollection;
        }
        /// <summary>
        /// dtColumns must have ColumName, DataType and Size columns. An existing table is left
        /// unchanged and reported as success.
        /// </summary>
        public bool createTable(string TableName, DataTable dtColumns)
        {
            string DatabaseName = this.dbName;
            try
            {
                if (SqlServerConnect())
                {
                    Server server = new Server(servConn);
                    Database db = server.Databases[DatabaseName];
                    if (db != null)
                    {
                        bool tableExists = db.Tables.Contains(TableName);
                        if (tableExists)
                        {
                            SqlServerDisconnect();
                            return true;
                        }
                        else
                        {
                            Table table = new Table(db, TableName);

                            foreach (DataRow dr in dtColumns.Rows)
                            {
                                string ColumName = dr["ColumName"].ToString();
                                string DataTypeName = dr["DataType"].ToString();
                                string Size = dr["Size"].ToString(); // them kich thuoc cho cac kieu cot: varchar, nvarchar

                                Column column = null;
                                // Type names match case-sensitively: only "Varchar", "Int" and
                                // "nVarchar" are handled, and other rows add no column. Example:
                                // ("Ten", "nVarchar", "100") gives NVARCHAR(100), and Size "max"
                                // gives NVARCHAR(MAX).
                                switch (DataTypeName)
                                {
                                    case "Varchar":
                                        if (Size == "max")
                                        {
                                            column = new Column(table, ColumName, DataType.VarCharMax);
                                        }
                                        else
                                        {
                                            // An empty Size skips the column. A non-numeric Size
                                            // makes Convert throw, which ends in the catch and a
                                            // false result.
                                            if (Size != "")
                                            {
                                                column = new Column(table, ColumName, DataType.VarChar(Convert.ToInt32(Size)));
                                            }
                                        }
                                        break;
                                    case "Int":
                                        column = new Column(table, ColumName, DataType.Int);
                                        break;
                                    case "nVarchar":
                                        if (Size == "max")
                                        {
                                            column = new Column(table, ColumName, DataType.NVarCharMax);
                                        }
                                        else
                                        {
                                            if (Size != "")
                                            {
                                                column = new Column(table, ColumName, DataType.NVarChar(Convert.ToInt32(Size)));
                                            }
                                        }
                                        break;
                                }
                                if (column != null)
                                {
                                    table.Columns.Add(column);
                                }
                            }
                            // The table is created in one step with every column collected above.
                            table.Create();
                            SqlServerDisconnect();
                            return true;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
            return false;
        }
        public bool addColumn(string tableName, string columnName, string columnType)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    conn.Open();
                    // Doubling ']' keeps each name inside its brackets; for example, table "A]B"
                    // becomes [A]]B]. A null name becomes empty. columnType is inserted as given,
                    // and the new column always allows NULL.
                    var sql = string.Format("alter table [dbo].[{0}] add [{1}] {2} NULL", (tableName ?? "").Replace("]", "]]"), (columnName ?? "").Replace("]", "]]"), columnType);
                    using (SqlCommand cmd = new SqlCommand(sql))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Runs any statement text through ADO.NET. It returns true when ExecuteNonQuery completes
        /// and false (after logging) on any SQL error.
        /// </summary>
        public bool addColumn(string query)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(query))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Load các column của 1 bảng (luu y tên phải viết chính xác: HOA, thường)
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public ColumnCollection loadTableColumnDetails(string TableName)
        {
            string DatabaseName = this.dbName;
            ColumnCollection ColCollection = null;
            try
            {
                if (SqlServerConnect())
                {
                    Server server = new Server(servConn);
                    Database db = server.Databases[DatabaseName];
                    var tableExists = db.Tables.Contains(TableName);
                    if (tableExists)
                    {
                        // Matches the name with ordinal, case-sensitive ==. The result is null
                        // when the table is missing, the connection fails or an exception is
                        // logged.
                        foreach (Table tables in db.Tables)
                        {
                            if (tables.Name == TableName)
                            {
                                ColCollection = tables.Columns;
                                break;
                            }
                        }
                    }
                    SqlServerDisconnect();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
            return ColCollection;
        }
    }
}
