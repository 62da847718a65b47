/*
 * Static read-only wrappers over the data-access class for these unit records: each call builds a
 * fresh DM_DonViGTVTDAL and returns its result unchanged, so this class keeps no state between
 * calls. Errors from the data layer are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO.BASE
{
    public class DM_DonViGTVTBOBase
    {

        /// <summary>
        /// Function SelectById 
        /// </summary>
        /// <param name="obj">DM_DonViGTVTEntity</param>
        /// <returns>DM_DonViGTVTEntity</returns>
        public static DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                // The entity is passed whole, and the data layer decides which of its fields the
                // lookup matches on and what comes back when nothing matches.
                return new DM_DonViGTVTDAL().SelectById(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function SelectAll 
        /// </summary>
        /// <returns>Ilist<DM_DonViGTVTEntity></returns>
        public static IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                return new DM_DonViGTVTDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
