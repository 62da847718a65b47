using System;
using System.Linq;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using Xunit;

namespace GPLX.Tests.Bo
{
    /// <summary>
    /// 010's BO.CSDT against the SQL Server stand-in (database GPLX_CSDT): a licence file is received
    /// and moved on in its processing (NguoiLX_HoSoBO -> 014's NguoiLX_HoSoDAL -> procedures), as the
    /// intake screen's "Yêu cầu nhận ảnh" does; that button reads its folder from the program's .config
    /// (appConfig), which under the test host is the host's, so the screen cannot be driven here.
    /// </summary>
    [Collection("SqlServer")]
    public class BoCsdtTests
    {
        public BoCsdtTests(SqlServerFixture db)
        {
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_CSDT");
        }

        [Fact]
        public void HoSo_StatusChanged_ListedUnderTheNewStatusOnly()
        {
            DateTime now = DateTime.Now;
            string maDK = new NguoiLXDAL().InsertRecord2(new NguoiLXEntity
            {
                DonViNhanHSo = "79002", HoDemNLX = "Trần Thị", TenNLX = "Bình", HoVaTen = "Trần Thị Bình",
                MaQuocTich = "VN", NgaySinh = "19950315", SoCMT = "079195000002", GioiTinh = 'F',
                NoiTT = "Quận 1", NoiTT_MaDVHC = "760", NoiTT_MaDVQL = "79", NoiCT = "Quận 1", NoiCT_MaDVHC = "760", NoiCT_MaDVQL = "79",
                HoVaTenIn = "TRAN THI BINH",
                TrangThai = true, NguoiTao = "bo", NguoiSua = "bo", NgayTao = now, NgaySua = now
            });
            string soHoSo = NguoiLX_HoSoBO.InsertRecord2(new NguoiLX_HoSoEntity
            {
                MaDK = maDK, MaCSDT = "79002", MaJaltaVo = "79", MaDVNhanHSo = "79002", NgayNhanHSo = DateTime.Today,
                MaLoaiHs = 1, TT_XuLy = "01", HangGPLX = "B2", TrangThai = true,
                NguoiTao = "bo", NguoiSua = "bo", NgayTao = now, NgaySua = now
            });
            Assert.False(string.IsNullOrEmpty(soHoSo));

            Assert.True(NguoiLX_HoSoBO.UpdateTTXLy(new NguoiLX_HoSoEntity { MaDK = maDK, SoHoSo = soHoSo, TT_XuLy = "02" }));

            Assert.Equal("02", NguoiLX_HoSoBO.SelectById(new NguoiLX_HoSoEntity { MaDK = maDK, SoHoSo = soHoSo }).TT_XuLy);
            Assert.Contains(NguoiLX_HoSoBO.SearchYCTN(true, "02"), h => h.MaDK == maDK && h.SoHoSo == soHoSo);
            Assert.DoesNotContain(NguoiLX_HoSoBO.SearchYCTN(true, "01"), h => h.MaDK == maDK);
        }
    }
}
