namespace NORLELIO.GPLX.CSDT.GplxServices
{
    /// <summary>
    /// One flat row shared by every licence lookup; every field is a string so dates arrive already
    /// formatted as dd/MM/yyyy and absent values as empty strings.
    /// </summary>
    public class GplxDacoViewModel
    {
        /// <summary>
        /// Filled from the service's page number, or counted from 1 when the source gives none;
        /// empty when the service sends null.
        /// </summary>
        public string PageNumber { get; set; }//STT
        public string IDs { get; set; }//mã id
        public string MaDK { get; set; }//mã đăng ký
        /// <summary>
        /// Holds the registration code as returned by the source; MaDK itself is not filled by any
        /// of the search methods here.
        /// </summary>
        public string MaDKOld { get; set; }//Mã đd kiểu cũ
        public string SoGPLX { get; set; }//Số GPLX
        public string SoSeri { get; set; }//số seri
        public string NoiCapGPLX { get; set; }//Nơi cấp
        public string NoiCapGPLXText { get; set; }//Nơi cấp text
        public string NoiCapGplxNN { get; set; }
        public string NgayCapGPLX { get; set; }//Ngày cấp GPLX
        public string NgayHHGPLX { get; set; }//Ngày hết hạn GPLX
        public string HangGPLX { get; set; }//Hạng GPLX
        /// <summary>
        /// Carried for display only; none of the search methods fill it.
        /// </summary>
        public string HangGplxIn { get; set; }
        public string NgayTTGPLX { get; set; }//Ngày trúng tuyển GPLX
        public string HoVaTen { get; set; }//Họ và tên
        public string HoVaTenIn { get; set; }//Họ và tên
        public string GioiTinh { get; set; }//Giới tính
        public string GioiTinhString { get; set; }//Giới tính string
        public string NgaySinh { get; set; }//Ngày sinh
        public string MaQuocTich { get; set; }//Mã quốc tịch
        public string QuocTich { get; set; }//Quốc tịch
        public string DiaChi { get; set; }//Địa chỉ
        public string NoiTT { get; set; }//Nơi thường trú
        public string NoiTT_MaDVHC { get; set; }//mã DVHC TT
        public string NoiTT_MaDVQL { get; set; }//mã DVQL TT
        public string NoiCT { get; set; }//nơi cư trú
        public string NoiCT_MaDVHC { get; set; }//mã DVHC CT
        public string NoiCT_MaDVQL { get; set; }//mã DVQL CT
        public string SoCMT { get; set; }//Só CMND
        public string SoHoChieu { get; set; }//Số hộ chiếu
        public string AnhChanDung { get; set; }//ảnh chân dung
        public string MaViPham { get; set; }// Mã vi phạm
        public string TenViPham { get; set; }//Tên vi phạm
        /// <summary>
        /// Set to "OLD" or "NEW" from the database selector for registry searches, and to the
        /// selector itself for online applications.
        /// </summary>
        public string LoaiGplx { get; set; }//Loại gplx
        public string NgayTao { get; set; }//Ngày tạo
        public string NguoiTao { get; set; }//Người tạo
        public string QUOCTE_NOI_SINH { get; set; }
        /// <summary>
        /// Duplicates SoSeri for online application rows; only the online search fills it.
        /// </summary>
        public string SO_SERI { get; set; }
        public string BUUCHINH_TEN { get; set; }
        public string BUUCHINH_DIENTHOAI { get; set; }
        public string BUUCHINH_DIACHI { get; set; }
        public string BUUCHINH_DIACHI_CODE { get; set; }
        public string QUOC_TE { get; set; }
    }
}
