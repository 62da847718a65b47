/*
 * Maps the DM_LoaiHSo_GiayTo stored procedures onto DM_LoaiHSo_GiayToEntity objects through one
 * data context made in the constructor. A row is addressed by the three codes MaGT, MaLoaiHS and
 * MaHangGPLX. Delete and the single select pass only those codes, while insert and update also
 * pass TenGT. Select results are projected field by field into new entities, and failures are
 * rethrown to the caller.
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
    public class DM_LoaiHSo_GiayToDALBase
    {
        /// <summary>
        /// Stays null if building the context throws in the constructor, because the empty catch
        /// there swallows that exception.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public DM_LoaiHSo_GiayToDALBase()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }

        #region Insert, Update, Delete
        public Boolean InsertRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiHSo_GiayTo_Insert(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX, obj.TenGT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Returns true or throws; there is no path that returns false.
        /// </summary>
        public  Boolean UpdateRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiHSo_GiayTo_Update(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX, obj.TenGT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        public Boolean DeleteRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiHSo_GiayTo_Delete(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX);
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
        public DM_LoaiHSo_GiayToEntity SelectById(DM_LoaiHSo_GiayToEntity obj)
        {
           ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectResult> data;
           IEnumerable<DM_LoaiHSo_GiayToEntity> lst;
           DM_LoaiHSo_GiayToEntity result;
           try
           {
               data = ctx.usp_DM_LoaiHSo_GiayTo_Select(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX);
               lst = from e in data
                  select new DM_LoaiHSo_GiayToEntity
                   {
                     MaGT = e.MaGT,
MaLoaiHS = e.MaLoaiHS,
MaHangGPLX = e.MaHangGPLX,
TenGT = e.TenGT
                     
                   };
               // With no matching row, First throws InvalidOperationException, and the catch below
               // passes it on to the caller.
               result = lst.First<DM_LoaiHSo_GiayToEntity>();
           }
           catch (Exception ex)
           {

               throw ex;
           }
           return result;
        }

        public IList<DM_LoaiHSo_GiayToEntity> SelectAll()
        {
           ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectAllResult> data;
           IEnumerable<DM_LoaiHSo_GiayToEntity> lst;
           IList<DM_LoaiHSo_GiayToEntity> result;
           try
           {
               data = ctx.usp_DM_LoaiHSo_GiayTo_SelectAll();
               // An ISingleResult can be enumerated only once, so ToList materialises it here and
               // callers get a list they can read repeatedly.
               lst = from e in data
                  select new DM_LoaiHSo_GiayToEntity
                   {
                     MaGT = e.MaGT,
MaLoaiHS = e.MaLoaiHS,
MaHangGPLX = e.MaHangGPLX,
TenGT = e.TenGT
                   };
               result = lst.ToList<DM_LoaiHSo_GiayToEntity>();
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
