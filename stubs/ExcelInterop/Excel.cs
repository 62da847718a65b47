// Stand-in for Microsoft.Office.Interop.Excel (the Excel primary interop assembly): only the
// interfaces and members the suite calls. The code starts Excel through COM by its CLSID; with no
// Excel on this machine that start fails and the caller's own error handling runs.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATChart = -4109,
        xlWBATExcel4IntlMacroSheet = 4,
        xlWBATExcel4MacroSheet = 3,
        xlWBATWorksheet = -4167,
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
    }

    public interface Workbooks
    {
        Workbook Add(object Template);
    }

    public interface Workbook
    {
        Sheets Worksheets { get; }
        void Activate();
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
    }

    public interface Range
    {
        object this[object RowIndex, object ColumnIndex] { get; }
        Font Font { get; }
        object Value2 { get; set; }
    }

    public interface Font
    {
        object Size { get; set; }
        object Bold { get; set; }
    }
}
