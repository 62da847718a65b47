/*
 * Static pass-through for KeHoachSH_SHV records. Each method creates a new KeHoachSH_SHVDAL,
 * forwards its argument and returns that call's result unchanged. Nothing is kept between calls,
 * so the methods can be called in any order. Exceptions from the data layer are caught and thrown
 * again to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// KeHoachSH_SHVBO derives from this class, so these static members can also be reached through
    /// that subclass name.
    /// </summary>
    public class KeHoachSH_SHVBOBase
    {
        public static bool InsertRecord(KeHoachSH_SHVEntity obj)
        {
            try
            {
                return new KeHoachSH_SHVDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(KeHoachSH_SHVEntity obj)
        {
            try
            {
                return new KeHoachSH_SHVDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(KeHoachSH_SHVEntity obj)
        {
            try
            {
                return new KeHoachSH_SHVDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static KeHoachSH_SHVEntity SelectById(KeHoachSH_SHVEntity obj)
        {
            try
            {
                return new KeHoachSH_SHVDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<KeHoachSH_SHVEntity> SelectAll()
        {
            try
            {
                return new KeHoachSH_SHVDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
