using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GPLX.Tests.Infrastructure;
using LORMETEC.GPLX.DAL;
using LORMETEC.GPLX.DAL.Mcdt;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GPLX.Tests.Lormetec
{
    /// <summary>
    /// 001's TELVIREX card printing at a Sở (GPLX_JALTAVO, SQL Server stand-in): a printed batch's cards, dossiers
    /// and drivers read through the TELVIREX DAO, and the class each card carries through
    /// HosoGplxBO.GetHangInTrenGplx (database function udf_BaBT_GplxInfoForPrint).
    /// </summary>
    [Collection("SqlServer")]
    public class TelvirexInTests
    {
        private readonly SqlServerFixture db;

        public TelvirexInTests(SqlServerFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void PrintedBatch_ClassOnEachCard_KeepsTheEarlierClassesTheNewOneDoesNotInclude()
        {
            string lo = "L" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // an upgrade to C after B2; C for someone holding A1 and FB2 (A1 is on a motorcycle card, C does not include FB2)
            string dk1 = TheDaIn(lo, "1", "CM_VN", "790100000001", "B2", "20150101", "20250101");
            string dk2 = TheDaIn(lo, "2", "CM", "790100000002|790100000003", "A1|FB2", "20100101|20150101", "|20250101");

            // The batch's cards, their dossiers and drivers read through the TELVIREX DAO (every column it maps)
            var hang = new Dictionary<string, string>();
            string truoc = DalBase.ConnectionString;
            DalBase.ConnectionString = db.ConnectionString("GPLX_JALTAVO");
            try
            {
                using (var dtbase = new TelvirexDbDataClassesDataContext(DalBase.ConnectionString))
                {
                    var the = (from h in dtbase.InHangDoiGPLX_his
                               join hs in dtbase.NguoiLX_HoSos on h.MaDK equals hs.MaDK
                               join n in dtbase.NguoiLXes on h.MaDK equals n.MaDK
                               where h.MaLo == lo && h.TrangThaiIn == "04"
                               select new { h, hs, n }).ToList();
                    foreach (var x in the)
                        hang[x.h.MaDK] = HosoGplxBO.GetHangInTrenGplx(x.h.MaDK, x.n.GioiTinh.ToString(), x.n.NgaySinh, x.hs.MaHTCap, x.hs.SoGPLXDaCo,
                            x.hs.HangGPLXDaCo, x.hs.NgayTTGPLXDaCo, x.hs.NgayCapGPLXDaCo, x.hs.NgayHHGPLXDaCo, x.hs.HangGPLX,
                            x.hs.NgayQDTT.Value.ToString("yyyyMMdd"), x.h.NgayKy.Value.ToString("yyyyMMdd"));
                }
            }
            finally
            {
                DalBase.ConnectionString = truoc;
            }

            Assert.Equal(2, hang.Count);
            Assert.Equal("C", hang[dk1]);
            Assert.Equal("C, FB2", hang[dk2]);
        }

        // A printed card's data sent to the local one-stop service (LormetecMcdtBO.SendDataPrinted: actions 3000 and 3100
        // through 007's MotCuaDienLocal, the stand-in stubs/MotCuaDien); once the service stops answering, the send fails
        // and names the code.
        [Fact]
        public void SendDataPrinted_SendsThePrintedCard_AndReportsAServiceThatDoesNotAnswer()
        {
            string dk = TheDaIn("L" + Guid.NewGuid().ToString("N").Substring(0, 8), "1", "CM_VN", "790100000001", "B2", "20150101", "20250101");
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            using (var mcdt = new MotCuaDien.McdtServer(port, "vpdk991", "bi-mat-991", "35243", "dGVzdA=="))
            {
                mcdt.Start();
                foreach (var ts in new[] { new[] { "LORMETEC_MCDT_LOCAL_URL", mcdt.BaseAddress }, new[] { "LORMETEC_MCDT_LOCAL_client_id", "vpdk991" },
                    new[] { "LORMETEC_MCDT_LOCAL_client_secret", "bi-mat-991" } })
                    Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) " +
                        "VALUES (@p2, @p0, @p1, 1, GETDATE(), GETDATE())", ts[0], ts[1], Guid.NewGuid().ToString());

                Assert.True(new LormetecMcdtBO().SendDataPrinted(new List<string> { dk }, "nv_in"));

                using (var wc = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                {
                    JToken held = JObject.Parse(wc.DownloadString(mcdt.BaseAddress + "/admin/dossiers"))["mcdt"].Single(d => (string)d["MaDK"] == dk);
                    Assert.Equal(new[] { 3000, 3100 }, held["actions"].Select(a => (int)a["StatusId"]));
                }
            }

            Exception ex = Assert.ThrowsAny<Exception>(() => new LormetecMcdtBO().SendDataPrinted(new List<string> { dk }, "nv_in"));
            Assert.Contains(dk, ex.Message);
        }

        /// <summary>A dossier for class C whose card was printed in batch lo (InHangDoiGPLX_his, state 04).</summary>
        private string TheDaIn(string lo, string so, string maHTCap, string soDaCo, string hangDaCo, string ngayTTDaCo, string ngayHHDaCo)
        {
            string maDK = lo + so;
            Sql("INSERT INTO NguoiLX (MaDK, HoVaTen, NgaySinh, GioiTinh, TrangThai, NgayTao, NgaySua) VALUES (@p0, N'Lê Văn In', '19900102', 'M', 1, GETDATE(), GETDATE())", maDK);
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, HangGPLX, MaHTCap, SoGPLXDaCo, HangGPLXDaCo, NgayTTGPLXDaCo, NgayCapGPLXDaCo, NgayHHGPLXDaCo, NgayQDTT, NgayTao, NgaySua, TT_XuLy) " +
                "VALUES (@p0, @p0, '79', 'C', @p1, @p2, @p3, @p4, @p4, @p5, '20240301', GETDATE(), GETDATE(), '33')", maDK, maHTCap, soDaCo, hangDaCo, ngayTTDaCo, ngayHHDaCo);
            Sql("INSERT INTO InHangDoiGPLX_his (MaDK, SoHoSo, SoGPLX, HangGPLX, AnhChanDung, NgaySinh, QuocTich, NoiCuTru1, NoiCuTru2, TinhTP, NgayKy, NguoiKy, NguoiKy_ChuVu, " +
                "NgayHH, NgayTT, MoTaVN, MoTaEN, MaIn, TrangThaiIn, MaHTCap, MaDV, MaLo) VALUES (@p0, @p0, @p0, 'C', 'anh.jpg', '19900102', N'Việt Nam', N'Phường 1', N'Quận 1', " +
                "N'TP Hồ Chí Minh', '20240315', N'Ký', N'Giám đốc', '', '', N'Ô tô', 'Car', @p0, '04', @p1, '79', @p2)", maDK, maHTCap, lo);
            return maDK;
        }

        private void Sql(string sql, params object[] values)
        {
            GPLX.Tests.TraCuu.TraCuuSite.Sql(db, "GPLX_JALTAVO", sql, values);
        }
    }
}
