/*
 * Adds nothing to NoiThuongTruDTO; it reuses that class's three codes, name and column constants.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class DiaChiBuuChinhDTO : NoiThuongTruDTO
    {
    }
}
