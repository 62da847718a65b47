/*
 * Runs the usp_KySH_SearchMaKySH stored procedure for a document-received date through the
 * inherited ctx context and copies each returned row into a KySHEntity. The result type is aliased
 * from the CSDT namespace, while the entities built are the VPDK ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using usp_KySH_SearchMaKySHResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_KySH_SearchMaKySHResult;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK
{
    //Lop nay thua ke tu lop KySHDALBase
    public class KySHDAL: KySHDALBase
    {
        #region Methods
        
        /// <summary>
        /// Only MaKySH, MaTTSH and NgaySH are copied, so any other KySHEntity members keep their
        /// defaults. No rows gives an empty list.
        /// </summary>
        public IList<KySHEntity> SearchMaKySH(DateTime NgayNhanHS)
        {
            // A failure in the procedure call or the row copy reaches the caller as an exception,
            // so no partial list is returned.
            try
            {
                // lay du lieu
                ISingleResult<usp_KySH_SearchMaKySHResult> listSingleResult =
                    ctx.usp_KySH_SearchMaKySH(NgayNhanHS);
                // convert ve __Entity
                IEnumerable<KySHEntity> q = listSingleResult.Select(e => new KySHEntity
                {
                    MaKySH = e.MaKySH,
                    MaTTSH = e.MaTTSH,
                    NgaySH = e.NgaySH
                });

                // Return ket qua
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion // Methods
    } // End of Class
} // End of Namespace
