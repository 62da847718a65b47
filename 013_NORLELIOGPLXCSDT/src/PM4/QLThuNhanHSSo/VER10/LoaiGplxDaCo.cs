/*
 * Fixes the numeric codes 1 to 6 of the LoaiGplxDaCo values.
 */
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public enum LoaiGplxDaCo
    {
        PET = 1
        , PET_CTH = 2
        , PET_KTH = 3
        , OLD = 4
        , NN = 5
        , OTHER = 6
    }
}
