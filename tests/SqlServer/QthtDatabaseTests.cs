using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using QthtCommon = NORLELIO.GPLX.QTHT.Common;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using Xunit;

namespace GPLX.Tests.SqlServer
{
    /// <summary>
    /// 017's users, settings and activity log (sign-in and rights: tests/Qtht) against the database (the SQL Server stand-in
    /// with the Database/ schema), through 017's own BO -> DAL -> DataContext classes.
    /// </summary>
    [Collection("SqlServer")]
    public class QthtDatabaseTests
    {
        private readonly SqlServerFixture db;

        public QthtDatabaseTests(SqlServerFixture db)
        {
            this.db = db;
            foreach (string name in new[] { "GPLX_QTHTConnectionString", "GPLX_PM10ConnectionString", "GPLX_JALTAVOConnectionString1" })
                db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings." + name, "GPLX_JALTAVO");
        }

        [Fact]
        public void NguoiDung_WrittenAndReadBack()
        {
            QTHT_NguoiDungBOBase.InsertRecord(new QTHT_NguoiDungEntity
            {
                UserName = "nv_an", Password = new string('A', 172), HoTen = "Nguyễn Văn An", SoCMND = "012345678", TrangThai = 'Y', GhiChu = "Cán bộ"
            });

            QTHT_NguoiDungEntity u = QTHT_NguoiDungBO.SelectById("nv_an");
            Assert.Equal("Nguyễn Văn An", u.HoTen);
            Assert.Equal('Y', u.TrangThai);
            Assert.Equal(new string('A', 172), u.Password);

            u.HoTen = "Trần Thị Bình";
            QTHT_NguoiDungBOBase.UpdateRecord(u);
            Assert.Equal("Trần Thị Bình", QTHT_NguoiDungBO.Find("Bình").Single().HoTen);
        }

        [Fact]
        public void ThamSoHT_ReadByName()
        {
            QTHT_ThamSoHTBOBase.InsertRecord(new QTHT_ThamSoHTEntity
            {
                MaTS = Guid.NewGuid().ToString(), TenTS = "MA_SO_GTVT", GiaTriTS = "29", TrangThai = true,
                NguoiTao = "admin", NgayTao = new DateTime(2024, 3, 1, 8, 30, 0)
            });
            Assert.Equal("29", QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT"));
            QTHT_ThamSoHTEntity ts = QTHT_ThamSoHTBO.GetThamSoByTen("MA_SO_GTVT");
            Assert.Equal(new DateTime(2024, 3, 1, 8, 30, 0), ts.NgayTao);
            Assert.Equal(true, ts.TrangThai);
            Assert.Equal(string.Empty, QTHT_ThamSoHTBO.GetGiaTriThamSo("KHONG_CO"));
        }

        [Fact]
        public void WriteLog_IsFoundBySearch()
        {
            QthtCommon.WriteLog(new Control { Name = "btnLuu" }, "Cập nhật hồ sơ", "Thành công", "nv_log");

            var found = QTHT_NhatKyLoiBO.Search(DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1), "nv_log", null, 10, 1);
            Assert.Single(found);
            Assert.Equal("btnLuu", found[0].ThaoTac);
            Assert.Equal("Cập nhật hồ sơ", found[0].TenChucNang);
        }

        [Fact]
        public void Errors_ReachTheCallerAsSqlException()
        {
            QTHT_NguoiDungEntity u = new QTHT_NguoiDungEntity { UserName = "nv_trung", Password = "x", HoTen = "A", TrangThai = 'Y' };
            QTHT_NguoiDungBOBase.InsertRecord(u);
            SqlException dup = Assert.Throws<SqlException>(() => QTHT_NguoiDungBOBase.InsertRecord(u));
            Assert.Equal(2627, dup.Number);

            using (SqlConnection c = new SqlConnection(QthtCommon.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand("usp_QTHT_NguoiDung_KhongCo", c) { CommandType = CommandType.StoredProcedure };
                Assert.Equal(2812, Assert.Throws<SqlException>(() => cmd.ExecuteNonQuery()).Number);
            }
        }

        [Fact]
        public void TransactionScope_NotCompleted_RollsBack()
        {
            using (new TransactionScope())
            {
                QTHT_ThamSoHTBOBase.InsertRecord(new QTHT_ThamSoHTEntity { MaTS = Guid.NewGuid().ToString(), TenTS = "TS_HUY", GiaTriTS = "1" });
            }
            Assert.Null(QTHT_ThamSoHTBO.GetThamSoByTen("TS_HUY"));
        }

        [Fact]
        public void DataContext_Table_InsertQueryUpdateDelete()
        {
            using (QTHTDataContext ctx = new QTHTDataContext(QthtCommon.GetConnectionString()))
            {
                for (int i = 1; i <= 5; i++)
                    ctx.QTHT_ChucNangs.InsertOnSubmit(new QTHT_ChucNang { IdFunction = "09" + i.ToString("00"), IdParentFunction = "09", FunctionName = "Chức năng " + i, OderBy = i });
                ctx.SubmitChanges();
            }
            using (QTHTDataContext ctx = new QTHTDataContext(QthtCommon.GetConnectionString()))
            {
                var trang = ctx.QTHT_ChucNangs.Where(f => f.IdParentFunction == "09" && f.FunctionName.Contains("năng"))
                    .OrderByDescending(f => f.OderBy).Skip(1).Take(2).ToList();
                Assert.Equal(new[] { "0904", "0903" }, trang.Select(f => f.IdFunction).ToArray());
                Assert.Equal(5, ctx.QTHT_ChucNangs.Count(f => f.IdParentFunction == "09"));

                trang[0].FunctionName = "Đổi tên";
                ctx.QTHT_ChucNangs.DeleteOnSubmit(trang[1]);
                ctx.SubmitChanges();
            }
            Assert.Equal("Đổi tên", QTHT_ChucNangBO.SelectById("0904").FunctionName);
            Assert.Null(QTHT_ChucNangBO.SelectById("0903"));
            Assert.Equal(new[] { "0901", "0902", "0904", "0905" }, QTHT_ChucNangBO.GetFunction("09").Select(f => f.IdFunction).ToArray());
        }
    }
}
