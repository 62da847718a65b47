using System;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Data.Linq;
using System.Data.Linq.SqlClient;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    /// <summary>
    /// Adds the check of whether a single card number falls inside a range already used.
    /// </summary>
    public class PhoiDaDungDAL : PhoiDaDungDALBase
    {
        /// <summary>
        /// This field hides the base context of the same name; methods here use this one, the base
        /// methods use theirs.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        public PhoiDaDungDAL()
        {
            this.ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// /Hàm kiểm tra xem 1 data có nằm trong 1 chuối các mã thẻ đã bị dùng hay không 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CheckExists(PhoiDaDungEntity obj)
        {
            // Starts at zero so that a procedure that leaves the output unset reads as not used.
            int? result = 0;
            try
            {
                ctx.usp_PhoiDaDung_CheckExists(obj.NumToCheck, obj.Prefix,ref result);
                ctx.SubmitChanges();
                // Only an output of exactly 1 counts as used; null or any other value gives false.
                return result != null && result.Equals(1) ? true : false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
