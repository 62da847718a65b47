using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.BO.VPDK;
using Xunit;

namespace GPLX.Tests.Bo
{
    /// <summary>
    /// 010's BO.VPDK against the SQL Server stand-in (database GPLX_VPDK): the PM4 -> PM5 sync
    /// (NguoiLXBO.SyncDataFromPm4ToPm5) reads the files waiting to be sent, sends each with its portrait
    /// through the ServiceSyncPm42Pm5 proxy (InsertHoSo of TraCuuGPLXSo) to the address in the system
    /// setting URL_TRACUU_JALTAVO, and marks them sent. The PM5 end is a listener in the test that
    /// answers InsertHoSo and keeps the requests.
    /// </summary>
    [Collection("SqlServer")]
    public class BoVpdkTests
    {
        private readonly SqlServerFixture db;

        public BoVpdkTests(SqlServerFixture db)
        {
            this.db = db;
            // The first web-service client Mono makes loads the system.net settings, which re-reads the
            // .config and drops connection strings set in memory; make one before pointing the setting.
            Activator.CreateInstance(typeof(NORLELIO.GPLX.BO.ServiceSyncPm42Pm5.TraCuuGPLXSo));
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_VPDK");
        }

        private object Sql(string sql, params object[] values)
        {
            using (SqlConnection cn = new SqlConnection(db.ConnectionString("GPLX_VPDK")))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        private string HoSoChoDongBo(string hoVaTen, string duongDanAnh)
        {
            string maDK = "79003" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql("INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoDemNLX, TenNLX, HoVaTen, MaQuocTich, NgaySinh, NoiTT, NoiTT_MaDVHC, NoiTT_MaDVQL, " +
                "NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL, SoCMT, TrangThai, NgayTao, NgaySua, GioiTinh, HoVaTenIn) VALUES (@p0, '79003', N'Lê Văn', N'Cường', @p1, 'VN', '19880720', " +
                "N'Quận 1', '79760', '79', N'Quận 1', '79760', '79', '079088000003', 1, GETDATE(), GETDATE(), 'M', @p1)", maDK, hoVaTen);
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, DuongDanAnh, HangGPLX, NgayTao, NgaySua) " +
                "VALUES (@p0, '00001', '79', '79003', @p1, 4, '03', @p2, 'B2', GETDATE(), GETDATE())", maDK, DateTime.Today, duongDanAnh);
            return maDK;
        }

        /// <summary>Answers every InsertHoSo with true and keeps the request bodies.</summary>
        private static HttpListener Pm5(out string url, List<string> requests)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            url = "http://127.0.0.1:" + port + "/TraCuuGPLXSo.asmx";
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            new Thread(() =>
            {
                try
                {
                    while (http.IsListening)
                    {
                        HttpListenerContext c = http.GetContext();
                        using (StreamReader r = new StreamReader(c.Request.InputStream))
                            lock (requests) requests.Add(r.ReadToEnd());
                        byte[] res = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                            "<soap:Body><InsertHoSoResponse xmlns=\"http://tempuri.org/\"><InsertHoSoResult>true</InsertHoSoResult></InsertHoSoResponse></soap:Body></soap:Envelope>");
                        c.Response.ContentType = "text/xml; charset=utf-8";
                        c.Response.OutputStream.Write(res, 0, res.Length);
                        c.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }) { IsBackground = true }.Start();
            return http;
        }

        [Fact]
        public void SyncPm4ToPm5_SendsFilesWithPortraitAndMarksThemSent()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gplx-bo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            List<string> requests = new List<string>();
            string url;
            HttpListener pm5 = Pm5(out url, requests);
            try
            {
                string anh = Path.Combine(dir, "anh.jpg");
                File.WriteAllBytes(anh, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 });
                string coAnh = HoSoChoDongBo("Lê Văn Cường", anh);
                string khongAnh = HoSoChoDongBo("Lê Văn Cường Hai", Path.Combine(dir, "khong-co.jpg"));
                Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'URL_TRACUU_JALTAVO'");
                Sql("INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai, NgayTao, NgaySua) VALUES (@p0, 'URL_TRACUU_JALTAVO', @p1, 1, GETDATE(), GETDATE())",
                    Guid.NewGuid().ToString(), url);

                string thongBao = "";
                Assert.True(NguoiLXBO.SyncDataFromPm4ToPm5(ref thongBao), thongBao);

                Assert.Equal("04", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", coAnh));
                string sent;
                lock (requests) sent = Assert.Single(requests, q => q.Contains(coAnh));
                Assert.Contains("<HoVaTen>Lê Văn Cường</HoVaTen>", sent);
                Assert.Contains("<AnhChanDung>/9j/4AECA//Z</AnhChanDung>", sent);

                // A file whose portrait cannot be read stays waiting and is not sent.
                Assert.Equal("03", Sql("SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", khongAnh));
                lock (requests) Assert.DoesNotContain(requests, q => q.Contains(khongAnh));
            }
            finally
            {
                pm5.Close();
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }
    }
}
