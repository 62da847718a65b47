/*
 * Gathers static helpers for OLE DB and SQL Server sources: getConnectionStrs picks a numbered
 * template, the connection builders fill it from fields of the shared sourceInfo object, and the
 * resulting connections feed the schema helpers that list tables and columns. sourceInfo acts as
 * process-wide state, so its fields must be set before a builder runs, and
 * getSourceConnections(FileInfo) itself rewrites sServerAddress. The OleDb schema helper restores
 * the connection's open or closed state, while the SqlConnection overload and
 * getTargetColumnInformation open it themselves and need it closed. Two text helpers map a
 * department name to its code and reformat dates.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;

namespace NORLELIO.GPLX.CDDL
{

    static class common
    {

        /// <summary>
        /// Adds every subfolder of dir, at any depth, to listDirectory. A folder that cannot be
        /// read is skipped with its subfolders, so the rest of the scan goes on.
        /// </summary>
        public static void getDirectories(DirectoryInfo dir, List<DirectoryInfo> listDirectory)
        {
            DirectoryInfo[] subDirs;
            try
            {
                subDirs = dir.GetDirectories();
            }
            catch
            {
                return;
            }
            // Each subfolder is added before its own descendants, so the list comes out
            // depth-first in pre-order; e.g. dir holding B (which holds D) and C gives B, D, C,
            // and dir itself is never added.
            foreach (DirectoryInfo sub in subDirs)
            {
                listDirectory.Add(sub);
                getDirectories(sub, listDirectory);
            }
        }

        /// <summary>
        /// Reports whether the connection can be opened by opening and at once closing it; any
        /// exception, including the one Open throws on an already open connection, yields false,
        /// and on success the connection is left closed.
        /// </summary>
        public static bool checkConnection(OleDbConnection conn)
        {
            bool returnValue = true;
            try
            {
                conn.Open();
                returnValue = true;
                conn.Close();
            }
            catch (Exception)
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the provider's schema collection named by schemaInfo; unlike getSchemas it does
        /// not open the connection, so the caller must pass it open.
        /// </summary>
        public static DataTable getTableConstruction(OleDbConnection conn, string schemaInfo)
        {
            return conn.GetSchema(schemaInfo);
        }

        /// <summary>
        /// clear các trường trong đối tượng thông tin source
        /// </summary>
        public static void clearSourceInfo()
        {
            sourceInfo.sPassword = "";
            sourceInfo.sServerAddress = "";
            sourceInfo.sSourceType = 0;
            sourceInfo.sSourceVer = 0;
            sourceInfo.sUserName = "";
        }

        /// <summary>
        /// clear các trường trong đối tượng thông tin target
        /// </summary>
        public static void clearTargetInfo()
        {
            // Only the target address and credentials are reset; tDBName keeps its value, as
            // sDBName does in clearSourceInfo.
            sourceInfo.tServerAddress = "";
            sourceInfo.tPassword = "";
            sourceInfo.tUserName = "";
        }

        /// <summary>
        /// Fetches a schema collection such as "Tables" or "Columns" while keeping the connection
        /// in the state it came in: a closed connection is opened just for the call and closed
        /// again, and an open one is left open.
        /// </summary>
        public static DataTable getSchemas(string field, OleDbConnection oleConn)
        {
            DataTable dt = new DataTable();
            if (oleConn.State != ConnectionState.Open)
            {
                oleConn.Open();
                dt = oleConn.GetSchema(field);
                oleConn.Close();
            }
            else
                dt = oleConn.GetSchema(field);
            return dt;
        }

        /// <summary>
        /// lấy về datatable metadata của files
        /// </summary>
        public static DataTable getSchemas(FileInfo f, int sourceVersion)
        {
            // Builds a connection to the file and returns its "Tables" schema. Versions 1 to 4 put
            // the file's full path into the template, while 5 (dBASE) and 6 (Visual FoxPro) put
            // its folder, since those providers take a directory as Data Source; e.g.
            // C:\data\a.dbf with version 5 becomes Data Source=C:\data. Any other version leaves
            // the connection string empty.
            OleDbConnection tmpConn = new OleDbConnection();
            string connStr = string.Empty;
            switch (sourceVersion)
            {
                case 3:
                    connStr = common.getConnectionStrs(3);
                    connStr = string.Format(connStr, f.FullName);
                    break;
                case 4://ACCDB
                    connStr = common.getConnectionStrs(4);
                    connStr = string.Format(connStr, f.FullName);
                    break;
                case 2://xlsx
                    connStr = common.getConnectionStrs(2);
                    connStr = string.Format(connStr, f.FullName);
                    break;
                case 1://xls
                    connStr = common.getConnectionStrs(1);
                    connStr = string.Format(connStr, f.FullName);
                    break;
                case 5:// microsoft dbase III
                    connStr = common.getConnectionStrs(5);
                    connStr = string.Format(connStr, f.DirectoryName);
                    break;
                case 6:// Visual Foxpro
                    connStr = common.getConnectionStrs(6);
                    connStr = string.Format(connStr, f.DirectoryName);
                    break;
            }
            tmpConn.ConnectionString = connStr;
            return common.getSchemas("Tables", tmpConn);
        }

        /// <summary>
        /// Unlike the OleDb overload this always opens the connection, so it must arrive closed,
        /// and it is closed again before returning.
        /// </summary>
        public static DataTable getSchemas(string field, SqlConnection sqlConn)
        {
            DataTable dt = new DataTable();
            sqlConn.Open();
            dt = sqlConn.GetSchema(field);
            sqlConn.Close();
            return dt;
        }

        /// <summary>
        /// lấy về connstr
        /// </summary>
        public static string getConnectionStrs(int sourceVersion)
        {
            // Returns a template whose {n} slots the caller fills with string.Format: 1 to 6 take
            // only the data source in {0}, 7 takes server, catalog, user and password in {0} to
            // {3}, and 8 takes server, user and password in {0} to {2} with an empty catalog. An
            // unknown version returns an empty string.
            string strConn = "";
            switch (sourceVersion)
            {
                case 3://MDB
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};User Id=admin;Password=;";
                    break;
                case 4://ACCDB
                    strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Persist Security Info=False;";
                    break;
                case 2://xlsx
                    // HDR=YES makes the provider read the first worksheet row as column names.
                    strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0 Xml;HDR=YES';";
                    break;
                case 1://xls
                    strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES';";
                    break;
                case 5:// microsoft dbase III
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=dBASE IV;User ID=Admin;Password=;";
                    break;
                case 7:// Microsoft OLE DB Provider for SQL Server
                    strConn = "Provider=SQLOLEDB;Data Source={0};Initial Catalog={1};User ID={2};Password={3}";
                    break;
                case 6:// Microsoft OLE DB Provider for Visul Foxpro
                    strConn = "Provider=vfpoledb;Data Source={0};Collating Sequence=general;";
                    break;
                case 8:// Microsoft OLE DB Provider for SQL Server
                    strConn = "Provider=SQLOLEDB;Data Source={0};Initial Catalog=;User ID={1};Password={2}";
                    break;
            }
            return strConn;
        }

        /// <summary>
        /// lấy về tên các column
        /// </summary>
        public static EnumerableRowCollection<string> getColumnNames(string tableName, OleDbConnection conn)
        {

            // The query is deferred, but it runs over the DataTable already loaded here, so the
            // connection need not stay open while the caller enumerates it. "table_name" finds the
            // schema's TABLE_NAME column because DataTable falls back to a case-insensitive match
            // on column names. Names come in schema row order, filtered by exact table name.
            DataTable columns = getSchemas("Columns", conn);
            var columnNames = from DataRow r in columns.AsEnumerable()
                              where r.Field<string>("table_name") == tableName
                              select r.Field<string>("column_name");

            return columnNames;
        }

        public static string getStringColumnNames(string tableName, OleDbConnection conn)
        {

            DataTable columns = getSchemas("Columns", conn);
            var columnNames = from DataRow r in columns.AsEnumerable()
                              where r.Field<string>("table_name") == tableName
                              select r.Field<string>("column_name");

            // Joins the names as a bracketed, comma-separated list for a SELECT clause, e.g. A and
            // B give "[A],[B]". Remove cuts the trailing comma, so the table must have at least
            // one column, otherwise Remove gets -1 and throws.
            string strConvert = string.Empty;
            foreach (var item in columnNames)
            {
                strConvert += "[" + item + "],";
            }
            return strConvert.Remove(strConvert.Length - 1);
        }

        /// <summary>
        /// Returns each matching column's ordinal position as text, e.g. "1", "2", in schema row
        /// order; Field&lt;long&gt; requires ORDINAL_POSITION to be stored as a 64-bit integer,
        /// otherwise it throws on enumeration.
        /// </summary>
        public static EnumerableRowCollection<string> excelGetColumnPostion(string tableName, OleDbConnection conn)
        {
            DataTable columns = getSchemas("Columns", conn);
            var columnNames = from DataRow r in columns.AsEnumerable()
                              where r.Field<string>("table_name") == tableName
                              select r.Field<long>("ordinal_position").ToString();

            return columnNames;
        }



        /// <summary>
        /// lấy về tên các column
        /// </summary>
        public static EnumerableRowCollection<string> getColumnNames(string tableName, SqlConnection conn)
        {

            // Applies the same filter as the OleDb overload, but the schema comes through the
            // SqlConnection getSchemas, which opens and closes the connection itself.
            DataTable columns = getSchemas("Columns", conn);
            var columnNames = from DataRow r in columns.AsEnumerable()
                              where r.Field<string>("table_name") == tableName
                              select r.Field<string>("column_name");

            return columnNames;
        }



        /// <summary>
        /// lấy về các tables được người dùng tạo ra
        /// </summary>
        public static EnumerableRowCollection<string> getUserDefineTables(int sourceType, OleDbConnection conn)
        {

            // In the OLE DB Tables schema, column 2 is TABLE_NAME and column 3 is TABLE_TYPE, so
            // this yields the name of every entry whose type is not SYSTEM_TABLE, which still
            // includes views and other non-system types.
            DataTable table = getSchemas("Tables", conn);

            var tableNames = from DataRow r in table.AsEnumerable()
                             where r.Field<string>(3) != "SYSTEM_TABLE"// bỏ qua các bảng là hệ thống tạo ra
                             select r.Field<string>(2);

            return tableNames;
        }

        /// <summary>
        /// lấy về thông tin các cột của bảng trong cơ sở dữ liệu
        /// </summary>
        public static IList<TargetColumnsInformation> getTargetColumnInformation(OleDbConnection conn, string strTableName)
        {
            // Reads the column list through INFORMATION_SCHEMA with a positional ? parameter,
            // since OleDb binds parameters by order, not by name. The connection must be closed on
            // entry because it is opened here.
            IList<TargetColumnsInformation> columns = new List<TargetColumnsInformation>();
            OleDbConnection tmpSqlConn = conn;
            string errorMsg = "";
            DataTable tableColumns = null;
            try
            {
                tableColumns = new DataTable();
                
                string strsql = "SELECT ORDINAL_POSITION,COLUMN_NAME,DATA_TYPE,CHARACTER_MAXIMUM_LENGTH,IS_NULLABLE FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = ? ORDER BY ORDINAL_POSITION ASC; ";
                OleDbDataAdapter adapter = new OleDbDataAdapter(strsql, tmpSqlConn);
                // A null table name is sent as an empty string rather than as a null parameter
                // value.
                adapter.SelectCommand.Parameters.AddWithValue("TABLE_NAME", strTableName ?? string.Empty);
                conn.Open();
                adapter.Fill(tableColumns);

                var columnNames = from DataRow r in tableColumns.AsEnumerable()
                                  select new TargetColumnsInformation
                                  {
                                      // ORDINAL_POSITION must come back as int;
                                      // CHARACTER_MAXIMUM_LENGTH is read as int? because it is
                                      // null for types without a length.
                                      ORDINAL_POSITION = r.Field<int>("ORDINAL_POSITION"),
                                      column_name = r.Field<string>("COLUMN_NAME"),
                                      data_length = r.Field<int?>("CHARACTER_MAXIMUM_LENGTH"),
                                      data_type = r.Field<string>("DATA_TYPE"),
                                      isnull = r.Field<string>("IS_NULLABLE")
                                  };

                columns = columnNames.ToList();
                // An extra entry named "Bỏ qua" is appended with ordinal count+1 so it follows the
                // real columns; e.g. with 5 real columns it gets ordinal 6.
                TargetColumnsInformation dr = new TargetColumnsInformation();
                dr.ORDINAL_POSITION = columns.Count + 1;
                dr.column_name = "Bỏ qua";
                dr.data_length = null;
                dr.data_type = string.Empty;
                dr.isnull = string.Empty;
                columns.Add(dr);
                conn.Close();
            }
            catch (Exception error)
            {
                // The connection is closed before the exception is rethrown with its original
                // stack, so callers still see the failure and the connection is not left open.
                errorMsg += "\n" + error.Message;
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                throw;
            }

            return columns;
        }



        /// <summary>
        /// lấy về connection
        /// </summary>
        public static OleDbConnection getSourceConnections(int sourceVer)
        {
            // Fills the chosen template from sourceInfo's source fields in the order address,
            // database, user, password; string.Format ignores array entries a template has no slot
            // for, so e.g. version 3 with sServerAddress C:\d\a.mdb yields Data Source=C:\d\a.mdb
            // and the other three go unused. The connection is returned unopened.
            OleDbConnection sourceOleConn = new OleDbConnection();
            string strConn = getConnectionStrs(sourceVer);
            string[] strs = { sourceInfo.sServerAddress, sourceInfo.sDBName, sourceInfo.sUserName, sourceInfo.sPassword };
            strConn = string.Format(strConn, strs);
            sourceOleConn.ConnectionString = strConn;
            return sourceOleConn;
        }

        public static OleDbConnection getSourceConnections(FileInfo sourceFile)
        {
            // Before building the string this rewrites the shared sServerAddress from the file:
            // source type 3 takes the folder, type 4 keeps whatever address was already set, and
            // any other type takes the full path. The template then comes from sSourceVer, not
            // sSourceType.
            if (sourceInfo.sSourceType != 4)
            {
                if (sourceInfo.sSourceType == 3)
                {
                    sourceInfo.sServerAddress = sourceFile.DirectoryName;
                }
                else
                {
                    //file excel access 
                    sourceInfo.sServerAddress = sourceFile.FullName;
                }
            }
            OleDbConnection sourceOleConn = new OleDbConnection();
            string strConn = getConnectionStrs(sourceInfo.sSourceVer);
            string[] strs = { sourceInfo.sServerAddress, sourceInfo.sDBName, sourceInfo.sUserName, sourceInfo.sPassword };
            strConn = string.Format(strConn, strs);
            sourceOleConn.ConnectionString = strConn;
            return sourceOleConn;
        }

        /// <summary>
        /// Builds the string from the SQL Server OLE DB templates (7, 8) without their Provider
        /// keyword, which SqlConnection rejects.
        /// </summary>
        public static SqlConnection getSQLSourceConnections(int sourceType)
        {
            SqlConnection sourceOleConn = new SqlConnection();
            // E.g. template 7 becomes Data Source={0};Initial Catalog={1};User ID={2};Password={3}
            // before formatting; templates without that exact prefix pass through unchanged.
            string strConn = getConnectionStrs(sourceType).Replace("Provider=SQLOLEDB;", "");
            string[] strs = { sourceInfo.sServerAddress, sourceInfo.sDBName, sourceInfo.sUserName, sourceInfo.sPassword };
            strConn = string.Format(strConn, strs);
            sourceOleConn.ConnectionString = strConn;
            return sourceOleConn;
        }

        /// <summary>
        /// lấy về ole connection
        /// </summary>
        public static OleDbConnection getTargetConnections()
        {
            // Always uses template 7 with the target fields of sourceInfo, so tServerAddress,
            // tDBName, tUserName and tPassword must be set first; the connection is returned
            // unopened.
            OleDbConnection sourceOleConn = new OleDbConnection();
            string strConn = getConnectionStrs(7);
            string[] strs = { sourceInfo.tServerAddress, sourceInfo.tDBName, sourceInfo.tUserName, sourceInfo.tPassword };
            strConn = string.Format(strConn, strs);
            sourceOleConn.ConnectionString = strConn;
            return sourceOleConn;
        }

        /// <summary>
        /// chuyển tên Sở sang mã so
        /// </summary>
        /// <param name="tenSo"></param>
        /// <returns></returns>
        public static string getMaSo(string tenSo)
        {
            // The match is an exact, ordinal string comparison against the display names, so case,
            // accents and their Unicode composition must match exactly; e.g. Hòa does not match
            // Hoà. The prompt text itself maps to "1000", and any name not listed returns an empty
            // string.
            string maSo = string.Empty;
            switch (tenSo)
            {
                case "Chọn Sở GTVT cần chuyển đổi dữ liệu":
                    maSo = "1000";
                    break;
                case "Sở GTVT An Giang":
                    maSo = "89";
                    break;
                case "Sở GTVT Bà Rịa - Vũng Tàu":
                    maSo = "77";
                    break;
                case "Sở GTVT Bắc Giang":
                    maSo = "24";
                    break;
                case "Sở GTVT Bắc Kạn":
                    maSo = "06";
                    break;
                case "Sở GTVT Bạc Liêu":
                    maSo = "95";
                    break;
                case "Sở GTVT Bắc Ninh":
                    maSo = "27";
                    break;
                case "Sở GTVT Bến Tre":
                    maSo = "83";
                    break;
                case "Sở GTVT Bình Định":
                    maSo = "52";
                    break;
                case "Sở GTVT Bình Dương":
                    maSo = "74";
                    break;
                case "Sở GTVT Bình Phước":
                    maSo = "70";
                    break;
                case "Sở GTVT Bình Thuận":
                    maSo = "60";
                    break;
                case "Sở GTVT Cà Mau":
                    maSo = "96";
                    break;
                case "Sở GTVT Cần Thơ":
                    maSo = "92";
                    break;
                case "Sở GTVT Cao Bằng":
                    maSo = "04";
                    break;
                case "Sở GTVT Đà Nẵng":
                    maSo = "48";
                    break;
                case "Sở GTVT Đắk Lắk":
                    maSo = "66";
                    break;
                case "Sở GTVT Đắk Nông":
                    maSo = "67";
                    break;
                case "Sở GTVT Điện Biên":
                    maSo = "11";
                    break;
                case "Sở GTVT Đồng Nai":
                    maSo = "75";
                    break;
                case "Sở GTVT Đồng Tháp":
                    maSo = "87";
                    break;
                case "Sở GTVT Gia Lai":
                    maSo = "64";
                    break;
                case "Sở GTVT Hà Giang":
                    maSo = "02";
                    break;
                case "Sở GTVT Hà Nam":
                    maSo = "35";
                    break;
                case "Sở GTVT Hà Tĩnh":
                    maSo = "42";
                    break;
                case "Sở GTVT Hải Dương":
                    maSo = "30";
                    break;
                case "Sở GTVT Hải Phòng":
                    maSo = "31";
                    break;
                case "Sở GTVT Hậu Giang":
                    maSo = "93";
                    break;
                case "Sở GTVT Hồ Chí Minh":
                    maSo = "79";
                    break;
                case "Sở GTVT Hoà Bình":
                    maSo = "17";
                    break;
                case "Sở GTVT Hưng Yên":
                    maSo = "33";
                    break;
                case "Sở GTVT Khánh Hoà":
                    maSo = "56";
                    break;
                case "Sở GTVT Kiên Giang":
                    maSo = "91";
                    break;
                case "Sở GTVT Kon Tum":
                    maSo = "62";
                    break;
                case "Sở GTVT Lai Châu":
                    maSo = "12";
                    break;
                case "Sở GTVT Lâm Đồng":
                    maSo = "68";
                    break;
                case "Sở GTVT Lạng Sơn":
                    maSo = "20";
                    break;
                case "Sở GTVT Lào Cai":
                    maSo = "10";
                    break;
                case "Sở GTVT Long An":
                    maSo = "80";
                    break;
                case "Sở GTVT Nam Định":
                    maSo = "36";
                    break;
                case "Sở GTVT Nghệ An":
                    maSo = "40";
                    break;
                case "Sở GTVT Ninh Bình":
                    maSo = "37";
                    break;
                case "Sở GTVT Ninh Thuận":
                    maSo = "58";
                    break;
                case "Sở GTVT Phú Thọ":
                    maSo = "25";
                    break;
                case "Sở GTVT Phú Yên":
                    maSo = "54";
                    break;
                case "Sở GTVT Quảng Bình":
                    maSo = "44";
                    break;
                case "Sở GTVT Quảng Nam":
                    maSo = "49";
                    break;
                case "Sở GTVT Quảng Ngãi":
                    maSo = "51";
                    break;
                case "Sở GTVT Quảng Ninh":
                    maSo = "22";
                    break;
                case "Sở GTVT Quảng Trị":
                    maSo = "45";
                    break;
                case "Sở GTVT Hà Nội":
                    maSo = "01";
                    break;
                case "Sở GTVT Sóc Trăng":
                    maSo = "94";
                    break;
                case "Sở GTVT Sơn La":
                    maSo = "14";
                    break;
                case "Sở GTVT Tây Ninh":
                    maSo = "72";
                    break;
                case "Tổng cục đường bộ Việt Nam":
                    maSo = "99";
                    break;
                case "Sở GTVT Thái Bình":
                    maSo = "34";
                    break;
                case "Sở GTVT Thái Nguyên":
                    maSo = "19";
                    break;
                case "Sở GTVT Thanh Hoá":
                    maSo = "38";
                    break;
                case "Sở GTVT Thừa Thiên Huế":
                    maSo = "46";
                    break;
                case "Sở GTVT Tiền Giang":
                    maSo = "82";
                    break;
                case "Sở GTVT Trà Vinh":
                    maSo = "84";
                    break;
                case "Sở GTVT Tuyên Quang":
                    maSo = "08";
                    break;
                case "Sở GTVT Vĩnh Long":
                    maSo = "86";
                    break;
                case "Sở GTVT Vĩnh Phúc":
                    maSo = "26";
                    break;
                case "Sở GTVT Yên Bái":
                    maSo = "15";
                    break;
            }
            return maSo;
        }

        /// <summary>
        /// to sql string date value 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static String getDateValue(object param)
        {
            // Parses param.ToString() with the en-CA culture and returns the date part in the
            // current culture's short date format. Text that does not parse yields the short form
            // of DateTime.MaxValue instead, e.g. 31/12/9999 in a day-first culture.
            // NoCurrentDateDefault gives a time-only string the date 0001-01-01 rather than today.
            // param must not be null, since ToString is called on it.
            String strDate = "";
            DateTime dateValue;
            IFormatProvider provider = new CultureInfo("en-CA", true);
            bool isDateValue = DateTime.TryParse(param.ToString(), provider, DateTimeStyles.NoCurrentDateDefault, out dateValue);
            if (isDateValue)
            {
                strDate = dateValue.Date.ToShortDateString();
            }
            else
            {
                strDate = DateTime.MaxValue.ToShortDateString();
            }

            return strDate;
        }
    }
    
}
