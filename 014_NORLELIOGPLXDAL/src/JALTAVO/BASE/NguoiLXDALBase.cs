/*
 * Wraps the NguoiLX stored procedures of a LINQ to SQL data context for inserting, updating,
 * deleting and reading records, copying each result row column by column into a NguoiLXEntity.
 * Each instance builds one context from the configured connection string, and every method uses
 * it. InsertRecord returns the key written by the insert procedure's output parameter, while the
 * update, delete and lookup methods identify their row by obj.MaDK. Exceptions are caught only to
 * be rethrown, so success shows as a returned value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class NguoiLXDALBase
    {
        /// <summary>
        /// Created once in the constructor and shared by all five methods of the instance; private,
        /// so NguoiLXDAL cannot use it.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Set by the field initializer before the constructor body runs, so the constructor can
        /// build the context from it.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();
        public NguoiLXDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        /// <summary>
        /// Hàm thêm mới người LX
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string InsertRecord(NORLELIO.GPLX.DAL.JALTAVO.Entities.NguoiLXEntity obj)
        {
            // Passed by ref below so that the generated method can copy the procedure's output
            // parameter back into it after execution.
            string sMaDK = String.Empty;
            // Errors from the procedure or from SubmitChanges propagate to the caller; no key is
            // returned in that case.
            try
            {
                // MaDK is not sent because the procedure supplies it. Arguments are positional and
                // most are strings, so swapping two of them still compiles but stores values in
                // the wrong columns.
                ctx.usp_NguoiLX_Insert(ref sMaDK,
                                        obj.DonViNhanHSo,
                                        obj.HoDemNLX,
                                        obj.TenNLX,
                                        obj.HoVaTen,
                                        obj.MaQuocTich,
                                        obj.NgaySinh,
                                        obj.NoiTT,
                                        obj.NoiTT_MaDVHC,
                                        obj.NoiTT_MaDVQL,
                                        obj.NoiCT,
                                        obj.NoiCT_MaDVHC,
                                        obj.NoiCT_MaDVQL,
                                        obj.SoCMT,
                                        obj.NgayCapCMT,
                                        obj.NoiCapCMT,
                                        obj.GhiChu,
                                        obj.TrangThai,
                                        obj.NguoiTao,
                                        obj.NguoiSua,
                                        obj.NgayTao,
                                        obj.NgaySua,
                                        obj.GioiTinh,
                                        obj.HoVaTenIn);
                // The insert has already run in the procedure call; this flushes whatever else the
                // shared context is tracking.
                ctx.SubmitChanges();
                // The new row's key, which callers can later set as MaDK for updates, deletes and
                // lookups.
                return sMaDK;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Hàm update NguoiLX
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool UpdateRecord(NguoiLXEntity obj)
        {
            // Any exception leaves the method before true is returned.
            try
            {
                // The row is chosen by obj.MaDK and every other field is sent as given, so a field
                // the caller leaves unset reaches the procedure as its default value.
                ctx.usp_NguoiLX_Update( obj.MaDK,
                                        obj.DonViNhanHSo,
                                        obj.HoDemNLX,
                                        obj.TenNLX,
                                        obj.HoVaTen,
                                        obj.MaQuocTich,
                                        obj.NgaySinh,
                                        obj.NoiTT,
                                        obj.NoiTT_MaDVHC,
                                        obj.NoiTT_MaDVQL,
                                        obj.NoiCT,
                                        obj.NoiCT_MaDVHC,
                                        obj.NoiCT_MaDVQL,
                                        obj.SoCMT,
                                        obj.NgayCapCMT,
                                        obj.NoiCapCMT,
                                        obj.GhiChu,
                                        obj.TrangThai,
                                        obj.NguoiTao,
                                        obj.NguoiSua,
                                        obj.NgayTao,
                                        obj.NgaySua,
                                        obj.GioiTinh,
                                        obj.HoVaTenIn);
                // The update already ran in the procedure call; this only flushes other pending
                // changes on the shared context.
                ctx.SubmitChanges();
                // True only means nothing threw; it does not confirm that a row with that MaDK
                // existed.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Hàm xoá
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool DeleteRecord(NguoiLXEntity obj)
        {
            try
            {
                // Only MaDK is read from obj.
                ctx.usp_NguoiLX_Delete(obj.MaDK);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Hàm lọc theo PRIMARY KEY
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public NguoiLXEntity SelectById(NguoiLXEntity obj)
        {
            // Only obj.MaDK is read; the rest of obj serves as a key holder.
            try
            {
                //Lưu thủ tục vào resultSet
                System.Data.Linq.ISingleResult<usp_NguoiLX_SelectResult> resultSet = ctx.usp_NguoiLX_Select(obj.MaDK);
                //Chuyển resultSet vào IEnumerable
                IEnumerable<NguoiLXEntity> items = from e in resultSet
                                                   select new NguoiLXEntity
                                                        {
                                                            // Each column is copied into a new entity; the query
                                                            // is deferred until FirstOrDefault enumerates it
                                                            // below.
                                                            MaDK = e.MaDK, DonViNhanHSo = e.DonViNhanHSo, HoDemNLX = e.HoDemNLX, TenNLX = e.TenNLX, HoVaTen = e.HoVaTen, MaQuocTich = e.MaQuocTich, NgaySinh = e.NgaySinh, NoiTT = e.NoiTT, NoiTT_MaDVHC = e.NoiTT_MaDVHC, NoiTT_MaDVQL = e.NoiTT_MaDVQL, NoiCT = e.NoiCT, NoiCT_MaDVHC = e.NoiCT_MaDVHC, NoiCT_MaDVQL = e.NoiCT_MaDVQL, SoCMT = e.SoCMT, NgayCapCMT = e.NgayCapCMT, NoiCapCMT = e.NoiCapCMT, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua, GioiTinh = e.GioiTinh, HoVaTenIn = e.HoVaTenIn
                                                        };
                //Trả về item đầu tiên, nếu không có thì trả về null
                NORLELIO.GPLX.DAL.JALTAVO.Entities.NguoiLXEntity NguoiLX = (from item in items
                                                                       select item).FirstOrDefault();
                return NguoiLX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Hàm lọc tất cả
        /// </summary>
        /// <returns></returns>
        public IList<NguoiLXEntity> SelectAll()
        {
            try
            {
                // Every row, in the order the procedure returns them.
                System.Data.Linq.ISingleResult<usp_NguoiLX_SelectAllResult> resultSet = ctx.usp_NguoiLX_SelectAll();
                IEnumerable<NguoiLXEntity> items = from e in resultSet
                                                   select new NguoiLXEntity
                                                        {
                                                            // Same column-by-column copy as in SelectById.
                                                            MaDK = e.MaDK, DonViNhanHSo = e.DonViNhanHSo, HoDemNLX = e.HoDemNLX, TenNLX = e.TenNLX, HoVaTen = e.HoVaTen, MaQuocTich = e.MaQuocTich, NgaySinh = e.NgaySinh, NoiTT = e.NoiTT, NoiTT_MaDVHC = e.NoiTT_MaDVHC, NoiTT_MaDVQL = e.NoiTT_MaDVQL, NoiCT = e.NoiCT, NoiCT_MaDVHC = e.NoiCT_MaDVHC, NoiCT_MaDVQL = e.NoiCT_MaDVQL, SoCMT = e.SoCMT, NgayCapCMT = e.NgayCapCMT, NoiCapCMT = e.NoiCapCMT, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua, GioiTinh = e.GioiTinh, HoVaTenIn = e.HoVaTenIn
                                                        };
                // The procedure result can be enumerated only once, so ToList materializes it; an
                // empty result gives an empty list, not null.
                IList<NguoiLXEntity> listNguoiLX = (from item in items
                                              select item).ToList();
                return listNguoiLX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
