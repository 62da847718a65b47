/*
 * Concrete class that adds only a public empty constructor; all other behaviour is inherited from
 * InPhanPhoiGPLXBOBase.
 */
using System.Security.Cryptography;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class InPhanPhoiGPLXBO : NORLELIO.GPLX.BO.JALTAVO.BASE.InPhanPhoiGPLXBOBase
    {
        public InPhanPhoiGPLXBO()
        {
        }
    }
}
