/*
 * Maps the embedded report rptTinhHinhIn.rpt onto a typed ReportClass. Sections and parameter
 * fields are returned by fixed index, read fresh from ReportDefinition and DataDefinition on every
 * call. There are six sections and seven parameters. The parameter positions match
 * rptInTinhHinhIn, but this layout has no group sections. Any reordering inside the .rpt file must
 * be mirrored in these indexes, or the properties return the wrong element.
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
    
    public class rptTinhHinhIn : ReportClass
    {
        public rptTinhHinhIn() {}

        // Properties
        public override string ResourceName
        {
            get
            {
                // Plain file name of the report resource; the qualified form is in
                // FullResourceName.
                return "rptTinhHinhIn.rpt";
            }
            // The setter discards values, so this name is constant.
            set
            {}
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; nothing assigned here is kept.
                return true;
            }
            set
            {}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection1
        {
            get
            {
                // At 3, after DetailSection2 at 2, so the section list holds the detail sections
                // in reverse order of their numbers.
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
                // Namespace followed by ResourceName; both parts must change together with any
                // rename.
                return "NORLELIO.GPLX.JALTAVO.PM6.Reports.rptTinhHinhIn.rpt";
            }
            set
            {}
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get
            {
                // Section order: 0 report header, 1 page header, 2 and 3 details, 4 report footer,
                // 5 page footer.
                return this.ReportDefinition.Sections[5];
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DateFrom
        {
            get
            {
                // Parameter list: DateFrom 0, DateTo 1, DonVi 2, HangGPLX 3, TrangThai 4, NguoiLap
                // 5, NguoiKy 6. These are the same positions as in rptInTinhHinhIn.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DateTo
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DonVi
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_HangGPLX
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NguoiKy
        {
            get
            {
                // NguoiKy is last, at 6, one after NguoiLap.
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
                // TrangThai is at 4, ahead of NguoiLap and NguoiKy even though it is declared
                // after them.
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                // The first section, index 0.
                return this.ReportDefinition.Sections[0];
            }
        }
    }
}
