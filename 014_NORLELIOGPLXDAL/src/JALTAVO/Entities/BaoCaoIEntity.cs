/*
 * Extends the generated LINQ type BaoCaoI with string constants that name the BAOCAOI table and
 * its 24 columns. It also adds six nullable properties that have no matching column constant: the
 * paging values PageSize, PageIdx and TotalRows, the date pair NgayKGTu and NgayKGDen, and
 * TenCSDT. Each property only wraps a private backing field, does no checking and starts as null.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class BaoCaoIEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.BaoCaoI
    {
        /// <summary>
        /// These strings are const, so they are copied into any calling assembly when it is
        /// compiled, and a changed value here reaches that assembly only after it is rebuilt.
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
        /// dùng cho việc lọc tìm kiếm
        /// </summary>
        private int? _PageSize = null;
        public int? PageSize
        {
            get { return this._PageSize; }
            set { this._PageSize = value; }
        }
        private int? _PageIdx = null;
        public int? PageIdx
        {
            get { return this._PageIdx; }
            set { this._PageIdx = value; }
        }
        /// <summary>
        /// TotalRows is long? rather than int?, so a row count above int.MaxValue (2,147,483,647)
        /// still fits.
        /// </summary>
        private long? _TotalRows = null;
        public long? TotalRows
        {
            get { return this._TotalRows; }
            set { this._TotalRows = value; }
        }
        private DateTime? _NgayKGTu = null;
        public DateTime? NgayKGTu
        {
            get { return this._NgayKGTu; }
            set { this._NgayKGTu = value; }
        }
        private DateTime? _NgayKGDen = null;
        public DateTime? NgayKGDen
        {
            get { return this._NgayKGDen; }
            set { this._NgayKGDen = value; }
        }
        /// <summary>
        /// TenCSDT defaults to null, so a name that was never set can be told apart from an empty
        /// string.
        /// </summary>
        private string _TenCSDT = null;
        public string TenCSDT
        {
            get { return this._TenCSDT; }
            set { this._TenCSDT = value; }
        }
    }
}
