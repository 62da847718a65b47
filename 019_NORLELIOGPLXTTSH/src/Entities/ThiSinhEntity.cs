/*
 * Extends ThiSinh with extra read-write properties and with string constants naming a table and
 * its columns, each marked new to hide any same-named member of ThiSinh. The nullable and string
 * properties start as null. The char, bool and int properties start at '\0', false and 0, so an
 * unset value looks the same as a real false or zero.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    using System;

    public class ThiSinhEntity : ThiSinh
    {
        /// <summary>
        /// Both dates are nullable, so either end can be left unset on its own.
        /// </summary>
        public DateTime? NgaySHTu { get; set; }
        public DateTime? NgaySHDen { get; set; }
        public long? TongSoBanGhi { get; set; }
        public long? STT { get; set; }
        public string TenNoiDungSH { get; set; }
        /// <summary>
        /// A char rather than a string: it holds exactly one character and reads '\0' until
        /// assigned.
        /// </summary>
        public char LoaiSH { get; set; }
        /// <summary>
        /// These bool flags are independent; nothing in this class keeps them consistent with one
        /// another or with VangSHL, VangSHH and VangSHD below.
        /// </summary>
        public bool VangSH { get; set; }
        public bool TruotSH { get; set; }
        public int TrangThaiCN { get; set; }
        public string TenCSDT { get; set; }
        public string SatHachVien { get; set; }
        public bool VangSHL { get; set; }
        public bool VangSHH { get; set; }
        public bool VangSHD { get; set; }

        /// <summary>
        /// Three parallel groups of ints and strings follow, one member per suffix L, H and D. Each
        /// int reads 0 until assigned, so a maximum and a minimum of 0 look the same as unset ones.
        /// </summary>
        public int DiemToiDaL { get; set; }
        public int DiemToiDaH { get; set; }
        public int DiemToiDaD { get; set; }

        public int DiemToiThieuL { get; set; }
        public int DiemToiThieuH { get; set; }
        public int DiemToiThieuD { get; set; }

        public string SHV_L { get; set; }
        public string SHV_H { get; set; }
        public string SHV_D { get; set; }

        /// <summary>
        /// A separate string from the GioiTinh column named by fnGIOITINH; this class does not link
        /// or convert between the two.
        /// </summary>
        public string sGioiTinh { get; set; }

        public new const string tblTHISINH = "THISINH";
        public new const string fnMAKYSH = "MaKySH";
        public new const string fnSOBAODANH = "SoBaoDanh";
        public new const string fnMADK = "MaDK";
        public new const string fnSOHOSO = "SoHoSo";
        public new const string fnMACSDT = "MaCSDT";
        /// <summary>
        /// The constant's name and its value differ: any query that uses fnMASOGTVT gets the column
        /// MaJaltaVo.
        /// </summary>
        public new const string fnMASOGTVT = "MaJaltaVo";
        public new const string fnMATTSH = "MaTTSH";
        public new const string fnHOVATENDEM = "HoVaTenDem";
        public new const string fnTENTS = "TenTS";
        public new const string fnNGAYSINH = "NgaySinh";
        public new const string fnGIOITINH = "GioiTinh";
        public new const string fnQUOCTICH = "QuocTich";
        public new const string fnSOCMT = "SoCMT";
        public new const string fnNOICT = "NoiCT";
        public new const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        public new const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        public new const string fnGIAYCNSK = "GiayCNSK";
        public new const string fnHANGGPLX = "HangGPLX";
        public new const string fnHANGGPLX_HIENCO = "HangGPLX_HienCo";
        public new const string fnSOGPLX_HIENCO = "SoGPLX_HienCo";
        public new const string fnCOQUANQLGPLX_HIENCO = "CoQuanQLGPLX_HienCo";
        public new const string fnNGAYHH_HIENCO = "NgayHH_HienCo";
        public new const string fnSONAMLX = "SoNamLX";
        public new const string fnSOKMLX = "SoKmLX";
        public new const string fnSOCCN = "SoCCN";
        public new const string fnSOGIAYCNTN = "SoGiayCNTN";
        public new const string fnLYDOSH = "LyDoSH";
        public new const string fnNOIDUNGSH = "NoiDungSH";
        public new const string fnGHICHU = "GhiChu";
        public new const string fnKETQUASH = "KetQuaSH";
        public new const string fnKETQUASHLT = "KetQuaSHLT";
        public new const string fnNHANXET_LYTHUYET = "NhanXet_LyThuyet";
        public new const string fnKETQUASHTH = "KetQuaSHTH";
        public new const string fnNHANXET_HINH = "NhanXet_Hinh";
        public new const string fnKETQUASHD = "KetQuaSHD";
        public new const string fnNHANXET_DUONG = "NhanXet_Duong";
        public new const string fnNGUOITAO = "NguoiTao";
        public new const string fnNGUOISUA = "NguoiSua";
        public new const string fnNGAYTAO = "NgayTao";
        public new const string fnNGAYSUA = "NgaySua";
        public new const string fnCHATLUONGANH = "ChatLuongAnh";

        /// <summary>
        /// Empty constructor; every property keeps its type's default.
        /// </summary>
        public ThiSinhEntity()
        {
        }
    }
}
