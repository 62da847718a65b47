/*
 * Extends GiaoVienBOBase with instance methods that each build a new GiaoVienDAL and pass
 * arguments straight through. They cover an insert, a paged query and a delete by code string, and
 * exceptions propagate unchanged.
 */
using System;
using System.Collections.Generic;

using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.BO.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class GiaoVienBO : GiaoVienBOBase
    {
        /// <summary>
        /// This instance method has the same signature as the inherited static InsertRecord and
        /// makes the same DAL call.
        /// </summary>
        public bool InsertRecord(GiaoVienEntity obj)
        {
            try
            {
                return new GiaoVienDAL().InsertRecord(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// inf, the page size and the selected page go to the DAL unchecked, so zero or negative
        /// values are not screened here.
        /// </summary>
        public IList<GiaoVienEntity> usp_GiaoVien_SelectItems_Paging(GiaoVienEntity inf, Int32 iPageSize, Int32 iSelectedPage)
        {
            try
            {
                return new GiaoVienDAL().usp_GiaoVien_SelectItems_Paging(inf, iPageSize, iSelectedPage);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// This overload takes the record's code string sMaGV instead of an entity.
        /// </summary>
        public bool DeleteRecord(string sMaGV)
        {
            try
            {
                return new GiaoVienDAL().DeleteRecord(sMaGV);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
