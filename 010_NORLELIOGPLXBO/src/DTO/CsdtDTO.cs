/*
 * Adds nothing to JaltaVoDTO, so it carries Ma, Ten and the MaDV/TenDV column constants from
 * there.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class CsdtDTO : JaltaVoDTO
    {
    }
}
