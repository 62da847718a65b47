/*
 * Adds a static delete that finds one child row by list ID and MaThisinh through a LINQ query
 * instead of a stored procedure, using its own context.
 */
using System;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using System.Configuration;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class InDanhSachGPLXChildDAL : InDanhSachGPLXChildDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        public InDanhSachGPLXChildDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public static void Delete_InDanhSachGPLXChild(string sIDDanhSach, string sSoGPLX)
        {
            // The connection string is looked up by name in the executable's configuration, not
            // taken from the base class's strConn.
            GPLX_JALTAVODataContext db = new GPLX_JALTAVODataContext(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString"].ConnectionString);
            // SingleOrDefault throws if more than one row matches both values.
            InDanhSachGPLXChild item = db.InDanhSachGPLXChilds.SingleOrDefault(c => c.IDDanhsach == int.Parse(sIDDanhSach) && c.MaThisinh == sSoGPLX);
            try
            {
                // This only queues the delete; SubmitChanges sends it.
                db.InDanhSachGPLXChilds.DeleteOnSubmit(item);
                db.SubmitChanges();

            }
            catch (Exception ex) { throw ex; }
        }

    }
}
