using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace LORMETEC.GPLX.DAL.Common
{
    /// <summary>
    /// Pass-phrase text encryption used for request checksums and the REST search payload:
    /// Rijndael 256-bit key and block, key from PBKDF2 (1000 rounds) over the pass phrase with a
    /// random 32-byte salt; output is base64 of salt + IV + cipher text. The pass phrases are
    /// placeholders in the code ("&lt;CHECKSUM_KEY&gt;") or the client id.
    /// </summary>
    public static class StringCipher
    {
        private const int Keysize = 256;
        private const int Iterations = 1000;

        public static string Encrypt(string plainText, string passPhrase)
        {
            var salt = Random32();
            var iv = Random32();
            using (var key = new Rfc2898DeriveBytes(passPhrase, salt, Iterations))
            using (var alg = new RijndaelManaged { BlockSize = 256, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, alg.CreateEncryptor(key.GetBytes(Keysize / 8), iv), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(plainText);
                    cs.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(salt.Concat(iv).Concat(ms.ToArray()).ToArray());
            }
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            var all = Convert.FromBase64String(cipherText);
            var salt = all.Take(32).ToArray();
            var iv = all.Skip(32).Take(32).ToArray();
            var data = all.Skip(64).ToArray();
            using (var key = new Rfc2898DeriveBytes(passPhrase, salt, Iterations))
            using (var alg = new RijndaelManaged { BlockSize = 256, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
            using (var cs = new CryptoStream(new MemoryStream(data), alg.CreateDecryptor(key.GetBytes(Keysize / 8), iv), CryptoStreamMode.Read))
            using (var sr = new StreamReader(cs, Encoding.UTF8))
                return sr.ReadToEnd();
        }

        private static byte[] Random32()
        {
            var b = new byte[32];
            using (var rng = new RNGCryptoServiceProvider()) rng.GetBytes(b);
            return b;
        }
    }

    /// <summary>
    /// Encrypts and decrypts the REST search payload and the stored API login with the client id
    /// as pass phrase (StringCipher's scheme).
    /// </summary>
    public class SecurityClassHelper
    {
        public string Encrypt(string plainText, string key) => StringCipher.Encrypt(plainText, key);

        public string Decrypt(string cipherText, string key) => StringCipher.Decrypt(cipherText, key);
    }
}
