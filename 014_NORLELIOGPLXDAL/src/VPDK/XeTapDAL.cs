/*
 * Empty subclass of XeTapDALBase with only a public parameterless constructor; neither class
 * declares any fields or methods.
 */
using NORLELIO.GPLX.DAL.VPDK.BASE;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class XeTapDAL : XeTapDALBase
    {
        public XeTapDAL() { }       
    }
}
