/*
 * Adds KhoaHoc record operations to KhoaHocDALBase, using the ctx context it inherits. Write
 * methods call a stored procedure and then SubmitChanges. InsertExRecord returns the string the
 * procedure writes back, InsertOrUpdateXML returns true, and UpdateTrangThaiKhoaHoc judges success
 * by the procedure's integer result. Read methods run a procedure and copy selected columns of
 * each row into new KhoaHocEntity objects, so any field not copied keeps its default. Errors are
 * always rethrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class KhoaHocDAL : NORLELIO.GPLX.DAL.VPDK.BASE.KhoaHocDALBase
    {
        #region Member Methods

        /// <summary>
        /// Thêm mới bản ghi
        /// </summary>
        public string InsertExRecord(KhoaHocEntity obj)
        {
            // Passed by ref, so whatever value the procedure writes to that parameter is what this
            // method returns.
            string ret = string.Empty;
            try
            {
                ctx.usp_KhoaHoc_InsertEx(ref ret, obj.MaCSDT, obj.MaJaltaVo, obj.TenKH, obj.HangGPLX, obj.HangDT, obj.SoQD_KhaiGiang,
                    obj.NgayQD_KhaiGiang, obj.NgayKG, obj.NgayBG, obj.MucTieuDT, obj.NgayThi, obj.NgaySH, obj.TongSoHV, obj.SoHVTotNghiep,
                    obj.SoHVDuocCapGPLX, obj.ThoiGianDT, obj.SoNgayOnKT, obj.SoNgayThucHoc, obj.SoNgayNghiLe, obj.TongSoNgay, obj.GhiChu,
                    obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return ret;
            }
            catch
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Returns true whenever the call completes; failures come back only as exceptions.
        /// </summary>
        public bool InsertOrUpdateXML(KhoaHocEntity obj)
        {
            try
            {
                // Unlike InsertExRecord, this call takes no MaCSDT, MaJaltaVo or day counts.
                ctx.usp_KhoaHoc_InsertOrUpdateXML(obj.MaKH, obj.TenKH, obj.HangGPLX, obj.HangDT, obj.SoQD_KhaiGiang,
                    obj.NgayQD_KhaiGiang, obj.NgayKG, obj.NgayBG, obj.NgayThi, obj.NgaySH, obj.TongSoHV,
                    obj.TrangThai, obj.NguoiTao, obj.NguoiSua);
                ctx.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lọc danh sách theo yêu cầu
        /// </summary>
        public IList<KhoaHocEntity> Search(KhoaHocEntity obj, Int32? PageSize, Int32? PageIndex, int trangthai)
        {
            try
            {
                // PageSize and PageIndex go to the procedure unchanged, nulls included, so the
                // paging rules live in the procedure. The status filter comes from trangthai, not
                // obj.TrangThai, and the date filters use the Tu/Den range fields.
                var lst = from e in ctx.usp_KhoaHoc_Search(PageSize, PageIndex, obj.MaKH, obj.TenKH,
                                    obj.MaCSDT, obj.MaJaltaVo, obj.HangGPLX, obj.SoQD_KhaiGiang, obj.NgayKGTu, obj.NgayKGDen,
                                    obj.NgayBGTu, obj.NgayBGDen, obj.TongSoHV,trangthai)
                          select new KhoaHocEntity
                          {
                              // STT and TongSoBanGhi are copied from each row's RowNumber and
                              // TotalRows. Fields such as MaCSDT, MaJaltaVo and the audit fields
                              // are not copied and stay at their defaults.
                              MaKH = e.MaKH,
                              TenKH = e.TenKH,
                              HangGPLX = e.HangGPLX,
                              HangDT = e.HangDT,
                              SoQD_KhaiGiang = e.SoQD_KhaiGiang,
                              NgayQD_KhaiGiang = e.NgayQD_KhaiGiang,
                              NgayKG = e.NgayKG,
                              NgayBG = e.NgayBG,
                              NgayThi = e.NgayThi,
                              NgaySH = e.NgaySH,
                              TongSoHV = e.TongSoHV,
                              STT = e.RowNumber,
                              TongSoBanGhi = e.TotalRows
                              
                          };
                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<KhoaHocEntity> SearchAuto(string maCSDT, string maJaltaVo)
        {
            try
            {
                var lst = from e in ctx.usp_KhoaHoc_Auto_Search(maCSDT, maJaltaVo)
                          select new KhoaHocEntity
                          {
                              MaKH = e.MaKH,
                              TenKH = e.TenKH,
                          };
                // Only MaKH and TenKH are filled; ToList runs the procedure and returns an empty
                // list when nothing matches.
                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<KhoaHocEntity> SearchMaKH(KhoaHocEntity obj)
        {
            try
            {
                // Filters only by obj.HangGPLX and obj.NgayKG; the other fields of obj are
                // ignored.
                var lst = from e in ctx.usp_KhoaHoc_SearchMaKH(obj.HangGPLX, obj.NgayKG)
                          select new KhoaHocEntity
                          {
                              MaKH = e.MaKH,
                              TenKH = e.TenKH,
                              HangGPLX = e.HangGPLX,
                              HangDT = e.HangDT,
                              NgayKG = e.NgayKG,
                              NgayBG = e.NgayBG,
                              TongSoHV = e.TongSoHV
                          };
                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// cập nhật trạng thái khóa học
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool UpdateTrangThaiKhoaHoc(KhoaHocEntity obj)
        {
            try
            {
                // Unlike the other write methods, success depends on the procedure's integer
                // result: a positive value gives true, while 0 or a negative value gives false.
                int retVal = ctx.usp_KhoaHoc_Update_TrangThai(obj.MaKH, obj.TrangThai, obj.NguoiSua, obj.NgaySua);
                ctx.SubmitChanges();
                return (retVal > 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
