/*
 * Picks Base64 or hexadecimal text output, numbered from 1, not 0.
 */
namespace NORLELIO.GPLX.DM.BO.Cryptography
{
    public enum OutputDataType
    {
        Base64 = 1,
        Hex = 2
    }
}
