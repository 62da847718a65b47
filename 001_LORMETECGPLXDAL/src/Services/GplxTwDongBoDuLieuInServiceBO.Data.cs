using System;
using System.Linq;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.LormetecGplxTwSyncService;

namespace LORMETEC.GPLX.DAL.Services
{
    public partial class GplxTwDongBoDuLieuInServiceBO
    {
        /// <summary>
        /// Builds the sync request for one registration code from its printed-licence row
        /// (InHangDoiGPLX_his). ObjGplxTw stays null when the code has no printed row, so the
        /// callers skip it.
        /// </summary>
        public GplxTwDongboDulieuInReqParamDto GetDataSyncToTw(string maDk)
        {
            var req = new GplxTwDongboDulieuInReqParamDto
            {
                ReqID = Guid.NewGuid().ToString(),
                ReqTime = DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                ReqUserID = AppConfigUtils.GetUserLogin()
            };
            req.ReqChkSum = CommonBO.GetCheckSumData(req.ReqID, req.ReqTime);

            using (var db = new TelvirexDbDataClassesDataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString()))
            {
                var h = db.InHangDoiGPLX_his.FirstOrDefault(x => x.MaDK == maDk);
                if (h == null) return req;
                int tinhTP;
                req.ObjGplxTw = new LormetecGplxTwSyncService.GPLX
                {
                    MaDangKy = h.MaDK, SoGPLX = h.SoGPLX, SoSeri = h.SoSeri, HangGPLX = h.HangGPLX, SoHoSo = h.SoHoSo,
                    HoVaTen = h.HoVaTen, NgaySinh = h.NgaySinh, MaQuocTich = h.QuocTich, NoiCapGPLX = h.MaDV,
                    NgayCapGPLX = h.NgayKy ?? DateTime.MinValue, NguoiKy = h.NguoiKy, MaHTCap = h.MaHTCap, MaLo = h.MaLo,
                    MoTaVN = h.MoTaVN, MoTaEN = h.MoTaEN, VerifyKey = h.VerifyKey, DuongDanAnh = h.AnhChanDung,
                    HangGplxIn = h.HangGPLX, NgayTTIn = h.NgayTT, TinhTP = int.TryParse(h.TinhTP, out tinhTP) ? tinhTP : 0,
                    NgayTT_A1 = h.NgayTT_A1, NgayTT_A11 = h.NgayTT_A11, NgayTT_A2 = h.NgayTT_A2, NgayTT_A3 = h.NgayTT_A3, NgayTT_A4 = h.NgayTT_A4,
                    NgayTT_B1 = h.NgayTT_B1, NgayTT_B11 = h.NgayTT_B11, NgayTT_B12 = h.NgayTT_B12, NgayTT_B13 = h.NgayTT_B13, NgayTT_B2 = h.NgayTT_B2,
                    NgayTT_C = h.NgayTT_C, NgayTT_D = h.NgayTT_D, NgayTT_E = h.NgayTT_E, NgayTT_F = h.NgayTT_F,
                    NgayTT_FB2 = h.NgayTT_FB2, NgayTT_FC = h.NgayTT_FC, NgayTT_FD = h.NgayTT_FD, NgayTT_FE = h.NgayTT_FE,
                    NgayTao = DateTime.Now, NgaySua = DateTime.Now, NguoiTao = req.ReqUserID, NguoiSua = req.ReqUserID
                };
            }
            return req;
        }
    }
}
