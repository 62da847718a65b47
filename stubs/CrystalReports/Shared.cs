// Stand-in for CrystalDecisions.Shared (SAP Crystal Reports for .NET): only the types the suite
// names. Values are kept so the engine stand-in can write them out.
namespace CrystalDecisions.Shared
{
    /// <summary>Only named by the cached report wrappers (ToolboxBitmap(typeof(ExportOptions))).</summary>
    public class ExportOptions
    {
    }

    public enum ExportFormatType
    {
        NoFormat = 0,
        CrystalReport = 1,
        RichText = 2,
        WordForWindows = 3,
        Excel = 4,
        PortableDocFormat = 5,
        HTML32 = 6,
        HTML40 = 7,
        ExcelRecord = 8,
        Text = 9,
        CharacterSeparatedValues = 10,
        TabSeperatedText = 11,
    }

    /// <summary>A parameter of a report, as the generated report classes hand it out.</summary>
    public interface IParameterField
    {
        string Name { get; }
        object Value { get; }
    }

    /// <summary>Handed to ICachedReport.GetCustomizedCacheKey; carries nothing here.</summary>
    public class RequestContext
    {
    }

    /// <summary>Database connection of a report: kept and written out (without the password).</summary>
    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool IntegratedSecurity { get; set; }
    }

    public class TableLogOnInfo
    {
        private ConnectionInfo connectionInfo = new ConnectionInfo();

        public string TableName { get; set; }

        public ConnectionInfo ConnectionInfo
        {
            get { return connectionInfo; }
            set { connectionInfo = value ?? new ConnectionInfo(); }
        }
    }
}
