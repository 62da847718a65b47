/*
 * Adds two static searches to BaoCaoIIBOBase. Each builds a new BaoCaoIIDAL, passes the
 * BaoCaoIIEntity filter through and returns the DAL's list, throwing any DAL exception back to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class BaoCaoIIBO : NORLELIO.GPLX.BO.JALTAVO.BASE.BaoCaoIIBOBase
    {
        public static IList<NORLELIO.GPLX.DAL.JALTAVO.Entities.BaoCaoIIEntity> Search(NORLELIO.GPLX.DAL.JALTAVO.Entities.BaoCaoIIEntity inf)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.JALTAVO.BaoCaoIIDAL().Search(inf);
            }
            catch (Exception ex)
            {
                throw ex; ;
            }
        }

        /// <summary>
        /// Passes the same entity to the DAL's SearchbyMaCSDT. Within this class, the only
        /// difference from Search is which DAL method runs; how the filter is applied is decided in
        /// the DAL.
        /// </summary>
        public static IList<NORLELIO.GPLX.DAL.JALTAVO.Entities.BaoCaoIIEntity> SearchBymaCSDT(NORLELIO.GPLX.DAL.JALTAVO.Entities.BaoCaoIIEntity inf)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.JALTAVO.BaoCaoIIDAL().SearchbyMaCSDT(inf);
            }
            catch (Exception ex)
            {
                throw ex; ;
            }
        }
    }
}
