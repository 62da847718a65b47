/*
 * Describes one exam candidate row in three parallel groups: fn_ constants hold column names, pn_
 * constants hold the matching SQL parameter names, and auto-properties hold the values. Nothing in
 * the class links the groups, so a new column needs a name, a parameter and a property added
 * together. Most column texts equal their property names, but a few differ or have no counterpart
 * in the other groups. Those cases are noted below.
 */
using System;

namespace NORLELIO.GPLX.TTSH.Entities
{
    public class TTSH_Thisinh
    {
        public const string THISINH = "THISINH";
        /// <summary>
        /// Column names: each text is the bare name without a parameter marker, and most match a
        /// property of the same spelling, such as MaKySH.
        /// </summary>
        public const string fn_MAKYSH = "MaKySH";
        public const string fn_SOBAODANH = "SoBaoDanh";
        public const string fn_MADK = "MaDK";
        public const string fn_SOHOSO = "SoHoSo";
        public const string fn_MACSDT = "MaCSDT";
        /// <summary>
        /// The constant is named MASOGTVT, but the column it names is MaJaltaVo, the same spelling
        /// as the property.
        /// </summary>
        public const string fn_MASOGTVT = "MaJaltaVo";
        public const string fn_MATTSH = "MaTTSH";
        public const string fn_HOVATENDEM = "HoVaTenDem";
        public const string fn_TENTS = "TenTS";
        public const string fn_NGAYSINH = "NgaySinh";
        public const string fn_GIOITINH = "GioiTinh";
        public const string fn_QUOCTICH = "QuocTich";
        public const string fn_SOCMT = "SoCMT";
        public const string fn_NOICT = "NoiCT";
        public const string fn_NOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fn_NOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fn_GIAYCNSK = "GiayCNSK";
        public const string fn_HANGGPLX = "HangGPLX";
        public const string fn_HANGGPLX_HIENCO = "HangGPLX_HienCo";
        public const string fn_SOGPLX_HIENCO = "SoGPLX_HienCo";
        public const string fn_COQUANQLGPLX_HIENCO = "CoQuanQLGPLX_HienCo";
        public const string fn_NGAYHH_HIENCO = "NgayHH_HienCo";
        public const string fn_NGAYTT_HIENCO = "NgayTT_HienCo";
        public const string fn_SONAMLX = "SoNamLX";
        public const string fn_SOKMLX = "SoKmLX";
        public const string fn_SOCCN = "SoCCN";
        public const string fn_SOGIAYCNTN = "SoGiayCNTN";
        public const string fn_LYDOSH = "LyDoSH";
        public const string fn_NOIDUNGSH = "NoiDungSH";
        public const string fn_GHICHU = "GhiChu";
        public const string fn_KETQUASH = "KetQuaSH";
        public const string fn_KETQUASHLT = "KetQuaSHLT";
        public const string fn_NHANXET_LYTHUYET = "NhanXet_LyThuyet";
        public const string fn_KETQUASHTH = "KetQuaSHTH";
        public const string fn_NHANXET_HINH = "NhanXet_Hinh";
        public const string fn_KETQUASHD = "KetQuaSHD";
        public const string fn_NHANXET_DUONG = "NhanXet_Duong";
        public const string fn_NGUOITAO = "NguoiTao";
        public const string fn_NGUOISUA = "NguoiSua";
        public const string fn_NGAYTAO = "NgayTao";
        public const string fn_NGAYSUA = "NgaySua";
        public const string fn_DUONGDANANH = "DuongDanAnh";
        public const string fn_MAKHOAHOC = "MaKhoaHoc";
        public const string fn_SOQDSH = "SoQDSH";
        public const string fn_NGAYQDSH = "NgayQDSH";
        public const string fn_NGUOIQDSH = "NguoiQDSH";
        public const string fn_CHATLUONGANH = "ChatLuongAnh";
        public const string fn_HOVATEN = "HoVaTen";
        public const string fn_NoiCapCMT = "NoiCapCMT";
        public const string fn_NgayCapCMT = "NgayCapCMT";
        public const string fn_NoiTT = "NoiTT";
        public const string fn_NoiTT_MaDVHC = "NoiTT_MaDVHC";
        public const string fn_NoiTT_MaDVQL = "NoiTT_MaDVQL";
        /// <summary>
        /// These three column names have no pn_ parameter and no property in this class, so an
        /// instance cannot carry values for these columns.
        /// </summary>
        public const string fn_NgayCapGPLXDaCo = "NgayCapGPLXDaCo";
        public const string fn_NoiCapGPLXDaCo = "NoiCapGPLXDaCo";
        public const string fn_DonViCapGPLXDaCo = "DonViCapGPLXDaCo";
        /// <summary>
        /// The column texts IN_GPLX and SO_CMND_CU differ from their properties InGplx and
        /// SoCMNDCu, so matching columns to properties by spelling misses these two.
        /// </summary>
        public const string fn_IN_GPLX = "IN_GPLX";
        public const string fn_SO_CMND_CU = "SO_CMND_CU";

        public const string pn_MAKYSH = "@MaKySH";
        public const string pn_SOBAODANH = "@SoBaoDanh";
        public const string pn_MADK = "@MaDK";
        public const string pn_SOHOSO = "@SoHoSo";
        public const string pn_MACSDT = "@MaCSDT";
        public const string pn_MASOGTVT = "@MaJaltaVo";
        public const string pn_MATTSH = "@MaTTSH";
        public const string pn_HOVATENDEM = "@HoVaTenDem";
        public const string pn_TENTS = "@TenTS";
        public const string pn_NGAYSINH = "@NgaySinh";
        public const string pn_GIOITINH = "@GioiTinh";
        public const string pn_QUOCTICH = "@QuocTich";
        public const string pn_SOCMT = "@SoCMT";
        public const string pn_NOICT = "@NoiCT";
        public const string pn_NOICT_MADVHC = "@NoiCT_MaDVHC";
        public const string pn_NOICT_MADVQL = "@NoiCT_MaDVQL";
        public const string pn_GIAYCNSK = "@GiayCNSK";
        public const string pn_HANGGPLX = "@HangGPLX";
        public const string pn_HANGGPLX_HIENCO = "@HangGPLX_HienCo";
        public const string pn_SOGPLX_HIENCO = "@SoGPLX_HienCo";
        public const string pn_COQUANQLGPLX_HIENCO = "@CoQuanQLGPLX_HienCo";
        public const string pn_NGAYHH_HIENCO = "@NgayHH_HienCo";
        public const string pn_NGAYTT_HIENCO = "@NgayTT_HienCo";
        public const string pn_SONAMLX = "@SoNamLX";
        public const string pn_SOKMLX = "@SoKmLX";
        public const string pn_SOCCN = "@SoCCN";
        public const string pn_SOGIAYCNTN = "@SoGiayCNTN";
        public const string pn_LYDOSH = "@LyDoSH";
        public const string pn_NOIDUNGSH = "@NoiDungSH";
        public const string pn_GHICHU = "@GhiChu";
        public const string pn_KETQUASH = "@KetQuaSH";
        public const string pn_KETQUASHLT = "@KetQuaSHLT";
        public const string pn_NHANXET_LYTHUYET = "@NhanXet_LyThuyet";
        public const string pn_KETQUASHTH = "@KetQuaSHTH";
        public const string pn_NHANXET_HINH = "@NhanXet_Hinh";
        public const string pn_KETQUASHD = "@KetQuaSHD";
        public const string pn_NHANXET_DUONG = "@NhanXet_Duong";
        public const string pn_NGUOITAO = "@NguoiTao";
        public const string pn_NGUOISUA = "@NguoiSua";
        public const string pn_NGAYTAO = "@NgayTao";
        public const string pn_NGAYSUA = "@NgaySua";
        public const string pn_DUONGDANANH = "@DuongDanAnh";
        public const string pn_MAKHOAHOC = "@MaKhoaHoc";
        public const string pn_SOQDSH = "@SoQDSH";
        public const string pn_NGAYQDSH = "@NgayQDSH";
        public const string pn_NGUOIQDSH = "@NguoiQDSH";
        public const string pn_CHATLUONGANH = "@ChatLuongAnh";
        public const string pn_HOVATEN = "@HoVaTen";
        /// <summary>
        /// NgayCapCMT comes before NoiCapCMT here but after it in the fn_ group; the order has no
        /// effect on the constant values.
        /// </summary>
        public const string pn_NgayCapCMT = "@NgayCapCMT";
        public const string pn_NoiCapCMT = "@NoiCapCMT";
        public const string pn_NoiTT = "@NoiTT";
        public const string pn_NoiTT_MaDVHC = "@NoiTT_MaDVHC";
        public const string pn_NoiTT_MaDVQL = "@NoiTT_MaDVQL";
        public const string pn_IN_GPLX = "@IN_GPLX";
        public const string pn_SO_CMND_CU = "@SO_CMND_CU";

        /// <summary>
        /// The values are plain auto-properties with no checks: strings default to null, int to 0
        /// and DateTime to DateTime.MinValue until set.
        /// </summary>
        public string MaKySH { get; set; }
        public string SoBaoDanh { get; set; }
        public string MaDK { get; set; }
        public string SoHoSo { get; set; }
        public string MaCSDT { get; set; }
        public string MaJaltaVo { get; set; }
        public string MaTTSH { get; set; }
        public string HoVaTenDem { get; set; }
        public string TenTS { get; set; }
        /// <summary>
        /// Dates such as NgaySinh, NgayHH_HienCo, NgayTT_HienCo and NgayCapCMT are held as text, so
        /// their format is whatever the setter supplies. Only NgayTao, NgaySua and NgayQDSH are
        /// DateTime.
        /// </summary>
        public string NgaySinh { get; set; }
        public string GioiTinh { get; set; }
        public string QuocTich { get; set; }
        public string SoCMT { get; set; }
        public string NoiCT { get; set; }
        public string NoiCT_MaDVHC { get; set; }
        public string NoiCT_MaDVQL { get; set; }
        /// <summary>
        /// The int properties are not nullable, so a missing value and a stored 0 look the same on
        /// an instance. This holds for GiayCNSK and every later int field.
        /// </summary>
        public int GiayCNSK { get; set; }
        public string HangGPLX { get; set; }
        public string HangGPLX_HienCo { get; set; }
        public string SoGPLX_HienCo { get; set; }
        public string CoQuanQLGPLX_HienCo { get; set; }
        public string NgayHH_HienCo { get; set; }
        public string NgayTT_HienCo { get; set; }
        public int SoNamLX { get; set; }
        public int SoKmLX { get; set; }
        public string SoCCN { get; set; }
        public string SoGiayCNTN { get; set; }
        public int LyDoSH { get; set; }
        public int NoiDungSH { get; set; }
        public string GhiChu { get; set; }
        /// <summary>
        /// KetQuaSH is text, while KetQuaSHLT, KetQuaSHTH and KetQuaSHD are int.
        /// </summary>
        public string KetQuaSH { get; set; }
        public int KetQuaSHLT { get; set; }
        public string NhanXet_LyThuyet { get; set; }
        public int KetQuaSHTH { get; set; }
        public string NhanXet_Hinh { get; set; }
        public int KetQuaSHD { get; set; }
        public string NhanXet_Duong { get; set; }
        public string NguoiTao { get; set; }
        public string NguoiSua { get; set; }
        /// <summary>
        /// NgayTao and NgaySua are non-nullable DateTime, so an instance that was never filled
        /// holds DateTime.MinValue in both.
        /// </summary>
        public DateTime NgayTao { get; set; }
        public DateTime NgaySua { get; set; }
        public string DuongDanAnh { get; set; }
        public string MaKhoaHoc { get; set; }
        public string SoQDSH { get; set; }
        public DateTime NgayQDSH { get; set; }
        public string NguoiQDSH { get; set; }
        public int ChatLuongAnh { get; set; }
        /// <summary>
        /// HoVaTen sits alongside HoVaTenDem and TenTS, and nothing here derives one from the
        /// others, so each must be set on its own.
        /// </summary>
        public string HoVaTen { get; set; }
        public string NgayCapCMT { get; set; }
        public string NoiCapCMT { get; set; }
        public string NoiTT { get; set; }
        public string NoiTT_MaDVHC { get; set; }
        public string NoiTT_MaDVQL { get; set; }
        /// <summary>
        /// Paired with fn_IN_GPLX and pn_IN_GPLX despite the different spelling.
        /// </summary>
        public int InGplx { get; set; }
        public string SoCMNDCu { get; set; }
    }
}
