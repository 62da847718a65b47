// Stand-in for Spire.DataExport (Spire.DataExport.XLS.CellExport), which no package registry
// serves. It holds only what the suite calls (DataSource, DataTable, SaveToFile) and writes the
// table to an Excel workbook through ClosedXML: one sheet, the column captions in the first row,
// one row per data row. The file is Office Open XML (.xlsx content) whatever extension is asked.
using System;
using System.Data;
using System.IO;
using ClosedXML.Excel;

namespace Spire.DataExport.Common
{
    public enum ExportSource
    {
        DataTable
    }
}

namespace Spire.DataExport.XLS
{
    using Spire.DataExport.Common;

    public class CellExport
    {
        public ExportSource DataSource { get; set; }

        public DataTable DataTable { get; set; }

        public void SaveToFile(string fileName)
        {
            if (DataTable == null)
                throw new InvalidOperationException("DataTable is not set.");
            using (XLWorkbook wb = new XLWorkbook())
            {
                string sheetName = string.IsNullOrEmpty(DataTable.TableName) ? "Sheet1" : DataTable.TableName;
                IXLWorksheet ws = wb.Worksheets.Add(sheetName.Length > 31 ? sheetName.Substring(0, 31) : sheetName);
                for (int c = 0; c < DataTable.Columns.Count; c++)
                    ws.Cell(1, c + 1).Value = DataTable.Columns[c].Caption;
                for (int r = 0; r < DataTable.Rows.Count; r++)
                    for (int c = 0; c < DataTable.Columns.Count; c++)
                        ws.Cell(r + 2, c + 1).Value = ToCellValue(DataTable.Rows[r][c]);
                // ClosedXML checks the extension of a path; a stream takes any name (.xls included).
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    wb.SaveAs(fs);
            }
        }

        private static XLCellValue ToCellValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return Blank.Value;
            if (value is DateTime)
                return (DateTime)value;
            if (value is bool)
                return (bool)value;
            if (value is string)
                return (string)value;
            if (value is IConvertible && !(value is char))
            {
                switch (Type.GetTypeCode(value.GetType()))
                {
                    case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                    case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                    case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                        return Convert.ToDouble(value);
                }
            }
            return value.ToString();
        }
    }
}
