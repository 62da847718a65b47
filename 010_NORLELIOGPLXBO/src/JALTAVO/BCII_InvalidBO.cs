/*
 * Extends BCII_InvalidBOBase with a static search that forwards TT_XuLy and MaBC2 to
 * BCII_InvalidDAL.Search and returns the matching NguoiLX_HoSoEntity list as given.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Summary description for BCII_InvalidBO
    /// </summary>
    public class BCII_InvalidBO:BCII_InvalidBOBase
    {
        public static IList<NguoiLX_HoSoEntity> Search(string TT_XuLy, string MaBC2)
        {
            // A fresh DAL is made per call, and any exception it throws is rethrown to the caller.
            BCII_InvalidDAL _key = new BCII_InvalidDAL();
            try
            {
                return _key.Search(TT_XuLy, MaBC2);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public BCII_InvalidBO()
        {
        }
    }
}
