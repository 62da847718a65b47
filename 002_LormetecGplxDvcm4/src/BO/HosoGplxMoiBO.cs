/*
 * Downloads new-licence applications from the remote service for exam rounds and records them
 * locally as Dvcc4Hoso rows of type cap_moi_1. One entry point handles a single given round. The
 * other selects every round whose results are published and whose NgayQDTT falls within a
 * configured number of days back, then posts one request per round. Both pass the returned list to
 * SaveToDB. SaveToDB matches each entry to a local candidate by registration code, then updates or
 * inserts that candidate's record, moves it to dang_xu_ly and flags the candidate with HosoDvcc4 =
 * 1. Session, unit code, URL, connection string and user all come from ApiBase.
 */
using Lormetec.Gplx.Dvcm4.ApiModels;
using Lormetec.Gplx.Dvcm4.Entities;
using LORMETEC.GPLX.DAL.Common;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lormetec.Gplx.Dvcm4.BO
{
    public class HosoGplxMoiBO : ApiBase
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public HosoGplxMoiBO()
        {

        }

        /// <summary>
        /// Tải hồ sơ cho 1 kỳ sát hạch
        /// </summary>
        public bool DownloadHosoDvcGplxMuc4Moi(string kySatHach)
        {
            try
            {
                var input = new HoSoMoiRequestApiModel()
                {
                    session = ApiSessionId,
                    donViXuLy = MaDonVi,
                    maKySatHach = kySatHach
                };

                string data = JsonConvert.SerializeObject(input);
                // The reply is handled synchronously as a string; a blank reply means there is
                // nothing to save.
                string result = ApiPostAsyncData(data, ApiUrlFunction);

                if (!string.IsNullOrWhiteSpace(result))
                {
                    var model = JsonConvert.DeserializeObject<HoSoMoiResponseApiModel>(result);
                    // SaveToDB's result is not used, so true here only means no exception escaped;
                    // a reply whose data is null or empty stores nothing and still returns true.
                    SaveToDB(kySatHach, model.data);
                }

                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }
        }

        // tải hồ sơ mới cho tất cả các kỳ sát hạch đã công khai kết quả trong số ngày cấu hình trước
        public bool DownloadHosoDvcGplxMuc4Moi()
        {
            try
            {

                // Days to look back; for example, a value of 7 sets toDate to today minus 7 days.
                // A value that is not numeric throws and makes the method return false.
                var param = Convert.ToInt32(AppConfigUtils.GetConfigValue("Lormetec_Dvcm4_RegisNew"));
                var toDate = DateTime.Today.AddDays(-param);

                List<string> lstMakysh = null;
                using (LormetecGplxTelvirexDvcm4DataClassesDataContext db = new LormetecGplxTelvirexDvcm4DataClassesDataContext(ConnectionString))
                {
                    // Selects rounds in CONG_KHAI_KET_QUA status whose NgayQDTT is on or after
                    // toDate.
                    var kySHs = db.KySHes.Where(x => (int)E_KySathachStatus.CONG_KHAI_KET_QUA == x.TT_Xuly && toDate <= x.NgayQDTT);
                    if (kySHs != null && kySHs.Count() > 0)
                    {
                        lstMakysh = new List<string>();
                        foreach (var item in kySHs.ToList())
                        {
                            lstMakysh.Add(item.MaKySH);
                        }
                    }

                }

                // lstMakysh stays null when no round matches, so the service is never called and
                // the method still returns true.
                if (lstMakysh != null && lstMakysh.Count > 0)
                {
                    // A single request object is reused for every round; only maKySatHach changes
                    // between posts.
                    var input = new HoSoMoiRequestApiModel()
                    {
                        session = ApiSessionId,
                        donViXuLy = MaDonVi,
                        maKySatHach = ""
                    };

                    foreach (var maKySatHach in lstMakysh)
                    {
                        // Each round has its own try, so a failing round is logged with its code
                        // and the remaining rounds are still downloaded.
                        try
                        {
                            input.maKySatHach = maKySatHach;
                            string data = JsonConvert.SerializeObject(input);
                            string result = ApiPostAsyncData(data, ApiUrlFunction);

                            if (!string.IsNullOrWhiteSpace(result))
                            {
                                var model = JsonConvert.DeserializeObject<HoSoMoiResponseApiModel>(result);
                                SaveToDB(maKySatHach, model.data);
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(maKySatHach + ":" + ex.Message);
                        }
                    }

                }

                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }
        }

        //Cap nhat thong tin ho so DVCC4 vao database cua he thong de sau nay thuc hien dong bo ho so ve cho DVC
        private bool SaveToDB(string maKySH, List<HoSoMoiModel> datas)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(maKySH))
                    return false;

                if (datas == null || datas.Count <= 0)
                    return false;

                using (LormetecGplxTelvirexDvcm4DataClassesDataContext db = new LormetecGplxTelvirexDvcm4DataClassesDataContext(ConnectionString))
                {
                    // One timestamp and one user are taken for the whole batch, so every record
                    // touched in this call shares the same ProcessDate.
                    var now = DateTime.Now;
                    var maNguoiDung = this.UserLogin;
                    foreach (var obj in datas)
                    {
                        // Entries whose maDangKy has no local candidate are skipped without any
                        // log entry.
                        NguoiLX_HoSo nguoi = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == obj.maDangKy);
                        if (nguoi == null)
                            continue;

                        // Candidate exam code is the round code followed by the candidate's SoBD;
                        // for example, round "K01" and SoBD "015" give "K01015".
                        string masathach = string.Format("{0}{1}", maKySH, nguoi.SoBD);
                        try
                        {
                            // An existing record must match all three: type cap_moi_1, the
                            // registration code and this round.
                            var dvc4Hs = db.Dvcc4Hosos.FirstOrDefault(x => x.LoaiHosoId == (int)LoaiHosoDvcc4.cap_moi_1 && x.MaDangKy == obj.maDangKy && x.MaKySatHach == maKySH);
                            // This repeats the candidate lookup above, so nguoiXacNhan is found
                            // whenever this point is reached. The insert branch therefore runs
                            // exactly when no existing record matched.
                            var nguoiXacNhan = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == obj.maDangKy);
                            if (nguoiXacNhan != null && dvc4Hs != null)
                            {
                                // An existing record is overwritten only while in status 1, 2, 3,
                                // 5 or 8. Records in any other status, such as 4 (dang_xu_ly), 9,
                                // 10 or 20, keep their data, so a repeated download leaves records
                                // already in progress or finished unchanged.
                                if (dvc4Hs.ProcessId == ((int)E_TrangThaiHosoApi.cho_tiep_nhan) || dvc4Hs.ProcessId == ((int)E_TrangThaiHosoApi.da_tiep_nhan) || dvc4Hs.ProcessId == ((int)E_TrangThaiHosoApi.dung_xu_ly) || dvc4Hs.ProcessId == ((int)E_TrangThaiHosoApi.tu_choi)
                                    || dvc4Hs.ProcessId == ((int)E_TrangThaiHosoApi.yeu_cau_bo_sung))
                                {
                                    dvc4Hs.MaDangKyDvc = obj.maDangKyDvc;
                                    dvc4Hs.MaHoSoDvc = obj.maHoSo;
                                    dvc4Hs.MaThiSinh = masathach;
                                    dvc4Hs.DangKyNhanGplx = 1;
                                    dvc4Hs.DiaChi = obj.diaChiNhanGplxChiTiet;
                                    dvc4Hs.DiaChiDvhc = obj.diaChiNhanGplxDvhc;
                                    dvc4Hs.ProcessId = (int)E_TrangThaiHosoApi.dang_xu_ly;
                                    dvc4Hs.ProcessUserId = maNguoiDung;
                                    dvc4Hs.ProcessDate = now;
                                    nguoiXacNhan.HosoDvcc4 = 1;
                                }

                            }
                            else
                            {
                                // A new record gets the same fields as an update, plus creation
                                // user and time.
                                Dvcc4Hoso dvcc4New = new Dvcc4Hoso()
                                {
                                    LoaiHosoId = (int)LoaiHosoDvcc4.cap_moi_1,
                                    MaDangKy = obj.maDangKy,
                                    MaDangKyDvc = obj.maDangKyDvc,
                                    MaHoSoDvc = obj.maHoSo,
                                    MaKySatHach = maKySH,
                                    MaThiSinh = masathach,
                                    DangKyNhanGplx = 1,
                                    DiaChi = obj.diaChiNhanGplxChiTiet,
                                    DiaChiDvhc = obj.diaChiNhanGplxDvhc,
                                    ProcessId = (int)E_TrangThaiHosoApi.dang_xu_ly,
                                    ProcessUserId = maNguoiDung,
                                    ProcessDate = now,
                                    CreateUserId = maNguoiDung,
                                    CreateDate = now
                                };

                                db.Dvcc4Hosos.InsertOnSubmit(dvcc4New);
                                nguoiXacNhan.HosoDvcc4 = 1;
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failure on one entry is logged with its registration code, and the
                            // loop moves on to the next entry.
                            logger.Error(String.Format("{0}: [{1}]", ex.Message, obj.maDangKy));
                        }

                        // Changes are committed after each entry and outside the inner try. A
                        // failed submit therefore jumps to the outer catch, stops the remaining
                        // entries and returns false, while entries committed earlier stay saved.
                        db.SubmitChanges();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return false;
            }

        }

    }
}
