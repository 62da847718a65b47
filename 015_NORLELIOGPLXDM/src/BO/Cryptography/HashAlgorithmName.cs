/*
 * Numbers the five hash algorithm choices from 1; 0 names none.
 */
namespace NORLELIO.GPLX.DM.BO.Cryptography
{
    public enum HashAlgorithmName
    {
        MD5 = 1,
        SHA1 = 2,
        SHA256 = 3,
        SHA384 = 4,
        SHA512 = 5
    }
}
