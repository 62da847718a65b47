using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// Lưu trữ kết quả tìm kiếm GPLX
    /// </summary>
    public class GplxDvcc3SerchResultsEntity : usp_DVCC3_TracuuCapDoiResult
    {
    }
}
