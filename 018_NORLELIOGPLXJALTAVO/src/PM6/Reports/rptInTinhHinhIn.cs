/*
 * Presents the embedded Crystal Reports definition rptInTinhHinhIn.rpt as a typed ReportClass. Its
 * properties return report sections and parameter fields by fixed position. Nothing is cached:
 * each getter reads ReportDefinition.Sections or DataDefinition.ParameterFields when called. The
 * hard-coded indexes are tied to the layout of the .rpt file. If sections or parameters there are
 * added, removed or reordered, these properties hand back a different item than their names say,
 * so the indexes must be updated together with the report file.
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
    
    public class rptInTinhHinhIn : ReportClass
    {
        public rptInTinhHinhIn() {}

        // Properties
        public override string ResourceName
        {
            get
            {
                // Short resource name of the report file; FullResourceName below holds the
                // namespace-qualified form.
                return "rptInTinhHinhIn.rpt";
            }
            // The empty setter leaves the name fixed whatever is assigned.
            set
            {}
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; assignments are dropped by the empty setter.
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
                // Index 4, just after DetailSection2 at 3: the two detail sections appear in the
                // section list in reverse order of their numbers.
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace plus ResourceName; keep it in step if either the namespace or the .rpt
                // file name changes.
                return "NORLELIO.GPLX.JALTAVO.PM6.Reports.rptInTinhHinhIn.rpt";
            }
            set
            {}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                // The eight sections run: 0 report header, 1 page header, 2 group header, 3 and 4
                // details, 5 group footer, 6 report footer, 7 page footer.
                return this.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DateFrom
        {
            get
            {
                // Parameter positions follow the report's parameter list, not the order of these
                // properties: DateFrom 0, DateTo 1, DonVi 2, HangGPLX 3, TrangThai 4, NguoiLap 5,
                // NguoiKy 6.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DonVi
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_HangGPLX
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_NguoiKy
        {
            get
            {
                // Index 6, the last of the seven parameters, one after NguoiLap.
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_NguoiLap
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TrangThai
        {
            get
            {
                // TrangThai is declared after NguoiKy and NguoiLap but sits before them, at index
                // 4.
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section ReportFooterSection1
        {
            get
            {
                // The report footer is at 6, before the page footer, which closes the list at 7.
                return this.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
    }
}
