/*
 * Each call creates a fresh QTHT_QuyenDAL and returns its result unchanged. Any exception is
 * caught and replaced by a fallback value, so callers never get an exception from these methods.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.BO.BASE;


namespace NORLELIO.GPLX.QTHT.BO
{
    public class QTHT_QuyenBO : QTHT_QuyenBOBase
    {
        #region Phuong thuc dac thu cho tung Entity

         
        public static IList<QTHT_QuyenEntity> GetQuyenByIdFunction(string idFunction)
        {
            try
            {
                return (new NORLELIO.GPLX.QTHT.DAL.QTHT_QuyenDAL()).GetQuyenByIdFunction(idFunction);
            }
            catch
            {
                return new List<QTHT_QuyenEntity>();
            }
        }
        public static bool CheckExist(string username,string idfunction,string idrole)
        {
            try
            {
                return (new NORLELIO.GPLX.QTHT.DAL.QTHT_QuyenDAL()).CheckExist(username,idfunction,idrole);
            }
            catch
            {
                // Any exception yields false, the same answer as when no matching record exists.
                return false;
            }
        }
        #endregion
    }
}
