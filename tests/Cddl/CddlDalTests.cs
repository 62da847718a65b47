using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.CDDL;
using NORLELIO.GPLX.CDDL.BO;
using NORLELIO.GPLX.CDDL.Entities;
using Xunit;

namespace GPLX.Tests.Cddl
{
    /// <summary>
    /// 022's target database (GPLX_JALTAVO) on the SQL Server stand-in: a converted licence goes in through
    /// NguoiLX_GPLXBOBase -> NguoiLX_GPLXDALBase (usp_NguoiLX_GPLX_Insert_Convert, with its Logs row) and is read
    /// back by its registration code.
    /// </summary>
    [Collection("SqlServer")]
    public class CddlDalTests
    {
        public CddlDalTests(SqlServerFixture db)
        {
            db.PointSetting("GPLX_ConvertConnectionString", "GPLX_JALTAVO");
        }

        [Fact]
        public void ConvertedLicence_InsertedThroughDal_ReadBackByMaDK()
        {
            string maDK = "79-" + DateTime.Today.ToString("ddMMyyyy") + "-" + Environment.TickCount;
            var nlx = new NguoiLX_GPLXEntity
            {
                MaDK = maDK, SoGPLX = "790012345678", HangGPLX = "B2", NoiCapGPLX = "79",
                HoVaTen = Converter.TCVN3ToUnicode("NguyÔn V¨n An").ToUpper(), NgaySinh = "19800115",
                NoiCT = Converter.TCVN3ToUnicode("Quèc lé 1, B×nh Ch¸nh"), MaQuocTich = "VNM", TenQuocTich = "VIỆT NAM",
                NgayTTGPLX = new DateTime(2001, 5, 20), NgayTT_B2 = new DateTime(2001, 5, 20), TrangThai = 1
            };

            Assert.Equal(1, NguoiLX_GPLXBOBase.Insert(new List<NguoiLX_GPLXEntity> { nlx }, "GPLX2001.DBF"));

            NguoiLX_GPLXEntity doc = NguoiLX_GPLXBOBase.SelectOne(maDK);
            Assert.NotNull(doc);
            Assert.Equal("NGUYỄN VĂN AN", doc.HoVaTen);
            Assert.Equal("Quốc lộ 1, Bình Chánh", doc.NoiCT);
            Assert.Equal("B2", doc.HangGPLX);
            Assert.Equal(new DateTime(2001, 5, 20), doc.NgayTT_B2);

            // The batch insert logs the file with its counts (frmFinishConvert's report reads them).
            DataRow log = LogsBOBase.SelectAll().Rows.Cast<DataRow>().Last(r => r["SourceName"].ToString() == "79/GPLX2001.DBF");
            Assert.Equal(1, Convert.ToInt32(log["TotalRecord"]));
            Assert.Equal(1, Convert.ToInt32(log["TotalSuccess"]));

            // The same licence again is a failed row (already there), not a second copy.
            Assert.Equal(0, NguoiLX_GPLXBOBase.Insert(new List<NguoiLX_GPLXEntity> { nlx }, "GPLX2001.DBF"));
            log = LogsBOBase.SelectAll().Rows.Cast<DataRow>().Last(r => r["SourceName"].ToString() == "79/GPLX2001.DBF");
            Assert.Equal(1, Convert.ToInt32(log["TotalFailed"]));
            Assert.Contains("Dữ liệu đã tồn tại", log["ErrorLog"].ToString());
        }
    }
}
