/*
 * Adds SelectByMaVPDK to DM_LoaiHSoBOBase. It returns a concrete List from the DAL's SelectByVPDK,
 * unlike the IList results elsewhere.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.VPDK
{
	public class DM_LoaiHSoBO : NORLELIO.GPLX.BO.VPDK.BASE.DM_LoaiHSoBOBase
	{
        public static List<NORLELIO.GPLX.DAL.VPDK.Entities.DM_LoaiHSoEntity> SelectByMaVPDK(string sMaVPDK, int NhomHS)
        {
            try
            {
                return new NORLELIO.GPLX.DAL.VPDK.DM_LoaiHSoDAL().SelectByVPDK(sMaVPDK, NhomHS);
            }
            catch
            {
                // A bare throw rethrows the caught exception as is, so the surrounding try/catch
                // does not change what callers see.
                throw;
            }
        }
        public DM_LoaiHSoBO()
		{
		}
    }
}
