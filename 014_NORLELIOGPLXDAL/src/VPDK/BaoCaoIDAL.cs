/*
 * Adds nothing to BaoCaoIDALBase; its constructor is empty, so every member comes from the base.
 */
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.DAL.VPDK
{ 
	public class BaoCaoIDAL:BaoCaoIDALBase
	{
        public BaoCaoIDAL()  {  }
	}
}
