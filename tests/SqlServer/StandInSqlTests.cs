using System;
using System.Data.SqlClient;
using System.Linq;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using TtshDonViBO = NORLELIO.GPLX.TTSH.BO.DM_DonViGTVTBO;
using Xunit;

namespace GPLX.Tests.SqlServer
{
    /// <summary>
    /// What the program's DataContexts read from the SQL Server stand-in: a BigInt identity through LINQ, and
    /// a result column typed as the column the procedure reads.
    /// </summary>
    [Collection("SqlServer")]
    public class StandInSqlTests
    {
        private readonly SqlServerFixture db;

        public StandInSqlTests(SqlServerFixture db)
        {
            this.db = db;
        }

        private object Scalar(string database, string sql, params object[] args)
        {
            using (SqlConnection cn = new SqlConnection(db.ConnectionString(database)))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void BigIntIdentity_ReadThroughLinq_KeepsItsType()
        {
            // NguoiLX_HoSo.IDs is BigInt IDENTITY (not the key): LINQ reads it with GetInt64, also under MAX, + and CASE
            string maDK = "BIGID" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime now = DateTime.Now;
            NguoiLX_HoSo hs = new NguoiLX_HoSo { MaDK = maDK, SoHoSo = "1", NgayNhanHSo = now, NgayTao = now, NgaySua = now, MaLoaiHs = 1, MaJaltaVo = "79", MaDVNhanHSo = "79001", TT_XuLy = "01", HangGPLX = "B2" };
            using (GPLX_CSDTDataContext ctx = new GPLX_CSDTDataContext(db.ConnectionString("GPLX_CSDT")))
            {
                ctx.NguoiLX_HoSos.InsertOnSubmit(hs);
                ctx.SubmitChanges();
            }
            Assert.True(hs.IDs > 0);
            using (GPLX_CSDTDataContext ctx = new GPLX_CSDTDataContext(db.ConnectionString("GPLX_CSDT")))
            {
                Assert.Equal(hs.IDs, ctx.NguoiLX_HoSos.First(q => q.MaDK == maDK).IDs);
                long one = 1;
                var row = ctx.NguoiLX_HoSos.Where(q => q.MaDK == maDK)
                    .Select(q => new { Next = q.IDs + one, Pick = q.ChatLuongAnh > 0 ? 0L : q.IDs, Nam = q.NamHocLX ?? 0 }).Single();
                Assert.Equal(hs.IDs + 1, row.Next);
                Assert.Equal(hs.IDs, row.Pick);
                Assert.Equal(0, row.Nam);
                Assert.True(ctx.NguoiLX_HoSos.Max(q => q.IDs) >= hs.IDs);
            }
        }

        [Fact]
        public void ResultColumns_TakeTheTypeOfTheColumnTheQueryReads()
        {
            // TrangThai is bit in DM_DonViGTVT and varchar(1) in the QTHT tables of the same database: ISNULL([TrangThai], 1)
            // is bit, as the table read declares it (019's training-centre list)
            string maDV = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_TTSH");
            Scalar("GPLX_TTSH", "INSERT INTO dbo.DM_DonViGTVT (MaDV, LoaiDV, TenDV, TrangThai) VALUES (@p0, 'DT', N'Trung tâm', NULL)", maDV);
            Assert.Equal(true, TtshDonViBO.SelectAll_CSDT().Single(d => d.MaDV == maDV).TrangThai);
        }
    }
}
