/*
 * Static pass-through layer for DM_ChucVuSHVEntity records: each method constructs a new
 * DM_ChucVuSHVDAL through the DM_ChucVuSHVDALBase type, calls the method of the same name on it
 * and returns the result unchanged. Nothing is cached or shared between calls, and exceptions from
 * the data layer are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO;
namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    public class DM_ChucVuSHVBOBase
    {
        /// <summary>
        /// Unlike the person-record wrapper, insert here reports a bool rather than a string.
        /// </summary>
        public static bool InsertRecord(DM_ChucVuSHVEntity obj)
        {
            try
            {
                DM_ChucVuSHVDALBase dm_chucvushvdalbase = new DM_ChucVuSHVDAL();
                return dm_chucvushvdalbase.InsertRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public static bool UpdateRecord(DM_ChucVuSHVEntity obj)
        {
            try
            {
                DM_ChucVuSHVDALBase dm_chucvushvdalbase = new DM_ChucVuSHVDAL();
                return dm_chucvushvdalbase.UpdateRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public static bool DeleteRecord(DM_ChucVuSHVEntity obj)
        {
            try
            {
                DM_ChucVuSHVDALBase dm_chucvushvdalbase = new DM_ChucVuSHVDAL();
                return dm_chucvushvdalbase.DeleteRecord(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// The passed entity is handed on as the lookup argument, and this method adds no check of
        /// its own on what comes back.
        /// </summary>
        public static DM_ChucVuSHVEntity SelectById(DM_ChucVuSHVEntity obj)
        {
            try
            {
                DM_ChucVuSHVDALBase dm_chucvushvdalbase = new DM_ChucVuSHVDAL();
                return dm_chucvushvdalbase.SelectById(obj);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Returns the list the data layer builds; no filtering or sorting happens here.
        /// </summary>
        public static IList<DM_ChucVuSHVEntity> SelectAll()
        {
            try
            {
                DM_ChucVuSHVDALBase dm_chucvushvdalbase = new DM_ChucVuSHVDAL();
                return dm_chucvushvdalbase.SelectAll();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
