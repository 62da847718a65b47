/*
 * Reads and writes DM_MonHoc rows through a LINQ to SQL data context that each instance creates
 * once and shares across its methods. Every operation calls a generated stored-procedure method. A
 * record is identified by the single MaMH key, which is cast to int? wherever it is passed. Reads
 * copy each result row into a new DM_MonHocEntity.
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
    public class DM_MonHocDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Set before the constructor body runs, so the context is built from it. Reassigning it
        /// later leaves the existing context unchanged.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();

        public DM_MonHocDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Returns true when the call completes and throws otherwise.
        /// </summary>
        public bool InsertRecord(DM_MonHocEntity obj)
        {
            try
            {
                // The caller supplies MaMH on insert, and the method returns only a bool, so no
                // key value flows back into obj. Only MaMH is cast; the remaining fields are
                // passed as they are.
                ctx.usp_DM_MonHoc_Insert((int?)obj.MaMH, obj.TenMH, obj.VPPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_MonHocEntity obj)
        {
            try
            {
                // Same positional arguments as InsertRecord, so both calls must stay aligned when
                // fields change.
                ctx.usp_DM_MonHoc_Update((int?)obj.MaMH, obj.TenMH, obj.VPPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_MonHocEntity obj)
        {
            try
            {
                // Only MaMH is read, so an entity carrying just the key is enough.
                ctx.usp_DM_MonHoc_Delete((int?)obj.MaMH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DM_MonHocEntity SelectById(DM_MonHocEntity obj)
        {
            try
            {
                // The lookup is keyed on MaMH alone, and rows are read lazily when First
                // enumerates the projection.
                ISingleResult<usp_DM_MonHoc_SelectResult> ret = ctx.usp_DM_MonHoc_Select((int?)obj.MaMH);
                IEnumerable<DM_MonHocEntity> lst = from e in ret
                                                   select new DM_MonHocEntity()
                                                   {
                                                       MaMH = e.MaMH,
                                                       TenMH = e.TenMH,
                                                       VPPL = e.VPPL,
                                                       GhiChu = e.GhiChu,
                                                       TrangThai = e.TrangThai,
                                                       NguoiTao = e.NguoiTao,
                                                       NguoiSua = e.NguoiSua,
                                                       NgayTao = e.NgayTao,
                                                       NgaySua = e.NgaySua
                                                   };
                // First throws InvalidOperationException when no row matches MaMH; the DM_DVHC
                // SelectById returns null in that case instead.
                return lst.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_MonHocEntity> SelectAll()
        {
            try
            {
                ISingleResult<usp_DM_MonHoc_SelectAllResult> ret = ctx.usp_DM_MonHoc_SelectAll();
                IEnumerable<DM_MonHocEntity> lst = from e in ret
                                                   select new DM_MonHocEntity()
                                                   {
                                                       MaMH = e.MaMH,
                                                       TenMH = e.TenMH,
                                                       VPPL = e.VPPL,
                                                       GhiChu = e.GhiChu,
                                                       TrangThai = e.TrangThai,
                                                       NguoiTao = e.NguoiTao,
                                                       NguoiSua = e.NguoiSua,
                                                       NgayTao = e.NgayTao,
                                                       NgaySua = e.NgaySua
                                                   };
                // ToList materializes the whole result once. An empty result gives an empty list.
                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
