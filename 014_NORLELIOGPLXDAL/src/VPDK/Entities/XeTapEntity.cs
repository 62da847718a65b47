using System.Web;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// Holds the XETAP table and column names as constants so queries can refer to them by name;
    /// only the row number and total count are carried as properties.
    /// </summary>
    public class XeTapEntity
    {
        #region  TABLE XETAP
        #region Fields Name
        /// <summary>
        /// These strings must match the database names exactly; renaming one here without the
        /// database breaks every query that builds on it.
        /// </summary>
        public const string tblXETAP = "XETAP";
        public const string fnBIENSOXE = "BienSoXe"; // Bien so xe
        public const string fnMASOGTVT = "MaJaltaVo"; // ID TELVIREX
        public const string fnMACSDT = "MaCSDT"; // ID CSDT
        public const string fnSODK = "SoDK"; // So dang ky
        public const string fnSOHUU = "SoHuu"; // So huu
        public const string fnNHANHIEU = "NhanHieu"; // Nhan hieu
        public const string fnLOAIXE = "LoaiXe"; // Loai xe
        public const string fnMACXE = "MacXe"; // Ma xe
        public const string fnHANGXE = "HangXe"; // Hang xe
        public const string fnMAUXE = "MauXe"; // Mau xe
        public const string fnSODONGCO = "SoDongCo"; // So dong co
        public const string fnSOKHUNG = "SoKhung"; // So khung
        public const string fnGIAYPHEPXTL = "GiayPhepXTL"; // Giay phep xe tap lai
        public const string fnSOGPXTL = "SoGPXTL"; // So giay phep xe tap lai
        public const string fnCOQUANCAPGPXTL = "CoQuanCapGPXTL"; // Co quan cap giay phep xe tap lai
        public const string fnNGAYCAPGPXTL = "NgayCapGPXTL"; // Ngay cap giay phep xe tap lai
        public const string fnNGAYHHGPXTL = "NgayHHGPXTL"; // Ngay het han giay phep xe tap lai
        public const string fnNAMSX = "NamSX"; // Nam san xuat
        public const string fnHETHONGPP = "HeThongPP"; // He thong phanh phu
        public const string fnNGAYCAPGCNKD = "NgayCapGCNKD"; // Ngay cap giay chung nhan kiem dinh
        public const string fnNGAYHHGCNKD = "NgayHHGCNKD"; // Ngay het han giay chung nhan kiem dinh
        public const string fnBAOHIEM = "BaoHiem"; // Bao hiem
        public const string fnTUYENDUONG = "TuyenDuong"; // Tuyen duong
        public const string fnCHATLUONG = "ChatLuong"; // Chat luong
        public const string fnGHICHU = "GhiChu"; // Ghi chu
        public const string fnTRANGTHAI = "TrangThai"; // Trang thai
        public const string fnNGUOITAO = "NguoiTao"; // Nguoi tao
        public const string fnNGUOISUA = "NguoiSua"; // Nguoi sua
        public const string fnNGAYTAO = "NgayTao"; // Ngay tao
        public const string fnNGAYSUA = "NgaySua"; // Ngay sua
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Position of the row within a paged result, filled by the caller rather than read from a
        /// column constant.
        /// </summary>
        public int SoTT { get; set; }
        /// <summary>
        /// Total rows matching the search before paging, so a grid can show the page count
        /// alongside one page of rows.
        /// </summary>
        public int TotalNumber { get; set; }
        #endregion
        #region System
        public XeTapEntity()
        {
        }
        #endregion
    }
}
