/*
 * Kinds of licence application, each with an explicit number that is not contiguous: 8–10, 16, 24
 * and 26–50 are skipped. Casting one of those integers gives an unnamed value rather than an
 * error.
 */
namespace LORMETEC.GPLX.DAL.Common
{
#pragma warning disable CA1008 // Enums should have zero value
    public enum ENUM_LoaiHosoGplx
#pragma warning restore CA1008 // Enums should have zero value
    {
        CAPMOI_MOTO_1 = 1,
        CAPMOI_OTO_2 = 2,
        CAPMOI_NANGHANG_3 = 3,
        CAPLAI_SATHACH_4 = 4,
        CAPLAI_SATHACH_5 = 5,
        CAPDOI_6 = 6,
        CAPDOI_7 = 7,
        CAPLAI_SATHACH_11 = 11,
        CAPDOI_VN_12 = 12,
        CAPDOI_VN_13 = 13,
        CAPDOI_QD_14 = 14,
        CAPDOI_CA_15 = 15,
        CAPDOI_EN_17 = 17,
        CAPDOI_EN_18 = 18,
        CAPDOI_EN_19 = 19,
        CAPDOI_VN_20 = 20,
        CAPDOI_L2_21 = 21,
        CAPLAI_SATHACH_22 = 22,
        CAPLAI_SATHACH_23 = 23,
        CAPLAI_25 = 25,
        CAPDOI_QUOCTE_51 = 51
    }
}
