/*
 * Downloads driving licence exchange applications from a remote API for the configured unit and
 * date range, and writes each one into the local database. The JSON response is deserialized, and
 * every record goes through ValidInputData before any row is built. Validation is not read-only:
 * it decodes the record's portrait to disk and stores the file path in _DuongDanAnhChanDung, which
 * the row-building code reads afterwards, so validation must run first. A record already linked
 * through Dvcc4Hoso is updated in place, and any other record gets new NguoiLX, NguoiLX_HoSo and
 * Dvcc4Hoso rows. Changes are submitted one record at a time. Processing status is reported back
 * through TrangThaiHosoApiBO: "3" with a reason when a record is rejected, "2" when it is saved.
 */
using LORMETEC.GPLX.DAL;
using LORMETEC.GPLX.DAL.Common;
using Lormetec.Gplx.Dvcm4.ApiModels;
using Lormetec.Gplx.Dvcm4.Entities;
using NORLELIO.GPLX;

using log4net;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Lormetec.Gplx.Dvcm4.BO;


namespace Lormetec.Gplx.Dvcm4.BO
{
    /// <summary>
    /// The instance holds per-record state in _DuongDanAnhChanDung between validation and saving,
    /// so two downloads run at the same time on one instance would overwrite each other's portrait
    /// path.
    /// </summary>
    public class HosoGplxDoiBO : ApiBase
    {
        /// <summary>
        /// Holds the portrait path of the record being processed. SaveAnhChanDung sets it, both
        /// save branches copy it into NguoiLX_HoSo.DuongDanAnh, and the per-record catch deletes
        /// the file it names.
        /// </summary>
        private string _DuongDanAnhChanDung = "";

        public HosoGplxDoiBO()
        {
        
        }
        /// <summary>
        /// Uses a single log4net logger named after this class for every message the class writes,
        /// both per record and per batch.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Returns false only when building the request, posting it, deserializing the reply or the
        /// save call throws. An empty reply or a batch in which records were skipped still returns
        /// true. The date strings are passed on unchanged, and their format is not checked here.
        /// </summary>
        public bool DownloadHosoDvcGplxMuc4Doi(string fromDate, string toDate)
        {
            try
            {
                
                // The request carries the session id, the unit code as the processing unit, and
                // the receive-date range ngayNhan1..ngayNhan2.
                var apiModel = new HoSoGplxDoiRequestApiModel
                {
                    session = ApiSessionId,
                    donViXuLy = MaDonVi,
                    ngayNhan1 = fromDate,
                    ngayNhan2 = toDate
                };
                var jsonInput = JsonConvert.SerializeObject(apiModel);
                // The JSON body is posted to ApiUrlFunction, and the raw response text comes back
                // as a string.
                var apiResult = ApiPostAsyncData(jsonInput, ApiUrlFunction);
                // A null, empty or whitespace reply skips the save entirely, and the method still
                // reports success.
                if (!String.IsNullOrWhiteSpace(apiResult))
                {
                    var apiResponse = JsonConvert.DeserializeObject<HoSoGplxDoiResponseApiModel>(apiResult);
                    // SaveToDBHoso catches errors for each record itself, so a record that fails
                    // to save does not change the value returned here.
                    var insertResult = SaveToDBHoso(apiResponse);
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Saves one API response and returns false when it holds no records. Otherwise it returns
        /// true once the loop ends, even if individual records were rejected or failed. All records
        /// share one DataContext, but SubmitChanges runs once per record, so an earlier record
        /// stays saved when a later one fails.
        /// </summary>
        public bool SaveToDBHoso(HoSoGplxDoiResponseApiModel apiObj)
        {
            try
            {
                // A null response, a null data list or an empty data list all stop the method
                // here, before any database connection is opened.
                if (apiObj == null || apiObj.data == null || apiObj.data.Count <= 0)
                    return false;

                using (var db = new LormetecGplxTelvirexDvcm4DataClassesDataContext(ConnectionString))
                {
                    // One timestamp is taken for the whole batch, so every row written in this
                    // call carries the same NgayTao, NgaySua and ProcessDate.
                    var now = DateTime.Now;
                    var userLogin = UserLogin;
                    // The receiving unit code is the unit code with "1" appended; for example,
                    // unit "79" becomes "791". It is written to both the person row and the
                    // application row.
                    var maDonViNhanHoSo = MaDonVi + "1";
                    logger.InfoFormat("Start download hồ sơ cấp đổi DVCC4 {0} hồ sơ.", apiObj.data.Count.ToString());
                    foreach (var objApi in apiObj.data)
                    {
                        var logMessage = "";
                        try
                        {
                            logMessage = String.Format("maDangKyDvc:{0},maHoSo:{1},maDangKyCu:{2}", objApi.maDangKyDvc, objApi.maHoSo, objApi.maDangKyCu);
                            // Finds an earlier import of the same DVC registration code among
                            // Dvcc4Hoso rows with LoaiHosoId 2, which is the same type value that
                            // both branches below write.
                            var domainDvc = db.Dvcc4Hosos.FirstOrDefault(x => x.LoaiHosoId == 2 && x.MaDangKyDvc == objApi.maDangKyDvc);

                            // A known record reuses its stored registration code. A new one gets
                            // the unit code, "1-", and the current time as a 17-digit
                            // yyyyMMddHHmmssfff stamp, so new codes differ only by the millisecond
                            // clock.
                            var maDangKy = domainDvc != null ? domainDvc.MaDangKy : String.Format("{0}1-{1}",MaDonVi,System.DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                            //Check valid thông tin đầu vào
                            if (ValidInputData(objApi, maDangKy))
                            {
                                // An existing record is changed only when its person row and
                                // application row are both found and the processing status is "32"
                                // or "00". Otherwise nothing is modified, but SubmitChanges and
                                // the status "2" upload below still run.
                                if (domainDvc != null)
                                {
                                    var nguoiLxHoSo = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == domainDvc.MaDangKy);
                                    var nguoiLx = db.NguoiLXes.FirstOrDefault(x => x.MaDK == domainDvc.MaDangKy);

                                    //Update hồ sơ chưa tiếp nhận
                                    if (nguoiLxHoSo != null && nguoiLx != null &&
                                        (nguoiLxHoSo.TT_XuLy == "32" || nguoiLxHoSo.TT_XuLy == "00"))
                                    {
                                        // The prefix shows in the log which branch handled the
                                        // record.
                                        logMessage = "UPDATE::" + logMessage;
                                        nguoiLx.DonViNhanHSo = maDonViNhanHoSo;
                                        nguoiLx.HoDemNLX = objApi.hoDem;
                                        nguoiLx.TenNLX = objApi.ten;
                                        nguoiLx.HoVaTen = objApi.hoTen;
                                        nguoiLx.MaQuocTich = objApi.quocTich;
                                        // The birth date arrives as yyyy-MM-dd and is stored as an
                                        // 8-digit yyyyMMdd string; ValidInputData has already
                                        // confirmed that it parses.
                                        nguoiLx.NgaySinh = DateTime.ParseExact(objApi.ngaySinh, "yyyy-MM-dd", CultureInfo.InvariantCulture).ToString("yyyyMMdd");
                                        nguoiLx.NoiCT = objApi.noiCuTru;
                                        // Administrative codes are validated as 10 digits. For
                                        // "0123456789", the characters from index 5 give "56789"
                                        // and the characters at indexes 2 to 4 give "234".
                                        nguoiLx.NoiCT_MaDVHC = objApi.dvhcNoiCuTru.Substring(5);
                                        nguoiLx.NoiCT_MaDVQL = objApi.dvhcNoiCuTru.Substring(2, 3);
                                        nguoiLx.NoiTT = string.IsNullOrWhiteSpace(objApi.noiThuongTru) ? objApi.noiCuTru : objApi.noiThuongTru;
                                        // When no permanent-residence code is sent, the
                                        // permanent-residence codes copy the current-residence
                                        // codes that were just computed, so those two assignments
                                        // have to run first.
                                        nguoiLx.NoiTT_MaDVHC = string.IsNullOrWhiteSpace(objApi.dvhcNoiThuongTru) ? nguoiLx.NoiCT_MaDVHC : objApi.dvhcNoiThuongTru.Substring(5);
                                        nguoiLx.NoiTT_MaDVQL = string.IsNullOrWhiteSpace(objApi.dvhcNoiThuongTru) ? nguoiLx.NoiCT_MaDVQL : objApi.dvhcNoiThuongTru.Substring(2, 3);
                                        nguoiLx.SoCMT = objApi.soCmnd;
                                        nguoiLx.NgayCapCMT = ConvertDateNullable(objApi.ngayCapCmnd);
                                        nguoiLx.NoiCapCMT = objApi.noiCapCmnd;
                                        nguoiLx.GhiChu = null;
                                        nguoiLx.TrangThai = true;
                                        nguoiLx.NguoiTao = UserLogin;
                                        nguoiLx.NguoiSua = UserLogin;
                                        nguoiLx.NgayTao = now;
                                        nguoiLx.NgaySua = now;
                                        // Convert.ToChar on a string needs exactly one character,
                                        // and validation accepts only "F" or "M", so this
                                        // conversion cannot fail for a record that passed.
                                        nguoiLx.GioiTinh = Convert.ToChar(objApi.gioiTinh);
                                        nguoiLx.HoVaTenIn = objApi.hoTenIn;
                                        // When no old ID number is given, the current one is
                                        // stored as the old one as well.
                                        nguoiLx.SO_CMND_CU = string.IsNullOrWhiteSpace(objApi.soCmndCu) ? objApi.soCmnd : objApi.soCmndCu;
                                        nguoiLx.MaDK2 = objApi.maDangKyCu;
                                        nguoiLx.HosoDvcc4 = 1;

                                        // The application number is maHoSo from index 10 onward. A
                                        // 10-character code gives an empty string, and a shorter
                                        // one throws, which sends the record to the per-record
                                        // catch.
                                        nguoiLxHoSo.SoHoSo = objApi.maHoSo.Substring(10);
                                        nguoiLxHoSo.MaCSDT = null;
                                        nguoiLxHoSo.MaJaltaVo = MaDonVi;
                                        nguoiLxHoSo.MaDVNhanHSo = maDonViNhanHoSo;
                                        // The receive time must match "yyyy-MM-dd HH:mm:ss"
                                        // exactly. The photo-capture date and capture person below
                                        // copy this value and the receiver name.
                                        nguoiLxHoSo.NgayNhanHSo = DateTime.ParseExact(objApi.ngayNhanHoSo, "yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture);
                                        nguoiLxHoSo.NguoiNhanHSo = objApi.nguoiNhanHoSo;
                                        nguoiLxHoSo.NgayHenTra = ConvertDateNullable(objApi.ngayHenTraGplx);
                                        // GetLoaiHoso maps "20" to 20 and every other value to 12.
                                        nguoiLxHoSo.MaLoaiHs = GetLoaiHoso(objApi.loaiHoSo);//Cấp đổi
                                        // Status "32" is also one of the values the update branch
                                        // accepts, so a later download of the same DVC code can
                                        // update this record again while it stays at "32".
                                        nguoiLxHoSo.TT_XuLy = "32";
                                        nguoiLxHoSo.ChatLuongAnh = 1;
                                        nguoiLxHoSo.NgayThuNhanAnh = nguoiLxHoSo.NgayNhanHSo;
                                        nguoiLxHoSo.NguoiThuNhanAnh = nguoiLxHoSo.NguoiNhanHSo;
                                        //Thông tin GPLX đã cấp
                                        nguoiLxHoSo.SoGPLXDaCo = FormatGplxDaco(objApi.gplxDaCap[0].sogplx);
                                        nguoiLxHoSo.HangGPLXDaCo = FormatGplxDaco(objApi.gplxDaCap[0].hanggplxgplx);
                                        nguoiLxHoSo.DonViCapGPLXDaCo = FormatGplxDaco(objApi.gplxDaCap[0].noicapgplx);
                                        // Both the issuing-unit field and the place-of-issue field
                                        // take the same noicapgplx value.
                                        nguoiLxHoSo.NoiCapGPLXDaCo = FormatGplxDaco(objApi.gplxDaCap[0].noicapgplx);
                                        // These dates are converted from yyyy-MM-dd to yyyyMMdd
                                        // before the "|" is added, so a date value is stored as 8
                                        // digits plus the separator.
                                        nguoiLxHoSo.NgayCapGPLXDaCo = FormatGplxDaco(DateTime.ParseExact(objApi.gplxDaCap[0].ngaycapgplx, "yyyy-MM-dd", CultureInfo.CurrentCulture).ToString("yyyyMMdd"));
                                        nguoiLxHoSo.NgayHHGPLXDaCo = FormatGplxDaco(DateTime.ParseExact(objApi.gplxDaCap[0].ngayhethangplx, "yyyy-MM-dd", CultureInfo.CurrentCulture).ToString("yyyyMMdd"));
                                        nguoiLxHoSo.NgayTTGPLXDaCo = FormatGplxDaco(DateTime.ParseExact(objApi.gplxDaCap[0].ngaytrungtuyen, "yyyy-MM-dd", CultureInfo.CurrentCulture).ToString("yyyyMMdd"));
                                        nguoiLxHoSo.HangGPLX = objApi.gplxDaCap[0].hanggplxgplx;

                                        nguoiLxHoSo.GiayCNSK = true;
                                        // The reason text is cut to 49 characters when it has 50
                                        // or more. A 60-character reason keeps its first 49
                                        // characters, and a 49-character one is kept whole.
                                        nguoiLxHoSo.LyDoCapDoi = objApi.lyDoDoiGplx.Length >= 50 ? objApi.lyDoDoiGplx.Substring(0, 49) : objApi.lyDoDoiGplx;
                                        // This branch copies the purpose exactly as sent. The
                                        // insert branch instead falls back to the reason when the
                                        // purpose is blank.
                                        nguoiLxHoSo.MucDichCapDoi = objApi.mucDichDoiGplx;
                                        nguoiLxHoSo.NguoiTao = UserLogin;
                                        nguoiLxHoSo.NguoiSua = UserLogin;
                                        nguoiLxHoSo.NgayTao = now;
                                        nguoiLxHoSo.NgaySua = now;
                                        nguoiLxHoSo.TrangThai = true;
                                        nguoiLxHoSo.MaHTCap = "CD_VN";
                                        nguoiLxHoSo.TT_XuLy_Old = "32";
                                        // The first-issue year is built from the old licence
                                        // number by GetNamCapLanDauGplx, and the print option
                                        // comes from the licence class through GetChonInGplx.
                                        nguoiLxHoSo.NamcapLandau = GetNamCapLanDauGplx(objApi.gplxDaCap[0].sogplx);
                                        nguoiLxHoSo.IN_GPLX = GetChonInGplx(objApi.gplxDaCap[0].hanggplxgplx);
                                        nguoiLxHoSo.MaDK2 = objApi.maDangKyCu;
                                        nguoiLxHoSo.HosoDvcc4 = 1;
                                        // This path was set by SaveAnhChanDung during this
                                        // record's validation.
                                        nguoiLxHoSo.DuongDanAnh = _DuongDanAnhChanDung;

                                        // An updated link row gets ProcessId 2, while a newly
                                        // inserted one gets 4. CreateUserId and CreateDate are
                                        // left as they were.
                                        domainDvc.LoaiHosoId = 2;
                                        // nguoiLxHoSo was found by this same MaDK, so the
                                        // registration code written back is unchanged.
                                        domainDvc.MaDangKy = nguoiLxHoSo.MaDK;
                                        domainDvc.MaDangKyOld = objApi.maDangKyCu;
                                        domainDvc.MaDangKyDvc = objApi.maDangKyDvc;
                                        domainDvc.MaHoSoDvc = objApi.maHoSo;
                                        domainDvc.DangKyNhanGplx = 1;
                                        domainDvc.ProcessId = 2;
                                        domainDvc.ProcessUserId = userLogin;
                                        domainDvc.ProcessDate = now;
                                    }
                                }
                                else
                                {
                                    logMessage = "INSERT::" + logMessage;
                                    // New record: the person row, the application row and the
                                    // Dvcc4Hoso link all share maDangKy, which is how the update
                                    // branch finds them again later.
                                    var nguoiLx = new NguoiLX();
                                    nguoiLx.MaDK = maDangKy;
                                    nguoiLx.DonViNhanHSo = maDonViNhanHoSo;
                                    nguoiLx.HoDemNLX = objApi.hoDem;
                                    nguoiLx.TenNLX = objApi.ten;
                                    nguoiLx.HoVaTen = objApi.hoTen;
                                    nguoiLx.MaQuocTich = objApi.quocTich;
                                    nguoiLx.NgaySinh = DateTime.ParseExact(objApi.ngaySinh, "yyyy-MM-dd", CultureInfo.InvariantCulture).ToString("yyyyMMdd");
                                    nguoiLx.NoiCT = objApi.noiCuTru;
                                    nguoiLx.NoiCT_MaDVHC = objApi.dvhcNoiCuTru.Substring(5);
                                    nguoiLx.NoiCT_MaDVQL = objApi.dvhcNoiCuTru.Substring(2, 3);
                                    nguoiLx.NoiTT = string.IsNullOrWhiteSpace(objApi.noiThuongTru) ? objApi.noiCuTru : objApi.noiThuongTru;
                                    nguoiLx.NoiTT_MaDVHC = string.IsNullOrWhiteSpace(objApi.dvhcNoiThuongTru) ? nguoiLx.NoiCT_MaDVHC : objApi.dvhcNoiThuongTru.Substring(5);
                                    nguoiLx.NoiTT_MaDVQL = string.IsNullOrWhiteSpace(objApi.dvhcNoiThuongTru) ? nguoiLx.NoiCT_MaDVQL : objApi.dvhcNoiThuongTru.Substring(2, 3);
                                    nguoiLx.SoCMT = objApi.soCmnd;
                                    nguoiLx.NgayCapCMT = ConvertDateNullable(objApi.ngayCapCmnd);
                                    nguoiLx.NoiCapCMT = objApi.noiCapCmnd;
                                    nguoiLx.GhiChu = null;
                                    nguoiLx.TrangThai = true;
                                    nguoiLx.NguoiTao = UserLogin;
                                    nguoiLx.NguoiSua = UserLogin;
                                    nguoiLx.NgayTao = now;
                                    nguoiLx.NgaySua = now;
                                    nguoiLx.GioiTinh = Convert.ToChar(objApi.gioiTinh);
                                    nguoiLx.HoVaTenIn = objApi.hoTenIn;
                                    nguoiLx.SO_CMND_CU = string.IsNullOrWhiteSpace(objApi.soCmndCu) ? objApi.soCmnd : objApi.soCmndCu;
                                    nguoiLx.MaDK2 = objApi.maDangKyCu;
                                    nguoiLx.HosoDvcc4 = 1;
                                    // InsertOnSubmit only queues the row. Nothing is written to
                                    // the database until SubmitChanges runs below.
                                    db.NguoiLXes.InsertOnSubmit(nguoiLx);

                                    var nguoiLxHoSo = new NguoiLX_HoSo();
                                    nguoiLxHoSo.MaDK = maDangKy;
                                    nguoiLxHoSo.SoHoSo = objApi.maHoSo.Substring(10);
                                    nguoiLxHoSo.MaCSDT = null;
                                    nguoiLxHoSo.MaJaltaVo = MaDonVi;
                                    nguoiLxHoSo.MaDVNhanHSo = maDonViNhanHoSo;
                                    nguoiLxHoSo.NgayNhanHSo = DateTime.ParseExact(objApi.ngayNhanHoSo, "yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture);
                                    nguoiLxHoSo.NguoiNhanHSo = objApi.nguoiNhanHoSo;
                                    nguoiLxHoSo.NgayHenTra = ConvertDateNullable(objApi.ngayHenTraGplx);
                                    nguoiLxHoSo.MaLoaiHs = GetLoaiHoso(objApi.loaiHoSo);//Cấp đổi
                                    nguoiLxHoSo.TT_XuLy = "32";
                                    nguoiLxHoSo.ChatLuongAnh = 1;
                                    nguoiLxHoSo.NgayThuNhanAnh = nguoiLxHoSo.NgayNhanHSo;
                                    nguoiLxHoSo.NguoiThuNhanAnh = nguoiLxHoSo.NguoiNhanHSo;
                                    //Thông tin GPLX đã cấp
                                    nguoiLxHoSo.SoGPLXDaCo = FormatGplxDaco(objApi.gplxDaCap[0].sogplx);
                                    nguoiLxHoSo.HangGPLXDaCo = FormatGplxDaco(objApi.gplxDaCap[0].hanggplxgplx);
                                    nguoiLxHoSo.DonViCapGPLXDaCo = FormatGplxDaco(objApi.gplxDaCap[0].noicapgplx);
                                    nguoiLxHoSo.NoiCapGPLXDaCo = FormatGplxDaco(objApi.gplxDaCap[0].noicapgplx);
                                    nguoiLxHoSo.NgayCapGPLXDaCo = FormatGplxDaco(DateTime.ParseExact(objApi.gplxDaCap[0].ngaycapgplx, "yyyy-MM-dd", CultureInfo.CurrentCulture).ToString("yyyyMMdd"));
                                    nguoiLxHoSo.NgayHHGPLXDaCo = FormatGplxDaco(DateTime.ParseExact(objApi.gplxDaCap[0].ngayhethangplx, "yyyy-MM-dd", CultureInfo.CurrentCulture).ToString("yyyyMMdd"));
                                    nguoiLxHoSo.NgayTTGPLXDaCo = FormatGplxDaco(DateTime.ParseExact(objApi.gplxDaCap[0].ngaytrungtuyen, "yyyy-MM-dd", CultureInfo.CurrentCulture).ToString("yyyyMMdd"));
                                    nguoiLxHoSo.HangGPLX = objApi.gplxDaCap[0].hanggplxgplx;

                                    nguoiLxHoSo.GiayCNSK = true;
                                    nguoiLxHoSo.LyDoCapDoi = objApi.lyDoDoiGplx.Length >= 50 ? objApi.lyDoDoiGplx.Substring(0, 49) : objApi.lyDoDoiGplx;
                                    // A blank purpose falls back to the already truncated reason,
                                    // so this line has to follow the LyDoCapDoi assignment.
                                    nguoiLxHoSo.MucDichCapDoi = String.IsNullOrWhiteSpace(objApi.mucDichDoiGplx) ? nguoiLxHoSo.LyDoCapDoi : objApi.mucDichDoiGplx;
                                    nguoiLxHoSo.NguoiTao = UserLogin;
                                    nguoiLxHoSo.NguoiSua = UserLogin;
                                    nguoiLxHoSo.NgayTao = now;
                                    nguoiLxHoSo.NgaySua = now;
                                    nguoiLxHoSo.TrangThai = true;
                                    nguoiLxHoSo.MaHTCap = "CD_VN";
                                    nguoiLxHoSo.TT_XuLy_Old = "32";
                                    nguoiLxHoSo.NamcapLandau = GetNamCapLanDauGplx(objApi.gplxDaCap[0].sogplx);
                                    nguoiLxHoSo.IN_GPLX = GetChonInGplx(objApi.gplxDaCap[0].hanggplxgplx);
                                    nguoiLxHoSo.MaDK2 = objApi.maDangKyCu;
                                    nguoiLxHoSo.HosoDvcc4 = 1;
                                    nguoiLxHoSo.DuongDanAnh = _DuongDanAnhChanDung;
                                    db.NguoiLX_HoSos.InsertOnSubmit(nguoiLxHoSo);

                                    // The link row stores the local code, the old code, the DVC
                                    // code and the full DVC application code. It is the row that
                                    // the lookup at the top of the loop searches.
                                    var domain = new Dvcc4Hoso();
                                    domain.LoaiHosoId = 2;
                                    domain.MaDangKy = maDangKy;
                                    domain.MaDangKyOld = objApi.maDangKyCu;
                                    domain.MaDangKyDvc = objApi.maDangKyDvc;
                                    domain.MaHoSoDvc = objApi.maHoSo;
                                    domain.DangKyNhanGplx = 1;
                                    domain.ProcessId = 4;
                                    domain.ProcessUserId = userLogin;
                                    domain.ProcessDate = now;
                                    domain.CreateUserId = userLogin;
                                    domain.CreateDate = now;
                                    db.Dvcc4Hosos.InsertOnSubmit(domain);
                                }

                                // Writes only this record's queued changes. If it throws, the
                                // catch below drops those changes so the next record's
                                // SubmitChanges does not send them again.
                                db.SubmitChanges();
                                logger.Info(logMessage);
                                try
                                {
                                    // Reports status "2" for the saved record using the local code
                                    // and an empty DVC code. The validation rejections use status
                                    // "3" and do send the DVC code.
                                    var apiTrangThai = new TrangThaiHoSoApiModel
                                    {
                                        maDangKy = maDangKy,
                                        maDangKyDvc = "",
                                        trangThai = "2",
                                        lydoTuChoi = "",
                                    };
                                    // Any failure while reporting is swallowed, so the record
                                    // remains saved and logged even if the remote status update
                                    // never arrives.
                                    new TrangThaiHosoApiBO().UploadTrangThaiXulyHoso(apiTrangThai);
                                }
                                catch { }
                            }
                        }
                        catch(Exception ex)
                        {
                            //Xóa ảnh để tránh rác khi không tiếp nhận được file
                            File.Delete(_DuongDanAnhChanDung);
                            // The failed application's unsaved changes are dropped, so the next SubmitChanges does not send them again.
                            var changeSet = db.GetChangeSet();
                            // Calling DeleteOnSubmit on an entity that is still only queued for
                            // insert cancels the pending insert rather than deleting any stored
                            // row.
                            foreach (var entity in changeSet.Inserts) db.GetTable(entity.GetType()).DeleteOnSubmit(entity);
                            // Reloads the modified entities from the database, overwriting the
                            // in-memory edits so they are no longer pending.
                            db.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, changeSet.Updates);
                            // The loop goes on to the next record after logging its DVC code and
                            // the error text.
                            logger.ErrorFormat("maDangKyDvc:{0};Error:{1}",objApi.maDangKyDvc,ex.Message);
                        }
                    }

                    // Logged once the loop has been through every record, whether or not any of
                    // them were saved.
                    logger.Info("End download hồ sơ cấp đổi DVCC4.");
                }
                // Reached after the loop, whether or not individual records were saved or
                // rejected.
                return true;
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-record handling, such as creating the
                // DataContext, and makes the whole call return false.
                logger.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only "20" keeps its own value. "12", null, blank or any other code all give 12, and
        /// nothing in the try block can throw.
        /// </summary>
        private int GetLoaiHoso(string loaiHoSo)
        {
            try
            {
                if (loaiHoSo == "20") //điều chỉnh GPLX xe máy sang GPLX xe máy, ôtô
                    return 20;

                if (loaiHoSo == "12") //CAP_GPLX_DOI(CD)
                    return 12;
                //Nếu không có loại hồ sơ thì trả về default cấp đổi giấy phép lái xe

                return 12;
            }
            catch
            {
                return 12;
            }
        }

        /// <summary>
        /// Adds the "|" separator to a value; for example "AB123" becomes "AB123|", and a null or
        /// whitespace value becomes "|" alone.
        /// </summary>
        private string FormatGplxDaco(string value)
        {
            if (String.IsNullOrWhiteSpace(value))
                return "|";
            else
                return value + "|";
        }

        /// <summary>
        /// Builds a year string by putting "20" in front of the two characters at indexes 3 and 4
        /// of the licence number. A null value or one shorter than five characters throws, and the
        /// result is then the current year.
        /// </summary>
        private string GetNamCapLanDauGplx(string value)
        {
            try
            {
                return "20" + value.Substring(3, 2);
            }
            catch
            {
                return DateTime.Now.Year.ToString();
            }
        }

        /// <summary>
        /// Returns 2 when the class is in CommonBO.ArrayHangCths, 3 when it is in
        /// CommonBO.ArrayHangKths, and 1 otherwise. The lists are checked in that order, so a class
        /// that appears in both gives 2.
        /// </summary>
        private int? GetChonInGplx(string hanggplxgplx)
        {
            try
            {
                if (CommonBO.ArrayHangCths.FirstOrDefault(x => x == hanggplxgplx) != null)
                    return 2;//Chọn

                else if (CommonBO.ArrayHangKths.FirstOrDefault(x => x == hanggplxgplx) != null)
                    return 3;//Không chọn 

                return 1;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Accepts only yyyy-MM-dd. A null, blank or differently formatted value gives null instead
        /// of an exception, so optional dates such as the ID issue date do not stop a record.
        /// </summary>
        private DateTime? ConvertDateNullable(string value)
        {
            try
            {
                return DateTime.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Decodes the base64 portrait and writes it as {IMG_PATH_JALTAVO_CD}\{first 3 chars of
        /// maDangKy}\{today yyyyMMdd}\{maDangKy}.jpg. The path field is cleared first, so on
        /// failure it stays empty and later steps see no portrait.
        /// </summary>
        private bool SaveAnhChanDung(string maDangKy, string maDangKyDvc, string anhChanDungJpgbase64String)
        {
            _DuongDanAnhChanDung = "";
            try
            {
                var pathSave = AppConfigUtils.GetConfigValue("IMG_PATH_JALTAVO_CD");
                // For maDangKy "791-..." the folder is the configured root, then "791", then
                // today's date as yyyyMMdd. maDangKy must have at least 3 characters, or this line
                // throws into the catch.
                pathSave = String.Format("{0}\\{1}\\{2}", pathSave, maDangKy.Substring(0, 3), DateTime.Today.ToString("yyyyMMdd"));
                // CreateDirectory also creates any missing parent folders, so the date folder is
                // made on the first portrait saved each day.
                if (!Directory.Exists(pathSave))
                    Directory.CreateDirectory(pathSave);

                // The path is assigned before the image is decoded. If decoding or writing fails,
                // the field still holds this path even though no file was written.
                _DuongDanAnhChanDung = String.Format("{0}\\{1}.jpg", pathSave, maDangKy);

                var base64 = anhChanDungJpgbase64String;
                // Invalid base64 throws FormatException and a null string throws
                // ArgumentNullException. The catch below handles both and returns false.
                byte[] bytes = Convert.FromBase64String(base64);

                // A file that already exists at this path, such as one from an earlier download of
                // the same registration code that day, is overwritten.
                File.WriteAllBytes(_DuongDanAnhChanDung, bytes);
                return true;
            }
            catch (Exception ex)
            {
                // The error is logged under the DVC code so a failed portrait can be traced back
                // to its record.
                logger.Error(maDangKyDvc + ":" + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Runs the required-field check first and the format check only if that passes, so at most
        /// one rejection reason is sent per record. On rejection it uploads status "3" with the
        /// reason and returns false. An exception, including one thrown by the upload itself, also
        /// gives false.
        /// </summary>
        private bool ValidInputData(HoSoGplxDoiModel obj, String maDangKy)
        {
            try
            {
                // Status "3" marks a rejected record. lydoTuChoi is filled in with whichever check
                // failed.
                var apiTrangThai = new TrangThaiHoSoApiModel
                {
                    maDangKy = maDangKy,
                    maDangKyDvc = obj.maDangKyDvc,
                    trangThai = "3",
                    lydoTuChoi = "",
                };

                // An empty string means every required field is present. Any other text is either
                // the rejection message or an exception message.
                var isNullNotNull = IsNullNotNull(obj);
                if (!String.IsNullOrWhiteSpace(isNullNotNull))
                {
                    logger.Error(isNullNotNull);
                    //Trả về tiếp nhận bị lỗi
                    apiTrangThai.lydoTuChoi = isNullNotNull;
                    // The reason text sent to the remote service is exactly the message returned
                    // by the check.
                    new TrangThaiHosoApiBO().UploadTrangThaiXulyHoso(apiTrangThai);
                    return false;
                }

                // This call also writes the portrait to disk, so a record missing required fields
                // never gets an image file.
                var isValidFormat = IsValidFormat(obj, maDangKy);
                if (!String.IsNullOrWhiteSpace(isValidFormat))
                {
                    logger.Error(isValidFormat);
                    //Trả về tiếp nhận bị lỗi
                    apiTrangThai.lydoTuChoi = isValidFormat;
                    new TrangThaiHosoApiBO().UploadTrangThaiXulyHoso(apiTrangThai);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Collects the names of badly formatted fields into a comma-separated list. It returns ""
        /// when every check passes, a rejection sentence otherwise, or the exception message if
        /// something throws. Saving the portrait is its first step and one of its checks.
        /// </summary>
        private string IsValidFormat(HoSoGplxDoiModel obj, string maDangKy)
        {
            var messageWarning = "";
            var isSave = true;
            try
            {
                var maDangKyDvc = obj.maDangKyDvc;
                // This saves the portrait and sets _DuongDanAnhChanDung as a side effect. The path
                // is kept when the record passes and is later stored in NguoiLX_HoSo.
                var isValidSaveAnh = SaveAnhChanDung(maDangKy, obj.maDangKyDvc, obj.anhChanDung);
                if (!isValidSaveAnh)
                {
                    logger.Error(string.Format("Lỗi khi lưu ảnh chân dung của hồ sơ: {0}", obj.maDangKyDvc));
                    // Each failed check adds its field name without a leading comma on the first
                    // entry. A failed photo plus a 25-character name gives "anhChanDung,ten".
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "anhChanDung" : messageWarning + ",anhChanDung";
                }

                // The registration office code must be exactly 3 characters long.
                if (obj.maDonViVpdk.Length != 3)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "maDonViVpdk" : messageWarning + ",maDonViVpdk";

                // The length limits are exclusive: a middle name of 30 characters, a given name of
                // 20 or a full name of 50 is rejected.
                if (obj.hoDem.Length >= 30)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hoDem" : messageWarning + ",hoDem";

                if (obj.ten.Length >= 20)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ten" : messageWarning + ",ten";

                if (obj.hoTen.Length >= 50)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hoTen" : messageWarning + ",hoTen";

                try
                {
                    // A null format provider means the current culture is used, and only the exact
                    // yyyy-MM-dd pattern is accepted. The parsed value is thrown away, since only
                    // the parse matters.
                    var ngaysinh = DateTime.ParseExact(obj.ngaySinh, "yyyy-MM-dd", null);
                }
                catch
                {
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngaySinh" : messageWarning + ",ngaySinh";
                }

                // A residence code is valid only when it has 10 characters that are all numeric,
                // which is what makes the fixed-position Substring calls in the save branches
                // safe.
                if (!CheckValidMaDvhc(obj.dvhcNoiCuTru))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "dvhcNoiCuTru" : messageWarning + ",dvhcNoiCuTru";

                // The permanent-residence code is optional, but when it is sent it must meet the
                // same 10-digit rule.
                if (!String.IsNullOrWhiteSpace(obj.dvhcNoiThuongTru) && !CheckValidMaDvhc(obj.dvhcNoiThuongTru))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "dvhcNoiThuongTru" : messageWarning + ",dvhcNoiThuongTru";

                // The ID number must be exactly 9 or 12 characters long. Its content is not
                // checked.
                if (obj.soCmnd.Length != 9 && obj.soCmnd.Length != 12)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "soCmnd" : messageWarning + ",soCmnd";

                // The ID issue date and issue place are optional. When present, the date must be
                // yyyy-MM-dd and the place exactly 2 characters.
                if (!String.IsNullOrWhiteSpace(obj.ngayCapCmnd))
                {
                    try
                    {
                        var ngayCapCmnd = DateTime.ParseExact(obj.ngayCapCmnd, "yyyy-MM-dd", null);
                    }
                    catch
                    {
                        messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngayCapCmnd" : messageWarning + ",ngayCapCmnd";
                    }
                }

                if (!String.IsNullOrWhiteSpace(obj.noiCapCmnd))
                {
                    if (obj.noiCapCmnd.Length != 2)
                        messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "noiCapCmnd" : messageWarning + ",noiCapCmnd";
                }

                // The comparison is case-sensitive, so "m" or "Male" is rejected. This guarantees
                // that Convert.ToChar in the save branches gets a single character.
                if (obj.gioiTinh != "F" && obj.gioiTinh != "M")
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "gioiTinh" : messageWarning + ",gioiTinh";

                // Up to 23 characters are allowed for the printed name, and 24 or more are
                // rejected.
                if (obj.hoTenIn.Length > 23)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hoTenIn" : messageWarning + ",hoTenIn";
                
                try
                {
                    // The receive time has to include a time of day here, because the save
                    // branches parse it with the same full pattern.
                    var ngaynhanhoso = DateTime.ParseExact(obj.ngayNhanHoSo, "yyyy-MM-dd HH:mm:ss", null);
                }
                catch
                {
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngayNhanHoSo" : messageWarning + ",ngayNhanHoSo";
                }

                try
                {
                    // The return date is required here in yyyy-MM-dd, even though
                    // ConvertDateNullable would turn a bad value into null.
                    var ngayHenTraGplx = DateTime.ParseExact(obj.ngayHenTraGplx, "yyyy-MM-dd", null);
                }
                catch
                {
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngayHenTraGplx" : messageWarning + ",ngayHenTraGplx";
                }

                //Format thông tin gplx đã cấp
                try
                {
                    // As in the save branches, only the first previously issued licence in
                    // gplxDaCap is checked.
                    var ngaycapgplx = DateTime.ParseExact(obj.gplxDaCap[0].ngaycapgplx, "yyyy-MM-dd", null);
                }
                catch
                {
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngaycapgplx" : messageWarning + ",ngaycapgplx";
                }

                try
                {
                    var ngayhethangplx = DateTime.ParseExact(obj.gplxDaCap[0].ngayhethangplx, "yyyy-MM-dd", null);
                }
                catch
                {
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngayhethangplx" : messageWarning + ",ngayhethangplx";
                }

                // Licence classes longer than 3 characters are rejected, and shorter ones are
                // accepted without checking their content.
                if (obj.gplxDaCap[0].hanggplxgplx.Length > 3)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hanggplxgplx" : messageWarning + ",hanggplxgplx";

                try
                {
                    var ngaytrungtuyen = DateTime.ParseExact(obj.gplxDaCap[0].ngaytrungtuyen, "yyyy-MM-dd", null);
                }
                catch
                {
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngaytrungtuyen" : messageWarning + ",ngaytrungtuyen";
                }

                //Giấy chứng nhận sức khỏe
                try
                {
                    // The first attached document's code must convert to an Int32, for example "1"
                    // passes and "A1" does not. The number itself is not used.
                    var magiayto = Convert.ToInt32(obj.hoSoDinhKem[0].magiayto);
                }
                catch
                {
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "magiayto" : messageWarning + ",magiayto";
                }

                // No collected field names means the record passed every format check.
                if (String.IsNullOrWhiteSpace(messageWarning))
                    return "";

                // The rejection sentence includes the DVC code and the collected field list, and
                // it is used both as the log text and as the reason sent with status "3".
                return string.Format("từ chối tiếp nhận hồ sơ [maDangKyDvc:{0}] do các thông tin [{1}] không đúng định dạng!", obj.maDangKyDvc, messageWarning);
            }
            catch (Exception ex)
            {
                // The exception text is returned as the reason, so ValidInputData treats it as a
                // rejection because it is not blank.
                logger.Error(ex.Message);
                return ex.Message;
            }

        }

        /// <summary>
        /// Lists every required field that is null, empty or whitespace and returns "" when none
        /// are missing. It checks the record itself, the first gplxDaCap entry and the first
        /// hoSoDinhKem entry. An exception returns its message, which the caller treats as a
        /// rejection.
        /// </summary>
        private string IsNullNotNull(HoSoGplxDoiModel obj)
        {
            var messageWarning = "";
            try
            {
                #region infoHoSo
                // Each missing field adds its name to the list in the same way IsValidFormat does,
                // so a record missing hoTen and ten gives "hoTen,ten".
                if (string.IsNullOrWhiteSpace(obj.maDangKyCu))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "maDangKyCu" : messageWarning + ",maDangKyCu";

                if (string.IsNullOrWhiteSpace(obj.maDangKyDvc))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "maDangKyDvc" : messageWarning + ",maDangKyDvc";

                if (string.IsNullOrWhiteSpace(obj.maHoSo))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "maHoSo" : messageWarning + ",maHoSo";

                if (string.IsNullOrWhiteSpace(obj.hoTen))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hoTen" : messageWarning + ",hoTen";

                if (string.IsNullOrWhiteSpace(obj.hoTenIn))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hoTenIn" : messageWarning + ",hoTenIn";

                if (string.IsNullOrWhiteSpace(obj.hoDem))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hoDem" : messageWarning + ",hoDem";

                if (string.IsNullOrWhiteSpace(obj.ten))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ten" : messageWarning + ",ten";

                if (string.IsNullOrWhiteSpace(obj.gioiTinh))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "gioiTinh" : messageWarning + ",gioiTinh";

                if (string.IsNullOrWhiteSpace(obj.ngaySinh))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngaySinh" : messageWarning + ",ngaySinh";

                if (string.IsNullOrWhiteSpace(obj.quocTich))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "quocTich" : messageWarning + ",quocTich";

                if (string.IsNullOrWhiteSpace(obj.soCmnd))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "soCmnd" : messageWarning + ",soCmnd";

                if (string.IsNullOrWhiteSpace(obj.dvhcNoiCuTru))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "dvhcNoiCuTru" : messageWarning + ",dvhcNoiCuTru";

                if (string.IsNullOrWhiteSpace(obj.anhChanDung))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "anhChanDung" : messageWarning + ",anhChanDung";

                if (string.IsNullOrWhiteSpace(obj.maDonVi))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "maDonVi" : messageWarning + ",maDonVi";

                if (string.IsNullOrWhiteSpace(obj.ngayNhanHoSo))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngayNhanHoSo" : messageWarning + ",ngayNhanHoSo";

                if (string.IsNullOrWhiteSpace(obj.nguoiNhanHoSo))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "nguoiNhanHoSo" : messageWarning + ",nguoiNhanHoSo";

                if (string.IsNullOrWhiteSpace(obj.ngayHenTraGplx))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngayHenTraGplx" : messageWarning + ",ngayHenTraGplx";

                if (string.IsNullOrWhiteSpace(obj.loaiHoSo))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "loaiHoSo" : messageWarning + ",loaiHoSo";

                if (string.IsNullOrWhiteSpace(obj.lyDoDoiGplx))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "lyDoDoiGplx" : messageWarning + ",lyDoDoiGplx";

                if (string.IsNullOrWhiteSpace(obj.maDonViVpdk))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "maDonViVpdk" : messageWarning + ",maDonViVpdk";


                if (obj.gplxDaCap == null || obj.gplxDaCap.Count < 0)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "gplxDaCap" : messageWarning + ",gplxDaCap";

                // The licence fields are read from the first entry of gplxDaCap only, the same
                // entry the save branches use.
                if (string.IsNullOrWhiteSpace(obj.gplxDaCap[0].sogplx))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "sogplx" : messageWarning + ",sogplx";

                if (string.IsNullOrWhiteSpace(obj.gplxDaCap[0].soserigplx))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "soserigplx" : messageWarning + ",soserigplx";

                if (string.IsNullOrWhiteSpace(obj.gplxDaCap[0].noicapgplx))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "noicapgplx" : messageWarning + ",noicapgplx";

                if (string.IsNullOrWhiteSpace(obj.gplxDaCap[0].ngaycapgplx))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngaycapgplx" : messageWarning + ",ngaycapgplx";

                if (string.IsNullOrWhiteSpace(obj.gplxDaCap[0].ngayhethangplx))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngayhethangplx" : messageWarning + ",ngayhethangplx";

                if (string.IsNullOrWhiteSpace(obj.gplxDaCap[0].hanggplxgplx))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hanggplxgplx" : messageWarning + ",hanggplxgplx";

                if (string.IsNullOrWhiteSpace(obj.gplxDaCap[0].ngaytrungtuyen))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "ngaytrungtuyen" : messageWarning + ",ngaytrungtuyen";

                if (obj.hoSoDinhKem == null || obj.hoSoDinhKem.Count < 0)
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "hoSoDinhKem" : messageWarning + ",hoSoDinhKem";

                // Only the document code of the first attachment is required. The format check
                // later requires it to be an integer.
                if (string.IsNullOrWhiteSpace(obj.hoSoDinhKem[0].magiayto))
                    messageWarning = String.IsNullOrWhiteSpace(messageWarning) ? "magiayto" : messageWarning + ",magiayto";
                #endregion

                if (String.IsNullOrWhiteSpace(messageWarning))
                    return "";

                // The placeholders are in reverse order: {1} is the DVC code and {0} is the list
                // of missing fields.
                return String.Format("từ chối tiếp nhận hồ sơ [maDangKyDvc:{1}] do thiếu các thông tin [{0}]!", messageWarning, obj.maDangKyDvc);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return ex.Message;
            }

        }

        /// <summary>
        /// Accepts a code of exactly 10 characters where each character passes char.IsNumber. That
        /// test also accepts non-ASCII Unicode digits, not only 0-9. A null argument throws before
        /// the try block is reached.
        /// </summary>
        private bool CheckValidMaDvhc(string maDvhc)
        {
            // The length check comes first, so the later Substring(5) and Substring(2, 3) always
            // have enough characters.
            if (maDvhc.Length != 10)
                return false;

            // Any letter, space or sign makes the code invalid, for example "01234-6789".
            if (!maDvhc.All(char.IsNumber))
                return false;

            try
            {
                string maTinh = maDvhc.Substring(5);
                maTinh = maDvhc.Substring(0, 2);
                maTinh = maDvhc.Substring(2, 3);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
