/*
 * Hashes a stream, byte array or file and returns the digest as a hex string. Every public
 * overload ends in the stream overload. That overload maps the library's own HashAlgorithm enum to
 * a .NET provider instance and passes it to the private overload, which does the actual hashing
 * and formatting. The byte and file overloads only wrap their input in a stream first.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace com.pritavo.util.IO
{
    public class CryptoHasher
    {
        public static String computeHash(Stream stream, HashAlgorithm hashAlgorithm) {
		    if (stream != null) {
                // A null stream skips the switch and falls through to the ArgumentException below,
                // so the algorithm is only checked for non-null streams.
                switch (hashAlgorithm) {
                    case HashAlgorithm.MD5:
                        return computeHash(stream, new MD5CryptoServiceProvider());
                    case HashAlgorithm.SHA1:
                        return computeHash(stream, new SHA1CryptoServiceProvider());
                    case HashAlgorithm.SHA256:
                        return computeHash(stream, new SHA256CryptoServiceProvider());
                    case HashAlgorithm.SHA384:
                        return computeHash(stream, new SHA384CryptoServiceProvider());
                    case HashAlgorithm.SHA512:
                        return computeHash(stream, new SHA512CryptoServiceProvider());
                    // An enum value with no case here, including an undefined numeric value, fails
                    // instead of silently using some default algorithm.
                    default:
                        throw new NotImplementedException("The value [" + hashAlgorithm + "] has no implementation!");
                }
            }
            throw new ArgumentException("The stream passed in was null!");
        }
        
        public static String computeHash(byte[] bytes, HashAlgorithm hashAlgorithm) {
            // The whole array is hashed, because the new MemoryStream starts at position zero.
            Stream stream = new MemoryStream(bytes);
            return computeHash(stream, hashAlgorithm);
        }
        
        public static String computeHash(String filePath, HashAlgorithm hashAlgorithm) {
            FileInfo file = new FileInfo(filePath);
            // The file is opened read-only, and the using block closes it once the hash has been
            // computed.
            using (Stream stream = file.OpenRead()) {
                return computeHash(stream, hashAlgorithm);
            }
        }      
        
        private static String computeHash(Stream stream, System.Security.Cryptography.HashAlgorithm algorithm) {
            // ComputeHash reads from the stream's current position to its end. BitConverter gives
            // uppercase pairs such as "AB-01", and dropping the dashes yields "AB01".
            return BitConverter.ToString(algorithm.ComputeHash(stream)).Replace("-", String.Empty);
        }
    }
}
