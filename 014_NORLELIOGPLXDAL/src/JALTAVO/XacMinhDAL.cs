/*
 * Declares a data-access class with only an empty constructor and no other members.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;



namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class XacMinhDAL
    {        
        public XacMinhDAL()
        {           
        }       
    }
}
