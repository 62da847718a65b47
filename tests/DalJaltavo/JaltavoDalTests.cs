using System;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using Xunit;

namespace GPLX.Tests.DalJaltavo
{
    /// <summary>
    /// 014's JALTAVO data layer (provincial database GPLX_JALTAVO) against the SQL Server stand-in:
    /// NguoiLX_GPLXDAL / DM_QuocTichDAL -> GPLX_JALTAVODataContext -> the Database/GPLX_JALTAVO procedures.
    /// </summary>
    [Collection("SqlServer")]
    public class JaltavoDalTests
    {
        public JaltavoDalTests(SqlServerFixture db)
        {
            // Every JALTAVO DAL takes its connection from QTHT.Common.GetConnectionString().
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
        }

        [Fact]
        public void Licence_InsertedThroughDal_FoundByNumberAndClass()
        {
            DateTime now = DateTime.Now;
            string soGPLX = "79" + DateTime.Now.Ticks.ToString().Substring(8);
            string maDK = "79001" + soGPLX;
            new DM_QuocTichDAL().InsertRecord(new DM_QuocTichEntity
            {
                Ma = "JV" + soGPLX.Substring(soGPLX.Length - 1), TenVN = "Việt Nam (JALTAVO)", TenEN = "Viet Nam",
                TrangThai = true, NguoiTao = "jaltavo", NguoiSua = "jaltavo", NgayTao = now, NgaySua = now
            });

            Assert.True(new NguoiLX_GPLXDAL().InsertRecord(new NguoiLX_GPLXEntity
            {
                SoGPLX = soGPLX, HangGPLX = "B2", MaDK = maDK, SoHoSo = "00001", NoiCapGPLX = "79",
                NgayCapGPLX = new DateTime(2024, 3, 1), NgayHHGPLX = new DateTime(2034, 3, 1), NgayTTGPLX = new DateTime(2024, 2, 20),
                HoTenDem = "Trần Thị", TenNLX = "Bình", HoVaTen = "Trần Thị Bình", NgaySinh = "19950315",
                MaQuocTich = "JV" + soGPLX.Substring(soGPLX.Length - 1), SoCMT = "079195000002", GioiTinh = 'F',
                TrangThai = true, NguoiTao = "jaltavo", NguoiSua = "jaltavo", NgayTao = now, NgaySua = now
            }));

            NguoiLX_GPLXEntity found = new NguoiLX_GPLXDAL().usp_NguoiLX_GPLX_SelectThongTinChiTietGPLX(
                new NguoiLX_GPLXEntity { SoGPLX = soGPLX, HangGPLX = "B2" });
            Assert.NotNull(found);
            Assert.Equal(maDK, found.MaDK);
            Assert.Equal("Trần Thị Bình", found.HoVaTen);
            Assert.Equal(new DateTime(2024, 3, 1), found.NgayCapGPLX);
            Assert.Equal('F', found.GioiTinh);
            Assert.Equal("Việt Nam (JALTAVO)", found.QuocTich);

            // The same number under another class is another licence: none is found.
            Assert.Null(new NguoiLX_GPLXDAL().usp_NguoiLX_GPLX_SelectThongTinChiTietGPLX(
                new NguoiLX_GPLXEntity { SoGPLX = soGPLX, HangGPLX = "C" }));
        }
    }
}
