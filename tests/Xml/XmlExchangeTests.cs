using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM1AndPM2;
using NORLELIO.GPLX.XML.SO2TW;
using Xunit;

namespace GPLX.Tests.Xml
{
    public class XmlExchangeTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gplx-xml-" + Guid.NewGuid().ToString("N"));

        public XmlExchangeTests()
        {
            Directory.CreateDirectory(dir);
            // This run's own key pair: the deployment's comes from appSettings XML_RSA_KEY.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                XMLUtils.KhoaRSA = rsa.ToXmlString(true);
        }

        public void Dispose()
        {
            XMLUtils.KhoaRSA = null;
            Directory.Delete(dir, true);
        }

        private static XMLNguoiLX NguoiLX(string maDK, string ten)
        {
            return new XMLNguoiLX
            {
                MaDK = maDK, DonViNhanHoso = "79001", HoTenDem = "Nguyễn Văn", Ten = ten, HoVaTen = "Nguyễn Văn " + ten,
                GioiTinh = "M", NgaySinh = "1990-01-02", MaQuocTich = "VN", NoiTT = "Hà Nội", NoiTTMaDVHC = "01",
                NoiTTMaDVQL = "01", NoiCT = "Hà Nội", NoiCTMaDVHC = "01", NoiCTMaDVQL = "01", SoCMT = "001090000001",
                NgayCapCMT = "2015-05-05", NoiCapCMT = "CA Hà Nội", NguoiTao = "u1", NgayTao = "2024-01-01", NguoiSua = "u1", NgaySua = "2024-01-02",
                HoSo = new XMLNguoiLXHoSo
                {
                    SoHoso = "HS-" + maDK, MaDvNhanHoso = "79001", NgayNhanHoso = "2024-01-01", NguoiNhanHoso = "u1", NgayHenTra = "2024-02-01",
                    MaLoaiHoso = "1", AnhChanDung = "QUJD", ChatLuongAnh = "1", NgayThuNhanAnh = "2024-01-01", NguoiThuNhanAnh = "u1",
                    HangGPLX = "B2", SoGPLXDaco = "", HangGPLXDaco = "", DonviCapGPLXDaco = "", NoiCapGPLXDaco = "", NgayCapGPLXDaco = "",
                    NgayHHGPLXDaco = "", MaNoiHocLaixe = "79001", NamHocLaixe = "2023", SoNamLaixe = "0", SoKmLaixeAntoan = "0", GiayCNSK = "1",
                    LyDoSH = "Cấp mới", MucDichCapDoi = "", NoiDungSH = "LT", MaKhoaHoc = "K01", HangDaoTao = "B2", MaKySH = "KS01", HinhThucCap = "1"
                },
                ListGiayTo = new List<XMLNguoiLXHosoGiayto>
                {
                    new XMLNguoiLXHosoGiayto { MaGiayTo = "01", TenGiayTo = "Đơn đề nghị" },
                    new XMLNguoiLXHosoGiayto { MaGiayTo = "02", TenGiayTo = "Giấy khám sức khỏe" }
                }
            };
        }

        private static HeaderXML Header()
        {
            return new HeaderXML
            {
                MaGiaoDich = Guid.NewGuid().ToString(), MaDvGui = "79001", TenDvGui = "CSĐT 1", MaDvNhan = "79",
                NgayGui = "2024-01-03 10:00:00", NguoiGui = "u1", TongSoBanGhi = "2"
            };
        }

        [Fact]
        public void DangKy_WrittenSignedZippedAndReadBack()
        {
            string xml = Path.Combine(dir, "DK_79001_79.xml");
            HeaderXML header = Header();
            Assert.True(DangKyDAL.WriteXML(xml, header, new List<XMLNguoiLX> { NguoiLX("D1", "An"), NguoiLX("D2", "Bình") }));

            // Sent as a zip beside the file, unpacked and checked by the receiving office.
            string zip = Path.ChangeExtension(xml, ".zip");
            ZIPUtils.ZipFile(xml, zip, "");
            File.Delete(xml);
            ZIPUtils.UnZipFile(zip, dir, string.Empty, false);
            Assert.True(XMLUtils.VerifyXmlFile(xml));

            HeaderXML read = DangKyDAL.GetHeader(xml);
            Assert.Equal(header.MaGiaoDich, read.MaGiaoDich);
            Assert.Equal("CSĐT 1", read.TenDvGui);
            Assert.Equal("2", read.TongSoBanGhi);

            List<XMLNguoiLX> list = DangKyDAL.GetListNguoiLX(xml);
            Assert.Equal(new[] { "D1", "D2" }, list.ConvertAll(n => n.MaDK).ToArray());
            Assert.Equal("Nguyễn Văn Bình", list[1].HoVaTen);
            Assert.Equal("HS-D2", list[1].HoSo.SoHoso);
            Assert.Equal("Cấp mới", list[1].HoSo.LyDoSH);
            Assert.Equal("KS01", list[1].HoSo.MaKySH);
            Assert.Equal(new[] { "Đơn đề nghị", "Giấy khám sức khỏe" }, list[0].ListGiayTo.ConvertAll(g => g.TenGiayTo).ToArray());
        }

        // An altered file is refused by the screens that read these files (tests/JaltavoHoSo, tests/Ttsh); an
        // unsigned one is refused too.
        [Fact]
        public void VerifyXmlFile_RejectsAnUnsignedFile()
        {
            string xml = Path.Combine(dir, "DK.xml");
            File.WriteAllText(xml, "<DANG_KY><HEADER /></DANG_KY>");
            Assert.False(XMLUtils.VerifyXmlFile(xml));
        }

        [Fact]
        public void WriteSignature_WithoutTheDeploymentKey_Fails()
        {
            XMLUtils.KhoaRSA = null;
            string xml = Path.Combine(dir, "DK.xml");
            // the code's private key is a placeholder: reading it fails, and the file stays unsigned
            Assert.Throws<FormatException>(() => DangKyDAL.WriteXML(xml, Header(), new List<XMLNguoiLX> { NguoiLX("D1", "An") }));
            Assert.DoesNotContain("<Signature", File.ReadAllText(xml));
        }

        [Fact]
        public void PM7ToPM5_PrintCodeMatchesOnlyTheSameLicence()
        {
            GPLXInfo gplx = new GPLXInfo { SoGPLX = "790123456789", HangGPLX = "B2", HoVaTen = "Nguyễn Văn An", NgaySinh = "1990-01-02", KetQuaDoiSanh = "1" };
            string maIn = PM5ToPM7.CreateMaIn(gplx);
            Assert.True(PM5ToPM7.VerifyMaIn("790123456789", "B2", "Nguyễn Văn An", "1990-01-02", maIn));
            Assert.False(PM5ToPM7.VerifyMaIn("790123456789", "C", "Nguyễn Văn An", "1990-01-02", maIn));
            gplx.KetQuaDoiSanh = "0";
            Assert.Equal(string.Empty, PM5ToPM7.CreateMaIn(gplx));
        }
    }
}
