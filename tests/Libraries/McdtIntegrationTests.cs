using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LORMETEC.GPLXTW.Integration.Common;
using LORMETEC.GPLXTW.Integration.Interface;
using LORMETEC.GPLXTW.Integration.Models;
using Xunit;

namespace GPLX.Tests.Libraries
{
    public class McdtIntegrationTests
    {
        [Fact]
        public void ConfigUtil_ReadsUpdatesAndAddsSettingsOfAppconfigFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "appconfigFile-" + Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration>" +
                "<USER_LOGIN>admin</USER_LOGIN><MA_DONVI>79</MA_DONVI><TEN_DONVI>Cục ĐB</TEN_DONVI>" +
                "<MA_TELVIREX>7900</MA_TELVIREX><TEN_TELVIREX>Sở GTVT</TEN_TELVIREX>" +
                "<LORMETEC_MCDT_URL>http://127.0.0.1:8080</LORMETEC_MCDT_URL>" +
                "<LORMETEC_MCDT_client_id>id1</LORMETEC_MCDT_client_id><LORMETEC_MCDT_client_secret>s1</LORMETEC_MCDT_client_secret>" +
                "</configuration>");
            try
            {
                var config = new ConfigUtil(path);
                Assert.Equal("79", config.MaDonVi);
                Assert.Equal("Sở GTVT", config.TenTelvirex);
                Assert.Equal("http://127.0.0.1:8080", config.LormetecMcdtLocalRootUrl);
                Assert.Equal("s1", config.LormetecMcdtLocalClientSecret);

                Assert.True(config.ApplicationConfigUpdateValue(ConfigUtil.MA_DONVI, "01"));
                Assert.True(config.ApplicationConfigAddNew("APP_VERSION", "2.1"));
                Assert.False(config.ApplicationConfigUpdateValue("NOT_THERE", "x"));
                // The same new key added twice through one instance: written once, with the last value.
                Assert.True(config.ApplicationConfigAddNew("APP_BUILD", "7"));
                Assert.True(config.ApplicationConfigAddNew("APP_BUILD", "8"));
                Assert.Equal("8", config.ApplicationConfigGetOne("APP_BUILD"));

                var reread = new ConfigUtil(path);
                Assert.Equal("01", reread.MaDonVi);
                Assert.Equal("2.1", reread.ApplicationConfigGetOne("APP_VERSION"));
                Assert.Equal("", reread.ApplicationConfigGetOne("NOT_THERE"));
                Assert.Equal("8", reread.ApplicationConfigGetOne("APP_BUILD"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public async Task MotCuaDienLocal_PostsDossierAndReadsPrintedData()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string root = "http://127.0.0.1:" + port;
            var listener = new HttpListener();
            listener.Prefixes.Add(root + "/");
            listener.Start();
            var seen = new List<string>();
            Task server = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext ctx = listener.GetContext();
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    seen.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " " + ctx.Request.Headers["client_id"] + "/" +
                             ctx.Request.Headers["client_secret"] + " " + ctx.Request.ContentType + " " + body);
                    byte[] reply = Encoding.UTF8.GetBytes(ctx.Request.HttpMethod == "GET"
                        ? "{\"ListGplxDatas\":[{\"so_gplx\":\"790123456789\",\"ho_ten\":\"Trần Thị B\"}]}" : "true");
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                }
            });
            try
            {
                var client = new MotCuaDienLocal(root, "id1", "s1");

                Assert.True(client.CreateDossiers(new MsgInboxModel { MsgInboxId = "m1", MaDK = "79-000123", StatusId = 1100 }));
                DataPrintedObject printed = client.GetAllDataPrinted("79");

                Assert.Same(server, await Task.WhenAny(server, Task.Delay(10000)));
                Assert.StartsWith("POST /mcdt/CreateDossiers id1/s1 application/json {", seen[0]);
                Assert.Contains("\"MaDK\":\"79-000123\"", seen[0]);
                Assert.Contains("\"StatusId\":1100", seen[0]);
                Assert.StartsWith("GET /mcdt/GetAllDataPrinted?maDonVi=79 id1/s1", seen[1]);
                Assert.Equal("790123456789", printed.ListGplxDatas[0].so_gplx);
                Assert.Equal("Trần Thị B", printed.ListGplxDatas[0].ho_ten);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
