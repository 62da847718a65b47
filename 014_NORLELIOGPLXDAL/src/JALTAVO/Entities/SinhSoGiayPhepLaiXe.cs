using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    /// <summary>
    /// Extends the search row with display names and paging fields that the procedure does not
    /// return.
    /// </summary>
    public class SinhSoGiayPhepLaiXe : ups_SinhSoGPLX_SearchResult
    {
        #region  USP - ups_SinhSoGPLX_Search
        #region Fields Name
        /// <summary>
        /// The constant names a column "TongSoBanGhi" while the inherited TotalRows maps the
        /// procedure's own total; the two are separate values.
        /// </summary>
        public const string fnTotalRows = "TongSoBanGhi"; // Tong so ban ghi        
        public const string fnSTT = "STT"; // So thu tu 
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// An int total here, while the inherited TotalRows is a nullable long.
        /// </summary>
        public int TongSoBanGhi { get; set; }
        public int STT { get; set; }

        public string NoiNhanHsTen { get; set; } //Ten Quay
        public string LoaiHsTen { get; set; }//Loai ho so
        public string GioiTinhTen { get; set; } //Ten gioi tinh
        public string QuocTichTen { get; set; } //Ten quoc tich
        public string NoiTTTen { get; set; } //Ten NoiTT
        public string NoiCTTen { get; set; }//Ten NoiCT
        public string TrangThaiHsTen { get; set; }//Ten TrangThaiHS
        public string NgaySinhTen { get; set; }//NgaySinh
        public string HTCapTen { get; set; }
        #endregion
    }

    /// <summary>
    /// Carries a number being entered together with its checksum and the related record and driver
    /// objects.
    /// </summary>
    public class ObjSinhSo
    {
        public ObjSinhSo()
        {
        }

        public string CheckSum { get; set; }
        public string SoNhap { get; set; }
        public NguoiLX_HoSoEntity HoSo { get; set; }
        public NguoiLXEntity NguoiLai { get; set; }
    }
}
