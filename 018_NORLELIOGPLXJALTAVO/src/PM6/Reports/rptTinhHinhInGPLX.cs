/*
 * Exposes the embedded report rptTinhHinhInGPLX.rpt as a typed ReportClass, with properties that
 * fetch sections and parameters by constant index each time they are read. The layout has seven
 * sections, including one group header and one group footer around a single detail section. There
 * are six parameters, and their list starts with TenDVGTVT rather than a date. The indexes depend
 * on the order inside the .rpt file and must be updated with it.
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
    
    public class rptTinhHinhInGPLX : ReportClass
    {
        public rptTinhHinhInGPLX() {}

        // Properties
        public override string ResourceName
        {
            get
            {
                // Unqualified resource name; FullResourceName prefixes it with the namespace.
                return "rptTinhHinhInGPLX.rpt";
            }
            // The empty setter keeps the name fixed.
            set
            {}
        }

        public override bool NewGenerator
        {
            get
            {
                // Returns true regardless of any assignment.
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
                // The only detail section exposed, at 3, between the group header at 2 and the
                // group footer at 4.
                return this.ReportDefinition.Sections[3];
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Must stay equal to the namespace plus ResourceName if either is renamed.
                return "NORLELIO.GPLX.JALTAVO.PM6.Reports.rptTinhHinhInGPLX.rpt";
            }
            set
            {}
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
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
                // Section order: 0 report header, 1 page header, 2 group header, 3 detail, 4 group
                // footer, 5 report footer, 6 page footer.
                return this.ReportDefinition.Sections[6];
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
        public IParameterField Parameter_DenNgay
        {
            get
            {
                // Parameters by position: TenDVGTVT 0, TuNgay 1, DenNgay 2, NgayLapBaoCao 3, DonVi
                // 4, HangGPLX 5.
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
                // HangGPLX is last, at index 5.
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NgayLapBaoCao
        {
            get
            {
                // NgayLapBaoCao sits at 3, between the date range at 1 and 2 and DonVi at 4.
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TenDVGTVT
        {
            get
            {
                // Index 0 is the first parameter, not a date as in the other reports here.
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
                // The report footer, at 5, comes before the page footer at 6.
                return this.ReportDefinition.Sections[5];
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
