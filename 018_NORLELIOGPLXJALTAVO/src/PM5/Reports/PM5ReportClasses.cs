namespace NORLELIO.GPLX.JALTAVO.PM5.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    // The PM5 report classes the Cached* wrappers create: each names its embedded layout (.rpt) the way
    // the PM6 report classes do. The .rpt layouts themselves are not among the sources.

    public class rptDSHoSoCapDoiBiLoi : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptDSHoSoCapDoiBiLoi.rpt"; }
            set { }
        }
    }

    public class rptDSHoSoCapDoiBiTuChoi : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptDSHoSoCapDoiBiTuChoi.rpt"; }
            set { }
        }
    }

    public class rptDSHoSoCapDoiChoPheDuyet : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptDSHoSoCapDoiChoPheDuyet.rpt"; }
            set { }
        }
    }

    public class rptDSHoSoCapDoiDuocPheDuyet : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptDSHoSoCapDoiDuocPheDuyet.rpt"; }
            set { }
        }
    }

    public class rptDSThiSinhDuSatHach : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptDSThiSinhDuSatHach.rpt"; }
            set { }
        }
    }

    public class rptDSThiSinhDuocPhepDuSH : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptDSThiSinhDuocPhepDuSH.rpt"; }
            set { }
        }
    }

    public class rptHN_TrichNgang_BM1C : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptHN_TrichNgang_BM1C.rpt"; }
            set { }
        }
    }

    public class rptHN_TrichNgang_BM1D : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptHN_TrichNgang_BM1D.rpt"; }
            set { }
        }
    }

    public class rptHN_TrichNgang_C : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptHN_TrichNgang_C.rpt"; }
            set { }
        }
    }

    public class rptHN_TrichNgang_D : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptHN_TrichNgang_D.rpt"; }
            set { }
        }
    }

    public class rptKeHoachDaoTao : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptKeHoachDaoTao.rpt"; }
            set { }
        }
    }
}
