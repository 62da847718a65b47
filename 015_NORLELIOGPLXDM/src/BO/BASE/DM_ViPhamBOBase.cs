/*
 * Static pass-through from callers to DM_ViPhamDAL: every method creates a new DAL instance,
 * forwards its argument and returns the DAL's result unchanged. Nothing is shared between calls.
 * DM_ViPhamBO reuses SelectById on the same DAL for its existence check.
 */
#region

using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

#endregion

namespace NORLELIO.GPLX.DM.BO.BASE
{
    public class DM_ViPhamBOBase
    {
        /// <summary>
        /// Insert yields the DAL's int rather than a bool; its meaning comes from DM_ViPhamDAL.
        /// </summary>
        public static int InsertRecord(DM_ViPhamEntity obj)
        {
            try
            {
                return new DM_ViPhamDAL().InsertRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static bool UpdateRecord(DM_ViPhamEntity obj)
        {
            try
            {
                return new DM_ViPhamDAL().UpdateRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static bool DeleteRecord(DM_ViPhamEntity obj)
        {
            try
            {
                return new DM_ViPhamDAL().DeleteRecord(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// DM_ViPhamBO.CheckExist calls the DAL's SelectById with an entity holding only MaViPham,
        /// and reads a null result there as not found.
        /// </summary>
        public static DM_ViPhamEntity SelectById(DM_ViPhamEntity obj)
        {
            try
            {
                return new DM_ViPhamDAL().SelectById(obj);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static IList<DM_ViPhamEntity> SelectAll()
        {
            try
            {
                return new DM_ViPhamDAL().SelectAll();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
