/*
 * Reads and writes DM_DVHC rows through its own LINQ to SQL data context, pairing each operation
 * with a generated stored-procedure method. The constructor builds the context once from the
 * connection string, and all methods reuse it. Writes send the full field list positionally.
 * Delete and single-row select identify a record by the MaDvhc and MaDVQL pair, and reads copy
 * each result row into a new DM_DVHCEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QTHT = NORLELIO.GPLX.QTHT;

using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class DM_DVHCDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Evaluated before the constructor body runs, so the context below is always built from
        /// this value. Changing the field later has no effect on that context.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();

        public DM_DVHCDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Returns true on success. Errors propagate as exceptions, so a false result never occurs.
        /// </summary>
        public bool InsertRecord(DM_DVHCEntity obj)
        {
            try
            {
                // TrangThai is cast to bool? here, unlike the int? status in BaoCaoI. The argument
                // order must match the generated method exactly, because several neighbouring
                // parameters are strings and a swap would still compile.
                ctx.usp_DM_DVHC_Insert(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, (bool?)obj.TrangThai, obj.NguoiTao, obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_DVHCEntity obj)
        {
            try
            {
                // Mirrors InsertRecord's argument list position for position, so the two must
                // change together.
                ctx.usp_DM_DVHC_Update(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, (bool?)obj.TrangThai, obj.NguoiTao, obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_DVHCEntity obj)
        {
            try
            {
                // Only MaDvhc and MaDVQL are read from obj. The other properties may be left
                // unset.
                ctx.usp_DM_DVHC_Delete(obj.MaDvhc, obj.MaDVQL);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DM_DVHCEntity SelectById(DM_DVHCEntity obj)
        {
            try
            {
                // Rows are not read until the projection below is enumerated by FirstOrDefault.
                ISingleResult<usp_DM_DVHC_SelectResult> ret = ctx.usp_DM_DVHC_Select(obj.MaDvhc, obj.MaDVQL);
                IEnumerable<DM_DVHCEntity> lst = from e in ret
                                                 select new DM_DVHCEntity()
                                                 {
                                                     MaDvhc = e.MaDvhc,
                                                     MaDVQL = e.MaDVQL,
                                                     TenDvhc = e.TenDvhc,
                                                     TenNganGon = e.TenNganGon,
                                                     TenDayDu = e.TenDayDu,
                                                     LoaiDvhc = e.LoaiDvhc,
                                                     GhiChu = e.GhiChu,
                                                     TrangThai = e.TrangThai,
                                                     NguoiTao = e.NguoiTao,
                                                     NguoiSua = e.NguoiSua,
                                                     NgayTao = e.NgayTao,
                                                     NgaySua = e.NgaySua
                                                 };
                // FirstOrDefault returns null when no row matches, so callers must check for null
                // rather than expect an exception. When several rows match, the first one is
                // returned.
                return lst.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_DVHCEntity> SelectAll()
        {
            try
            {
                ISingleResult<usp_DM_DVHC_SelectAllResult> ret = ctx.usp_DM_DVHC_SelectAll();
                IEnumerable<DM_DVHCEntity> lst = from e in ret
                                                 select new DM_DVHCEntity()
                                                 {
                                                     MaDvhc = e.MaDvhc,
                                                     MaDVQL = e.MaDVQL,
                                                     TenDvhc = e.TenDvhc,
                                                     TenNganGon = e.TenNganGon,
                                                     TenDayDu = e.TenDayDu,
                                                     LoaiDvhc = e.LoaiDvhc,
                                                     GhiChu = e.GhiChu,
                                                     TrangThai = e.TrangThai,
                                                     NguoiTao = e.NguoiTao,
                                                     NguoiSua = e.NguoiSua,
                                                     NgayTao = e.NgayTao,
                                                     NgaySua = e.NgaySua
                                                 };
                // Materializes every projected row into a list. No rows gives an empty list.
                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
