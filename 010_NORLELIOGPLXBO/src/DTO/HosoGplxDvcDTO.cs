/*
 * Declares HosoGplxDvcDTO, a class with no members of its own.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class HosoGplxDvcDTO
    {
    }
}
