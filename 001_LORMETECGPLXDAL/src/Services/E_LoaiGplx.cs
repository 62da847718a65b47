using System.Web;
#pragma warning disable CA5351 // Do Not Use Broken Cryptographic Algorithms
#pragma warning disable CA2202 // Do not dispose objects multiple times

namespace LORMETEC.GPLX.DAL.Services
{
#pragma warning disable CA1008 // Enums should have zero value
    public enum E_LoaiGplx
#pragma warning restore CA1008 // Enums should have zero value
    {
        /// <summary>
        /// Values start at 1, so OLD is 2 and a default of 0 matches no member.
        /// </summary>
        PET = 1,// Là theo  mẫu mới
        OLD,// có nghĩa là theo mẫu cũ
    }
}
