/*
 * Extends the LINQ to SQL row class KhoaHoc in two ways. Constants name its table and columns.
 * Nullable properties carry extra values that have no column constant: paired NgayKG and NgayBG
 * dates, a record total, and a sequence number.
 */
using System;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class KhoaHocEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.KhoaHoc
    {
        public const string tblKHOAHOC = "KHOAHOC";

        public const string fnMAKH = "MaKH";
        public const string fnMACSDT = "MaCSDT";
        /// <summary>
        /// The constant's name and its value differ; the value MaJaltaVo is what callers get.
        /// </summary>
        public const string fnMASOGTVT = "MaJaltaVo";
        public const string fnTENKH = "TenKH";
        public const string fnHANGGPLX = "HangGPLX";
        public const string fnHANGDT = "HangDT";
        public const string fnSOQD_KHAIGIANG = "SoQD_KhaiGiang";
        public const string fnNGAYQD_KHAIGIANG = "NgayQD_KhaiGiang";
        public const string fnNGAYKG = "NgayKG";
        public const string fnNGAYBG = "NgayBG";
        public const string fnMUCTIEUDT = "MucTieuDT";
        public const string fnNGAYTHI = "NgayThi";
        public const string fnNGAYSH = "NgaySH";
        public const string fnTONGSOHV = "TongSoHV";
        public const string fnSOHVTOTNGHIEP = "SoHVTotNghiep";
        public const string fnSOHVDUOCCAPGPLX = "SoHVDuocCapGPLX";
        public const string fnTHOIGIANDT = "ThoiGianDT";
        public const string fnSONGAYONKT = "SoNgayOnKT";
        public const string fnSONGAYTHUCHOC = "SoNgayThucHoc";
        public const string fnSONGAYNGHILE = "SoNgayNghiLe";
        public const string fnTONGSONGAY = "TongSoNgay";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public KhoaHocEntity()
            : base()
        { }

        /// <summary>
        /// NgayKGTu and NgayKGDen are a pair of nullable dates with plain setters, so nothing stops
        /// NgayKGTu from being later than NgayKGDen.
        /// </summary>
        private DateTime? _NgayKGTu;

        public DateTime? NgayKGTu
        {
            get { return _NgayKGTu; }
            set { _NgayKGTu = value; }
        }
        private DateTime? _NgayKGDen;

        public DateTime? NgayKGDen
        {
            get { return _NgayKGDen; }
            set { _NgayKGDen = value; }
        }
        /// <summary>
        /// Same pattern as the NgayKG pair: the setters do no checks and both values may be null.
        /// </summary>
        private DateTime? _NgayBGTu;

        public DateTime? NgayBGTu
        {
            get { return _NgayBGTu; }
            set { _NgayBGTu = value; }
        }
        private DateTime? _NgayBGDen;

        public DateTime? NgayBGDen
        {
            get { return _NgayBGDen; }
            set { _NgayBGDen = value; }
        }
        /// <summary>
        /// A nullable long with no column constant above; it stays null unless a caller sets it.
        /// </summary>
        private long? _TongSoBanGhi;

        public long? TongSoBanGhi
        {
            get { return _TongSoBanGhi; }
            set { _TongSoBanGhi = value; }
        }
        /// <summary>
        /// Also has no column constant and stays null until set.
        /// </summary>
        private long? _STT;

        public long? STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
    }
}
