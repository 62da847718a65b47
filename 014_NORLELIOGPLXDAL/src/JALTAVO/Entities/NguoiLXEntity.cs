/*
 * Extends the data class NguoiLX with string constants for the table name and its column names, so
 * callers can refer to these columns without typing literal strings. It also adds two
 * free-standing text properties that are not declared as columns in this file.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class NguoiLXEntity: NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.NguoiLX
    {
        /// <summary>
        /// Because these are const, their values are copied into each calling assembly when it
        /// compiles, so changing any of them means rebuilding those callers too.
        /// </summary>
        public const string tblNGUOILX = "NGUOILX";

        // Field name
        public const string fnMADK = "MaDK";
        public const string fnDONVINHANHSO = "DonViNhanHSo";
        public const string fnHODEMNLX = "HoDemNLX";
        public const string fnTENNLX = "TenNLX";
        public const string fnHOVATEN = "HoVaTen";
        public const string fnMAQUOCTICH = "MaQuocTich";
        public const string fnNGAYSINH = "NgaySinh";
        public const string fnNOITT = "NoiTT";
        public const string fnNOITT_MADVHC = "NoiTT_MaDVHC";
        public const string fnNOITT_MADVQL = "NoiTT_MaDVQL";
        public const string fnNOICT = "NoiCT";
        public const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fnSOCMT = "SoCMT";
        public const string fnNGAYCAPCMT = "NgayCapCMT";
        public const string fnNOICAPCMT = "NoiCapCMT";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnGIOITINH = "GioiTinh";

        /// <summary>
        /// Both fields are plain backing fields with no column attribute here. Each holds whatever
        /// a caller assigns and stays null until then.
        /// </summary>
        private string _NoiCTDVHCTxt;
        private string _NoiCTDVQLTxt;

        /// <summary>
        /// The getter and setter pass the value through unchanged, with no lookup, trimming or
        /// validation.
        /// </summary>
        public string NoiCTDVHCTxt
        {
            get { return _NoiCTDVHCTxt; }
            set { _NoiCTDVHCTxt = value; }
        }

        public string NoiCTDVQLTxt
        {
            get { return _NoiCTDVQLTxt; }
            set { _NoiCTDVQLTxt = value; }
        }
    }
}
