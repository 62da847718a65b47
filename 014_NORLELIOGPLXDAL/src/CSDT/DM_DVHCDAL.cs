/*
 * Reads rows from the DM_DVHC stored procedures and turns them into DM_DVHCEntity objects or
 * lists, adding these queries to DM_DVHCDALBase. The constructor builds a data context from the
 * configured connection string, and every method declared here uses it. The list queries copy all
 * returned rows into a new list, while the single-row lookups take the first row with First, which
 * throws when the procedure returns nothing. Each lookup copies only some fields, so the other
 * properties of the returned entity stay unset. Every exception is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_DVHCDAL : DM_DVHCDALBase
    {
        //tạo contructor để kết nối tới csdl  
        private GPLX_CSDTDataContext ctx = null;

        public DM_DVHCDAL()
        {
            try
            {
                string connection = QTHT.Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(connection);
            }
            catch { }
        }

        /// <summary>
        /// Passes both filter strings unchanged to the procedure, which decides how they filter.
        /// The six copied fields are the same list shape that SearchTTP and SearchDVHC return.
        /// </summary>
        public IList<DM_DVHCEntity> usp_DM_DVHC_SelectItems(string sLoaiDV,string sMaDVQL)
        {
            try
            {
                var  result = ctx.usp_DM_DVHC_SelectItems(sLoaiDV, sMaDVQL); 
                IList<DM_DVHCEntity> listResult = (from e in result
                                                select new DM_DVHCEntity() { MaDvhc=e.MaDvhc,MaDVQL=e.MaDVQL,
                                                    TenDvhc=e.TenDvhc,TenNganGon=e.TenNganGon,TenDayDu=e.TenDayDu,
                                                    LoaiDvhc=e.LoaiDvhc}).ToList();
                return listResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// Takes no arguments, so the procedure alone decides which rows come back. The rows are
        /// copied into a list, and no rows give an empty list.
        /// </summary>
        public  IList<DM_DVHCEntity> SearchTTP()
        {
            try
            {
                var result = ctx.usp_DM_DVHC_SearchTTP(); 
                IList<DM_DVHCEntity> listResult = (from e in result
                                                   select new DM_DVHCEntity()
                                                   {
                                                       MaDvhc = e.MaDvhc,
                                                       MaDVQL = e.MaDVQL,
                                                       TenDvhc = e.TenDvhc,
                                                       TenNganGon = e.TenNganGon,
                                                       TenDayDu = e.TenDayDu,
                                                       LoaiDvhc = e.LoaiDvhc
                                                   }).ToList();
                return listResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Uses the same six-field mapping as usp_DM_DVHC_SelectItems, filtered by the single code
        /// passed to the procedure.
        /// </summary>
        public IList<DM_DVHCEntity> SearchDVHC(string sMaDVHC)
        {
            try
            {
                var result = ctx.usp_DM_DVHC_SearchDVHC(sMaDVHC);
                IList<DM_DVHCEntity> listResult = (from e in result
                                                   select new DM_DVHCEntity()
                                                   {
                                                       MaDvhc = e.MaDvhc,
                                                       MaDVQL = e.MaDVQL,
                                                       TenDvhc = e.TenDvhc,
                                                       TenNganGon = e.TenNganGon,
                                                       TenDayDu = e.TenDayDu,
                                                       LoaiDvhc = e.LoaiDvhc
                                                   }).ToList();
                return listResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Fills only Tinh_TP, Huyen_QU, Xa_PH and MaTinh from the first row returned for the three
        /// codes. First throws InvalidOperationException when no row comes back, so callers get an
        /// exception rather than null.
        /// </summary>
        public DM_DVHCEntity DM_DVHC_SelectNameById(string sMaTinh,string sMaHuyen,string sMaXa)
        {
            try
            {
                var result = ctx.usp_DM_DVHC_SelectNameById(sMaTinh,sMaHuyen,sMaXa);

                DM_DVHCEntity objResult = (from e in result
                                          select new DM_DVHCEntity()
                                          {
                                              Tinh_TP = e.Tinh_TP,
                                              Huyen_QU = e.Huyen_QU,
                                              Xa_PH = e.Xa_PH,
                                              MaTinh=e.MaTinh
                                          }).First();
                return objResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Copies only MaDvhc and TenNganGon. Because of First, a code with no matching row raises
        /// an exception instead of returning null.
        /// </summary>
        public DM_DVHCEntity SearchMaDVHC(string strMaDVHC)
        {
            try
            {
                var result = ctx.usp_DM_DVHC_SearchMaDVHC(strMaDVHC);
                DM_DVHCEntity objResult = (from e in result
                                           select new DM_DVHCEntity()
                                           {
                                               MaDvhc = e.MaDvhc,
                                               TenNganGon = e.TenNganGon
                                           }).First();
                return objResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Works like SearchMaDVHC but calls the MaDVQL procedure and copies MaDVQL instead of
        /// MaDvhc. The parameter is passed through unchanged.
        /// </summary>
        public DM_DVHCEntity SearchMaDVQL(string strMaDVHC)
        {
            try
            {
                var result = ctx.usp_DM_DVHC_SearchMaDVQL(strMaDVHC);
                DM_DVHCEntity objResult = (from e in result
                                           select new DM_DVHCEntity()
                                           {
                                               MaDVQL = e.MaDVQL,
                                               TenNganGon = e.TenNganGon
                                           }).First();
                return objResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
