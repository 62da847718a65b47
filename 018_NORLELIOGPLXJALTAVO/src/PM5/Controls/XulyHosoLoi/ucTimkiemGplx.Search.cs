using System;
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    public partial class ucTimkiemGplx
    {
        /// <summary>
        /// Tìm hồ sơ theo các điều kiện đã nhập (mã ĐK, số GPLX, số seri, họ tên, ngày sinh, CMT)
        /// ở bước xử lý đang chọn: bốn bước đầu theo TT_XuLy (GetTTXulyByBuocXuly); "Đã phê duyệt
        /// in" theo hàng đợi in InHangDoiGPLX; từ "Đã in" trở đi theo hàng đợi in hoặc bảng lịch sử.
        /// Số GPLX và số seri lấy từ hàng đợi in (chưa có thì số GPLX tạm).
        /// </summary>
        private List<XulyHosoLoiGridViewDomain> SearchGplxLoi()
        {
            string maDK = txtMaDK.Text.Trim();
            string soGplx = txtSoGplx.Text.Trim();
            string soSeri = txtSoSeri.Text.Trim();
            string hoVaTen = txtHoVaTen.Text.Trim();
            string soCMT = txtSoCMT.Text.Trim();
            DateTime? ngaySinhDt = string.IsNullOrWhiteSpace(dtpNgaySinh.Text) ? null : dtpNgaySinh.GetDateTimeNullableValue();
            string ngaySinh = ngaySinhDt.HasValue ? ngaySinhDt.Value.ToString("yyyyMMdd") : "";
            int buoc = ddlBuocXuly.SelectedIndex;
            List<string> lstTT = GetTTXulyByBuocXuly(buoc);

            using (var db = new TelvirexDbDataClassesDataContext(ConnectionString))
            {
                var q = from nlx in db.NguoiLXes
                        join hs in db.NguoiLX_HoSos on nlx.MaDK equals hs.MaDK
                        join h in db.InHangDoiGPLXes on nlx.MaDK equals h.MaDK into gHd
                        from hd in gHd.DefaultIfEmpty()
                        select new { nlx, hs, hd };
                if (maDK != "") q = q.Where(x => x.nlx.MaDK == maDK);
                if (soGplx != "") q = q.Where(x => x.hs.SoGPLXTmp == soGplx || (x.hd != null && x.hd.SoGPLX == soGplx));
                if (soSeri != "") q = q.Where(x => x.hd != null && x.hd.SoSeri == soSeri);
                if (hoVaTen != "") q = q.Where(x => x.nlx.HoVaTen.Contains(hoVaTen));
                if (ngaySinh != "") q = q.Where(x => x.nlx.NgaySinh == ngaySinh);
                if (soCMT != "") q = q.Where(x => x.nlx.SoCMT == soCMT);
                if (buoc < 4)
                    q = q.Where(x => lstTT.Contains(x.hs.TT_XuLy));
                else if (buoc == 4)
                    q = q.Where(x => x.hd != null);
                else
                    q = q.Where(x => x.hd != null || db.InHangDoiGPLX_his.Any(h => h.MaDK == x.nlx.MaDK));

                return q.Select(x => new XulyHosoLoiGridViewDomain
                {
                    MaDK = x.nlx.MaDK,
                    HoVaTen = x.nlx.HoVaTen,
                    NgaySinh = x.nlx.NgaySinh,
                    SoCMT = x.nlx.SoCMT,
                    SoGPLX = x.hd != null ? x.hd.SoGPLX : x.hs.SoGPLXTmp,
                    NoiCT_MaDVHC = x.nlx.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = x.nlx.NoiCT_MaDVQL,
                    NoiCT = x.nlx.NoiCT,
                    NoiCuTru = x.nlx.NoiCT,
                    GioiTinh = x.nlx.GioiTinh.ToString(),
                    HoVaTenIn = x.nlx.HoVaTenIn,
                    SoSeri = x.hd != null ? x.hd.SoSeri : "",
                    TenNLX = x.nlx.TenNLX,
                    SoGPLXTmp = x.hs.SoGPLXTmp,
                    TTXuly = x.hs.TT_XuLy,
                    NgayNhanHoso = x.hs.NgayNhanHSo
                }).ToList();
            }
        }
    }
}
