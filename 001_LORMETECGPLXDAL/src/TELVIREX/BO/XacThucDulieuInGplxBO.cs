/*
 * Gathers licence data already held for drivers and writes it back onto their records.
 * SearchSoGplxDaCoFromTw and SearchSoGplxDaCoFromTwByMaDK build a request with a fresh header and
 * send it through LormetecGplxSearchServiceBO.SearchGplxByIdentities, then copy the returned
 * fields into GplxInfo objects. SearchSoGplxDaCoFromTelvirex reads the same fields from the local
 * NguoiLX_GPLXes table. UpdateGplxPETDaco appends such GplxInfo values, pipe-separated, onto
 * matching NguoiLX_HoSos records in state "44" and moves them to state "46". The numbered message
 * templates, codes and a per-code flag dictionary are shared constants.
 */
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using LORMETEC.GPLX.DAL.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LORMETEC.GPLX.DAL.TELVIREX.BO
{
    public class XacThucDulieuInGplxBO
    {
        #region [MEMBERS]

        /// <summary>
        /// Templates for string.Format: 1000 and 1001 take five arguments ({0} to {4}), 1008 takes
        /// four, and 1002 to 1007 take none. Each starts with the same number as its KQTW_ERRORCODE
        /// constant.
        /// </summary>
        public const string KQTW_ERRORMESSAGE_1000 = "1000 - Từ chối cấp do Người lái xe (Họ tên:'{0}';Ngày sinh:'{1}';Số CMND:'{2}') đã có Số GPLX:'{3}';MaDK:[{4}] trong CSDL TW";
        public const string KQTW_ERRORMESSAGE_1001 = "1001 - Từ chối cấp do Số GPLX '{0}' đã được cấp cho Người lái xe(Họ và tên:'{1}'; Ngày sinh:'{2}'; Số CMT:'{3}'; Số Seri:'{4}'";
        public const string KQTW_ERRORMESSAGE_1002 = "1002 - Cấp đổi/Cấp lại GPLX  do công an/quân đội cấp: Tìm thấy Số GPLX trong CSDL TW";
        public const string KQTW_ERRORMESSAGE_1003 = "1003 - Cấp đổi/Cấp lại: Không tìm thấy Số GPLX trong CSDL mới";
        public const string KQTW_ERRORMESSAGE_1004 = "1004 - Cấp đổi/Cấp lại có Số GPLX cũ theo khuôn dạng cũ: Không tìm thấy số GPLX hoặc Số CMND trong CSDL cũ";
        public const string KQTW_ERRORMESSAGE_1005 = "1005 - Cấp đổi/Cấp lại GPLX cho người nước ngoài: Số GPLX không đúng định dạng";
        public const string KQTW_ERRORMESSAGE_1006 = "1006 - Cấp mới GPLX: Tìm thấy số GPLX trong CSDL mới";
        public const string KQTW_ERRORMESSAGE_1007 = "1007 - Cấp mới GPLX: Không tìm thấy số GPLX trong CSDL mới";
        public const string KQTW_ERRORMESSAGE_1008 = "1008 - Từ chối cấp do Người lái xe(Họ tên:'{0}'; Ngày sinh:'{1}'; Số CMND:'{2}') có Số GPLX:'{3}' không đúng định dạnh theo quy định!";

        /// <summary>
        /// These codes match the message prefixes above and the keys of dicKqtwErrorCodes.
        /// </summary>
        public const string KQTW_ERRORCODE_1000 = "1000";
        public const string KQTW_ERRORCODE_1001 = "1001";
        public const string KQTW_ERRORCODE_1002 = "1002";
        public const string KQTW_ERRORCODE_1003 = "1003";
        public const string KQTW_ERRORCODE_1004 = "1004";
        public const string KQTW_ERRORCODE_1005 = "1005";
        public const string KQTW_ERRORCODE_1006 = "1006";
        public const string KQTW_ERRORCODE_1007 = "1007";
        public const string KQTW_ERRORCODE_1008 = "1008";

        /// <summary>
        /// Holds one entry per code from 1000 to 1008, and only 1000 maps to true. Because it is
        /// public and static, every caller in the process shares the same instance.
        /// </summary>
        public static Dictionary<string, bool> dicKqtwErrorCodes = new Dictionary<string, bool>
        {
            { KQTW_ERRORCODE_1000, true }
            , { KQTW_ERRORCODE_1001, false }
            , { KQTW_ERRORCODE_1002, false }
            , { KQTW_ERRORCODE_1003, false }
            , { KQTW_ERRORCODE_1004, false }
            , { KQTW_ERRORCODE_1005, false }
            , { KQTW_ERRORCODE_1006, false }
            , { KQTW_ERRORCODE_1007, false }
            , { KQTW_ERRORCODE_1008, false }
        };

        #endregion


        /// <summary>
        /// Tim so GPLX da co tu BO Trung Uong
        /// </summary>
        /// <param name="gplxInfos"></param>
        /// <returns></returns>
        public static List<GplxInfo> SearchSoGplxDaCoFromTw(string connectionString, string userLogin, string maDonvi, List<GplxInfo> gplxInfos)
        {
            // result is the caller's own list, not a copy, so the caller's entries are updated and
            // reordered in place.
            List<GplxInfo> result = gplxInfos;
            GplxInfo tempGplxTwInfo = new GplxInfo();
            using (TelvirexDbDataClassesDataContext dbTelvirex = new TelvirexDbDataClassesDataContext(connectionString))
            {
                // Each call gets a new MaYeuCau GUID and a local timestamp with milliseconds, in
                // the form "yyyy-MM-dd HH:mm:ss.fff".
                LormetecGplxSearchService.GplxInfoRequestModel request = new LormetecGplxSearchService.GplxInfoRequestModel
                {
                    Header = new LormetecGplxSearchService.MessageHeaderModel
                    {
                        MaDonVi = maDonvi,
                        MaYeuCau = Guid.NewGuid().ToString(),
                        NgayYeuCau = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                        NguoiYeuCau = userLogin,
                        ChkSum = ""
                    }
                };

                List<LormetecGplxSearchService.GplxRequestModel> lits = new List<LormetecGplxSearchService.GplxRequestModel>();
                // Each input's Id is sent with the request so that reply entries can be matched
                // back to it below.
                foreach (GplxInfo gplx in result)
                {
                    LormetecGplxSearchService.GplxRequestModel rq = new LormetecGplxSearchService.GplxRequestModel();
                    rq.Id = gplx.Id;
                    rq.MaDangKy = gplx.MaDK;
                    rq.SoGplx = gplx.SoGplx;
                    lits.Add(rq);
                }

                request.ListGplxInfos = lits.ToArray();


                LormetecGplxSearchService.GplxInfoResponseModel response = LormetecGplxSearchServiceBO.SearchGplxByIdentities(request);
                // On a nonzero ErrorCode nothing is changed, and the list is returned as it was
                // passed in.
                if (response.Error.ErrorCode == 0)
                {
                    foreach (LormetecGplxSearchService.GplxResponseModel gplxtw in response.ListGplxInfos)
                    {
                        // Replies are matched by Id. Reply entries with no matching Id are
                        // ignored, and inputs with no reply keep their old values.
                        GplxInfo gplxInfo = result.FirstOrDefault(x => x.Id == gplxtw.Id);
                        if (gplxInfo != null)
                        {
                            gplxInfo.MaDK = gplxtw.MaDangKy;
                            gplxInfo.SoGplx = gplxtw.SoGplx;
                            // SoGplxOld is set to the same number as SoGplx, so both hold the
                            // service's value after this step.
                            gplxInfo.SoGplxOld = gplxtw.SoGplx;
                            gplxInfo.SoSeri = gplxtw.SoSeri;
                            gplxInfo.Hang = gplxtw.Hang;
                            gplxInfo.NoiCap = gplxtw.NoiCap;
                            gplxInfo.NgayCap = gplxtw.NgayCap;
                            gplxInfo.NgayHH = gplxtw.NgayHH;
                            gplxInfo.NgayTT = gplxtw.NgayTT;
                            gplxInfo.LocationId = gplxtw.LoaiGplx;

                            // Removing and re-adding moves each updated entry to the end. For
                            // example, inputs A, B, C with replies for A then C end up as B, A, C.
                            result.Remove(gplxInfo);
                            result.Add(gplxInfo);
                        }
                    }
                }
            }
            return result;
        }

        public static GplxInfo SearchSoGplxDaCoFromTwByMaDK(string connectionString, string userLogin, string maDonvi, string maDK)
        {
            // If the service gives no usable reply, the caller gets an empty GplxInfo rather than
            // null.
            GplxInfo result = new GplxInfo();
            using (TelvirexDbDataClassesDataContext dbTelvirex = new TelvirexDbDataClassesDataContext(connectionString))
            {
                LormetecGplxSearchService.GplxInfoRequestModel request = new LormetecGplxSearchService.GplxInfoRequestModel
                {
                    Header = new LormetecGplxSearchService.MessageHeaderModel
                    {
                        MaDonVi = maDonvi,
                        MaYeuCau = Guid.NewGuid().ToString(),
                        NgayYeuCau = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                        NguoiYeuCau = userLogin,
                        ChkSum = ""
                    }
                };

                List<LormetecGplxSearchService.GplxRequestModel> lits = new List<LormetecGplxSearchService.GplxRequestModel>();
                // Only one item is sent, keyed by MaDK alone with a fresh Id, so the reply is read
                // by index 0 instead of by Id.
                lits.Add(new LormetecGplxSearchService.GplxRequestModel { Id = Guid.NewGuid().ToString(), MaDangKy = maDK, SoGplx = "" });

                request.ListGplxInfos = lits.ToArray();

                LormetecGplxSearchService.GplxInfoResponseModel response = LormetecGplxSearchServiceBO.SearchGplxByIdentities(request);
                if (response != null && response.Error.ErrorCode == 0 && response.ListGplxInfos[0] != null)
                {
                    LormetecGplxSearchService.GplxResponseModel gplx = response.ListGplxInfos[0];
                    result = new GplxInfo
                    {
                        MaDK = gplx.MaDangKy,
                        SoGplx = gplx.SoGplx,
                        SoGplxOld = gplx.SoGplx,
                        SoSeri = gplx.SoSeri,
                        Hang = gplx.Hang,
                        NoiCap = gplx.NoiCap,
                        NgayCap = gplx.NgayCap,
                        NgayHH = gplx.NgayHH,
                        NgayTT = gplx.NgayTT,
                        LocationId = gplx.LoaiGplx
                    };
                }
            }
            return result;
        }


        /// <summary>
        /// Cap nhat so GPLX Da co cua GPLX PETC
        /// </summary>
        /// <param name="dgv3GplxTwInfos"></param>
        public static void UpdateGplxPETDaco(string connectionString, string userLogin, List<GplxInfo> dgv3GplxTwInfos)
        {
            // A null or empty list does nothing and opens no connection.
            if (dgv3GplxTwInfos != null && dgv3GplxTwInfos.Count > 0)
            {
                using (TelvirexDbDataClassesDataContext dbTelvirex = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    foreach (GplxInfo gplxInfo in dgv3GplxTwInfos)
                    {
                        // Each MaDK is looked up with its own query. Only the first record with
                        // that MaDK is touched, and unknown MaDKs are skipped.
                        NguoiLX_HoSo nguoilx_hoso = dbTelvirex.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == gplxInfo.MaDK);
                        if (nguoilx_hoso != null)
                        {
                            // Only records in state "44" are changed; records in any other state
                            // are left as they are.
                            if (nguoilx_hoso.TT_XuLy == "44")
                            {
                                // Each of the six fields is appended after a "|" to the value
                                // already stored, so their entries stay at matching positions. An
                                // empty or null stored value leaves a leading "|", e.g. "" plus
                                // "X1" gives "|X1".
                                if (!string.IsNullOrWhiteSpace(gplxInfo.SoGplx))
                                {
                                    nguoilx_hoso.SoGPLXDaCo = $"{nguoilx_hoso.SoGPLXDaCo}|{gplxInfo.SoGplx}";
                                    nguoilx_hoso.HangGPLXDaCo = $"{nguoilx_hoso.HangGPLXDaCo}|{gplxInfo.Hang}";
                                    nguoilx_hoso.DonViCapGPLXDaCo = $"{nguoilx_hoso.DonViCapGPLXDaCo}|{gplxInfo.NoiCap}";
                                    // Dashes are removed, so a "yyyy-MM-dd" date, as produced by
                                    // SearchSoGplxDaCoFromTelvirex, is stored as "yyyyMMdd". A
                                    // blank date appends just "|".
                                    string ngaycap = string.IsNullOrWhiteSpace(gplxInfo.NgayCap) ? "" : gplxInfo.NgayCap.Replace("-", "");
                                    nguoilx_hoso.NgayCapGPLXDaCo = $"{nguoilx_hoso.NgayCapGPLXDaCo}|{ngaycap}";
                                    string ngaytt = string.IsNullOrWhiteSpace(gplxInfo.NgayTT) ? "" : gplxInfo.NgayTT.Replace("-", "");
                                    nguoilx_hoso.NgayTTGPLXDaCo = $"{nguoilx_hoso.NgayTTGPLXDaCo}|{ngaytt}";
                                    string ngayhh = string.IsNullOrWhiteSpace(gplxInfo.NgayHH) ? "" : gplxInfo.NgayHH.Replace("-", "");
                                    nguoilx_hoso.NgayHHGPLXDaCo = $"{nguoilx_hoso.NgayHHGPLXDaCo}|{ngayhh}";
                                }
                                // These lines run even when SoGplx is blank. A record with no
                                // number found still moves to "46", with SoGPLXTmp blank, MaLo
                                // cleared and KetQuaDoiSanhTW set to false.
                                nguoilx_hoso.SoGPLXTmp = gplxInfo.SoGplx;
                                nguoilx_hoso.TT_XuLy = "46";
                                nguoilx_hoso.MaLo = "";
                                nguoilx_hoso.KetQuaDoiSanhTW = false;
                            }
                        }
                    }

                    // All changes are sent in one SubmitChanges after the loop, so nothing is
                    // written if an earlier step throws.
                    dbTelvirex.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Tim so GPLX da co tu HE THONG TELVIREX
        /// </summary>
        /// <param name="maDonVi"></param>
        /// <param name="MaDKs"></param>
        /// <returns></returns>
        public static List<GplxInfo> SearchSoGplxDaCoFromTelvirex(string connectionString, string userLogin, string maDonVi, List<string> maDKs)
        {
            List<GplxInfo> result = new List<GplxInfo>();
            // A null or empty code list returns an empty list without querying.
            if (maDKs != null && maDKs.Count > 0)
            {
                using (TelvirexDbDataClassesDataContext dbTelvirex = new TelvirexDbDataClassesDataContext(connectionString))
                {
                    // Contains on the list is sent to the database as an IN filter, so all
                    // matching rows come back in one query. A MaDK with several rows yields
                    // several results.
                    List<NguoiLX_GPLX> nguoilx_gplxs =
                        dbTelvirex.NguoiLX_GPLXes.Where(t2 => maDKs.Contains(t2.MaDK)).ToList();
                    if (nguoilx_gplxs != null && nguoilx_gplxs.Count > 0)
                    {
                        result = (from q in nguoilx_gplxs
                                  select new GplxInfo
                                  {
                                      // NoiCap is filled from the maDonVi argument rather than
                                      // from the row, and LocationId is set to 30 for every
                                      // result.
                                      MaDK = q.MaDK,
                                      SoGplx = q.SoGPLX,
                                      SoGplxOld = q.SoGPLX,
                                      SoSeri = q.SoSeri,
                                      Hang = q.HangGPLX,
                                      NoiCap = maDonVi,
                                      NgayCap = q.NgayCapGPLX.ToString("yyyy-MM-dd"),
                                      NgayHH = (q.NgayHHGPLX != null) ? q.NgayHHGPLX.Value.ToString("yyyy-MM-dd") : "",
                                      NgayTT = q.NgayTTGPLX.ToString("yyyy-MM-dd"),
                                      LocationId = 30
                                  }).ToList();
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Tao chuoi do co
        /// </summary>
        /// <param name="strOld"></param>
        /// <param name="strNew"></param>
        /// <returns></returns>
        static string FormatGplxDaCo(string strOld, string strNew)
        {
            string result = "";
            try
            {
                // A blank strOld returns strNew alone. Otherwise one trailing "|" is dropped
                // before joining, so "A|" or "A" joined with "B" both give "A|B".
                result = string.IsNullOrWhiteSpace(strOld) ? strNew : $"{(strOld.EndsWith("|") ? strOld.Substring(0, strOld.Length - 1) : strOld)}|{strNew}";
            }
            catch { }
            // If an exception is caught, the empty string set above is returned.
            return result;
        }
    }
}
