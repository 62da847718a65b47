/*
 * Exposes insert, update, delete, single-record lookup and list-all for DM_HangGPLXEntity as
 * static calls. Each call builds a new DM_HangGPLXDAL and returns its result unchanged. No state
 * is shared between calls, so they need no set order. Exceptions from the DAL reach the caller
 * through catch blocks that only rethrow them.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO.BASE
{
    public class DM_HangGPLXBOBase
    {
		public static bool InsertRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                // A fresh DAL for each call, so nothing is kept between this method and the
                // others.
                DM_HangGPLXDAL dal = new DM_HangGPLXDAL();
                return dal.InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public static bool UpdateRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                DM_HangGPLXDAL dal = new DM_HangGPLXDAL();
                return dal.UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public static bool DeleteRecord(DM_HangGPLXEntity obj)
        {
            try
            {
                DM_HangGPLXDAL dal = new DM_HangGPLXDAL();
                return dal.DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Takes a whole entity, not a key. The DAL decides which fields to match on, and whatever
        /// it returns is passed straight back.
        /// </summary>
        public static DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
            try
            {
                DM_HangGPLXDAL dal = new DM_HangGPLXDAL();
                return dal.SelectById(obj);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public static IList<DM_HangGPLXEntity> SelectAll()
        {
            try
            {
                DM_HangGPLXDAL dal = new DM_HangGPLXDAL();
                return dal.SelectAll();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
    }
}
