using System;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Phôi đã dùng: adds the check of whether a card number lies in a range already used.
    /// </summary>
    public class PhoiDaDungBO : PhoiDaDungBOBase
    {
        public static bool CheckExists(PhoiDaDungEntity obj)
        {
            try
            {
                return new PhoiDaDungDAL().CheckExists(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
