/*
 * Wraps the embedded report rptTinhHinhInLoiGPLX.rpt in a typed ReportClass. Its section and
 * parameter positions are the same as in rptTinhHinhInGPLX: seven sections with one group around
 * one detail section, and six parameters starting with TenDVGTVT. Each getter reads the live
 * collection at the given index and stores nothing. If the .rpt file is reordered, these constants
 * must be updated with it, or the properties return mismatched elements.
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
    
    public class rptTinhHinhInLoiGPLX : ReportClass
    {
        public rptTinhHinhInLoiGPLX() {}

        // Properties
        public override string ResourceName
        {
            get
            {
                // Resource file name without the namespace; see FullResourceName for the qualified
                // form.
                return "rptTinhHinhInLoiGPLX.rpt";
            }
            // Assignments are discarded, so the name stays fixed.
            set
            {}
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; the setter ignores its value.
                return true;
            }
            set
            {}
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get
            {
                // The single detail section, index 3, between the group header and the group
                // footer.
                return this.ReportDefinition.Sections[3];
            }
        }

        public override string FullResourceName
        {
            get
            {
                // The namespace plus ResourceName; update it together with any rename of either.
                return "NORLELIO.GPLX.JALTAVO.PM6.Reports.rptTinhHinhInLoiGPLX.rpt";
            }
            set
            {}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
                // Section order: 0 report header, 1 page header, 2 group header, 3 detail, 4 group
                // footer, 5 report footer, 6 page footer.
                return this.ReportDefinition.Sections[6];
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
        public IParameterField Parameter_DenNgay
        {
            get
            {
                // Parameter positions: TenDVGTVT 0, TuNgay 1, DenNgay 2, NgayLapBaoCao 3, DonVi 4,
                // HangGPLX 5.
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DonVi
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_HangGPLX
        {
            get
            {
                // The last parameter, at index 5.
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NgayLapBaoCao
        {
            get
            {
                // At index 3, after the two date parameters and before DonVi.
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TenDVGTVT
        {
            get
            {
                // The first parameter, at index 0, ahead of the date range.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TuNgay
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get
            {
                // At 5, just before the page footer, which ends the list at 6.
                return this.ReportDefinition.Sections[5];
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
