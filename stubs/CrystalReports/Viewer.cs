// Stand-in for CrystalDecisions.Windows.Forms (SAP Crystal Reports for .NET): the viewer control
// shows the report's text (see ReportDocument.ToText) in a read-only text box.
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox text = new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Both,
            WordWrap = false,
            Dock = DockStyle.Fill,
        };
        private object reportSource;
        private ReportDocument document;

        public CrystalReportViewer()
        {
            Controls.Add(text);
        }

        /// <summary>A ReportDocument or an ICachedReport (its CreateReport is shown).</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                if (document != null) document.Changed -= Document_Changed;
                reportSource = value;
                document = value as ReportDocument ?? (value as ICachedReport)?.CreateReport();
                if (document != null) document.Changed += Document_Changed;
                ShowReport();
            }
        }

        public bool DisplayGroupTree { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        /// <summary>The text the viewer shows.</summary>
        public string ReportText => text.Text;

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        private void Document_Changed(object sender, EventArgs e) => ShowReport();

        private void ShowReport()
        {
            text.Text = document == null ? "" : document.ToText().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }
    }
}
