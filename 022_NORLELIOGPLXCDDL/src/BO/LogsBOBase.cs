#region

using System.Data;
using NORLELIO.GPLX.CDDL.DAL;

#endregion

namespace NORLELIO.GPLX.CDDL.BO
{
    /// <summary>
    /// Static facade over LogsDALBase (table Logs: one row per converted source file), like
    /// NguoiLX_GPLXBOBase: a new DAL object per call.
    /// </summary>
    public class LogsBOBase
    {
        public static bool Insert(LogsEntity obj)
        {
            var objDb = new LogsDALBase();
            return objDb.Insert(obj);
        }

        public static DataTable SelectAll()
        {
            var objDb = new LogsDALBase();
            return objDb.SelectAll();
        }
    }
}
