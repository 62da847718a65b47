/*
 * Looks up an active user account by user name for sign-in, reading the connection string through
 * ConnectionBO and mapping the matching row to a UserDto. Blank input, a missing connection
 * string, no match or any exception all yield null.
 */
using LORMETEC.GPLX.DAL.QTHT.DAO;
using LORMETEC.GPLX.DAL.QTHT.DTO;
using System;
using System.Linq;

namespace LORMETEC.GPLX.DAL.QTHT.BO
{
    public class LoginBO
    {
        /// <summary>
        /// Thực hiện Đăng Nhập
        /// </summary>
        public static UserDto DangNhap(string userName)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(userName))
                    return null;
                var connectionString = ConnectionBO.GetConnectionString();

                // ConnectionBO turns lookup failures into an empty string, so this check stops a
                // data context being built without a usable connection.
                if (String.IsNullOrWhiteSpace(connectionString))
                    return null;

                using (var dbContext = new QthtDbDataClassesDataContext(connectionString))
                {
                    // Only rows with TrangThai "Y" qualify, and the stored password is returned
                    // rather than compared here. FirstOrDefault returns the first match if names
                    // repeat and null if none match.
                    return (from p in dbContext.QTHT_NguoiDungs
                            where p.TrangThai == "Y"
                                  && p.UserName == userName
                            select new UserDto
                            {
                                UserName = p.UserName,
                                Password = p.Password,
                                HoTen = p.HoTen,
                                SoCMND = p.SoCMND,
                                TrangThai = p.TrangThai,
                                GhiChu = p.GhiChu,
                                Prefix =p.Prefix
                            }).FirstOrDefault();

                }
            }
            catch (Exception)
            {
                // Database or query errors are reported as null, the same result as an unknown
                // user.
                return null;
            }
        }
    }
}
