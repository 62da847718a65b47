/*
 * Extends KhoaHoc with const strings that hold the KHOAHOC table name and its column names, plus
 * six nullable properties that have no matching constant. These are C# constants, so the values
 * are copied into callers at compile time, and code in another assembly keeps an old string until
 * it is rebuilt.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System;


namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class KhoaHocEntity : KhoaHoc
    {
            #region Table:  KHOAHOC
            public const string tblKHOAHOC = "KHOAHOC";
            #endregion

            #region Field:  tblKHOAHOC
            public const string fnMAKH = "MaKH";
            public const string fnMACSDT = "MaCSDT";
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

            /// <summary>
            /// These four DateTime? properties have no fn constant above, so they are not among the
            /// listed KHOAHOC columns; being nullable, each stays null until a caller assigns it.
            /// </summary>
            public DateTime? NgayKGTu { get; set; }
            public DateTime? NgayKGDen { get; set; }
            public DateTime? NgayBGTu { get; set; }
            public DateTime? NgayBGDen { get; set; }
            /// <summary>
            /// TongSoBanGhi and STT are Int64? rather than int and, like the date properties above,
            /// have no matching column constant; both start as null.
            /// </summary>
            public Int64? TongSoBanGhi { get; set; }
            public Int64? STT { get; set; }
    }
}
