using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using System.IO.Compression;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using Entities = NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {

        /// <summary>
        /// Lists every session for the department in strMaJaltaVo. The centre and session filters
        /// are always blanked first, so the argument only supplies a container. Any failure, or a
        /// URL the probe rejects, yields an empty array instead of an exception.
        /// </summary>
        private ObjKySatHachSo[] TraCuuKySH(KySHEntity fillter)
        {
            try
            {
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;
                string sUrl = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                // The service URL is read from the system parameters on each call, so a changed
                // parameter takes effect without a restart.
                hServices.Url = sUrl;
                if (ServiceExists(sUrl))
                    return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, Utils.EncodeTo64(strMaJaltaVo));
                else
                    return new ObjKySatHachSo[] { };
            }
            catch (Exception)
            {
                return new ObjKySatHachSo[] { };
            }
        }

    }
}
