using System;
using System.IO;
using System.Data.OleDb;
using System.Data;
using Spire.DataExport.XLS;

namespace NORLELIO.GPLX.COMMON
{
    /// <summary>
    /// Spreadsheet helpers over OLE DB for reading and the Spire.DataExport CellExport for writing.
    /// </summary>
    public class Excel
    {
        /// <summary>
        /// Returns one DataTable per entry in the workbook schema, each named after its TABLE_NAME.
        /// An extension other than .xls or .xlsx leaves the connection string empty, so opening the
        /// connection fails.
        /// </summary>
        public static DataSet ImportExcel(string fileLocation)
        {
            DataSet yourExcelData = new DataSet();
            try
            {
                string ExcelConString = string.Empty;
                //Choose the connection string depending on the excel version
                string extension = Path.GetExtension(fileLocation);
                if (extension.Equals(".xls", StringComparison.CurrentCultureIgnoreCase))
                {
                    ExcelConString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source={0};Extended Properties=Excel 8.0";
                }
                else if (extension.Equals(".xlsx", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The .xlsx provider is paired with the Excel 12.0 Xml extended property for
                    // the Open XML workbook format.
                    ExcelConString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml\"";
                }
                DataTable singleTable = null;
                //Connect with the excel file
                using (OleDbConnection connection = new OleDbConnection(string.Format(ExcelConString, fileLocation)))
                {
                    //Open the excel connection
                    connection.Open();
                    //Get the excel schema table
                    DataTable excelSchema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables_Info, null);
                    //Loop the excel schema table
                    foreach (DataRow dr in excelSchema.Rows)
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            //Pass the connection to the command
                            cmd.Connection = connection;
                            //Pass the excel sheet name into command object
                            cmd.CommandText = string.Format("SELECT * FROM [{0}]", dr["TABLE_NAME"].ToString());

                            using (OleDbDataAdapter adapter = new OleDbDataAdapter())
                            {
                                //Pass the sql query's command object to the adapter 
                                adapter.SelectCommand = cmd;
                                // The table takes the sheet name so callers can find it by name in
                                // the returned set, and DataSet.Tables.Add rejects a second table
                                // with the same name.
                                singleTable = new DataTable(dr["TABLE_NAME"].ToString());
                                //Fill the data via adapter into singleTable
                                adapter.Fill(singleTable);
                                yourExcelData.Tables.Add(singleTable);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Rethrowing keeps the original stack trace; no partial data set is returned.
                throw;
            }
            return yourExcelData;
        }

        /// <summary>
        /// Writes the whole table through Spire's CellExport; fileLocation is passed to SaveToFile
        /// unchanged.
        /// </summary>
        public static void ExportExcel(string fileLocation, DataTable sourceTable)
        {
            try
            {
                CellExport cellExport = new CellExport();
                cellExport.DataSource = Spire.DataExport.Common.ExportSource.DataTable;
                cellExport.DataTable = sourceTable;
                //Export to xls file
                cellExport.SaveToFile(fileLocation);
            }
            catch
            {
                throw;
            }
        }
    }
}
