// Stand-in for the central (ministry) licence database's print-sync service GplxLormetecDongBoDuLieuInService,
// which no host here serves. 001's proxy (LORMETEC.GPLX.DAL.LormetecGplxTwSyncService) calls it for PM6's
// "Đồng bộ" (ucQuanLyDongBo) at the address in QTHT_ThamSoHT UrlDongBoPhoi: SOAP 1.1, namespace
// http://tempuri.org/. Hosted by stubs/Xsp4:
//   mono stubs/Xsp4/bin/Debug/xsp4.exe --address 127.0.0.1 --port 8081 --root stubs/GplxTwService --nonstop
//   -> http://127.0.0.1:8081/GplxLormetecDongBoDuLieuInService.asmx
// It keeps each printed licence it receives in table GPLX of the central database GPLX_TW (Web.config
// GPLX_TWConnectionString2) through the database's usp_GPLX_SyncDataPrintFromJaltaVo, where 021's central
// look-up (WSTraCuuGPLXTw) reads it.
//   GetTransactionID()         a new transaction id
//   DongboDulieuInGplx(model)  stores model.ObjGplxTw and answers ErrorCode null; a licence without
//                              registration code, number, class, issue date or passing date (NgayTTGPLX,
//                              else the printed NgayTTIn) is refused with ErrorCode 1, a database failure
//                              answers ErrorCode 2; ErrorMessage says why. The checksum is not checked
//                              (its key is a placeholder in the code).
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using System.Xml.Serialization;

namespace GplxTwService
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "GplxLormetecDongBoDuLieuInServiceSoap", ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class GplxLormetecDongBoDuLieuInService : WebService
    {
        [WebMethod]
        public string GetTransactionID()
        {
            return Guid.NewGuid().ToString();
        }

        [WebMethod]
        public GplxTwDongboDulieuInResponseDto DongboDulieuInGplx(GplxTwDongboDulieuInReqParamDto model)
        {
            var res = new GplxTwDongboDulieuInResponseDto { ResID = model == null ? null : model.ReqID, ResTime = DateTime.Now.ToString("yyyyMMddHHmmssfff") };
            GPLX g = model == null ? null : model.ObjGplxTw;
            if (g == null) return Loi(res, 1, "Không có thông tin GPLX");
            if (g.NgayTTGPLX == DateTime.MinValue) g.NgayTTGPLX = NgayTuChuoi(g.NgayTTIn);
            string thieu = string.Join(", ", new[] {
                string.IsNullOrWhiteSpace(g.MaDangKy) ? "MaDangKy" : null, string.IsNullOrWhiteSpace(g.SoGPLX) ? "SoGPLX" : null,
                string.IsNullOrWhiteSpace(g.HangGPLX) ? "HangGPLX" : null, g.NgayCapGPLX == DateTime.MinValue ? "NgayCapGPLX" : null,
                g.NgayTTGPLX == DateTime.MinValue ? "NgayTTGPLX" : null }.Where(x => x != null));
            if (thieu != "") return Loi(res, 1, "Thiếu thông tin GPLX: " + thieu);
            if (string.IsNullOrWhiteSpace(g.CoQuanQLGPLX)) g.CoQuanQLGPLX = g.NoiCapGPLX;
            try
            {
                using (var cn = new SqlConnection(ConfigurationManager.ConnectionStrings["GPLX_TWConnectionString2"].ConnectionString))
                {
                    cn.Open();
                    var cmd = new SqlCommand("dbo.usp_GPLX_SyncDataPrintFromJaltaVo", cn) { CommandType = CommandType.StoredProcedure };
                    foreach (var p in typeof(GPLX).GetProperties().Where(p => p.Name != "HangGplxIn" && p.Name != "NgayTTIn"))
                        cmd.Parameters.AddWithValue("@" + p.Name, Gia(p.GetValue(g, null)));
                    cmd.ExecuteNonQuery();
                    cmd = new SqlCommand("UPDATE dbo.GPLX SET HangGplxIn = @HangGplxIn, NgayTTIn = @NgayTTIn WHERE MaDangKy = @MaDangKy", cn);
                    cmd.Parameters.AddWithValue("@HangGplxIn", Gia(g.HangGplxIn));
                    cmd.Parameters.AddWithValue("@NgayTTIn", Gia(g.NgayTTIn));
                    cmd.Parameters.AddWithValue("@MaDangKy", g.MaDangKy);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                return Loi(res, 2, ex.Message);
            }
            return res;
        }

        private static GplxTwDongboDulieuInResponseDto Loi(GplxTwDongboDulieuInResponseDto res, int ma, string thongBao)
        {
            res.ErrorCode = ma;
            res.ErrorMessage = thongBao;
            return res;
        }

        /// <summary>A value for SQL: null and an unset date (DateTime.MinValue) are NULL, a character its text.</summary>
        private static object Gia(object v)
        {
            if (v == null || (v is DateTime && (DateTime)v == DateTime.MinValue)) return DBNull.Value;
            return v is char ? v.ToString() : v;
        }

        /// <summary>The first date of a printed passing-date text (dd/MM/yyyy or yyyyMMdd), else DateTime.MinValue.</summary>
        private static DateTime NgayTuChuoi(string s)
        {
            DateTime d;
            string dau = (s ?? "").Split(new[] { ',', ';', '|', ' ' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
            return DateTime.TryParseExact(dau, new[] { "dd/MM/yyyy", "d/M/yyyy", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }
    }

    /// <summary>The request: a printed licence with the request's id, time, user and checksum.</summary>
    public class GplxTwDongboDulieuInReqParamDto
    {
        public string ReqID { get; set; }
        public string ReqTime { get; set; }
        public string ReqUserID { get; set; }
        public string ReqChkSum { get; set; }
        public GPLX ObjGplxTw { get; set; }
    }

    /// <summary>The answer: ErrorCode null when the licence was stored.</summary>
    public class GplxTwDongboDulieuInResponseDto
    {
        public string ResID { get; set; }
        public string ResTime { get; set; }
        public string ResChkSum { get; set; }
        [XmlElement(IsNullable = true)] public int? ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// The licence fields the central database keeps: the parameters of usp_GPLX_SyncDataPrintFromJaltaVo,
    /// plus the printed class and passing-date texts (HangGplxIn, NgayTTIn). Other elements are ignored.
    /// </summary>
    public class GPLX
    {
        public string MaDangKy { get; set; }
        public string SoGPLX { get; set; }
        public string HangGPLX { get; set; }
        public string SoHoSo { get; set; }
        public string SoGPLXCu { get; set; }
        public string NoiCapGPLX { get; set; }
        public DateTime NgayCapGPLX { get; set; }
        public string CoQuanQLGPLX { get; set; }
        public DateTime? NgayHHGPLX { get; set; }
        public DateTime NgayTTGPLX { get; set; }
        public string MoTaVN { get; set; }
        public string MoTaEN { get; set; }
        public string NguoiKy { get; set; }
        public string MaHTCap { get; set; }
        public string NoiHocGPLX { get; set; }
        public int? NamHocGPLX { get; set; }
        public string DuongDanAnh { get; set; }
        public string HoTenDem { get; set; }
        public string TenNLX { get; set; }
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        public string MaQuocTich { get; set; }
        public string NoiCT { get; set; }
        public string NoiCT_MaDVHC { get; set; }
        public string NoiCT_MaDVQL { get; set; }
        public string SoCMT { get; set; }
        public DateTime? NgayCapCMT { get; set; }
        public string NoiCapCMT { get; set; }
        public int? MaViPham { get; set; }
        public DateTime? NgayHHViPham { get; set; }
        public DateTime? NgayBDViPham { get; set; }
        public string GhiChu { get; set; }
        public string NguoiTao { get; set; }
        public string NguoiSua { get; set; }
        public DateTime NgayTao { get; set; }
        public DateTime NgaySua { get; set; }
        public char? GioiTinh { get; set; }
        public string SoSeri { get; set; }
        public DateTime? NgayTT_A1 { get; set; }
        public DateTime? NgayTT_A2 { get; set; }
        public DateTime? NgayTT_A3 { get; set; }
        public DateTime? NgayTT_A4 { get; set; }
        public DateTime? NgayTT_B1 { get; set; }
        public DateTime? NgayTT_B2 { get; set; }
        public DateTime? NgayTT_C { get; set; }
        public DateTime? NgayTT_D { get; set; }
        public DateTime? NgayTT_E { get; set; }
        public DateTime? NgayTT_F { get; set; }
        public DateTime? NgayTT_FB2 { get; set; }
        public DateTime? NgayTT_FC { get; set; }
        public DateTime? NgayTT_FD { get; set; }
        public DateTime? NgayTT_FE { get; set; }
        public string MaLo { get; set; }
        public string SignedData { get; set; }
        public string VerifyKey { get; set; }
        public string HangGplxIn { get; set; }
        public string NgayTTIn { get; set; }
    }
}
