/*
 * Reads and writes DM_HangGPLX records through stored-procedure methods on a GPLX_CSDTDataContext.
 * The constructor creates that context once from the connection string, and all five methods share
 * it. Write methods pass entity fields straight to a procedure, call SubmitChanges and return
 * true. Read methods map each result row into a new DM_HangGPLXEntity. Any error in a method is
 * rethrown to the caller, so false is never returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class DM_HangGPLXDALBase
    {
        /// <summary>
        /// Stays null if creating the context in the constructor throws, because that exception is
        /// discarded there.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Field initialisers run before the constructor body, so this value is already set when
        /// the context is built from it.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

        public DM_HangGPLXDALBase()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }

        #region Member Methods

        /// <summary>
        /// Thêm mới bản ghi
        /// </summary>
        public bool InsertRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // Arguments follow the procedure method's parameter order, and both the creator
                // and editor audit fields are sent with whatever values the caller set.
                ctx.usp_DM_HangGPLX_Insert(obj.MaHang, obj.TenHang, obj.HanSuDung, obj.MoTaVN, obj.MoTaEN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cập nhật bản ghi
        /// </summary>
        public bool UpdateRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // Same eleven arguments as InsertRecord, in the same order.
                ctx.usp_DM_HangGPLX_Update(obj.MaHang, obj.TenHang, obj.HanSuDung, obj.MoTaVN, obj.MoTaEN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Xóa bản ghi
        /// </summary>
        public bool DeleteRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // Only MaHang is read from obj; every other field is ignored.
                ctx.usp_DM_HangGPLX_Delete(obj.MaHang);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lấy đối tượng theo Id
        /// </summary>
        public DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
            try
            {
                // The procedure is filtered by MaHang alone, and the projection copies all eleven
                // fields into the new entity.
                var lst = from e in ctx.usp_DM_HangGPLX_Select(obj.MaHang)
                          select new DM_HangGPLXEntity
                          {
                              MaHang = e.MaHang,
                              TenHang = e.TenHang,
                              HanSuDung = e.HanSuDung,
                              MoTaVN = e.MoTaVN,
                              MoTaEN = e.MoTaEN,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua,
                          };
                // First throws InvalidOperationException when no row matches, so a missing key
                // reaches the caller as an exception, not as null; if several rows come back, only
                // the first is kept.
                return lst.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lấy danh sách đối tượng qua store thường
        /// </summary>
        public IList<DM_HangGPLXEntity> SelectAll()
        {
            try
            {

                var lst = from e in ctx.usp_DM_HangGPLX_SelectAll()
                          select new DM_HangGPLXEntity
                          {
                              MaHang = e.MaHang,
                              TenHang = e.TenHang,
                              HanSuDung = e.HanSuDung,
                              MoTaVN = e.MoTaVN,
                              MoTaEN = e.MoTaEN,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua,
                          };
                // ToList materialises every row, and an empty result gives an empty list.
                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
