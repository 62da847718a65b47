using System;
using System.Linq;
using System.Xml.Linq;
using GPLX.Tests.Infrastructure;
using Xunit;
using static GPLX.Tests.TraCuu.TraCuuSite;

namespace GPLX.Tests.TraCuu
{
    /// <summary>
    /// The look-up and sync web services of 021 called over HTTP (SOAP) while xsp4 hosts them, with the
    /// provincial (GPLX_JALTAVO) and central (GPLX_TW) databases in the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class TraCuuServiceTests : IClassFixture<TraCuuSite>
    {
        private readonly SqlServerFixture db;
        private readonly TraCuuSite site;

        public TraCuuServiceTests(SqlServerFixture db, TraCuuSite site)
        {
            this.db = db;
            this.site = site;
        }

        /// <summary>A driver with a licence in the provincial database; returns its registration code.</summary>
        private string ThemGplx(string hoVaTen, string ngaySinh, string soGplx, DateTime? ngayIn, string donVi)
        {
            string maDK = donVi + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX (MaDK, DonViNhanHSo, HoVaTen, HoVaTenIn, NgaySinh, GioiTinh, SoCMT, MaQuocTich, NoiCT) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, 'M', @p5, 'VNM', N'Hà Nội')", maDK, donVi, hoVaTen, hoVaTen.ToUpperInvariant(), ngaySinh, soGplx.Substring(0, 9));
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaDVNhanHSo, TT_XuLy, HangGPLX) VALUES (@p0, @p1, @p2, '10', 'B2')", maDK, maDK, donVi);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO NguoiLX_GPLX (MaDK, SoGPLX, HangGPLX, NoiCapGPLX, NgayCapGPLX, CoQuanQLGPLX, NgayHHGPLX, NgayTTGPLX, MaHTCap, SoSeri, NgayIn, GioiTinh) " +
                "VALUES (@p0, @p1, 'B2', '01', @p2, '01', @p3, @p4, 'CM', @p5, @p6, 'M')",
                maDK, soGplx, new DateTime(2015, 6, 1), new DateTime(2025, 6, 1), new DateTime(2015, 5, 20), "AB" + soGplx.Substring(6), (object)ngayIn);
            return maDK;
        }

        private static string SoGplxMoi()
        {
            return new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 999999999) + "999";
        }

        [Fact]
        public void TraCuuCapDoiGPLXBySo_KhiKhongKetNoiDuocCsdl_TraVeDanhSachRong()
        {
            XElement res = Call(site.UrlWithoutDatabase(), "TraCuuGPLXSo.asmx", "TraCuuCapDoiGPLXBySo",
                P("sHoTen", "Trần Văn Nam"), P("sNgaySinh", "19850312"), P("sSoCMT", ""), P("sSoGPLX", ""),
                P("sCSDL", "SO"), P("sMaJaltaVo", "01"), P("sCandidate", ""));

            XElement result = res.Element(Tns + "TraCuuCapDoiGPLXBySoResult");
            Assert.NotNull(result);
            Assert.Empty(result.Elements());
        }

        /// <summary>The centre's look-up by person details reports a failure, not an empty list (no match).</summary>
        [Fact]
        public void TraCuuCapDoiTW_KhiKhongKetNoiDuocCsdl_BaoLoi()
        {
            Assert.Throws<InvalidOperationException>(() => Call(site.UrlWithoutDatabase(), "WSTraCuuGPLXTw.asmx", "TraCuuCapDoiTW",
                P("sHoTen", "Trần Văn Nam"), P("sNgaySinhyyyyMMdd", "19850312"), P("sSoCMT", ""), P("sSoGPLX", ""),
                P("sNoiCapGPLX", ""), P("sCSDL", "OLD"), P("sMaJaltaVo", "01"), P("sCandidate", "")));
        }

        /// <summary>The online-dossier status list reports a failure, not an empty list (no dossiers).</summary>
        [Fact]
        public void GetListHosoDaIn_KhiKhongKetNoiDuocCsdl_BaoLoi()
        {
            Assert.Throws<InvalidOperationException>(() => Call(site.UrlWithoutDatabase(), "WSDvcc3SGT.asmx", "GetListHosoDaIn",
                P("fromDate", "01/03/2024"), P("toDate", "31/03/2024")));
        }

        /// <summary>
        /// A province sends a printed licence to the centre: only a manual sync ("M") is stored, and the
        /// central look-up then finds it; any other sync way is refused with the message the code gives.
        /// </summary>
        [Theory]
        [InlineData("M", true)]
        [InlineData("A", false)]
        public void SyncDataPrintFromJaltaVo_LuuGplxDaInKhiDongBoThuCong(string syncWay, bool luu)
        {
            string soGplx = SoGplxMoi();
            string maDK = "79" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string hoTen = "Lê Thị " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var obj = new XElement(Tns + "obj",
                P("MaDangKy", maDK), P("SoGPLX", soGplx), P("HangGPLX", "B2"), P("SoHoSo", "12345"),
                P("NoiCapGPLX", "79"), P("NgayCapGPLX", "2024-03-01T00:00:00"), P("CoQuanQLGPLX", "79"),
                P("NgayHHGPLX", "2034-03-01T00:00:00"), P("NgayTTGPLX", "2024-02-15T00:00:00"),
                P("MoTaVN", "Ô tô chở người đến 9 chỗ"), P("MoTaEN", "Car up to 9 seats"), P("MaHTCap", "CM"),
                P("HoTenDem", "Lê Thị"), P("TenNLX", "Hoa"), P("HoVaTen", hoTen), P("NgaySinh", "19900101"),
                P("MaQuocTich", "VNM"), P("SoCMT", "079190000001"), P("GioiTinh", (int)'F'), P("SoSeri", "AB123456"),
                P("MaLo", "LO-2024-03"));

            XElement res = Call(site.Url(db), "DongBoDuLieuIn.asmx", "SyncDataPrintFromJaltaVo",
                obj, P("sMesage", ""), P("sMaJaltaVo", "79"), P("sCandidate", ""), P("SyncWay", syncWay));

            Assert.Equal(luu, (bool)res.Element(Tns + "SyncDataPrintFromJaltaVoResult"));
            Assert.Equal(luu ? "Đồng bộ dữ liệu thành công." : "Máy chủ Trung ương không cho phép đồng bộ tự động",
                (string)res.Element(Tns + "sMesage"));
            XElement tw = Call(site.Url(db), "WSTraCuuGPLXTw.asmx", "TraCuuCapDoiByTw",
                P("sSearchCondition", soGplx), P("sCSDL", "TW"), P("sMaJaltaVo", "79"), P("sCandidate", ""));
            var rows = tw.Element(Tns + "TraCuuCapDoiByTwResult").Elements(Tns + "ObjTraCuuCapDoiTw").ToList();
            if (!luu)
            {
                Assert.Empty(rows);
                return;
            }
            XElement row = Assert.Single(rows);
            Assert.Equal(maDK, (string)row.Element(Tns + "MaDangKy"));
            Assert.Equal(hoTen, (string)row.Element(Tns + "HoVaTen"));
            Assert.Equal("AB123456", (string)row.Element(Tns + "SoSeri"));
        }

        /// <summary>
        /// The printed class of a licence sent to the centre through 010's client (UpdateHangGplxPrinted):
        /// the class dates sent are stored, those left out are cleared.
        /// </summary>
        [Fact]
        public void UpdateHangGplxPrinted_NgayHangKhongGui_DeTrong()
        {
            string maDK = "79" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Sql(db, "GPLX_TW", "INSERT INTO GPLX (MaDangKy, SoGPLX, HangGPLX, SoHoSo, NoiCapGPLX, NgayCapGPLX, CoQuanQLGPLX, NgayTTGPLX, MoTaVN, MoTaEN, MaHTCap, " +
                "HoTenDem, TenNLX, HoVaTen, NgaySinh, MaQuocTich, SoCMT, NgayTao, NgaySua, NgayTT_A1) VALUES (@p0, @p1, 'A1', '00001', '79', '20240301', '79', '20240215', " +
                "N'Mô tô', 'Motorcycle', 'CM', N'Đào Văn', N'In', N'Đào Văn In', '19900101', 'VNM', '079190000077', '20240301', '20240301', '20100101')", maDK, SoGplxMoi());
            var client = new NORLELIO.GPLX.BO.ServiceTW.DongBoDuLieuIn { Url = site.Url(db) + "DongBoDuLieuIn.asmx" };
            string loi = "";

            bool ok = client.UpdateHangGplxPrinted(new NORLELIO.GPLX.BO.ServiceTW.HangGplxPrint { MaDK = maDK, HangGplxIn = "B2", NgayTTIn = "15/02/2024", NgayTT_B2 = "2024-02-15" },
                ref loi, "79", "");

            Assert.True(ok, loi);
            Assert.Equal("B2", Sql(db, "GPLX_TW", "SELECT HangGplxIn FROM GPLX WHERE MaDangKy = @p0", maDK));
            Assert.Equal(new DateTime(2024, 2, 15), Sql(db, "GPLX_TW", "SELECT NgayTT_B2 FROM GPLX WHERE MaDangKy = @p0", maDK));
            Assert.Equal(DBNull.Value, Sql(db, "GPLX_TW", "SELECT NgayTT_A1 FROM GPLX WHERE MaDangKy = @p0", maDK));
        }

        /// <summary>
        /// The registration office lists its printed licences (not the unprinted ones) and marks one
        /// handed over.
        /// </summary>
        [Fact]
        public void GetListGplxPrinted_LietKeGplxDaInVaUpdateGplxDaTraDanhDauDaTra()
        {
            string donVi = "0" + new Random(Guid.NewGuid().GetHashCode()).Next(10, 99);
            string soGplx = SoGplxMoi();
            string daIn = ThemGplx("Phạm Văn Đức", "19780909", soGplx, new DateTime(2024, 4, 2), donVi);
            ThemGplx("Phạm Văn Minh", "19790101", SoGplxMoi(), null, donVi);

            XElement res = Call(site.Url(db), "TraCuuGPLXSo.asmx", "GetListGplxPrinted",
                P("sMaDK", ""), P("sSoGplx", ""), P("sSoSeri", ""), P("sMaDonvi", donVi), P("sMaJaltaVo", "01"), P("sCandidate", ""));

            XElement row = Assert.Single(res.Element(Tns + "GetListGplxPrintedResult").Elements(Tns + "GplxInfo"));
            Assert.Equal(daIn, (string)row.Element(Tns + "MaDK"));
            Assert.Equal(soGplx, (string)row.Element(Tns + "SoGplx"));
            Assert.Equal("02/04/2024", (string)row.Element(Tns + "NgayInGplx"));

            XElement upd = Call(site.Url(db), "TraCuuGPLXSo.asmx", "UpdateGplxDaTra",
                P("sMaDK", daIn), P("sTTXuly", "12"), P("sNgayTra", "05/04/2024"), P("sNguoiTra", "canbo"),
                P("sMessage", ""), P("sMaJaltaVo", "01"), P("sCandidate", ""));
            Assert.True((bool)upd.Element(Tns + "UpdateGplxDaTraResult"));
            Assert.Equal("12", Sql(db, "GPLX_JALTAVO", "SELECT TT_XuLy FROM NguoiLX_HoSo WHERE MaDK = @p0", daIn));
        }

        /// <summary>An exam session updated through the service is read back by its code.</summary>
        [Fact]
        public void UpdateKySatHachSo_CapNhatKySatHachDocLaiBangSelectByIdKySh()
        {
            string maKySH = "K" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Sql(db, "GPLX_JALTAVO", "INSERT INTO KySH (MaKySH, MaTTSH, NgaySH, NgayTao, NgaySua) VALUES (@p0, 'TT01', @p1, @p1, @p1)",
                maKySH, new DateTime(2024, 5, 10));
            var kySH = new XElement(Tns + "obj",
                P("MaKySH", maKySH), P("MaTTSH", "TT02"), P("NgaySH", "2024-05-20T00:00:00"), P("GioSH", 8),
                P("SoQD", "125/QĐ-SGTVT"), P("TongSoDK", 60), P("TrangThai", 1),
                P("NgayTao", "2024-05-10T00:00:00"), P("NgaySua", "2024-05-12T00:00:00"));

            XElement upd = Call(site.Url(db), "TraCuuGPLXSo.asmx", "UpdateKySatHachSo", kySH, P("sMaJaltaVo", "01"), P("sCandidate", ""));
            Assert.True((bool)upd.Element(Tns + "UpdateKySatHachSoResult"));

            XElement ky = Call(site.Url(db), "TraCuuGPLXSo.asmx", "SelectByIdKySh", P("sMaKySh", maKySH), P("sMaJaltaVo", "01"), P("sCandidate", ""))
                .Element(Tns + "SelectByIdKyShResult");
            Assert.Equal("TT02", (string)ky.Element(Tns + "MaTTSH"));
            Assert.Equal(new DateTime(2024, 5, 20), (DateTime)ky.Element(Tns + "NgaySH"));
            Assert.Equal("125/QĐ-SGTVT", (string)ky.Element(Tns + "SoQD"));
            Assert.Equal(60, (int)ky.Element(Tns + "TongSoDK"));
        }
    }
}
