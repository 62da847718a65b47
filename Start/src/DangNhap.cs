using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace GPLX.Start
{
    /// <summary>
    /// Sign-in check. The user row comes from QTHT_NguoiDung through 017's user classes; its Password
    /// is stored RSA-encrypted (PKCS#1 v1.5 over the UTF-16LE bytes, base64, the scheme of 001's
    /// EncryptDecryptHelper), so the check decrypts it with the deployment's private key (setting
    /// RSA_PRIVATE_KEY) and compares. Only active accounts (TrangThai 'Y') sign in.
    /// </summary>
    public static class DangNhap
    {
        public const string RSA_PRIVATE_KEY = "RSA_PRIVATE_KEY";

        /// <summary>
        /// The signed-in user, or null when the name or the password is wrong. Errors reaching
        /// the database go to the caller.
        /// </summary>
        public static QTHT_NguoiDungEntity KiemTra(string tenDangNhap, string matKhau)
        {
            return KiemTra(tenDangNhap, matKhau, ConfigurationManager.AppSettings[RSA_PRIVATE_KEY]);
        }

        public static QTHT_NguoiDungEntity KiemTra(string tenDangNhap, string matKhau, string privateKey)
        {
            if (string.IsNullOrWhiteSpace(tenDangNhap))
                return null;
            QTHT_NguoiDungEntity nguoiDung = QTHT_NguoiDungBOBase.SelectById(new QTHT_NguoiDungEntity { UserName = tenDangNhap.Trim() });
            if (nguoiDung == null || nguoiDung.TrangThai != 'Y')
                return null;
            string matKhauLuu = GiaiMa(nguoiDung.Password, privateKey);
            return matKhauLuu != null && matKhauLuu == matKhau ? nguoiDung : null;
        }

        /// <summary>
        /// The stored password in clear, or null when it cannot be decrypted with this key.
        /// </summary>
        private static string GiaiMa(string matKhauMaHoa, string privateKey)
        {
            if (string.IsNullOrEmpty(matKhauMaHoa) || string.IsNullOrEmpty(privateKey))
                return null;
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(privateKey);
                    return Encoding.Unicode.GetString(rsa.Decrypt(Convert.FromBase64String(matKhauMaHoa), false));
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }
}
