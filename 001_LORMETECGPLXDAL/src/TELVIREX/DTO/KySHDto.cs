/*
 * Mirrors DAO.KySH as a DTO with the same property names. A static ConvertDomainToDto copies every
 * property across in one object initializer. FIELD_MA and FIELD_TEN hold the names of the MaKySH
 * and TenKySH properties as strings. NgaySH, NgayTao and NgaySua are plain DateTime, while the
 * other dates and all numeric fields are nullable.
 */
using System;

namespace LORMETEC.GPLX.DAL.TELVIREX.DTO
{
    public class KyShDto
    {

        /// <summary>
        /// These are literal property names rather than nameof, so renaming MaKySH or TenKySH needs
        /// these strings edited too.
        /// </summary>
        public const string FIELD_MA = "MaKySH";
        public const string FIELD_TEN = "TenKySH";
        public string MaKySH { get; set; }
        public string MaTTSH { get; set; }
        /// <summary>
        /// Non-nullable, so an object built without the converter reads DateTime.MinValue here, as
        /// do NgayTao and NgaySua.
        /// </summary>
        public DateTime NgaySH { get; set; }
        public int? GioSH { get; set; }
        public string SoQD { get; set; }
        public DateTime? NgayQD { get; set; }
        public string NguoiQD { get; set; }
        public string ChuTich_HDSH { get; set; }
        public string PhoChuTich_HDSH { get; set; }
        public string UV_GD_TTSH { get; set; }
        public string UV_ToTruong { get; set; }
        public string UV_ThuKy { get; set; }
        public int? TongSoDK { get; set; }
        public int? SoDuSH { get; set; }
        public int? SoDat { get; set; }
        public int? SoKhongDat { get; set; }
        public int? SoVang { get; set; }
        public int? SoVangThiHinh { get; set; }
        public int? SoVangThiDuong { get; set; }
        public int? SoDuSHLanDau { get; set; }
        public int? SoDatSHLanDau { get; set; }
        /// <summary>
        /// TyLeDat is an int?, so any value stored here is a whole number.
        /// </summary>
        public int? TyLeDat { get; set; }
        /// <summary>
        /// SoViPham is a string, unlike the int? fields around it.
        /// </summary>
        public string SoViPham { get; set; }
        public int? SHHaiLan { get; set; }


        public string NX_ThucHien_QuyChe { get; set; }
        public string NX_TrinhDo_CBSH { get; set; }
        public string NX_CoSo_VCKT { get; set; }
        public string NX_DamBao_AnToan { get; set; }
        public string NX_VanDe_Khac { get; set; }
        public string NhanXet { get; set; }
        public int? LePhi_LyThuyet { get; set; }
        public int? LePhi_ThiHinh { get; set; }
        public int? LePhi_ThiDuong { get; set; }
        public int? LePhi_CapGPLX { get; set; }
        public string GhiChu { get; set; }
        public int? TrangThai { get; set; }
        public string NguoiTao { get; set; }
        public string NguoiSua { get; set; }
        public DateTime NgayTao { get; set; }
        public DateTime NgaySua { get; set; }

        public string SoQDTT { get; set; }
        public DateTime? NgayQDTT { get; set; }

        public string TenKySH { get; set; }
        public int? TT_Xuly { get; set; }




        /// <summary>
        /// Copies each property from the domain object, and a null domain throws
        /// NullReferenceException on the first read. A property added to both classes must also be
        /// added here, or the DTO keeps its default value for it.
        /// </summary>
        public static KyShDto ConvertDomainToDto(DAO.KySH domain)
        {

            // All properties are either immutable strings or value types, so later changes to
            // domain do not show up in the returned DTO.
            return new KyShDto()
            {
                MaKySH = domain.MaKySH,
                MaTTSH = domain.MaTTSH,
                NgaySH = domain.NgaySH,
                GioSH = domain.GioSH,
                SoQD = domain.SoQD,
                NgayQD = domain.NgayQD,
                NguoiQD = domain.NguoiQD,
                ChuTich_HDSH = domain.ChuTich_HDSH,
                PhoChuTich_HDSH = domain.PhoChuTich_HDSH,
                UV_GD_TTSH = domain.UV_GD_TTSH,
                UV_ToTruong = domain.UV_ToTruong,
                UV_ThuKy = domain.UV_ThuKy,
                TongSoDK = domain.TongSoDK,
                SoDuSH = domain.SoDuSH,
                SoDat = domain.SoDat,
                SoKhongDat = domain.SoKhongDat,
                SoVang = domain.SoVang,
                SoVangThiHinh = domain.SoVangThiHinh,
                SoVangThiDuong = domain.SoVangThiDuong,
                SoDuSHLanDau = domain.SoDuSHLanDau,
                SoDatSHLanDau = domain.SoDatSHLanDau,
                TyLeDat = domain.TyLeDat,
                SoViPham = domain.SoViPham,
                SHHaiLan = domain.SHHaiLan,
                NX_ThucHien_QuyChe = domain.NX_ThucHien_QuyChe,
                NX_TrinhDo_CBSH = domain.NX_TrinhDo_CBSH,
                NX_CoSo_VCKT = domain.NX_CoSo_VCKT,
                NX_DamBao_AnToan = domain.NX_DamBao_AnToan,
                NX_VanDe_Khac = domain.NX_VanDe_Khac,
                NhanXet = domain.NhanXet,
                LePhi_LyThuyet = domain.LePhi_LyThuyet,
                LePhi_ThiHinh = domain.LePhi_ThiHinh,
                LePhi_ThiDuong = domain.LePhi_ThiDuong,
                LePhi_CapGPLX = domain.LePhi_CapGPLX,
                GhiChu = domain.GhiChu,
                TrangThai = domain.TrangThai,
                NguoiTao = domain.NguoiTao,
                NguoiSua = domain.NguoiSua,
                NgayTao = domain.NgayTao,
                NgaySua = domain.NgaySua,
                SoQDTT = domain.SoQDTT,
                NgayQDTT = domain.NgayQDTT,
                TenKySH = domain.TenKySH,
                TT_Xuly = domain.TT_Xuly,
            };
        }
    }
}
