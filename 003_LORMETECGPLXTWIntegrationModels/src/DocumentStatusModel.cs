/*
 * Carries one status update as snake_case properties; trang_thai_xu_ly is a non-nullable int, so
 * it reads 0 when unset.
 */
namespace LORMETEC.GPLXTW.Integration.Models
{
    public class DocumentStatusModel
    {
        public string ma_dang_ky { get; set; }
        public string ma_don_vi { get; set; }
        public int trang_thai_xu_ly { get; set; }
        public string nguoi_xu_ly { get; set; }
        public string ngay_xu_ly { get; set; }
    }
}
