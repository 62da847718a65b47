using System;
using System.Data.SqlClient;
using System.IO;

namespace LORMETEC.GPLX.DAL.Common
{
    /// <summary>
    /// Ảnh chân dung của hồ sơ: lưu ảnh JPEG 2000 đã thu nhận và ghi đường dẫn vào NguoiLX_HoSo.
    /// </summary>
    public class AnhChanDungBO
    {
        /// <summary>
        /// Writes the portrait of dossier (maDK, maHS) to its image file and records the path, the
        /// quality flag, who took it and when in NguoiLX_HoSo. An existing DuongDanAnh is reused, so
        /// a retake overwrites the same file; otherwise the file goes to
        /// {IMG_PATH_JALTAVO_CD}\yyyyMMdd\{maDK}.jp2. Returns false with the reason in msg when the
        /// dossier is not found or anything fails.
        /// </summary>
        public static bool LuuAnhChanDung(string maDK, string maHS, byte[] jp2Data, int chatLuongAnh,
            string nguoiThuNhan, DateTime ngayThuNhan, ref string msg)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(CommonBO.GetConnectionString()))
                {
                    conn.Open();
                    string duongDanAnh;
                    using (SqlCommand cmd = new SqlCommand(
                        "SELECT DuongDanAnh FROM dbo.NguoiLX_HoSo WHERE MaDK = @MaDK AND SoHoSo = @SoHoSo", conn))
                    {
                        cmd.Parameters.AddWithValue("@MaDK", maDK);
                        cmd.Parameters.AddWithValue("@SoHoSo", maHS ?? string.Empty);
                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            if (!rd.Read())
                            {
                                msg = "Không tìm thấy hồ sơ cần thu nhận!";
                                return false;
                            }
                            duongDanAnh = rd.IsDBNull(0) ? null : rd.GetString(0);
                        }
                    }

                    if (string.IsNullOrEmpty(duongDanAnh))
                    {
                        string folder = Path.Combine(AppConfigUtils.GetConfigValue(AppConfigUtils.IMG_PATH_JALTAVO_CD) ?? string.Empty,
                            ngayThuNhan.ToString("yyyyMMdd"));
                        duongDanAnh = Path.Combine(folder, maDK + ".jp2");
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(duongDanAnh)));
                    File.WriteAllBytes(duongDanAnh, jp2Data);

                    using (SqlCommand cmd = new SqlCommand(
                        "UPDATE dbo.NguoiLX_HoSo SET DuongDanAnh = @DuongDanAnh, ChatLuongAnh = @ChatLuongAnh, " +
                        "NguoiThuNhanAnh = @NguoiThuNhanAnh, NgayThuNhanAnh = @NgayThuNhanAnh WHERE MaDK = @MaDK AND SoHoSo = @SoHoSo", conn))
                    {
                        cmd.Parameters.AddWithValue("@DuongDanAnh", duongDanAnh);
                        cmd.Parameters.AddWithValue("@ChatLuongAnh", chatLuongAnh);
                        cmd.Parameters.AddWithValue("@NguoiThuNhanAnh", nguoiThuNhan ?? string.Empty);
                        cmd.Parameters.AddWithValue("@NgayThuNhanAnh", ngayThuNhan);
                        cmd.Parameters.AddWithValue("@MaDK", maDK);
                        cmd.Parameters.AddWithValue("@SoHoSo", maHS ?? string.Empty);
                        cmd.ExecuteNonQuery();
                    }
                }
                msg = "Lưu ảnh chân dung thành công.";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The saved portrait of a dossier (its DuongDanAnh, a JPEG 2000 file) as base64; empty when
        /// there is no path or no file.
        /// </summary>
        public static string GET_StringAnhCDFromXMLFile(string duongDanAnh)
        {
            if (string.IsNullOrEmpty(duongDanAnh) || !File.Exists(duongDanAnh))
                return string.Empty;
            return Convert.ToBase64String(File.ReadAllBytes(duongDanAnh));
        }

        /// <summary>The saved portrait at DuongDanAnh as a picture; null when there is none.</summary>
        public static System.Drawing.Image HienThiAnhChanDung_FromXMLFile(string duongDanAnh)
        {
            if (string.IsNullOrEmpty(duongDanAnh) || !File.Exists(duongDanAnh))
                return null;
            return NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(duongDanAnh);
        }
    }
}
