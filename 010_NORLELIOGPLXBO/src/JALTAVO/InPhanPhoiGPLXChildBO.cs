/*
 * Concrete class adding nothing but a public empty constructor; every other member comes from
 * InPhanPhoiGPLXChildBOBase.
 */
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class InPhanPhoiGPLXChildBO : NORLELIO.GPLX.BO.JALTAVO.BASE.InPhanPhoiGPLXChildBOBase
    {
        public InPhanPhoiGPLXChildBO()
        {
        }
    }
}
