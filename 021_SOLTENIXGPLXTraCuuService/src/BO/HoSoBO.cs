/*
 * Each method first passes the caller's code pair to QthtBO.CheckValidRequest, then creates a
 * HoSoDAL and returns its result. A rejected pair gives false for the inserts and an empty list
 * for the queries. Callers therefore cannot tell a rejection from no rows or a save that did not
 * happen.
 */
using SOLTENIX.GPLX.TraCuu.Service.DAL;
using System;
using System.Collections.Generic;


namespace SOLTENIX.GPLX.TraCuu.Service.BO
{
    public class HoSoBO
    {
        public static bool InsertHoSo(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities.ObjHoSoSo obj, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // When the check fails, nothing is written to disk or to the database.
                if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate)) return false;
                HoSoDAL hsDAL = new HoSoDAL();
                return hsDAL.InsertHoSo(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool InsertHoSo_Talvovik(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities.ObjHoSoSo obj, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate)) return false;
                HoSoDAL hsDAL = new HoSoDAL();
                return hsDAL.InsertHoSo_Talvovik(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static List<LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult> GetHSTuChoi(string sTrangThai, string sMaJaltaVo, string sCandidate)
        {
            if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate)) return new List<LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult>();
            HoSoDAL hsDAL = new HoSoDAL();
            return hsDAL.GetHSTuChoi(sTrangThai);
        }

        /// <summary>
        /// An invalid request gets an empty list.
        /// </summary>
        public static List<LINQDATA.Entities.HosoYeuCauSuaThongTinResDto> HosoYeucauSuaThongtin(string sTuNgay, string sMaJaltaVo, string sCandidate)
        {
            if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate)) return new List<LINQDATA.Entities.HosoYeuCauSuaThongTinResDto>();
            HoSoDAL hsDAL = new HoSoDAL();
            // The caller's own sMaJaltaVo is passed on as the DAL's unit code, so the list is
            // filtered by the caller's code.
            return hsDAL.HosoYeucauSuaThongtin(sTuNgay, sMaJaltaVo);
        }
    }
}
