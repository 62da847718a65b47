/*
 * Extends the inherited record operations with a second delete and a search whose rows come back
 * as usp_NguoiLXHS_GiayTo_Search_HSGTResult, a type from the LINQDATA namespace. Both build a new
 * NguoiLXHS_GiayToDAL per call and pass any exception up.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class NguoiLXHS_GiayToBO : NguoiLXHS_GiayToBOBase
    {
        public static bool DeleteRecord2(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // A separate data-layer delete, called on NguoiLXHS_GiayToDAL directly, not the
                // inherited DeleteRecord.
                return new NguoiLXHS_GiayToDAL().DeleteRecord2(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> Search_HSGT(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                // Fields set on obj act as the filter for the search.
                return new NguoiLXHS_GiayToDAL().Search_HSGT(obj);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
