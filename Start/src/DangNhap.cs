using System;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.QTHT.BO;
using LORMETEC.GPLX.DAL.QTHT.DTO;
using LORMETEC.GPLX.DAL.SqliteLib;

namespace GPLX.Start
{
    /// <summary>
    /// Sign-in check: the active account comes from 001's LoginBO.DangNhap (QTHT_NguoiDung, TrangThai 'Y'),
    /// its stored Password is RSA-encrypted, so EncryptDecryptHelper decrypts it with the deployment's
    /// private key (appSettings RSA_PRIVATE_KEY) and the two are compared.
    /// </summary>
    public static class DangNhap
    {
        /// <summary>
        /// The signed-in user, or null when the name or the password is wrong (LoginBO answers null
        /// when the database cannot be reached too).
        /// </summary>
        public static UserDto KiemTra(string tenDangNhap, string matKhau)
        {
            UserDto nguoiDung = LoginBO.DangNhap(tenDangNhap == null ? null : tenDangNhap.Trim());
            if (nguoiDung == null)
                return null;
            string matKhauLuu = EncryptDecryptHelper.Decrypt(nguoiDung.Password);
            if (String.IsNullOrEmpty(matKhauLuu) || matKhauLuu != matKhau)
                return null;
            // The modules read the signed-in user from SystemConfigParameter.db (AppConfigUtils.GetUserLogin).
            new SystemConfigParameterBO().CreateOrUpdate(AppConfigUtils.USER_LOGIN, nguoiDung.UserName);
            return nguoiDung;
        }
    }
}
