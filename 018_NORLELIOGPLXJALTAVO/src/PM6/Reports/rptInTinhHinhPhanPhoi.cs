/*
 * Gives typed access to the embedded report definition rptInTinhHinhPhanPhoi.rpt through
 * ReportClass, returning sections and parameter fields by hard-coded position. Each getter looks
 * up the live collection on every call and keeps no copy. The layout has six sections and no group
 * sections, and six parameters. Changing the order of sections or parameters in the .rpt file
 * without changing these indexes makes each property return a different element than its name
 * suggests.
 */
namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    
    public class rptInTinhHinhPhanPhoi : ReportClass
    {
        public rptInTinhHinhPhanPhoi() {}

        // Properties
        public override string ResourceName
        {
            get
            {
                // File-level resource name; FullResourceName adds the namespace in front of it.
                return "rptInTinhHinhPhanPhoi.rpt";
            }
            // Assignments are ignored, so the name cannot be redirected at run time.
            set
            {}
        }

        public override bool NewGenerator
        {
            get
            {
                // Fixed at true by the getter; the setter stores nothing.
                return true;
            }
            set
            {}
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get
            {
                // DetailSection1 is at 3, after DetailSection2 at 2: the numbering of the two
                // detail sections runs opposite to their order in the list.
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Must match the namespace and ResourceName together; renaming either requires
                // updating this string.
                return "NORLELIO.GPLX.JALTAVO.PM6.Reports.rptInTinhHinhPhanPhoi.rpt";
            }
            set
            {}
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get
            {
                // Sections are 0 report header, 1 page header, 2 and 3 details, 4 report footer, 5
                // page footer; there is no group header or footer in this layout.
                return this.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DateFrom
        {
            get
            {
                // Parameters by position: DateFrom 0, DateTo 1, NguoiBanGiao 2, NguoiNhan 3,
                // NguoiLap 4, NguoiKy 5.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DateTo
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NguoiBanGiao
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NguoiKy
        {
            get
            {
                // Index 5 is the last parameter, after NguoiLap at 4.
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NguoiLap
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NguoiNhan
        {
            get
            {
                // NguoiNhan is declared after NguoiLap and NguoiKy but comes first of the three,
                // at index 3.
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section ReportFooterSection1
        {
            get
            {
                // The report footer, at 4, comes just before the page footer at 5.
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
    }
}
