/*
 * Static pass-through layer that hands DM_NguoiKyEntity objects to DM_NguoiKyDAL for insert,
 * update, delete, lookup and listing. Each method builds a fresh DM_NguoiKyDAL for its single
 * call, so no state is shared between calls and no call order is required.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Lop nay duoc sinh man 
    /// Khi sua doi thuc hien tren lop GPLX.CSDT.BO
    /// DateTime: Thursday, November 17, 2011 22:54:11
    /// </summary>	
    public class DM_NguoiKyBOBase
    {
        /// <summary>
        /// Returns whatever DM_NguoiKyDAL.InsertRecord reports; the catch only rethrows, so any
        /// exception from the data layer reaches the caller with its type unchanged.
        /// </summary>
        public static Boolean InsertRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_NguoiKyDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static Boolean UpdateRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_NguoiKyDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static Boolean DeleteRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_NguoiKyDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Passes the caller's entity straight through as the lookup argument and returns the DAL
        /// result with no further checks.
        /// </summary>
        public static DM_NguoiKyEntity SelectById(DM_NguoiKyEntity obj)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_NguoiKyDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the list the DAL builds; nothing is filtered or added here.
        /// </summary>
        public static IList<DM_NguoiKyEntity> SelectAll()
        {
            try
            {
                return new NORLELIO.GPLX.DAL.CSDT.DM_NguoiKyDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
