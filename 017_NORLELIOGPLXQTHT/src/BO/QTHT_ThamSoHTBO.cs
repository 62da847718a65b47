using System;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO
{
    /// <summary>
    /// System parameters (QTHT_ThamSoHT) looked up by name (TenTS).
    /// </summary>
    public class QTHT_ThamSoHTBO : QTHT_ThamSoHTBOBase
    {
        public static QTHT_ThamSoHTEntity GetThamSoByTen(string tenTS)
        {
            try
            {
                return new QTHT_ThamSoHTDAL().GetThamSoByTen(tenTS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The value (GiaTriTS) of the parameter named tenTS; an empty string when there is none.
        /// </summary>
        public static string GetGiaTriThamSo(string tenTS)
        {
            try
            {
                QTHT_ThamSoHTEntity obj = GetThamSoByTen(tenTS);
                return obj != null && obj.GiaTriTS != null ? obj.GiaTriTS : string.Empty;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
