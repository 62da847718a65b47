/*
 * Static lookup and update entry points for licence reissue, lost-licence and printed-licence
 * records, each creating a new TraCuuCapDoiDAL per call. Most first pass the caller's sMaJaltaVo
 * and sCandidate to QthtBO.CheckValidRequest and stop before any data access if it fails. What a
 * rejected call returns varies: null for the reissue lookups and CheckErr, an empty list for the
 * printed list, and false for the two updates. Exception handling also varies: some methods
 * rethrow, while the Tw lookup and the printed list swallow errors and return an empty list.
 */
using System;
using System.Collections.Generic;

namespace SOLTENIX.GPLX.TraCuu.Service.BO
{
    using SOLTENIX.GPLX.TraCuu.Service.DAL;
    using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;

    public class TraCuuCapDoiBO
    {

        #region Tra cứu by Số

        public static List<ObjTraCuuCapDoiSo> TraCuuCapDoiBySo(string sSearchCondition, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
                {
                    return null;
                }
                return new TraCuuCapDoiDAL().TraCuuCapDoiBySo(sSearchCondition, sCSDL);
            }
            catch (Exception) { throw; }
        }

        public static List<ObjTraCuuCapDoiSo> TraCuuCapDoiGPLXBySo(string sHoTen, string sNgaySinh, string sSoCMT, string sSoGPLX, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
                {
                    return null;
                }
                return new TraCuuCapDoiDAL().TraCuuCapDoiGPLXBySo(sHoTen, sNgaySinh, sSoCMT, sSoGPLX, sCSDL);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Unlike the other lookups, both TraCuuMatGPLX overloads take no credentials and call the
        /// DAL directly; exceptions propagate.
        /// </summary>
        public static List<ObjTraCuuCapDoiSo> TraCuuMatGPLX(string sSearchCondition)
        {
            try
            {
                return new TraCuuCapDoiDAL().TraCuuMatGPLX(sSearchCondition);
            }
            catch (Exception) { throw; }
        }

        public static List<ObjTraCuuCapDoiSo> TraCuuMatGPLX(string sHoTen, string sNgaySinh, string sSoCMT, string sSoGPLX)
        {
            try
            {
                return new TraCuuCapDoiDAL().TraCuuMatGPLX(sHoTen, sNgaySinh, sSoCMT, sSoGPLX);
            }
            catch (Exception) { throw; }
        }

        #endregion

        #region Tra cứu by TW

        public static List<ObjTraCuuCapDoiTw> TraCuuCapDoiByTw(string sSearchCondition, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
                {
                    return null;
                }
                // sMaJaltaVo is passed to this DAL query as well as to the credential check,
                // unlike the other lookups.
                return new TraCuuCapDoiDAL().TraCuuCapDoiByTw(sSearchCondition, sMaJaltaVo, sCSDL);
            }
            catch (Exception)
            {
                // Any exception becomes an empty list. A caller can therefore tell a rejected
                // request (null) from a failed query (empty), but not a failed query from one with
                // no matches; CheckErr exposes the error text for that case.
                return new List<ObjTraCuuCapDoiTw>();
            }
        }
        
        public static List<ObjTraCuuCapDoiTw> TraCuuCapDoiTW(string sHoTen, string sNgaySinhyyyyMMdd, string sSoCMT, string sSoGPLX, string sNoiCapGPLX, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
                {
                    return null;
                }
                return new TraCuuCapDoiDAL().TraCuuCapDoiTW(sHoTen, sNgaySinhyyyyMMdd, sSoCMT, sSoGPLX, sNoiCapGPLX, sCSDL);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Has no try block, so exceptions from the lookup propagate.
        /// </summary>
        public static string CheckErr(string sSearchCondition, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
            {
                return null;
            }
            TraCuuCapDoiDAL dal = new TraCuuCapDoiDAL();
            // Repeats the full Tw lookup only to read the DAL's errMessage afterwards; the
            // returned rows are discarded.
            dal.TraCuuCapDoiByTw(sSearchCondition, sMaJaltaVo, sCSDL);

            return dal.errMessage;
        }

        #endregion

        #region In phôi giấy phép lái xe

        public static List<GplxInfo> GetListGplxPrinted(string sMaDK, string sSoGplx, string sSoSeri, string sDonvi, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
                {
                    // Both a rejected request and an exception return an empty list, so neither
                    // can be told apart from a search with no matches.
                    return new List<GplxInfo>();
                }
                return new TraCuuCapDoiDAL().GetListGplxPrinted(sMaDK, sSoGplx, sSoSeri, sDonvi);
            }
            catch (Exception)
            {
                return new List<GplxInfo>();
            }
        }

        public static bool UpdateGplxDaTra(string sMaDK, string sTTXuly, string sNgayTra, string sNguoiTra, ref string sErrorMessage, string sMaJaltaVo, string sCandidate)
        {
            // On rejection, sErrorMessage is left as the caller passed it. Only the DAL call can
            // set it, and exceptions from that call are not caught here.
            if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
            {
                return false;
            }
            return new TraCuuCapDoiDAL().UpdateGplxDaTra(sMaDK, sTTXuly, sNgayTra, sNguoiTra, ref sErrorMessage);
        }

        public static bool UpdateHangInGplx(HangGplxPrint obj, ref string sErrorMessage, string sMaJaltaVo, string sCandidate)
        {
            if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
            {
                return false;
            }
            return new TraCuuCapDoiDAL().UpdateHangInGplx(obj, ref sErrorMessage);
        }

        #endregion

    }
}
