/*
 * Validates a damaged-blank record and writes it to the Tw database through the
 * usp_GPLX_PhoiHong_Insert stored procedure. Results are reported as a bool plus a message set
 * through the ref parameter, so callers never receive an exception.
 */
using System;

namespace SOLTENIX.GPLX.TraCuu.Service.DAL
{
    using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
    using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw;

    public class PhoiHongDAL
    {

        #region Insert

        public bool Insert(PhoiHongEntity obj, ref string sMessage)
        {
            try
            {
                // Checks run in order SoSeri, MaJaltaVo, NgayIn; only the first missing field is
                // reported. SoGPLX, ThangIn and GhiChu are not checked.
                if (string.IsNullOrEmpty(obj.SoSeri))
                {
                    sMessage = "Thiếu thông tin số Seri.";
                    return false;
                }

                if (string.IsNullOrEmpty(obj.MaJaltaVo))
                {
                    sMessage = "Thiếu thông tin mã sở GTVT.";
                    return false;
                }

                if (!obj.NgayIn.HasValue)
                {
                    sMessage = "Thiếu thông tin ngày in.";
                    return false;
                }

                using (DbTwDataContext dt = new DbTwDataContext())
                {
                    dt.usp_GPLX_PhoiHong_Insert(obj.SoGPLX, obj.SoSeri, obj.MaJaltaVo, obj.NgayIn, obj.ThangIn, obj.GhiChu);
                    dt.SubmitChanges();
                }

                sMessage = "Đồng bộ dữ liệu phôi hỏng thành công.";

                return true;
            }
            catch (Exception e)
            {
                // Any failure, including a null obj failing at the first field access, is turned
                // into false with the exception text as the message.
                sMessage = e.Message;
                return false;
            }
        }

        #endregion
    }
}
