using System;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using Xunit;

namespace GPLX.Tests.DalCsdt
{
    /// <summary>
    /// 014's CSDT data layer (training-centre database GPLX_CSDT) against the SQL Server stand-in:
    /// NguoiLXDAL / NguoiLX_HoSoDAL -> GPLX_CSDTDataContext -> the Database/GPLX_CSDT procedures.
    /// </summary>
    [Collection("SqlServer")]
    public class CsdtDalTests
    {
        public CsdtDalTests(SqlServerFixture db)
        {
            // Every CSDT DAL takes its connection from QTHT.Common.GetConnectionString().
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_CSDT");
        }

        [Fact]
        public void HoSo_InsertedThroughDal_ReadBackByCode()
        {
            DateTime now = DateTime.Now;
            string maDK = new NguoiLXDAL().InsertRecord2(new NguoiLXEntity
            {
                DonViNhanHSo = "79001", HoDemNLX = "Nguyễn Văn", TenNLX = "An", HoVaTen = "Nguyễn Văn An",
                MaQuocTich = "VN", NgaySinh = "19900102", SoCMT = "079090000001", GioiTinh = 'M',
                NoiTT = "Quận 1", NoiTT_MaDVHC = "760", NoiTT_MaDVQL = "79", NoiCT = "Quận 1", NoiCT_MaDVHC = "760", NoiCT_MaDVQL = "79",
                HoVaTenIn = "NGUYEN VAN AN",
                TrangThai = true, NguoiTao = "csdt", NguoiSua = "csdt", NgayTao = now, NgaySua = now
            });
            Assert.StartsWith("79001" + DateTime.Today.ToString("yyyyMMdd"), maDK);

            string soHoSo = new NguoiLX_HoSoDAL().InsertRecord2(new NguoiLX_HoSoEntity
            {
                MaDK = maDK, MaCSDT = "79001", MaJaltaVo = "79", MaDVNhanHSo = "79001", NgayNhanHSo = DateTime.Today,
                MaLoaiHs = 1, TT_XuLy = "01", HangGPLX = "B2", MaKhoaHoc = "79001K24B2001",
                TrangThai = true, NguoiTao = "csdt", NguoiSua = "csdt", NgayTao = now, NgaySua = now
            });
            Assert.False(string.IsNullOrEmpty(soHoSo));

            NguoiLX_HoSoEntity hs = new NguoiLX_HoSoDAL().SelectById(new NguoiLX_HoSoEntity { MaDK = maDK, SoHoSo = soHoSo });
            Assert.NotNull(hs);
            Assert.Equal("79001K24B2001", hs.MaKhoaHoc);
            Assert.Equal("B2", hs.HangGPLX);
            Assert.Equal(DateTime.Today, hs.NgayNhanHSo);

            NguoiLXEntity nlx = new NguoiLXDAL().SelectById(new NguoiLXEntity { MaDK = maDK });
            Assert.Equal("Nguyễn Văn An", nlx.HoVaTen);

            // An unknown file code gives no dossier (SelectById returns null, no exception).
            Assert.Null(new NguoiLX_HoSoDAL().SelectById(new NguoiLX_HoSoEntity { MaDK = maDK, SoHoSo = "99999" }));
        }
    }
}
