using System;
using System.Collections.Generic;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using Xunit;

namespace GPLX.Tests.DalVpdk
{
    /// <summary>
    /// 014's VPDK data layer (registration office database GPLX_VPDK) against the SQL Server stand-in:
    /// NguoiLXDAL / NguoiLX_HoSoDAL -> GPLX_VPDKDataContext -> the Database/GPLX_VPDK procedures.
    /// </summary>
    [Collection("SqlServer")]
    public class VpdkDalTests
    {
        public VpdkDalTests(SqlServerFixture db)
        {
            // Every VPDK DAL takes its connection from QTHT.Common.GetConnectionString().
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_VPDK");
        }

        // As the search screen (PM4 Vpdk.ucTimKiemHS) fills it: any file type, the last seven days,
        // any status and receiver, the registration number typed in.
        private static IList<usp_NguoiLX_HoSo_Search4Result> SearchByNumber(string maDK)
        {
            return new NguoiLX_HoSoDAL().Search4(
                new NguoiLX_HoSoEntity { MaDK = maDK, MaLoaiHs = 0, NgayNhanHSo = DateTime.Today.AddDays(-7), NgaySua = DateTime.Today, TT_XuLy = "", NguoiNhanHSo = "" },
                new NguoiLXEntity { HoVaTen = "", SoCMT = "" }, 10, 1, 0);
        }

        [Fact]
        public void ReceivedFile_SavedThroughDal_FoundByRegistrationNumber()
        {
            DateTime now = DateTime.Now;
            string maDK = new NguoiLXDAL().InsertRecord2(new NguoiLXEntity
            {
                DonViNhanHSo = "01001", HoDemNLX = "Trần Thị", TenNLX = "Bình", HoVaTen = "Trần Thị Bình", HoVaTenIn = "TRAN THI BINH",
                MaQuocTich = "VN", NgaySinh = "19850715", GioiTinh = 'F', SoCMT = "001085000123",
                NoiTT = "Số 1 Tràng Tiền", NoiTT_MaDVHC = "00070", NoiTT_MaDVQL = "00001",
                NoiCT = "Số 1 Tràng Tiền", NoiCT_MaDVHC = "00070", NoiCT_MaDVQL = "00001",
                TrangThai = true, NguoiTao = "vpdk", NguoiSua = "vpdk", NgayTao = now, NgaySua = now
            });
            Assert.StartsWith("01001" + DateTime.Today.ToString("yyyyMMdd"), maDK);

            string soHoSo = new NguoiLX_HoSoDAL().InsertRecord2(new NguoiLX_HoSoEntity
            {
                MaDK = maDK, MaJaltaVo = "01", MaDVNhanHSo = "01001", NgayNhanHSo = DateTime.Today, NguoiNhanHSo = "vpdk",
                MaLoaiHs = 5, TT_XuLy = "01", HangGPLX = "B2", SoGPLXDaCo = "010123456789",
                TrangThai = true, NguoiTao = "vpdk", NguoiSua = "vpdk", NgayTao = now, NgaySua = now
            });
            Assert.False(string.IsNullOrEmpty(soHoSo));

            IList<usp_NguoiLX_HoSo_Search4Result> found = SearchByNumber(maDK);
            usp_NguoiLX_HoSo_Search4Result row = Assert.Single(found);
            Assert.Equal(soHoSo, row.SoHoSo);
            Assert.Equal("Trần Thị Bình", row.HoVaTen);
            Assert.Equal("B2", row.HangGPLX);
            Assert.Equal("010123456789", row.SoGPLXDaCo);
            Assert.Equal(DateTime.Today, row.NgayNhanHSo);
            Assert.Equal(1L, Convert.ToInt64(row.TotalNumber));

            // Opened for editing (the intake dialogs read the learner back by its code).
            NguoiLXEntity learner = new NguoiLXDAL().SelectById(new NguoiLXEntity { MaDK = maDK });
            Assert.Equal("19850715", learner.NgaySinh);
            Assert.Equal("00070", learner.NoiTT_MaDVHC);

            // Another registration number finds nothing.
            Assert.Empty(SearchByNumber(maDK.Substring(0, maDK.Length - 5) + "99999"));
        }
    }
}
