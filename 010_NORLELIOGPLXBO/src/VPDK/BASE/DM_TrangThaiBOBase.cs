/*
 * Offers static insert, update, delete, single-lookup and full-list calls for DM_TrangThaiEntity.
 * Each one builds a new DM_TrangThaiDAL, passes the entity through, returns the DAL result and
 * rethrows any error. The class is partial, so further members may be declared alongside it.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public partial class DM_TrangThaiBOBase
    {
        public static bool InsertRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                // The variable is typed as DM_TrangThaiDALBase, so the base member is bound and a
                // DM_TrangThaiDAL override runs only when that member is virtual.
                DM_TrangThaiDALBase objDAL = new DM_TrangThaiDAL();
                return objDAL.InsertRecord(obj);
            }
            catch (Exception ex) { throw ex; }
        }

        public static bool UpdateRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                DM_TrangThaiDALBase objDAL = new DM_TrangThaiDAL();
                return objDAL.UpdateRecord(obj);
            }
            catch (Exception ex) { throw ex; }
        }


        public static bool DeleteRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                DM_TrangThaiDALBase objDAL = new DM_TrangThaiDAL();
                return objDAL.DeleteRecord(obj);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// It takes a whole entity rather than a key, and the DAL decides which of its fields
        /// identify the row.
        /// </summary>
        public static DM_TrangThaiEntity SelectById(DM_TrangThaiEntity obj)
        {
            try
            {
                DM_TrangThaiDALBase objDAL = new DM_TrangThaiDAL();
                return objDAL.SelectById(obj);
            }
            catch (Exception ex) { throw ex; }
        }

        public static IList<DM_TrangThaiEntity> SelectAll()
        {
            try
            {
                DM_TrangThaiDALBase objDAL = new DM_TrangThaiDAL();
                return objDAL.SelectAll();
            }
            catch (Exception ex) { throw ex; }
        }

    }
}
