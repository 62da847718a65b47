/*
 * Reads BaoCaoI records through stored procedures on a data context built from the inherited
 * strConn. Search takes its paging and criteria from a BaoCaoIEntity. It maps each row, including
 * the unit name and total row count, into a new entity. The lookup by MaKH fills only a few
 * fields. The flow-sum call turns two nullable procedure outputs into plain integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class BaoCaoIDAL : BaoCaoIDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;

        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public BaoCaoIDAL()
        {
            // There is no try here, so a failure to build the context propagates to whoever
            // creates BaoCaoIDAL. XeTapDAL discards the same failure instead.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Lấy danh sách báo cáo I theo điều kiện tìm kiếm
        /// </summary>
        /// <param name="obj">Entity BaoCaoIEntity</param>
        /// <returns>danh sách báo cáo I</returns>
        public IList<BaoCaoIEntity> Search(BaoCaoIEntity obj)
        {
            try
            {                
                // The entity serves as the query. PageSize and PageIdx set the page, and MaCSDT,
                // MaKH, NgayKGTu, NgayKGDen and TrangThai are passed as criteria.
                ISingleResult<usp_BaoCaoI_SearchResult> results = ctx.usp_BaoCaoI_Search(
                    obj.PageSize, obj.PageIdx, obj.MaCSDT, obj.MaKH,
                    obj.NgayKGTu, obj.NgayKGDen, obj.TrangThai
                );

                // TenDV from the result goes into TenCSDT and TotalNumber goes into TotalRows. The
                // Select runs only when ToList below enumerates it.
                IEnumerable<BaoCaoIEntity> records = results.Select(e => new BaoCaoIEntity
                {
                    MaBCI = e.MaBCI,
                    MaCSDT = e.MaCSDT,
                    MaKH = e.MaKH,

                    SoBaoCao = e.SoBaoCao,
                    NgayBaoCao = e.NgayBaoCao,
                    SoGP = e.SoGP,
                    NgayCapGP = e.NgayCapGP,
                    LuuLuongGP = e.LuuLuongGP,
                    SoHocSinh = e.SoHocSinh,

                    NgayKG = e.NgayKG,
                    NgayBG = e.NgayBG,
                    NgayTiepNhan = e.NgayTiepNhan,
                    NguoiTiepNhan = e.NguoiTiepNhan,

                    ThoiGianTiepNhan = e.ThoiGianTiepNhan,
                    ThoiGianDaoTao = e.ThoiGianDaoTao,
                    LuuLuong = e.LuuLuong,
                    BoTriHocVienXeTap = e.BoTriHocVienXeTap,

                    GhiChu = e.GhiChu,

                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                    TenCSDT = e.TenDV,
                    TotalRows = e.TotalNumber
                });

                return records.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Select thông tin báo cáo I theo mã khóa học
        /// </summary>
        /// <param name="strMaKhoaHoc">mã khóa học</param>
        /// <returns>danh sách báo cáo I</returns>
        public IList<BaoCaoIEntity> usp_BaoCaoI_Select_By_MaKH(string strMaKhoaHoc)
        {
            try
            {
                ISingleResult<usp_BaoCaoI_Select_By_MaKHResult> results = ctx.usp_BaoCaoI_Select_By_MaKH(strMaKhoaHoc);
                // Only these seven fields are filled, and every other property of each returned
                // entity keeps its default.
                IEnumerable<BaoCaoIEntity> records = results.Select(e => new BaoCaoIEntity
                {
                    MaBCI = e.MaBCI,
                    MaKH = e.MaKH,

                    ThoiGianTiepNhan = e.ThoiGianTiepNhan,
                    ThoiGianDaoTao = e.ThoiGianDaoTao,
                    LuuLuong = e.LuuLuong,
                    BoTriHocVienXeTap = e.BoTriHocVienXeTap,

                    TrangThai = e.TrangThai
                });

                return records.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Action thực hiện tính tổng lưu lượng và lưu lượng khóa học
        /// </summary>
        /// <param name="iTongLuuLuong">Tổng lưu lượng</param>
        /// <param name="iLuuLuong">Lưu lượng khóa học</param>
        /// <param name="strMaCSDT">Mã cơ sở đào tạo</param>
        /// <param name="NgayKGKH">Ngày khai giảng khóa học</param>
        public void usp_KhoaHoc_SumLuuLuong(ref int iTongLuuLuong, ref int iLuuLuong, string strMaCSDT, DateTime NgayKGKH)
        {
            try
            {
                // The output holders start at 0 and are nullable because the generated method
                // takes int? by ref.
                int? iTongLuuLuongOut = 0;
                int? iLuuLuongOut = 0;
                // The generated method accepts DateTime?, so the date is wrapped before the call.
                DateTime? NgayKGKHIn = NgayKGKH;

                ctx.usp_KhoaHoc_SumLuuLuong(ref iTongLuuLuongOut, ref iLuuLuongOut, strMaCSDT, NgayKGKHIn);

                // Null outputs become 0. If the procedure leaves the total null and returns 12 for
                // LuuLuong, the caller gets 0 and 12.
                iTongLuuLuong = iTongLuuLuongOut.HasValue ? iTongLuuLuongOut.Value : 0;
                iLuuLuong = iLuuLuongOut.HasValue ? iLuuLuongOut.Value : 0;
            }
            catch
            {
                // The bare throw rethrows the exception unchanged. The ref parameters are assigned
                // only after the call succeeds, so a failure leaves the caller's variables as they
                // were.
                throw;
            }
        }
    }
}
