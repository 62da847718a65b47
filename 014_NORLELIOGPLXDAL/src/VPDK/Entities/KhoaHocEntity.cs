/*
 * Extends the KhoaHoc type from the LINQDATA namespace with constants naming a table and its
 * columns, and adds six nullable properties whose names are not among those constants. Each
 * property is a plain get/set over its own private field with no validation, so all start as null.
 */
using System;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class KhoaHocEntity : NORLELIO.GPLX.DAL.VPDK.LINQDATA.KhoaHoc
    {
        #region [const]
        public const string tblKHOAHOC = "KHOAHOC"; //Tên bảng trên database

        //Khai báo các tên trường dữ liệu của bảng
        public const string fnMAKH = "MaKH";
        public const string fnMACSDT = "MaCSDT";
        /// <summary>
        /// Unlike the other constants, this name does not echo its value; the column string it
        /// supplies is MaJaltaVo.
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
        #endregion

        #region [properties]

        /// <summary>
        /// Nullable so an unset value stays distinct from any real date, DateTime.MinValue
        /// included; nothing checks that NgayKGTu comes before NgayKGDen.
        /// </summary>
        private DateTime? _ngaykgtu;
        public DateTime? NgayKGTu
        {
            get { return _ngaykgtu; }
            set { _ngaykgtu = value; }
        }

        private DateTime? _ngaykgden;
        public DateTime? NgayKGDen
        {
            get { return _ngaykgden; }
            set { _ngaykgden = value; }
        }

        /// <summary>
        /// Follows the same pattern as the NgayKG pair, and the NgayBGTu and NgayBGDen setters are
        /// independent of each other.
        /// </summary>
        private DateTime? _ngaybgtu;
        public DateTime? NgayBGTu
        {
            get { return _ngaybgtu; }
            set { _ngaybgtu = value; }
        }

        private DateTime? _ngaybgden;
        public DateTime? NgayBGDen
        {
            get { return _ngaybgden; }
            set { _ngaybgden = value; }
        }

        /// <summary>
        /// Declared long? rather than int, so values above Int32.MaxValue (2,147,483,647) fit, and
        /// null means not yet assigned.
        /// </summary>
        private long? _tongsobanghi;
        public long? TongSoBanGhi
        {
            get { return _tongsobanghi; }
            set { _tongsobanghi = value; }
        }

        /// <summary>
        /// Shares the long? type with TongSoBanGhi and likewise stays null until a caller assigns
        /// it.
        /// </summary>
        private long? _stt;
        public long? STT
        {
            get { return _stt; }
            set { _stt = value; }
        }
        #endregion

        /// <summary>
        /// Leaves all six added properties null, and any initialization in the KhoaHoc base
        /// constructor still runs first.
        /// </summary>
        public KhoaHocEntity()
        {
        }
    }
}
