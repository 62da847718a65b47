namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    /// <summary>
    /// Values are sent to the portal and also stored in ProcessId, so the numbers, including the
    /// gaps at 6, 7 and 11 to 19, must not change.
    /// </summary>
    public enum E_TrangThaiHosoApi
    {
        /// <summary>
        ///Chờ TNHS
        /// </summary>
        cho_tiep_nhan = 1,

        /// <summary>
        /// Đã TNHS
        /// </summary>
        da_tiep_nhan = 2,

        /// <summary>
        ///Từ chối
        /// </summary>
        tu_choi = 3,

        /// <summary>
        /// Đang xử lý
        /// </summary>
        dang_xu_ly = 4,

        /// <summary>
        /// Yêu cầu bổ sung
        /// </summary>
        yeu_cau_bo_sung = 5,

        /// <summary>
        ///Dừng XL
        /// </summary>
        dung_xu_ly = 8,

        /// <summary>
        /// Đã xử lý xong
        /// </summary>
        da_xu_ly_xong = 9,

        /// <summary>
        /// Đã trả kết quả
        /// </summary>
        da_tra_ket_qua = 10,

        /// <summary>
        /// Đã chuyển cho bưu chính
        /// </summary>
        da_chuyen_cho_buu_chinh = 20

    }
}
