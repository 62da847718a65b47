/*
 * Adds nothing to NoiThuongTruDTO; it reuses that class's codes, name and column constants.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class NoiCuTruDTO : NoiThuongTruDTO
    {
    }
}
