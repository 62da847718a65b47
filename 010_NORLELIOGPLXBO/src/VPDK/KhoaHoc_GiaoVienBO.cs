/*
 * Inherits all of KhoaHoc_GiaoVienBOBase's members and declares no new ones.
 */
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class KhoaHoc_GiaoVienBO : KhoaHoc_GiaoVienBOBase
    {
    }
}
