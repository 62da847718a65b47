// Stand-in for CrystalDecisions.CrystalReports.Engine (SAP Crystal Reports for .NET), a report
// renderer that no registry serves. A ReportDocument keeps what the code hands it (data source
// rows, parameter values, formula fields, connection info); ExportToDisk and PrintToPrinter write
// that out as plain text to one file, and CrystalReportViewer shows the same text. No .rpt layout
// is read: Load only records the path, so a missing .rpt does not stop the code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly List<DataTable> dataTables = new List<DataTable>();
        private readonly ConnectionInfo logon = new ConnectionInfo();

        public ReportDocument()
        {
            DataDefinition = new DataDefinition(this);
            ReportDefinition = new ReportDefinition();
            Database = new Database(this);
        }

        /// <summary>Raised when the report is loaded (generated report classes hook it).</summary>
        public event EventHandler InitReport;

        /// <summary>Raised whenever the kept data changes, so a viewer can show it again.</summary>
        internal event EventHandler Changed;

        /// <summary>Where PrintToPrinter writes the report text; a temp file unless set.</summary>
        public static string PrintFile { get; set; } = Path.Combine(Path.GetTempPath(), "CrystalReports-print.txt");

        public string FileName { get; private set; }
        public bool IsLoaded { get; private set; }
        public DataDefinition DataDefinition { get; }
        public ReportDefinition ReportDefinition { get; }
        public Database Database { get; }

        /// <summary>The data source tables handed to SetDataSource, in order.</summary>
        public IList<DataTable> DataSourceTables => dataTables.AsReadOnly();

        internal ConnectionInfo Logon => logon;

        /// <summary>Records the layout path; the file is not read and may be missing.</summary>
        public virtual void Load(string filename)
        {
            FileName = filename;
            IsLoaded = true;
            InitReport?.Invoke(this, EventArgs.Empty);
            OnChanged();
        }

        /// <summary>Unloads the report: the layout path and the data handed to it are let go.</summary>
        public virtual void Close()
        {
            FileName = null;
            IsLoaded = false;
            dataTables.Clear();
        }

        public virtual void SetDataSource(DataSet dataSet)
        {
            dataTables.Clear();
            if (dataSet != null)
                foreach (DataTable t in dataSet.Tables) dataTables.Add(t);
            OnChanged();
        }

        public virtual void SetDataSource(DataTable dataTable)
        {
            dataTables.Clear();
            if (dataTable != null) dataTables.Add(dataTable);
            OnChanged();
        }

        /// <summary>A list of objects: each object becomes a row of its public properties.</summary>
        public virtual void SetDataSource(IEnumerable enumerable)
        {
            dataTables.Clear();
            if (enumerable != null) dataTables.Add(ToTable(enumerable));
            OnChanged();
        }

        public void SetParameterValue(string name, object val)
        {
            DataDefinition.ParameterFields.GetOrAdd(name).Value = val;
            OnChanged();
        }

        public void SetParameterValue(int index, object val)
        {
            DataDefinition.ParameterFields[index].Value = val;
            OnChanged();
        }

        public void SetDatabaseLogon(string user, string password)
        {
            logon.UserID = user;
            logon.Password = password;
            OnChanged();
        }

        public void SetDatabaseLogon(string user, string password, string server, string database)
        {
            logon.ServerName = server;
            logon.DatabaseName = database;
            SetDatabaseLogon(user, password);
        }

        /// <summary>Writes the report text to fileName, whatever the format asked.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllText(fileName, "Format: " + formatType + Environment.NewLine + ToText(), Encoding.UTF8);
        }

        /// <summary>Appends the report text to PrintFile, once per copy.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Math.Max(1, nCopies); i++) sb.AppendLine(ToText());
            File.AppendAllText(PrintFile, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>The text that export, print and the viewer show.</summary>
        public virtual string ToText()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Report: " + (FileName ?? ReportName));
            if (!string.IsNullOrEmpty(logon.ServerName) || !string.IsNullOrEmpty(logon.DatabaseName) || !string.IsNullOrEmpty(logon.UserID))
                sb.AppendLine("Connection: server=" + logon.ServerName + "; database=" + logon.DatabaseName + "; user=" + logon.UserID);
            foreach (Table t in Database.Tables)
            {
                ConnectionInfo ci = t.LogOnInfo.ConnectionInfo;
                if (string.IsNullOrEmpty(ci.ServerName) && string.IsNullOrEmpty(ci.DatabaseName) && string.IsNullOrEmpty(ci.UserID)) continue;
                sb.AppendLine("Table " + t.Name + ": server=" + ci.ServerName + "; database=" + ci.DatabaseName + "; user=" + ci.UserID);
            }
            if (DataDefinition.ParameterFields.Count > 0)
            {
                sb.AppendLine("Parameters:");
                foreach (ParameterFieldDefinition p in DataDefinition.ParameterFields)
                    sb.AppendLine("  " + p.Name + " = " + Format(p.Value));
            }
            if (DataDefinition.FormulaFields.Count > 0)
            {
                sb.AppendLine("Formulas:");
                foreach (FormulaFieldDefinition f in DataDefinition.FormulaFields)
                    sb.AppendLine("  " + f.Name + " = " + f.Text);
            }
            foreach (DataTable table in dataTables)
            {
                sb.AppendLine("Data " + table.TableName + " (" + table.Rows.Count + " rows):");
                sb.AppendLine("  " + string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                    sb.AppendLine("  " + string.Join(" | ", row.ItemArray.Select(Format)));
            }
            return sb.ToString();
        }

        /// <summary>Name shown when no .rpt path was loaded.</summary>
        protected virtual string ReportName => GetType().Name;

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        private static string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is byte[] bytes) return "(" + bytes.Length + " bytes)";
            if (value is string s) return s;
            if (value is IEnumerable list) return string.Join(", ", list.Cast<object>().Select(Format));
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static DataTable ToTable(IEnumerable items)
        {
            var table = new DataTable("Data");
            System.Reflection.PropertyInfo[] props = null;
            foreach (object item in items)
            {
                if (item == null) continue;
                if (props == null)
                {
                    props = item.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();
                    foreach (var p in props) table.Columns.Add(p.Name, typeof(object));
                }
                table.Rows.Add(props.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            }
            return table;
        }
    }

    /// <summary>Base of the classes generated from an embedded .rpt (rptXxx : ReportClass).</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        protected override string ReportName => ResourceName ?? base.ReportName;
    }

    public class DataDefinition
    {
        internal DataDefinition(ReportDocument owner)
        {
            ParameterFields = new ParameterFieldDefinitions();
            FormulaFields = new FormulaFieldDefinitions(owner);
        }

        public ParameterFieldDefinitions ParameterFields { get; }
        public FormulaFieldDefinitions FormulaFields { get; }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        internal ParameterFieldDefinition(string name) { Name = name; }

        public string Name { get; }
        public string ParameterFieldName => Name;
        public object Value { get; internal set; }
    }

    /// <summary>
    /// Parameters in the order they were first set. Reading an index past the end (the generated
    /// accessors read fixed positions of the .rpt) adds unnamed placeholders instead of failing.
    /// </summary>
    public class ParameterFieldDefinitions : IEnumerable
    {
        private readonly List<ParameterFieldDefinition> items = new List<ParameterFieldDefinition>();

        public int Count => items.Count;

        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new ParameterFieldDefinition("Parameter" + items.Count));
                return items[index];
            }
        }

        public ParameterFieldDefinition this[string name] => GetOrAdd(name);

        internal ParameterFieldDefinition GetOrAdd(string name)
        {
            var p = items.FirstOrDefault(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));
            if (p == null) items.Add(p = new ParameterFieldDefinition(name));
            return p;
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class FormulaFieldDefinition
    {
        private readonly ReportDocument owner;
        private string text;

        internal FormulaFieldDefinition(ReportDocument owner, string name) { this.owner = owner; Name = name; }

        public string Name { get; }
        public string FormulaName => "{@" + Name + "}";

        public string Text
        {
            get { return text; }
            set { text = value; owner.OnChanged(); }
        }
    }

    public class FormulaFieldDefinitions : IEnumerable
    {
        private readonly ReportDocument owner;
        private readonly List<FormulaFieldDefinition> items = new List<FormulaFieldDefinition>();

        internal FormulaFieldDefinitions(ReportDocument owner) { this.owner = owner; }

        public int Count => items.Count;

        public FormulaFieldDefinition this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new FormulaFieldDefinition(owner, "Formula" + items.Count));
                return items[index];
            }
        }

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                var f = items.FirstOrDefault(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));
                if (f == null) items.Add(f = new FormulaFieldDefinition(owner, name));
                return f;
            }
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Section
    {
        internal Section(string name) { Name = name; }

        public string Name { get; }
    }

    /// <summary>Sections by position; one is made on first read, since no layout is loaded.</summary>
    public class Sections : IEnumerable
    {
        private readonly List<Section> items = new List<Section>();

        public int Count => items.Count;

        public Section this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new Section("Section" + (items.Count + 1)));
                return items[index];
            }
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class Database
    {
        internal Database(ReportDocument owner) { Tables = new Tables(owner); }

        public Tables Tables { get; }
    }

    /// <summary>A table of the report's database; ApplyLogOnInfo keeps the connection.</summary>
    public class Table
    {
        private readonly ReportDocument owner;

        internal Table(ReportDocument owner, string name) { this.owner = owner; Name = name; LogOnInfo = new TableLogOnInfo { TableName = name }; }

        public string Name { get; }
        public string Location { get; set; }
        public TableLogOnInfo LogOnInfo { get; private set; }

        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo)
        {
            LogOnInfo = logOnInfo ?? new TableLogOnInfo { TableName = Name };
            owner.OnChanged();
        }
    }

    /// <summary>
    /// The tables the report reads. No .rpt layout is read, so there is one table, which holds
    /// the connection that the code applies to each table it walks.
    /// </summary>
    public class Tables : IEnumerable
    {
        private readonly List<Table> items = new List<Table>();

        internal Tables(ReportDocument owner) { items.Add(new Table(owner, "Table")); }

        private List<Table> Items => items;

        public int Count => Items.Count;
        public Table this[int index] => Items[index];
        public Table this[string name] => Items.First(t => t.Name == name);
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }
}
