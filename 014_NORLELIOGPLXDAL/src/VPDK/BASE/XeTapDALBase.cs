/*
 * Empty base class with only a public parameterless constructor and no state.
 */
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Data.SqlTypes;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class XeTapDALBase
    {
        public XeTapDALBase() { }       
    }
}
