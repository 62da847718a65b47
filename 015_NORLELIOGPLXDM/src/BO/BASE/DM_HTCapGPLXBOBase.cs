/*
 * Passes create, update, delete, single-record lookup and full listing of DM_HTCapGPLXEntity
 * records straight through to DM_HTCapGPLXDAL as static methods. Each call builds a new DAL
 * instance, so no state is kept between calls. Any exception from the DAL is caught and thrown on
 * to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
namespace NORLELIO.GPLX.DM.BO.BASE
{
    public class DM_HTCapGPLXBOBase
    {
        /// <summary>
        /// Returns whatever success flag the DAL reports; this layer adds no checks on obj.
        /// </summary>
        public static bool InsertRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                return new DM_HTCapGPLXDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                return new DM_HTCapGPLXDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool DeleteRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                return new DM_HTCapGPLXDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static DM_HTCapGPLXEntity SelectById(DM_HTCapGPLXEntity obj)
        {
            try
            {
                return new DM_HTCapGPLXDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the DAL's list as is, with no filtering or paging done here.
        /// </summary>
        public static IList<DM_HTCapGPLXEntity> SelectAll()
        {
            try
            {
                return new DM_HTCapGPLXDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
