/*
 * Describes one training course as string properties for its report codes, dates, counts and check
 * results, with three child lists for class hours, schedule entries and practice-vehicle teachers.
 * It also holds string constants giving XML element names for course data. Nothing here links a
 * constant to a property, so renaming one leaves the other unchanged.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM1AndPM5
{
    public class KhoaHocEntity
    {
        #region constants


        /// <summary>
        /// KHOA_HOC names the course element and the constants after it name flat children.
        /// MA_KHOA_HOC has the same text as the constant of that name in BC1GiaoVienXeTapEntity.
        /// </summary>
        public const string KHOA_HOC = "KHOA_HOC";
        public const string MA_BCI = "MA_BCI";
        public const string MA_SO_GTVT = "MA_SO_GTVT";
        public const string TEN_SO_GTVT = "TEN_SO_GTVT";
        public const string MA_CSDT = "MA_CSDT";
        public const string TEN_CSDT = "TEN_CSDT";
        public const string MA_KHOA_HOC = "MA_KHOA_HOC";
        public const string TEN_KHOA_HOC = "TEN_KHOA_HOC";
        public const string MA_HANG_DAO_TAO = "MA_HANG_DAO_TAO";
        public const string HANG_GPLX = "HANG_GPLX";
        public const string SO_BCI = "SO_BCI";
        public const string NGAY_BCI = "NGAY_BCI";
        public const string LUU_LUONG = "LUU_LUONG";
        public const string SO_HOC_SINH = "SO_HOC_SINH";
        public const string NGAY_KHAI_GIANG = "NGAY_KHAI_GIANG";
        public const string NGAY_BE_GIANG = "NGAY_BE_GIANG";
        public const string GHI_CHU = "GHI_CHU";
        public const string SO_QD_KG = "SO_QD_KG";
        public const string NGAY_QD_KG = "NGAY_QD_KG";
        public const string NGAY_SAT_HACH = "NGAY_SAT_HACH";
        public const string THOI_GIAN_DT = "THOI_GIAN_DT";
        public const string NGAY_THI = "NGAY_THI";
        public const string KT_THOIGIAN_DAOTAO = "KT_THOIGIAN_DAOTAO";
        public const string KT_LUULUONG_DAOTAO = "KT_LUULUONG_DAOTAO";
        public const string KT_HOCVIEN_XETAP = "KT_HOCVIEN_XETAP";
        public const string KT_TG_TIEPNHAN = "KT_TG_TIEPNHAN";
        public const string MA_BCII = "MA_BCII";


        #endregion

        #region variables

        /// <summary>
        /// Every field is a string, so dates such as NgayKhaiGiang and counts such as SoHocVien are
        /// stored without parsing or format checks.
        /// </summary>
        public string MaBC1 { get; set; }
        public string MaJaltaVo { get; set; }
        public string TenJaltaVo { get; set; }
        public string MaCSDT { get; set; }
        public string TenCSDT { get; set; }
        public string MaKhoaHoc { get; set; }
        public string TenKhoaHoc { get; set; }
        public string HangDaoTao { get; set; }
        public string HangGPLX { get; set; }
        public string SoBC1 { get; set; }
        public string NgayBC1 { get; set; }
        public string LuuLuong { get; set; }
        public string SoHocVien { get; set; }
        public string NgayKhaiGiang { get; set; }
        public string NgayBeGiang { get; set; }
        public string GhiChu { get; set; }
        public string SoQDKG { get; set; }
        public string NgayQDKG { get; set; }
        public string NgaySH { get; set; }
        public string ThoiGianDT { get; set; }
        public string NgayThi { get; set; }
        public string KTThoiGianDaoTao { get; set; }
        public string KTLuuLuongDaoTao { get; set; }
        public string KTHocVienXeTap { get; set; }
        public string KTThoiGianTiepNhan { get; set; }
        public string MaBCII { get; set; }

        /// <summary>
        /// These auto-properties have no initialiser, so all three lists start null and a caller
        /// must assign a list before adding to it. ListGiaoVienXeTap holds BC1GiaoVienXeTapEntity
        /// records.
        /// </summary>
        public List<BC1GioHocEntity> ListGioHoc { get; set; }
        public List<BC1LichHocEntity> ListLichHoc { get; set; }
        public List<BC1GiaoVienXeTapEntity> ListGiaoVienXeTap { get; set; }

        #endregion

    }
}
