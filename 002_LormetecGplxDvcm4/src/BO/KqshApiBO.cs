/*
 * Uploads the exam results of one round to the remote service and returns the service's reply text
 * or a Vietnamese status message. It checks the round code and session, reads the per-request row
 * limit, and loads the rows through GetDataUploadFromDB. If the rows fit the limit, they go in one
 * request. Otherwise Common.Page splits them and each page is posted with the same session. The
 * row limit lives in the param store under "Lormetec_Dvcm4_KQSH_MaxRow". GetMaxRowUploadParam
 * falls back to 50 and creates that entry when it is missing.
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
    public partial class KqshApiBO : ApiBase
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public KqshApiBO() : base()
        {
        }
        /// <summary>
        /// Returns a validation message, the service reply, a paging error message, or an empty
        /// string when an exception escapes; callers cannot tell an empty reply from a caught
        /// failure.
        /// </summary>
        public string UploadKqsh(string maKySatHach)
        {
            string result = "";

            // The session is read once, before the try, and is not renewed here; a blank session
            // stops the upload with a message.
            var sessionId = this.ApiSessionId;
            try
            {
                if (string.IsNullOrWhiteSpace(maKySatHach) || string.IsNullOrWhiteSpace(sessionId))
                    return "Mã kỳ sát hạch không tồn tại hoặc SessionID không tồn tại.";

                logger.Info(this.ApiUrlFunction);

                var maxRowParam = GetMaxRowUploadParam();

                KqshRequestApiModel input = new KqshRequestApiModel();
                input.session = sessionId;
                List<KqshModel> data = GetDataUploadFromDB(maKySatHach);
                if (data == null || data.Count <= 0)
                    return "Không có dữ liệu của kỳ sát hạch.";

                // The limit is inclusive; for example, with a limit of 50, 50 rows go in one
                // request, while 51 or 120 take the paging path.
                if (data.Count <= maxRowParam)
                {
                    input.data = data;
                    string strJsonData = JsonConvert.SerializeObject(input);
                    result = ApiPostAsyncData(strJsonData, ApiUrlFunction);
                }
                else
                {
                    string loi = null;
                    foreach (var objData in Common.Page<KqshModel>(data, maxRowParam))
                    {
                        try
                        {
                            // A fresh list for each page keeps earlier pages from being sent
                            // again.
                            input.data = new List<KqshModel>();
                            foreach (var item in objData)
                            {
                                input.data.Add(item);
                            }
                            string strJsonData = JsonConvert.SerializeObject(input);
                            // Only the last page's response is returned; after a failed page the
                            // rest are still sent and the error message is returned instead.
                            result = ApiPostAsyncData(strJsonData, ApiUrlFunction);
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                            loi = "Tải lên dữ liệu kỳ sát hạch không thành công: " + ex.Message;
                        }
                    }
                    // Only the last failure's message is kept and returned; pages that succeeded
                    // are not reported.
                    if (loi != null)
                        return loi;
                }
                return result;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Any exception while reading or converting the parameter, whether it is missing or not
        /// numeric, yields 50. The store entry is created as "50" only when it does not exist, so
        /// an existing non-numeric value is left as it is.
        /// </summary>
        private int GetMaxRowUploadParam()
        {
            try
            {
                return Convert.ToInt32(this.param.GetOneByPk("Lormetec_Dvcm4_KQSH_MaxRow"));
            }
            catch
            {
                if (!this.param.CheckExistsParam("Lormetec_Dvcm4_KQSH_MaxRow"))
                    this.param.CreateOrUpdate("Lormetec_Dvcm4_KQSH_MaxRow", "50");

                return 50;
            }

        }

    }
}
