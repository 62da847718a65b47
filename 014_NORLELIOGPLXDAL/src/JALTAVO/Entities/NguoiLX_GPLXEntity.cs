/*
 * Extends the NguoiLX_GPLX data class with string constants naming the NGUOILX_GPLX table and its
 * columns. It also adds three plain settable properties, QuocTich, STT and NgaySinh_View. Nothing
 * in the class computes or checks these properties, so whoever builds an entity must fill them.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA; 

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class NguoiLX_GPLXEntity:NguoiLX_GPLX
    {
        /// <summary>
        /// Each fn constant holds a column name with its exact casing; for example, fnSOGPLX is
        /// "SoGPLX". Use these constants wherever a column has to be named as a string.
        /// </summary>
        public const string tblNGUOILX_GPLX = "NGUOILX_GPLX";
        public const string fnSOGPLX = "SoGPLX";
        public const string fnHANGGPLX = "HangGPLX";
        public const string fnMADK = "MaDK";
        public const string fnSOHOSO = "SoHoSo";
        public const string fnSOGPLXCU = "SoGPLXCu";
        public const string fnNOICAPGPLX = "NoiCapGPLX";
        public const string fnNGAYCAPGPLX = "NgayCapGPLX";
        public const string fnCOQUANQLGPLX = "CoQuanQLGPLX";
        public const string fnNGAYHHGPLX = "NgayHHGPLX";
        public const string fnNGAYTTGPLX = "NgayTTGPLX";
        public const string fnMOTAVN = "MoTaVN";
        public const string fnMOTAEN = "MoTaEN";
        public const string fnNGUOIKY = "NguoiKy";
        public const string fnMAHTCAP = "MaHTCap";
        public const string fnNOIHOCGPLX = "NoiHocGPLX";
        public const string fnNAMHOCGPLX = "NamHocGPLX";
        public const string fnDUONGDANANH = "DuongDanAnh";
        public const string fnHOTENDEM = "HoTenDem";
        public const string fnTENNLX = "TenNLX";
        public const string fnHOVATEN = "HoVaTen";
        public const string fnNGAYSINH = "NgaySinh";
        public const string fnMAQUOCTICH = "MaQuocTich";
        public const string fnNOICT = "NoiCT";
        public const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fnSOCMT = "SoCMT";
        public const string fnSOSERI = "SoSeri";
        public const string fnNOIIN = "NoiIn";
        public const string fnNGAYIN = "NgayIn";
        public const string fnNGAYTRA = "NgayTra";
        public const string fnNGUOITRA = "NguoiTra";
        public const string fnNOITRA = "NoiTra";
        public const string fnGHICHU = "GhiChu";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnGIOITINH = "GioiTinh";

        /// <summary>
        /// QuocTich is separate from the MaQuocTich column named by fnMAQUOCTICH, and nothing here
        /// keeps the two consistent.
        /// </summary>
        private string _QuocTich;
        public string QuocTich
        {
            get { return _QuocTich; }
            set { _QuocTich = value; }
        }

        /// <summary>
        /// Nullable, so an entity whose row number was never set reads null rather than 0.
        /// </summary>
        private int? _STT;
        public int? STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        /// <summary>
        /// Not derived from NgaySinh in this class. It stays null unless the code that builds the
        /// entity sets it.
        /// </summary>
        private string _NgaySinh_View;
        public string NgaySinh_View
        {
            get { return _NgaySinh_View; }
            set { _NgaySinh_View = value; }
        }
        /// <summary>
        /// The constructor body is empty, and the base NguoiLX_GPLX constructor still runs first.
        /// </summary>
        public NguoiLX_GPLXEntity()
        {

        }
    }
}
