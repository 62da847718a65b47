using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX
{
    /// <summary>
    /// Licence hand-over at the registration office: the licences the department has printed for the
    /// office (TraCuuGPLXSo.GetListGplxPrinted at URL_TRACUU_JALTAVO), the office's own record of them
    /// (table TraGplx) and their hand-over (UpdateGplxDaTra at the department, NgayTraGplx here).
    /// </summary>
    public class TraGplxBO
    {
        private static TraCuuGPLXSo DichVuSo()
        {
            TraCuuGPLXSo ws = new TraCuuGPLXSo();
            ws.Url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
            return ws;
        }

        /// <summary>The printed licences of the office's applicants (MA_VPDK), by registration code and licence number when given.</summary>
        public static List<GplxInfo> GetListGplxPrinted(string sMaDK, string sSoGplx)
        {
            try
            {
                string maSo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                GplxInfo[] ds = DichVuSo().GetListGplxPrinted(sMaDK, sSoGplx, "", QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK"), maSo, Utils.EncodeTo64(maSo));
                return ds == null ? new List<GplxInfo>() : ds.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Hands one licence over: the department sets the dossier's status (sTTXuLy); the office keeps
        /// the day and the clerk on its record of the licence. False with the department's message when
        /// the department refuses.
        /// </summary>
        public static bool TraGplx(GplxInfo gplx, string sTTXuLy, DateTime ngayTra, string nguoiTra, ref string sMessage)
        {
            try
            {
                string maSo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                if (!DichVuSo().UpdateGplxDaTra(gplx.MaDK, sTTXuLy, ngayTra.ToString("dd/MM/yyyy"), nguoiTra, ref sMessage, maSo, Utils.EncodeTo64(maSo)))
                    return false;
                using (GPLX_VPDKDataContext ctx = new GPLX_VPDKDataContext(QTHT.Common.GetConnectionString()))
                {
                    TraGplx row = ctx.TraGplxes.FirstOrDefault(x => x.MaDK == gplx.MaDK);
                    if (row == null)
                    {
                        row = MoiTuGplx(gplx, nguoiTra);
                        ctx.TraGplxes.InsertOnSubmit(row);
                    }
                    row.NgayTraGplx = ngayTra;
                    row.NguoiTraGplx = nguoiTra;
                    row.NguoiSua = nguoiTra;
                    row.NgaySua = DateTime.Now;
                    ctx.SubmitChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>Records in TraGplx the printed licences the office has no record of yet; returns how many.</summary>
        public static int ImportDS(IEnumerable<GplxInfo> lst, string nguoiTao)
        {
            try
            {
                int soBanGhi = 0;
                using (GPLX_VPDKDataContext ctx = new GPLX_VPDKDataContext(QTHT.Common.GetConnectionString()))
                {
                    foreach (GplxInfo gplx in lst)
                    {
                        if (ctx.TraGplxes.Any(x => x.MaDK == gplx.MaDK))
                            continue;
                        ctx.TraGplxes.InsertOnSubmit(MoiTuGplx(gplx, nguoiTao));
                        soBanGhi++;
                    }
                    ctx.SubmitChanges();
                }
                return soBanGhi;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>The office's hand-over list of a day: iLoaiDanhSach 1 the licences handed over that day, 0 those still waiting.</summary>
        public static List<usp_BaBT_GetListTraGPLXResult> GetListTraGPLX(DateTime ngay, int iLoaiDanhSach)
        {
            try
            {
                using (GPLX_VPDKDataContext ctx = new GPLX_VPDKDataContext(QTHT.Common.GetConnectionString()))
                    return ctx.usp_BaBT_GetListTraGPLX(ngay.Date, iLoaiDanhSach).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static DateTime? Ngay(string ddMMyyyy)
        {
            DateTime ngay;
            return DateTime.TryParseExact(ddMMyyyy, "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out ngay) ? ngay : (DateTime?)null;
        }

        private static TraGplx MoiTuGplx(GplxInfo gplx, string nguoiTao)
        {
            return new TraGplx
            {
                MaDK = gplx.MaDK,
                HoVaTen = gplx.HoVaTen,
                HaVaTenIn = gplx.HaVaTenIn,
                NgaySinh = gplx.NgaySinh,
                GioiTinh = string.IsNullOrEmpty(gplx.GioiTinh) ? ' ' : gplx.GioiTinh[0],
                SoCMT = gplx.SoCMT,
                MaQuocTich = gplx.MaQuocTich,
                NoiCT = gplx.NoiCT,
                NoiCT_MaDVHC = gplx.NoiCT_MaDVHC,
                NoiCT_MaDVQL = gplx.NoiCT_MaDVQL,
                SoGplx = gplx.SoGplx,
                SoSeri = gplx.SoSeri,
                HangGplx = gplx.HangGplx,
                NgayInGplx = Ngay(gplx.NgayInGplx),
                NgayCapGplx = Ngay(gplx.NgayCapGplx),
                NgayHHGplx = gplx.NgayHHGplx,
                NgayTTGplx = gplx.NgayTTGplx,
                NguoiTao = nguoiTao,
                NgayTao = DateTime.Now,
                NguoiSua = nguoiTao,
                NgaySua = DateTime.Now,
            };
        }
    }
}
