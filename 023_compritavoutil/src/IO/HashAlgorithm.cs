/*
 * Names five hash algorithm choices as enum values numbered from zero.
 */
using System.Security.Cryptography;

namespace com.pritavo.util.IO
{
    public enum HashAlgorithm
    {
        SHA1,
        SHA256,
        SHA384,
        SHA512,
        MD5
    }
}
