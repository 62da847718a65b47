using System;
using System.Data;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK
{
    /// <summary>
    /// Dịch vụ bưu chính của hồ sơ đăng ký online (DVCC3): the processing status and the delivery
    /// details kept for a dossier in NguoiLX_Hoso_DichVu (the intake screens' save writes the same row).
    /// </summary>
    public class DichVuBuuChinhBO
    {
        /// <summary>
        /// Writes the status (e.g. "4": đã map thông tin ĐKLX tạm), the reason and the delivery details
        /// of obj.MaDK; the row is added when the dossier has none.
        /// </summary>
        public static void UpdateTrangthaiXulyHosoDVCC3(DichVuBuuChinhEntity obj)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(NORLELIO.GPLX.QTHT.Common.GetConnectionString()))
                using (SqlCommand cmd = new SqlCommand("usp_NguoiLX_Hoso_DichVu_UpdateTrangThai", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@MaDK", (object)obj.MaDK ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@MaDK_DVCC3", (object)obj.MaDK_DVC ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@TrangThai", (object)obj.TrangThai ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@LyDo", (object)obj.LyDo ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@Ten", (object)obj.BuuChinhTen ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@DienThoai", (object)obj.BuuChinhDienThoai ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@MaDVHC", (object)obj.BuuChinhMaDVHC ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@DiaChi", (object)obj.BuuChinhDiaChi ?? DBNull.Value);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
