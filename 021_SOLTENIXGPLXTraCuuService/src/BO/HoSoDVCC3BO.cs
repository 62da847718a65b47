/*
 * Business-layer entry points for DVCC3 records: an insert and a date-range status list, each
 * handing work to a new HoSoDVCC3DAL instance.
 */
using System;
using System.Collections.Generic;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;

namespace SOLTENIX.GPLX.TraCuu.Service.BO
{
    using SOLTENIX.GPLX.TraCuu.Service.DAL;

    public class HoSoDVCC3BO
    {
        #region Insert

        public static bool DVCC3_InsertHoSo(DVCC3ObjHoSoSo obj, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // The credential pair is checked before any data access, so a rejected caller gets
                // false and nothing is written; DAL exceptions are rethrown to the caller rather
                // than mapped to false.
                if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
                {
                    return false;
                }
                new HoSoDVCC3DAL().DVCC3_InsertHoSo(obj);
                return true;
            }
            catch(Exception e) 
            {
                throw e;
            }
        }

        #endregion

        #region GetList
        public static List<DVCC3HosoDaIn> GetListTrangThaiHosoDangKyOnline(string fromDate, string toDate)
        {
            try
            {
                // No credential check here; the date strings go to the DAL as given, without
                // parsing.
                return new HoSoDVCC3DAL().GetListTrangThaiHosoDangKyOnline(fromDate, toDate);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
