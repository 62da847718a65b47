/*
 * Wraps the DM_DVHC stored procedures of one LINQ to SQL data context behind entity-based calls.
 * The constructor builds the context from the shared connection string, and every later method
 * runs its procedure on that same context. Insert, update and delete pass the entity's fields as
 * procedure arguments and then call SubmitChanges. The two select methods copy each result row
 * into a new DM_DVHCEntity. Each method either returns its result or rethrows the exception it
 * caught.
 */
#region
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;
#endregion

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class DM_DVHCDALBase
    {
        /// <summary>
        /// Created once per instance and shared by every method. It stays null if creating it in
        /// the constructor throws, because that exception is discarded.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Set by the field initializer before the constructor body runs, so assigning it later
        /// does not rebuild ctx.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public DM_DVHCDALBase()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }

        #region Insert, Update, Delete
        /// <summary>
        /// Returns true on success and throws on any failure, so false is never returned.
        /// </summary>
        public Boolean InsertRecord(DM_DVHCEntity obj)
        {
            try
            {
                ctx.usp_DM_DVHC_Insert(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        public  Boolean UpdateRecord(DM_DVHCEntity obj)
        {
            try
            {
                ctx.usp_DM_DVHC_Update(obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// The row is picked by the pair MaDvhc and MaDVQL; no other field of obj is read.
        /// </summary>
        public Boolean DeleteRecord(DM_DVHCEntity obj)
        {
            try
            {
                ctx.usp_DM_DVHC_Delete(obj.MaDvhc, obj.MaDVQL);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion

        #region Select
        public DM_DVHCEntity SelectById(DM_DVHCEntity obj)
        {
           ISingleResult<usp_DM_DVHC_SelectResult> data;
           IEnumerable<DM_DVHCEntity> lst;
           DM_DVHCEntity result;
           try
           {
               data = ctx.usp_DM_DVHC_Select(obj.MaDvhc, obj.MaDVQL);
               // The query is deferred: rows are read only when First enumerates it, which still
               // happens inside this try block.
               lst = from e in data
                  select new DM_DVHCEntity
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
               // First throws when the procedure yields no row, so a missing key reaches the
               // caller as an exception, never as null.
               result = lst.First<DM_DVHCEntity>();
           }
           catch (Exception ex)
           {

               throw ex;
           }
           return result;
        }

        public IList<DM_DVHCEntity> SelectAll()
        {
           ISingleResult<usp_DM_DVHC_SelectAllResult> data;
           IEnumerable<DM_DVHCEntity> lst;
           IList<DM_DVHCEntity> result;
           try
           {
               data = ctx.usp_DM_DVHC_SelectAll();
               lst = from e in data
                  select new DM_DVHCEntity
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
               result = lst.ToList<DM_DVHCEntity>();
           }
           catch (Exception ex)
           {

               throw ex;
           }
           return result;
        }
        #endregion
    }
}
