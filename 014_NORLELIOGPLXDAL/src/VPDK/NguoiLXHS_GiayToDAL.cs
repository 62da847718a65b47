/*
 * Adds two stored-procedure calls for NguoiLXHS_GiayTo records to the base DAL, both keyed by the
 * MaDK and SoHoSo pair taken from the passed entity and run on the inherited ctx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.CRLTool.DAL;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class NguoiLXHS_GiayToDAL : NguoiLXHS_GiayToDALBase
    {
        /// <summary>
        /// Deletes by calling the procedure directly; it returns true on success and otherwise
        /// rethrows, so it never returns false.
        /// </summary>
        public bool DeleteRecord2(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                ctx.usp_NguoiLXHS_GiayTo_Delete2((System.String)obj.MaDK, (System.String)obj.SoHoSo);
                // Commits anything else pending on the shared context; the procedure call has
                // already run against the database by this point.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> Search_HSGT(NguoiLXHS_GiayToEntity obj)
        {
            try
            {
                ISingleResult<usp_NguoiLXHS_GiayTo_Search_HSGTResult> busp_NguoiLXHS_GiayTo_Search_HSGTResult = ctx.usp_NguoiLXHS_GiayTo_Search_HSGT((System.String)obj.MaDK, (System.String)obj.SoHoSo);
                // Copies PageNumber, MaGT and TenGT into new result objects, so the list holds
                // only those three columns and stays readable after the single-use result is
                // consumed.
                IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> lst = (from Mapping in busp_NguoiLXHS_GiayTo_Search_HSGTResult
                                                                   select new usp_NguoiLXHS_GiayTo_Search_HSGTResult
                                                                   {
                                                                       PageNumber = Mapping.PageNumber,
                                                                       MaGT = Mapping.MaGT,
                                                                       TenGT = Mapping.TenGT
                                                                   }).ToList<usp_NguoiLXHS_GiayTo_Search_HSGTResult>();
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
