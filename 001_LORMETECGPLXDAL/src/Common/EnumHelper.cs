using System.Web.Script.Serialization;

namespace LORMETEC.GPLX.DAL.Common
{
#pragma warning disable CA1008 // Enums should have zero value
    public enum E_ChonInGplx
#pragma warning restore CA1008 // Enums should have zero value
    {
        /// <summary>
        /// Only ghep_1 is set. The others take 2 and 3 by position, so their order must stay.
        /// </summary>
        ghep_1 = 1, co_thoi_han_2, khong_thoi_han_3
    }
#pragma warning disable CA1008 // Enums should have zero value
    public enum LoaiDvhcEnum
#pragma warning restore CA1008 // Enums should have zero value
    {
        /// <summary>
        /// There are no explicit values: TT is 0, and reordering changes every stored number.
        /// </summary>
        TT, TW, XA, QU, TP, TX, PH, TI, HU
    }

#pragma warning disable CA1008 // Enums should have zero value
    public enum HangGplxEnum
#pragma warning restore CA1008 // Enums should have zero value
    {
        /// <summary>
        /// Same names in the same order as HangDaoTaoEnum, so a cast by number maps A1 to A1. Keep
        /// the two lists in step.
        /// </summary>
        A1, A2, A3, A4, B1, B11, B12, B13, B2, C, D, E, FB2, FC, FD, FE,
    }

#pragma warning disable CA1008 // Enums should have zero value
    public enum HangDaoTaoEnum
#pragma warning restore CA1008 // Enums should have zero value
    {
        A1, A2, A3, A4, B1, B11, B12, B13, B2, C, D, E, FB2, FC, FD, FE,
    }

#pragma warning disable CA1008 // Enums should have zero value
    public enum NoiDungSatHachEnum
#pragma warning restore CA1008 // Enums should have zero value
    {/// <summary>
     /// Sát hạch cấp mới
     /// </summary>
        SH_MOI_1 = 1,
        /// <summary>
        /// Luật trước, Lý, Hình không đổi
        /// </summary>
        SH_LAI_L_2,
        /// <summary>
        /// Luật, Lý trước, Hình đổi
        /// </summary>
        SH_LAI_LH_3,
        /// <summary>
        /// Cả ba đổi
        /// </summary>
        SH_LAI_LHD_4,
        /// <summary>
        /// Luật không đổi, Lý + Hình đổi
        /// </summary>
        SH_LAI_HD_5,
        /// <summary>
        /// Luật trước, Lý+Hình đổi
        /// </summary>
        SH_LAI_D_6,
        /// <summary>
        /// Lý trước, Luật+Hình đổi
        /// </summary>
        SH_LAI_H_7,
        /// <summary>
        /// Hình trước, Luật+Lý đổi
        /// </summary>
        SH_H_8
    }

#pragma warning disable CA1008 // Enums should have zero value
    /// <summary>
    /// Values are implicit from 0 (SO) upward, so member order is part of the stored meaning.
    /// </summary>
    public enum LoaiDonViGtvtEnum
#pragma warning restore CA1008 // Enums should have zero value
    {
        SO, DT, PK, DS, SH, VP
    }
}
