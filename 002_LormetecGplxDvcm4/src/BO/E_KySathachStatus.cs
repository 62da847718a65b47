namespace Lormetec.Gplx.Dvcm4.BO
{
    /// <summary>
    /// Trạng thái xử lý của kỳ sát hạch (KySH.TT_Xuly).
    /// </summary>
    public enum E_KySathachStatus
    {
        /// <summary>
        /// Đã công khai kết quả sát hạch
        /// </summary>
        CONG_KHAI_KET_QUA = 4,
    }
}
