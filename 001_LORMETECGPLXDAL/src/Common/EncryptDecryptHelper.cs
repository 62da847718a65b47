/*
 * Holds two separate round trips. One is Triple DES in ECB mode with PKCS7 padding, turning UTF-8
 * text into Base64 under a key the caller passes, optionally MD5-hashed first. The other is RSA,
 * turning UTF-16 text into Base64 with a key pair read once from appSettings, falling back to
 * built-in constants. The string-level Encrypt and Decrypt wrap the byte-level RSA methods and the
 * ConvertPassword helpers. The RSA layers catch exceptions and return null or an empty string,
 * while the Triple DES pair lets exceptions reach the caller.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace LORMETEC.GPLX.DAL.Common
{
    public class EncryptDecryptHelper
    {
        #region MD5 En/Decrypt
        /// <summary>
        /// Mật khẩu mặc định để mã hóa/giải mã.
        /// </summary> 
        public const string SECURITY_KEY = @"SECURITY_KEY_PLACEHOLDER";

        /// <summary>
        /// Hàm mã hóa MD5
        /// </summary> 
        public static string EncryptMD5(string toEncrypt, string securityKey, bool useHashing)
        {
            // Chuyển sang mảng byte
            byte[] keyArray;
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);

            //Gets Phương thức băm bằng MD5, md5 
            #region
            string key = securityKey;
            // With hashing, the key becomes its 16-byte MD5 digest, which Triple DES takes as a
            // two-key key. Without hashing, the UTF-8 bytes of securityKey must already be 16 or
            // 24 bytes long, or setting Key below throws.
            if (useHashing)
            {
                MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider();
                keyArray = hash.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));

                hash.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            #endregion

            TripleDESCryptoServiceProvider rDel = new TripleDESCryptoServiceProvider();
            rDel.Key = keyArray;
            // DecryptMD5 must use the same mode, padding, key text and useHashing flag, or its
            // final block fails the padding check or decodes to wrong text.
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.PKCS7;

            // Mã hóa
            ICryptoTransform cTransform = rDel.CreateEncryptor();
            // PKCS7 always adds 1 to 8 bytes, so a 5-byte input gives one 8-byte block and an
            // exactly 8-byte input gives 16 bytes.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            rDel.Clear();

            // Trả về base64
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Hàm giải mã
        /// </summary> 
        public static string DecryptMD5(string cipherString, string securityKey, bool useHashing)
        {
            byte[] keyArray;

            // Chuyển mảng mã hóa sang byte
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);

            //Gets Phương thức băm bằng MD5, md5 
            #region
            string key = securityKey;
            // Must match the derivation in EncryptMD5 exactly; a different flag or key text gives
            // a different Triple DES key.
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));

                hashmd5.Clear();
            }
            else
            {
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            }
            #endregion

            //Dùng phương thức TripleDES
            TripleDESCryptoServiceProvider tDel = new TripleDESCryptoServiceProvider();
            tDel.Key = keyArray;
            tDel.Mode = CipherMode.ECB;
            tDel.Padding = PaddingMode.PKCS7;

            // Bắt đầu giải mã
            ICryptoTransform cTransform = tDel.CreateDecryptor();
            // A wrong key or damaged cipher text usually throws on the padding check; the
            // exception propagates to the caller.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tDel.Clear();

            // Trả về kết quả.
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
        #endregion
        #region RSA En/Decrypt
        public const string PRIVATE_KEY = "PRIVATE_KEY_PLACEHOLDER";
        public const string PUBLIC_KEY = "<RSAKeyValue><Modulus>lcDIE9z4TWy3FzL7Ae1Un5pq20Xhp8zoeFooDp3jZud5TMfPXMKyALwS4ctOtyfBAMD/" +
            "Talj1mTLZzMfaKA5KsQzhNKFAskNrKGGUh8TEiCx/1/ur3esgSF4+whJELMvnyurvogZ1paA0u2dSaO/ov7rLmOp10MNjz5y7SW8wkk=</Modulus>" +
            "<Exponent>AQAB</Exponent></RSAKeyValue>";
        /// <summary>
        /// The deployment's key pair: appSettings RSA_PUBLIC_KEY / RSA_PRIVATE_KEY (the private key above is a placeholder).
        /// </summary>
        public static string KhoaCongKhai = KhoaTuCauHinh("RSA_PUBLIC_KEY", PUBLIC_KEY);
        /// <summary>
        /// Static initializers run once, in declaration order, when the class is first used, so
        /// later config edits do not change these fields. Both fields are writable, and the
        /// string-level Encrypt and Decrypt read them on every call.
        /// </summary>
        public static string KhoaBiMat = KhoaTuCauHinh("RSA_PRIVATE_KEY", PRIVATE_KEY);
        private static string KhoaTuCauHinh(string tenThamSo, string macDinh)
        {
            string khoa = System.Configuration.ConfigurationManager.AppSettings[tenThamSo];
            // A missing or empty setting falls back to the constant, so an empty key can never be
            // configured.
            return string.IsNullOrEmpty(khoa) ? macDinh : khoa;
        }

        /// <summary>
        ///  Method: encrypt with RSA
        /// </summary>
        /// <param name="publickey">mã Public Key</param>
        /// <param name="encrypted">Chuỗi cần mã hoá</param>
        /// <returns>chuỗi đã mã hoá</returns>
        public static byte[] Encrypt(string publickey, byte[] encrypted)
        {
            System.Security.Cryptography.CspParameters cspParams = null;
            System.Security.Cryptography.RSACryptoServiceProvider rsaProvider = null;
            byte[] decryptedBytes = encrypted;
            byte[] encryptedBytes = null;
            try
            {
                cspParams = new System.Security.Cryptography.CspParameters();
                // Provider type 1 is the CryptoAPI full RSA provider. FromXmlString then loads the
                // supplied key, so the public modulus and exponent are enough to encrypt.
                cspParams.ProviderType = 1;
                rsaProvider = new System.Security.Cryptography.RSACryptoServiceProvider(cspParams);
                rsaProvider.FromXmlString(publickey);
                // Passing false selects PKCS#1 v1.5 padding, which limits input to the modulus
                // length minus 11 bytes. For a 128-byte modulus that is 117 bytes, or 58
                // characters from Encrypt(string). Longer input throws and becomes null. The
                // padding is random, so the same password gives different cipher text on each call
                // and cannot be compared by equality.
                encryptedBytes = rsaProvider.Encrypt(decryptedBytes, false);
                return encryptedBytes;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Mã hóa mật khẩu theo chuẩn RSA
        /// </summary>
        public static string Encrypt(string password)
        {
            try
            {
                byte[] bytePassword = ConvertPasswordToByte(password);
                byte[] byteEncrypted = Encrypt(KhoaCongKhai, bytePassword);

                // If the byte-level Encrypt returned null, ToBase64String throws and the catch
                // returns an empty string, so every failure looks the same to callers.
                return Convert.ToBase64String(byteEncrypted);
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Giải mã mật khẩu
        /// </summary>
        public static string Decrypt(string stringDecrypt)
        {
            try
            {
                byte[] byteDEncrypted = Convert.FromBase64String(stringDecrypt);
                // Needs the private key in KhoaBiMat. A null result here makes
                // ConvertPasswordToString return an empty string, just as bad Base64 input does.
                byte[] byteDecrypt = Decrypt(KhoaBiMat, byteDEncrypted);

                return ConvertPasswordToString(byteDecrypt);
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        ///  Method: decrypt with RSA
        /// </summary> 
        /// <param name="privatekey">mã Private key</param>
        /// <param name="decrypted">chuỗi cần giải mã</param>
        /// <returns>chuỗi đã giải mã</returns>
        public static byte[] Decrypt(string privatekey, byte[] decrypted)
        {
            System.Security.Cryptography.CspParameters cspParams = null;
            System.Security.Cryptography.RSACryptoServiceProvider rsaProvider = null;
            byte[] encrypted = decrypted;
            byte[] descrypted = null;
            try
            {

                cspParams = new System.Security.Cryptography.CspParameters();
                cspParams.ProviderType = 1;
                rsaProvider = new System.Security.Cryptography.RSACryptoServiceProvider(cspParams);
                rsaProvider.FromXmlString(privatekey);
                // The padding flag must match the one Encrypt used. A wrong key, a public-only key
                // or damaged input throws here and becomes null.
                descrypted = rsaProvider.Decrypt(encrypted, false);
                return descrypted;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// chuyển chuỗi sang dạng byte[]
        /// </summary>
        public static byte[] ConvertPasswordToByte(string password)
        {
            try
            {
                // UTF-16 little-endian at two bytes per character, with no byte-order mark from
                // GetBytes; it must match ConvertPasswordToString. A null password throws and
                // yields an empty array.
                UnicodeEncoding encoding = new UnicodeEncoding();
                return encoding.GetBytes(password);
            }
            catch
            {
                return new byte[0];
            }

        }
        /// <summary>
        /// chuyển byte[] sang dạng chuỗi
        /// </summary>
        public static string ConvertPasswordToString(byte[] arrByte)
        {
            try
            {
                UnicodeEncoding encoding = new UnicodeEncoding();
                // An array of odd length leaves one trailing byte, which decodes as a replacement
                // character instead of throwing.
                return encoding.GetString(arrByte);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion
    }
} 
