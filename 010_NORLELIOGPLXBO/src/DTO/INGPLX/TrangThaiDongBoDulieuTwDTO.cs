namespace NORLELIO.GPLX.BO.DTO.INGPLX
{
    /// <summary>
    /// Integer status codes for central sync. 0 means not synced and 1 means succeeded. The
    /// negative values mark a half-finished sync where only one of the two licence uploads went
    /// through.
    /// </summary>
    public class TrangThaiDongBoDulieuTwDTO
    {
        /// <summary>
        /// chưa đồng bộ
        /// </summary>
        public const int CHUA_DONG_BO_0 = 0;
        /// <summary>
        /// đồng bộ thành công
        /// </summary>
        public const int DONGBO_THANH_CONG_1 = 1;
        /// <summary>
        ///  đã đồng bộ gplx SGT nhưng chưa đồng bộ gplx TW-11
        /// </summary>
        public const int DA_DONGBO_GPLXSGT_CHUA_DONGBO_GPLXTW_11 = -1;
        /// <summary>
        ///  Đã đồng bộ gplxTw--chưa đồng bộ gplxSGT--22
        /// </summary>
        public const int DA_DONGBO_GPLXTW_CHUA_DONGBO_GPLXSGT_22 = -2;
    }
}
