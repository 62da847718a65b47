/*
 * Sends one application's processing status to the "DongBoTrangThaiHoSo" service and then mirrors
 * that status on the local Dvcc4Hoso record. The portal registration code comes from the caller
 * or, failing that, from the local record; without one, nothing is sent. The session from ApiBase
 * is used, with one login attempt if it is blank. After the post, the local record's ProcessId,
 * user and time are overwritten with the new status, whatever the service replied. The return
 * value is the service reply text or a Vietnamese message explaining why nothing was sent.
 */
using Lormetec.Gplx.Dvcm4.ApiModels;
using Lormetec.Gplx.Dvcm4.Entities;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lormetec.Gplx.Dvcm4.BO
{
    public class TrangThaiHosoApiBO : ApiBase
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public TrangThaiHosoApiBO() : base()
        {
        }

        public string UploadTrangThaiXulyHoso(TrangThaiHoSoApiModel model)
        {
            string result = "";
            try
            {
                // A null model throws here, and the catch then returns an empty string.
                if (string.IsNullOrWhiteSpace(model.maDangKy))
                    return "thiếu thông tin Mã đăng ký!";

                using (LormetecGplxTelvirexDvcm4DataClassesDataContext db = new LormetecGplxTelvirexDvcm4DataClassesDataContext(this.ConnectionString))
                {
                    // Looks up the record by registration code alone, across both record types,
                    // and takes the first match.
                    Dvcc4Hoso dvc4Hs = db.Dvcc4Hosos.FirstOrDefault(x => x.MaDangKy == model.maDangKy);

                    string maDvc = model.maDangKyDvc;
                    if (string.IsNullOrWhiteSpace(maDvc) && dvc4Hs != null)
                        maDvc = dvc4Hs.MaDangKyDvc;
                    // With no portal code from the caller or the local record, the method returns
                    // an empty string and neither sends nor updates anything.
                    if (string.IsNullOrWhiteSpace(maDvc))
                        return "";

                    var session = this.ApiSessionId;
                    // Logs in once when no session is held; a second blank result stops the method
                    // with a message.
                    if (string.IsNullOrWhiteSpace(session))
                        session = this.ApiLogin();
                    if (string.IsNullOrWhiteSpace(session))
                        return "thiếu thông tin API session";

                    var input = new TrangThaiHoSoRequestApiModel();
                    input.session = session;
                    // The caller's model is copied into a new entry so that the resolved portal
                    // code is sent instead of a possibly blank one.
                    input.data = new List<TrangThaiHoSoApiModel>() {
                        new TrangThaiHoSoApiModel() {
                            maDangKyDvc=maDvc,
                            maDangKy=model.maDangKy,
                            trangThai=model.trangThai,
                            lydoTuChoi=model.lydoTuChoi }
                    };
                    string strJsonData = JsonConvert.SerializeObject(input);
                    result = ApiPostAsyncData(strJsonData, ApiUrlFunction);
                    logger.Info(string.Format("DongBoTrangThaiHoso: Request:{0}; Response:{1}",JsonConvert.SerializeObject(input.data),result));

                    // The local update runs after the post no matter what the service returned;
                    // the reply text is not inspected.
                    if (dvc4Hs != null)
                    {
                        // trangThai must be numeric text. Non-numeric text throws after the post
                        // has been sent, and the catch returns the reply already received without
                        // updating the local record.
                        dvc4Hs.ProcessId = Convert.ToInt32(model.trangThai);
                        dvc4Hs.ProcessUserId = this.UserLogin;
                        dvc4Hs.ProcessDate = DateTime.Now;
                        db.SubmitChanges();
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return result;
            }
        }
    }
}
