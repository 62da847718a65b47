/*
 * Two list reads for DM_DonViGTVT rows. Each calls its own stored-procedure method on the
 * inherited ctx, copies three columns per row into new entities, and throws any failure again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using QTHT = NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.DAL.BASE;

namespace NORLELIO.GPLX.TTSH.DAL
{
    /// <summary>
    /// Everything else, including ctx, comes from DM_DonViGTVTDALBase.
    /// </summary>
    public class DM_DonViGTVTDAL : DM_DonViGTVTDALBase
    {
        #region Selection Functions

        /// <summary>
        ///     Gets all records from DM_DonViGTVT table.
        /// </summary>
        public IList<DM_DonViGTVTEntity> SelectAll_TTSH()
        {
            try
            {
                var allResults = ctx.usp_DM_DonViGTVT_SelectAll_TTSH();
                IEnumerable<DM_DonViGTVTEntity> results =
                    from e in allResults
                    select new DM_DonViGTVTEntity
                               {
                                   // Only MaJaltaVo, DiaDanh and TenCoQuanGTVT are filled, and
                                   // every other entity property keeps its default. Callers should
                                   // read only these three from the list.
                                   MaJaltaVo = e.MaJaltaVo,
                                   DiaDanh = e.DiaDanh,
                                   TenCoQuanGTVT = e.TenCoQuanGTVT,
                                  
                               };
                // ToList enumerates the results now, and an empty result gives an empty list.
                return results.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Identical to SelectAll_TTSH except for the procedure it calls, so mapping changes must
        /// be made in both methods.
        /// </summary>
        public IList<DM_DonViGTVTEntity> SelectAll_CSDT()
        {
            try
            {
                var allResults = ctx.usp_DM_DonViGTVT_SelectAll_CSDT();
                IEnumerable<DM_DonViGTVTEntity> results =
                    from e in allResults
                    select new DM_DonViGTVTEntity
                    {
                        MaJaltaVo = e.MaJaltaVo,
                        DiaDanh = e.DiaDanh,
                        TenCoQuanGTVT = e.TenCoQuanGTVT,

                    };
                return results.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion


    }
}
