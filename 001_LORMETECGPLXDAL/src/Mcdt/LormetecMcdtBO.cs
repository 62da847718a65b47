/*
 * Builds messages about driver registration records from local database tables and hands them to a
 * MotCuaDienLocal repository, and pulls printed-licence records back from that repository into the
 * TraGplxes table. Both constructors first load the endpoint URL, client id and client secret from
 * the system parameter table, then create the repository from them. The three-argument constructor
 * also stores the unit code, registration code and user that CreateDossier and UpdateDossierAction
 * put into their messages. SendDataPrinted takes its codes and user as arguments instead. Every
 * message sent by one instance carries the timestamp taken when that instance was built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.QTHT.DAO;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLXTW.Integration.Interface;
using LORMETEC.GPLXTW.Integration.Models;
using LORMETEC.GPLXTW.Integration.Common;
using JsonHelper = LORMETEC.GPLXTW.Integration.Common.JsonHelper;

namespace LORMETEC.GPLX.DAL.Mcdt
{
    public class LormetecMcdtBO
    {
        #region Declaration

        /// <summary>
        /// Status codes written both into a message's StatusId and into the trang_thai_xu_ly field
        /// of its JSON body. The value 0 is used for a new row's StatusId and for TransferId.
        /// </summary>
        public const int DOSSIER_ACTION_0 = 0;
        public const int DOSSIER_ACTION_1100 = 1100;
        public const int DOSSIER_ACTION_2000 = 2000;
        public const int DOSSIER_ACTION_3000 = 3000;
        public const int DOSSIER_ACTION_4000 = 4000;
        public const int DOSSIER_ACTION_3100 = 3100;

        /// <summary>
        /// Produces a 17-character stamp with no separators: 4 digits of year, then 2 each for
        /// month, day, hour, minute and second, then 3 for milliseconds.
        /// </summary>
        public const string DATETIME_STRING = "yyyyMMddHHmmssfff";

        /// <summary>
        /// Created in both constructors from _Url, _ClientID and _ClientSecret, so initParams has
        /// to run before it is built.
        /// </summary>
        private MotCuaDienLocal _LocalRepo;
        /// <summary>
        /// Set only by the three-argument constructor. With the parameterless constructor these
        /// stay null, yet CreateDossier, UpdateDossierAction and GetAllDataPrinted still read them.
        /// </summary>
        private string _ma_don_vi;
        private string _ma_dang_ky;
        private string _ReferenceUid;
        private string _user_login;

        public const string DONVI_VPDK = "VPDK";
        public const string DONVI_TTSH = "TTSH";
        public const string DONVI_CSDT = "CSDT";
        public const string DONVI_TELVIREX = "TELVIREX";

        public const string PARAM_GPLXTW_MCDT_URL = "LORMETEC_MCDT_LOCAL_URL";
        public const string LORMETEC_MCDT_LOCAL_client_id = "LORMETEC_MCDT_LOCAL_client_id";
        public const string LORMETEC_MCDT_LOCAL_client_secret = "LORMETEC_MCDT_LOCAL_client_secret";
        public const string LORMETEC_MCDT_LOCAL_PROFILE_REGIS_NUMBER = "LORMETEC_MCDT_LOCAL_PROFILE_REGIS_NUMBER";
        private string _Url;
        private string _ClientID;
        private string _ClientSecret;
        private List<QTHT_ThamSoHT> _Params;
        /// <summary>
        /// Field initialiser, so the value is fixed at construction. Calls made much later on the
        /// same instance still send this earlier time as ReceivedDate and ngay_xu_ly.
        /// </summary>
        private string _CurrentTime = DateTime.Now.ToString(DATETIME_STRING);

        #endregion

        #region Constructor

        /// <summary>
        /// Loads only the parameters and the repository. SendDataPrinted does not depend on the
        /// per-registration fields because it takes its user as an argument.
        /// </summary>
        public LormetecMcdtBO()
        {
            try
            {
                // If the parameter table is empty or unreadable, initParams leaves _Url, _ClientID
                // and _ClientSecret null, not empty. The repository is then built with nulls.
                initParams();
                _LocalRepo = new MotCuaDienLocal(_Url, _ClientID, _ClientSecret);
            }
            catch (Exception ex)
            {
                // Only the message is kept. The original exception type and stack trace do not
                // reach the caller.
                throw new Exception(ex.Message);
            }
        }

        public LormetecMcdtBO(string ma_don_vi, string ma_dang_ky, string user_login)
        {
            try
            {
                initParams();
                _LocalRepo = new MotCuaDienLocal(_Url, _ClientID, _ClientSecret);
                _ma_don_vi = ma_don_vi;
                _ma_dang_ky = ma_dang_ky;
                // Hyphens are stripped, so "12-34-5" becomes "12345". A null ma_dang_ky throws
                // here after the repository was already created, and the exception is rewrapped
                // below.
                _ReferenceUid = ma_dang_ky.Replace("-", "");
                _user_login = user_login;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sends two separate inbox rows for the same registration code. The first carries the full
        /// record with status 0, and the second carries a status body with code 1100. Returns false
        /// without sending anything only when the serialised record text is null or whitespace.
        /// Otherwise it returns true unless something throws, because neither repository call's
        /// result is checked.
        /// </summary>
        public Boolean CreateDossier()
        {

            try
            {
                // Lưu dữ liệu vào kho
                MsgInboxModel newRow = new MsgInboxModel()
                {
                    MsgInboxId = Guid.NewGuid().ToString(),
                    MaDK = _ma_dang_ky,
                    ReceivedDate = _CurrentTime,
                    MsgBodyValue = null,
                    StatusId = DOSSIER_ACTION_0,
                    TransferId = DOSSIER_ACTION_0,
                    DataVersion = null
                };
                // Errors in the lookup arrive already wrapped with GetDossierDataVpdk's message.
                // The catch below wraps them a second time.
                DocumentModel documentModel = GetDossierDataVpdk(_ma_dang_ky);
                newRow.MsgBodyValue = JsonHelper.JsonSerializer(documentModel);
                if (string.IsNullOrWhiteSpace(newRow.MsgBodyValue)) return false;
                _LocalRepo.CreateDossiers(newRow);

                #region Done:Call Function OK
                // Update Dossier Action
                DocumentStatusModel documentStatus = new DocumentStatusModel
                {
                    ma_dang_ky = newRow.MaDK,
                    ma_don_vi = _ma_don_vi,
                    trang_thai_xu_ly = DOSSIER_ACTION_1100,
                    nguoi_xu_ly = _user_login,
                    ngay_xu_ly = _CurrentTime
                };
                // The same row object is reused for the second message. A fresh id is needed so
                // the message counts as a distinct inbox entry. MaDK, ReceivedDate and TransferId
                // carry over unchanged from the first send.
                newRow.MsgInboxId = Guid.NewGuid().ToString();
                newRow.MsgBodyValue = JsonHelper.JsonSerializer(documentStatus);
                newRow.StatusId = DOSSIER_ACTION_1100;

                _LocalRepo.UpdateDosssiers(newRow);
                #endregion Done:Call Function OK

                return true;
            }
            catch (Exception ex)
            {
                // The text names the registration code held by the instance and the inner message.
                string errMsg = string.Format("LormetecMcdtBO.CreateDossier(maDk:{0}) =>ERROR:{1}", _ma_dang_ky, ex.Message);
                throw new Exception(errMsg);
            }
        }

        /// <summary>
        /// Accepts any integer as the action code without checking it. The code goes both into
        /// StatusId and into the JSON status body. The method returns whatever the repository's
        /// update call returns.
        /// </summary>
        public Boolean UpdateDossierAction(int actionCode)
        {
            try
            {
                MsgInboxModel newRow = new MsgInboxModel
                {
                    MsgInboxId = Guid.NewGuid().ToString(),
                    MaDK = _ma_dang_ky,
                    ReceivedDate = _CurrentTime,
                    MsgBodyValue = null,
                    StatusId = actionCode,
                    TransferId = DOSSIER_ACTION_0,
                    DataVersion = null
                };

                DocumentStatusModel documentStatus = new DocumentStatusModel
                {
                    ma_dang_ky = newRow.MaDK,
                    ma_don_vi = _ma_don_vi,
                    ngay_xu_ly = newRow.ReceivedDate,
                    nguoi_xu_ly = _user_login,
                    trang_thai_xu_ly = actionCode
                };
                newRow.MsgBodyValue = JsonHelper.JsonSerializer(documentStatus);

                return _LocalRepo.UpdateDosssiers(newRow);
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("LormetecMcdtBO.UpdateDossierAction(maDk:{0}; actionCode:{1}) =>ERROR:{2}", _ma_dang_ky, actionCode, ex.Message);
                throw new Exception(errMsg);
            }
        }


        /// <summary>
        /// For each registration code that has a printed-licence history row, pushes two messages:
        /// status 3000 (printed), then 3100 carrying the licence details. Returns true once every
        /// code was sent or skipped, and false for a null or empty list; codes that fail are thrown
        /// together, after the rest of the list was sent.
        /// </summary>
        public bool SendDataPrinted(List<string> maDks, string userLogin)
        {
            if (maDks != null && maDks.Count > 0)
            {
                string connStr = CommonBO.GetConnectionString();

                // One message object is reused for every code and both sends. Its id, status, code
                // and body are overwritten before each send, while ReceivedDate stays the
                // instance's construction time.
                MsgInboxModel newMsgInbox = new MsgInboxModel()
                {
                    MsgInboxId = null,
                    MaDK = null,
                    StatusId = DOSSIER_ACTION_0,
                    TransferId = DOSSIER_ACTION_0,
                    ReceivedDate = _CurrentTime,
                    MsgBodyValue = null,
                    DataVersion = null
                };

                string errMsg = string.Empty;
                // One data context serves the whole list. It is disposed before any collected
                // errors are thrown.
                using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(connStr))
                {
                    foreach (string madk in maDks)
                    {
                        // A failure on one code does not stop the rest of the list; the failed codes
                        // are thrown together at the end. A failure after the 3000 send leaves that
                        // code marked printed without its 3100 details.
                        try
                        {
                            // Joins the person table with the print history on MaDK. With no
                            // ordering, FirstOrDefault picks whichever matching history row the
                            // database returns first when a code has several.
                            var gplxData =
                                (from t1 in db.NguoiLXes join t3 in db.InHangDoiGPLX_his on t1.MaDK equals t3.MaDK where t1.MaDK == madk select new { t1.MaDK, t3.MaDV, t3.SoGPLX, t3.SoSeri, t1.HoVaTen, t1.NgaySinh, t1.GioiTinh, t1.SoCMT, t3.NgayKy, t3.NgayHH, t3.HangGPLX, t3.NgayTT }).FirstOrDefault();
                            // A code with no person row or no history row is skipped silently.
                            // Nothing is sent for it and nothing is added to errMsg.
                            if (gplxData != null)
                            {
                                // Ids is a new GUID that later becomes the id of the second
                                // message. ngay_cap_gplx is written as yyyyMMdd, or "" when NgayKy
                                // is null, which is the format GetAllDataPrinted parses back.
                                GplxDataModel domain = new GplxDataModel
                                {
                                    Ids = Guid.NewGuid().ToString(),
                                    ma_dang_ky = gplxData.MaDK,
                                    don_vi = gplxData.MaDV,
                                    ma_noi_cap_gplx = gplxData.MaDV,
                                    ten_noi_cap_gplx = "",
                                    ho_ten = gplxData.HoVaTen,
                                    gioi_tinh = gplxData.GioiTinh.ToString(),
                                    ngay_sinh = gplxData.NgaySinh,
                                    ngay_cap_gplx = gplxData.NgayKy == null ? "" : gplxData.NgayKy.Value.ToString("yyyyMMdd"),
                                    cmnd_so = gplxData.SoCMT,
                                    so_gplx = gplxData.SoGPLX,
                                    so_seri = gplxData.SoSeri,
                                    hang_gplx = gplxData.HangGPLX,
                                    ngayhh_gplx = gplxData.NgayHH,
                                    ngaytt = gplxData.NgayTT
                                };

                                // Lưu xuống đồng bộ trạng thái hồ sơ đã in và tùy chọn 1 luôn
                                DocumentStatusModel documentStatus = new DocumentStatusModel
                                {
                                    ma_dang_ky = domain.ma_dang_ky,
                                    ma_don_vi = domain.don_vi,
                                    trang_thai_xu_ly = DOSSIER_ACTION_3000,
                                    nguoi_xu_ly = userLogin,
                                    ngay_xu_ly = newMsgInbox.ReceivedDate
                                };
                                // First send of the pair: a status-only body with code 3000 and a
                                // new GUID as message id.
                                newMsgInbox.MsgInboxId = Guid.NewGuid().ToString();
                                newMsgInbox.StatusId = DOSSIER_ACTION_3000;
                                newMsgInbox.MaDK = domain.ma_dang_ky;
                                newMsgInbox.MsgBodyValue = JsonHelper.JsonSerializer(documentStatus);

                                _LocalRepo.UpdateDosssiers(newMsgInbox);

                                // Second send: the message id is set to the payload's own Ids, so
                                // the message and its licence record share one identifier.
                                newMsgInbox.MsgInboxId = domain.Ids;
                                newMsgInbox.StatusId = DOSSIER_ACTION_3100;
                                newMsgInbox.MsgBodyValue = JsonHelper.JsonSerializer(domain);
                                _LocalRepo.UpdateDosssiers(newMsgInbox);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Messages accumulate one per line, so three failing codes produce
                            // three lines in the single exception thrown later.
                            errMsg += string.Format("LormetecMcdtBO.SendDataPrinted(maDk:{0}) =>ERROR:{1}\n", madk, ex.Message);
                        }
                    }
                }
                // Reached only after every code was tried. True is returned even if every code was
                // skipped because it had no history row.
                if (errMsg.Length > 0)
                    throw new Exception(errMsg);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false without calling the repository unless maVpdk is exactly three
        /// non-blank-checked characters. For example, "AB" or "ABCD" give false, while "ABC" goes
        /// on. Returns true when the repository hands back nothing to store.
        /// </summary>
        public bool GetAllDataPrinted(string maVpdk)
        {

            try
            {
                if (!string.IsNullOrWhiteSpace(maVpdk) && maVpdk.Length == 3)
                {
                    DataPrintedObject dataPrintedObj = _LocalRepo.GetAllDataPrinted(maVpdk);
                    if (dataPrintedObj != null && dataPrintedObj.ListGplxDatas != null && dataPrintedObj.ListGplxDatas.Count > 0)
                    {
                        string connStr = CommonBO.GetConnectionString();
                        using (VpdkDbDataClassesDataContext dtc = new VpdkDbDataClassesDataContext(connStr))
                        {
                            foreach (var domain in dataPrintedObj.ListGplxDatas)
                            {
                                // Looks up any existing row for the code, one query per record.
                                // The result decides between replacing, inserting or leaving the
                                // row alone.
                                TraGplx row = dtc.TraGplxes.FirstOrDefault(x => x.MaDK == domain.ma_dang_ky);

                                TraGplx newRow = new TraGplx
                                {
                                    MaDK = domain.ma_dang_ky,
                                    HoVaTen = domain.ho_ten,
                                    HaVaTenIn = domain.ho_ten,
                                    NgaySinh = domain.ngay_sinh,
                                    GioiTinh = Convert.ToChar(domain.gioi_tinh),
                                    SoCMT = domain.cmnd_so,
                                    MaQuocTich = null,
                                    NoiCT = null,
                                    NoiCT_MaDVHC = null,
                                    NoiCT_MaDVQL = null,
                                    SoGplx = domain.so_gplx,
                                    SoSeri = domain.so_seri,
                                    HangGplx = domain.hang_gplx,
                                    NgayInGplx = null,
                                    NgayCapGplx = null,
                                    NgayHHGplx = domain.ngayhh_gplx,
                                    NgayTTGplx = domain.ngaytt,
                                    NgayTraGplx = null,
                                    NguoiTraGplx = null,
                                    NguoiTao = _user_login,
                                    NgayTao = DateTime.Now,
                                    NguoiSua = _user_login,
                                    NgaySua = DateTime.Now,
                                    TransferFlag = 0,
                                    GplxInfoId = domain.Ids
                                };

                                // An empty date leaves NgayCapGplx null. Otherwise the text must
                                // match yyyyMMdd exactly, for example "20011231" but not
                                // "2001-12-31", or the parse throws and the batch is lost.
                                if (!string.IsNullOrEmpty(domain.ngay_cap_gplx))
                                    newRow.NgayCapGplx = DateTime.ParseExact(domain.ngay_cap_gplx, "yyyyMMdd", null);
                                // An existing row that already has NgayTraGplx set is kept
                                // unchanged and the incoming record is dropped. An existing row
                                // without it is deleted and re-inserted from the incoming record,
                                // which overwrites every column including NgayTao.
                                if (row != null)
                                {
                                    if (row.NgayTraGplx == null)
                                    {
                                        dtc.TraGplxes.DeleteOnSubmit(row);
                                        dtc.TraGplxes.InsertOnSubmit(newRow);
                                    }
                                }
                                else
                                {
                                    dtc.TraGplxes.InsertOnSubmit(newRow);
                                }
                            }
                            // All deletes and inserts for the batch are sent in one call. LINQ to
                            // SQL runs them in a transaction by default, so a failure leaves the
                            // table as it was.
                            dtc.SubmitChanges();
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("LormetecMcdtBO.GetAllDataPrinted(maVpdk:{0}) =>ERROR:{1}", maVpdk, ex.Message);
                throw new Exception(errMsg);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills the three connection fields from the parameter list. If GetAllParam returns null,
        /// all three stay null.
        /// </summary>
        private void initParams()
        {
            _Params = GetAllParam();
            if (_Params != null && _Params.Count > 0)
            {
                // Matching is on the name column TenTS. If the same name appears twice, the first
                // row returned wins. A missing name yields "" rather than null.
                var urlParam = _Params.FirstOrDefault(x => x.TenTS == PARAM_GPLXTW_MCDT_URL);
                _Url = urlParam == null ? "" : urlParam.GiaTriTS;

                var clientIdParam = _Params.FirstOrDefault(x => x.TenTS == LORMETEC_MCDT_LOCAL_client_id);
                _ClientID = clientIdParam == null ? "" : clientIdParam.GiaTriTS;

                var clientSecretParam = _Params.FirstOrDefault(x => x.TenTS == LORMETEC_MCDT_LOCAL_client_secret);
                _ClientSecret = clientSecretParam == null ? "" : clientSecretParam.GiaTriTS;

            }
        }

        /// <summary>
        /// Reads every parameter row, projecting only the code, name and value. Returns null both
        /// for an empty table and for any exception, so callers cannot tell a read failure from a
        /// table with no rows.
        /// </summary>
        private List<QTHT_ThamSoHT> GetAllParam()
        {
            List<QTHT_ThamSoHT> result = null;
            try
            {
                string connStr = CommonBO.GetConnectionString();
                using (QthtDbDataClassesDataContext dtc = new QthtDbDataClassesDataContext(connStr))
                {
                    var items = dtc.QTHT_ThamSoHTs.Select(t1 => new { t1.MaTS, t1.TenTS, t1.GiaTriTS }).ToList();
                    if (items != null && items.Count > 0)
                    {
                        result = new List<QTHT_ThamSoHT>();
                        foreach (var item in items)
                        {
                            QTHT_ThamSoHT row = new QTHT_ThamSoHT()
                            {
                                MaTS = item.MaTS,
                                TenTS = item.TenTS,
                                GiaTriTS = item.GiaTriTS
                            };
                            result.Add(row);
                        }
                    }
                    return result;
                }
            }
            catch
            {
                return null;
            }
        }

        private string FormatRefUid(string maDk)
        {
            // Removes every hyphen, for example "12-34-5" becomes "12345". A null argument throws.
            return maDk.Replace("-", "");
        }

        /// <summary>
        /// Combines the person row and the dossier row for one registration code into a
        /// DocumentModel. Returns null when either row is missing. Nullable dates become yyyyMMdd
        /// text or "" when absent, while NgayNhanHSo is formatted directly with the 17-character
        /// DATETIME_STRING.
        /// </summary>
        private DocumentModel GetDossierDataVpdk(string maDk)
        {
            DocumentModel result = null;
            try
            {
                String connStr = CommonBO.GetConnectionString();
                using (VpdkDbDataClassesDataContext db = new VpdkDbDataClassesDataContext(connStr))
                {
                    // Two independent lookups by MaDK. If several dossier rows share a code,
                    // FirstOrDefault takes whichever the database returns first.
                    var p1 = db.NguoiLXes.FirstOrDefault(x => x.MaDK == maDk);
                    var p2 = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == maDk);
                    if (p1 != null && p2 != null)
                    {
                        result = new DocumentModel
                        {
                            MaDK = p1.MaDK,
                            DonViNhanHSo = p1.DonViNhanHSo,
                            HoVaTen = p1.HoVaTen,
                            MaQuocTich = p1.MaQuocTich,
                            NgaySinh = p1.NgaySinh,
                            NoiTT = p1.NoiTT,
                            NoiTT_MaDVHC = p1.NoiTT_MaDVHC,
                            NoiTT_MaDVQL = p1.NoiTT_MaDVQL,
                            SoCMT = p1.SoCMT,
                            NgayCapCMT = p1.NgayCapCMT == null ? "" : p1.NgayCapCMT.Value.ToString("yyyyMMdd"),
                            NoiCapCMT = p1.NoiCapCMT,
                            GioiTinh = p1.GioiTinh.ToString(),
                            HoVaTenIn = p1.HoVaTenIn,
                            SoHoSo = p2.SoHoSo,
                            NgayNhanHSo = p2.NgayNhanHSo.ToString(DATETIME_STRING),
                            NguoiNhanHSo = p2.NguoiNhanHSo,
                            NgayHenTra = p2.NgayHenTra == null ? "" : p2.NgayHenTra.Value.ToString("yyyyMMdd"),
                            MaLoaiHs = p2.MaLoaiHs,
                            TT_XuLy = p2.TT_XuLy,
                            HangGPLX = p2.HangGPLX,
                            NoiDungSH = p2.NoiDungSH,
                            MaKhoaHoc = p2.MaKhoaHoc,
                            HangDaoTao = p2.HangDaoTao,
                            MaBC1 = p2.MaBC1,
                            MaBC2 = p2.MaBC2,
                            MaKySH = p2.MaKySH,
                            SoBD = p2.SoBD,
                            SoQDSH = p2.SoQDSH,
                            NgayQDSH = p2.NgayQDSH == null ? "" : p2.NgayQDSH.Value.ToString("yyyyMMdd"),
                            KetQuaSH = p2.KetQuaSH,
                            SoQDTT = p2.SoQDTT,
                            NgayQDTT = p2.NgayQDTT == null ? "" : p2.NgayQDTT.Value.ToString("yyyyMMdd"),
                            NguoiKy = p2.NguoiKy,
                            SoGPLXTmp = p2.SoGPLXTmp,
                            MaHTCap = p2.MaHTCap,
                            NamcapLandau = p2.NamcapLandau
                        };
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // The wrapped message names the code that was looked up. CreateDossier wraps it
                // again with its own prefix.
                string errMsg = string.Format("LormetecMcdtBO.GetDossierDataVpdk(maDk:{0}) =>ERROR:{1}", maDk, ex.Message);
                throw new Exception(errMsg);
            }
        }


        #endregion
    }
}
