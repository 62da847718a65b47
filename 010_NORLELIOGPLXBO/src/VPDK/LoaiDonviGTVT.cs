/*
 * Defines LoaiDonviGTVT with six values, SO through PK, numbered 0 to 5.
 */
namespace NORLELIO.GPLX.BO.VPDK
{
    public enum LoaiDonviGTVT
    {
        SO,
        VP,
        DT,
        SH,
        DS,
        PK
    }
}
