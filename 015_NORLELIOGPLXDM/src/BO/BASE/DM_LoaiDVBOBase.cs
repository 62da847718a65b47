/*
 * Forwards insert, update, delete, lookup-by-key and list-all requests for DM_LoaiDVEntity to
 * DM_LoaiDVDAL through static methods. A fresh DAL object is made for every call and dropped
 * afterwards, so nothing is shared between calls. Exceptions are caught and thrown on to the
 * caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
namespace NORLELIO.GPLX.DM.BO.BASE
{
    public class DM_LoaiDVBOBase
    {
        public static bool InsertRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                return new DM_LoaiDVDAL().InsertRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool UpdateRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                return new DM_LoaiDVDAL().UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The boolean result comes from the DAL alone; this method neither validates obj nor
        /// checks beforehand that the record exists.
        /// </summary>
        public static bool DeleteRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                return new DM_LoaiDVDAL().DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static DM_LoaiDVEntity SelectById(DM_LoaiDVEntity obj)
        {
            try
            {
                return new DM_LoaiDVDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// No sorting or filtering is applied here; the order is whatever the DAL returns.
        /// </summary>
        public static IList<DM_LoaiDVEntity> SelectAll()
        {
            try
            {
                return new DM_LoaiDVDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
