/*
 * Describes the BAOCAOI table for the VPDK layer: string constants name the table and its 24
 * columns. Eight nullable properties hold values outside those columns: the date pair NgayBCTu and
 * NgayBCDen, TongSoBanGhi, STT, dagui and three KQ strings. Each property only wraps a private
 * backing field, does no validation and starts as null.
 */
using System;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// Unlike the entity of the same name in the JALTAVO layer, this class does not inherit a LINQ
    /// type. It carries only column name constants and the search and result fields below.
    /// </summary>
    public class BaoCaoIEntity
    {
        /// <summary>
        /// These 24 column strings match those of the JALTAVO BaoCaoIEntity one for one. As consts,
        /// they are compiled into every caller.
        /// </summary>
        public const string tblBAOCAOI = "BAOCAOI";
        public const string fnMABCI = "MaBCI";
        public const string fnMACSDT = "MaCSDT";
        public const string fnMAKH = "MaKH";
        public const string fnSOBAOCAO = "SoBaoCao";
        public const string fnNGAYBAOCAO = "NgayBaoCao";
        public const string fnSOGP = "SoGP";
        public const string fnNGAYCAPGP = "NgayCapGP";
        public const string fnLUULUONGGP = "LuuLuongGP";
        public const string fnSOHOCSINH = "SoHocSinh";
        public const string fnNGAYKG = "NgayKG";
        public const string fnNGAYBG = "NgayBG";
        public const string fnNGAYTIEPNHAN = "NgayTiepNhan";
        public const string fnNGUOITIEPNHAN = "NguoiTiepNhan";
        public const string fnTHOIGIANTIEPNHAN = "ThoiGianTiepNhan";
        public const string fnTHOIGIANDAOTAO = "ThoiGianDaoTao";
        public const string fnLUULUONG = "LuuLuong";
        public const string fnBOTRIHOCVIENXETAP = "BoTriHocVienXeTap";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnSOHSCANHBAO = "SoHSCanhBao";

        /// <summary>
        /// Dùng cho lọc tìm kiếm
        /// </summary>
        private DateTime? _NgayBCTu = null;
        public DateTime? NgayBCTu
        {
            get { return this._NgayBCTu; }
            set { this._NgayBCTu = value; }
        }
        private DateTime? _NgayBCDen = null;
        public DateTime? NgayBCDen
        {
            get { return this._NgayBCDen; }
            set { this._NgayBCDen = value; }
        }
        /// <summary>
        /// TongSoBanGhi and STT are long?, so values above int.MaxValue fit, and null marks a value
        /// that was never set.
        /// </summary>
        private long? _TongSoBanGhi = null;
        public long? TongSoBanGhi
        {
            get { return this._TongSoBanGhi; }
            set { this._TongSoBanGhi = value; }
        }
        private long? _STT = null;
        public long? STT
        {
            get { return this._STT; }
            set { this._STT = value; }
        }
        /// <summary>
        /// dagui is a string rather than a bool, so any value, including null, passes through
        /// unchanged.
        /// </summary>
        private string _dagui = null;
        public string dagui
        {
            get { return this._dagui; }
            set { this._dagui = value; }
        }
        /// <summary>
        /// The three KQ properties have no fn constant, and nothing in this class sets them, so
        /// they stay null until a caller assigns them.
        /// </summary>
        private string _KQThoiGianDaoTao = null;
        public string KQThoiGianDaoTao
        {
            get { return this._KQThoiGianDaoTao; }
            set { this._KQThoiGianDaoTao = value; }
        }
        private string _KQLuuLuong = null;
        public string KQLuuLuong
        {
            get { return this._KQLuuLuong; }
            set { this._KQLuuLuong = value; }
        }
        private string _KQBoTriHocVienXeTap = null;
        public string KQBoTriHocVienXeTap
        {
            get { return this._KQBoTriHocVienXeTap; }
            set { this._KQBoTriHocVienXeTap = value; }
        }
    }
}
