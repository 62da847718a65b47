/*
 * Passes requests to create, update, delete and read DM_DonViGTVTEntity records straight through
 * to the data-access layer. Each static method builds a new DM_DonViGTVTDAL, calls the matching
 * method on it and returns that result unchanged. No state is kept between calls, so they can be
 * made in any order.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Has only static members, so callers use the class name and never need an instance;
    /// DM_DonViGTVTBO extends it with further queries.
    /// </summary>
    public class DM_DonViGTVTBOBase
    {
        #region CRUD
        /// <summary>
        /// Insert Record
        /// </summary>
        /// <param name="obj">DM_DonViGTVTEntity</param>
        /// <returns>true/false</returns>
        public static bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                // The cast binds the call to the member declared on DM_DonViGTVTDALBase, so if
                // DM_DonViGTVTDAL hides a member of the same name, that version is not used here.
                return ((DM_DonViGTVTDALBase)new DM_DonViGTVTDAL()).InsertRecord(obj);
            }
            catch (Exception ex)
            {
                // Rethrows whatever the DAL raised, so a failure is never turned into a false
                // return.
                throw ex;
            }
        }
        /// <summary>
        /// Update Record
        /// </summary>
        /// <param name="obj">DM_DonViGTVTEntity</param>
        /// <returns>true/false</returns>
        public static bool UpdateRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                return ((DM_DonViGTVTDALBase)new DM_DonViGTVTDAL()).UpdateRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Delete Record By Id
        /// </summary>
        /// <param name="obj">DM_DonViGTVTEntity</param>
        /// <returns>true/false</returns>
        public static bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                // Which fields of obj identify the row to delete is left entirely to the DAL.
                return ((DM_DonViGTVTDALBase)new DM_DonViGTVTDAL()).DeleteRecord(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Select Record By Id
        /// </summary>
        /// <param name="obj">DM_DonViGTVTEntity</param>
        /// <returns>DM_DonViGTVTEntity</returns>
        public static DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                return ((DM_DonViGTVTDALBase)new DM_DonViGTVTDAL()).SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Select All Record
        /// </summary>
        /// <returns>IList<DM_DonViGTVTEntity></returns>
        public static IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                // The list comes back exactly as the DAL built it, with no filtering or sorting
                // here.
                return ((DM_DonViGTVTDALBase)new DM_DonViGTVTDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
