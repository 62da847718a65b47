/*
 * Extends the inherited NguoiLXHS_GiayToEntity operations with a second delete path and a search
 * whose rows are of type usp_NguoiLXHS_GiayTo_Search_HSGTResult rather than the entity type. Both
 * methods are static and forward to a new NguoiLXHS_GiayToDAL.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
 
namespace NORLELIO.GPLX.BO.CSDT
{
    public class NguoiLXHS_GiayToBO : BASE.NguoiLXHS_GiayToBOBase
    {

        #region DeleteRecord2

        /// <summary>
        /// Calls DeleteRecord2 on the DAL, not the inherited DeleteRecord.
        /// </summary>
        public static bool DeleteRecord2(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                return new NguoiLXHS_GiayToDAL().DeleteRecord2(obj);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

        #region Search cho Hsgt

        public static IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> Search_HSGT(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                return new NguoiLXHS_GiayToDAL().Search_HSGT(obj);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        #endregion

    }
}
