/*
 * Two enums, one for kinds of identity papers and one for kinds of driving licences. Neither sets
 * values, so members count from zero in the order written: CMND_CU is 0 and KHAC is 5.
 */
namespace LORMETEC.GPLX.DAL.Common
{
#pragma warning disable CA1008 // Enums should have zero value
    public enum ENUM_LoaiCmnd
#pragma warning restore CA1008 // Enums should have zero value
    {
        CMND_CU,
        CMND_MOI,
        CCCD,
        CMND_QD,
        HO_CHIEU,
        KHAC,
    }

#pragma warning disable CA1008 // Enums should have zero value
    public enum ENUM_LoaiGplx
#pragma warning restore CA1008 // Enums should have zero value
    {
        GPLX_PET,
        GPLX_CU,
        GPLX_QD,
        GPLX_CA,
        GPLX_NN,
        GPLX_KHAC,
    }
}
