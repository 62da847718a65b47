using System;
using System.Data.SqlClient;
using System.Linq;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using Xunit;

namespace GPLX.Tests.SqlServer
{
    /// <summary>
    /// T-SQL forms that the schema scripts and the DataContexts send to the SQL Server stand-in: result column
    /// types, ALTER TABLE, UPDATE/DELETE with joins, names of another database, built-in functions.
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
            NguoiLX_HoSo hs = new NguoiLX_HoSo { MaDK = maDK, SoHoSo = "1", NgayNhanHSo = now, NgayTao = now, NgaySua = now, MaLoaiHs = 1 };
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
        public void AlterTableAdd_AddsColumnsAndUniqueConstraint()
        {
            using (SqlConnection cn = new SqlConnection(db.ConnectionString("GPLX_CSDT")))
            {
                cn.Open();
                new SqlCommand("CREATE TABLE #alt (a int NOT NULL, b nvarchar(10) NULL)", cn).ExecuteNonQuery();
                new SqlCommand("ALTER TABLE #alt ADD c BigInt NULL, d nvarchar(20) NOT NULL DEFAULT N'mặc định'", cn).ExecuteNonQuery();
                new SqlCommand("ALTER TABLE #alt ADD CONSTRAINT UQ_alt UNIQUE (a)", cn).ExecuteNonQuery();
                new SqlCommand("INSERT INTO #alt (a, c) VALUES (1, 5000000000)", cn).ExecuteNonQuery();
                using (SqlDataReader r = new SqlCommand("SELECT c, d FROM #alt", cn).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(5000000000L, r.GetInt64(0));
                    Assert.Equal("mặc định", r.GetString(1));
                }
                SqlException e = Assert.Throws<SqlException>(() => new SqlCommand("INSERT INTO #alt (a) VALUES (1)", cn).ExecuteNonQuery());
                Assert.Equal(2601, e.Number);
            }
        }

        [Fact]
        public void UpdateAndDeleteWithJoin_TouchOnlyTheJoinedRows()
        {
            using (SqlConnection cn = new SqlConnection(db.ConnectionString("GPLX_CSDT")))
            {
                cn.Open();
                new SqlCommand("CREATE TABLE #hs (ma int NOT NULL, ten nvarchar(20) NULL, n int NULL); " +
                               "CREATE TABLE #moi (ma int NOT NULL, ten nvarchar(20) NULL); " +
                               "INSERT INTO #hs VALUES (1, N'cũ', 10), (2, N'cũ', 20), (3, N'cũ', 30); " +
                               "INSERT INTO #moi VALUES (1, N'một'), (3, N'ba')", cn).ExecuteNonQuery();
                int n = new SqlCommand("UPDATE h SET h.ten = m.ten, n = h.n + 1 FROM #hs h INNER JOIN #moi m ON m.ma = h.ma WHERE h.ma < 3", cn).ExecuteNonQuery();
                Assert.Equal(1, n);
                new SqlCommand("UPDATE #hs SET ten = N'không' FROM #hs LEFT JOIN #moi ON #moi.ma = #hs.ma WHERE #moi.ma IS NULL", cn).ExecuteNonQuery();
                new SqlCommand("DELETE h FROM #hs h JOIN #moi m ON m.ma = h.ma WHERE m.ten = N'ba'", cn).ExecuteNonQuery();
                using (SqlDataReader r = new SqlCommand("SELECT ma, ten, n FROM #hs ORDER BY ma", cn).ExecuteReader())
                {
                    Assert.True(r.Read()); Assert.Equal(1, r.GetInt32(0)); Assert.Equal("một", r.GetString(1)); Assert.Equal(11, r.GetInt32(2));
                    Assert.True(r.Read()); Assert.Equal(2, r.GetInt32(0)); Assert.Equal("không", r.GetString(1)); Assert.Equal(20, r.GetInt32(2));
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void DatabaseQualifiedNames_ReadThatDatabase()
        {
            // NguoiLX is in both GPLX_JALTAVO and GPLX_CSDT: a qualified name reads the database it names
            string ma = "XDB" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Scalar("GPLX_JALTAVO", "INSERT INTO dbo.NguoiLX (MaDK, HoVaTen, GioiTinh) VALUES (@p0, N'Sở', 'M')", ma);
            Scalar("GPLX_CSDT", "INSERT INTO dbo.NguoiLX (MaDK, HoVaTen) VALUES (@p0, N'Trung tâm')", ma);
            Assert.Equal("Sở", Scalar("GPLX_CSDT", "SELECT HoVaTen FROM GPLX_JALTAVO.dbo.NguoiLX WHERE MaDK = @p0", ma));
            Assert.Equal("Sở|Trung tâm", Scalar("GPLX_CSDT",
                "SELECT j.HoVaTen + '|' + c.HoVaTen FROM [GPLX_JALTAVO].[dbo].[NguoiLX] j JOIN [GPLX_CSDT].[dbo].[NguoiLX] c ON c.MaDK = j.MaDK WHERE j.MaDK = @p0", ma));
            Assert.Equal("Trung tâm", Scalar("GPLX_CSDT", "SELECT HoVaTen FROM dbo.NguoiLX WHERE MaDK = @p0", ma));
        }

        [Theory]
        [InlineData("datetime", "2024-03-01 08:30:00.445", "2024-03-01 08:30:00.447")]
        [InlineData("datetime", "20240301 23:59:59.999", "2024-03-02 00:00:00.000")]
        [InlineData("datetime", "20240301", "2024-03-01 00:00:00.000")]
        [InlineData("datetime", "2024-03-01T08:30:00.123", "2024-03-01 08:30:00.123")]
        [InlineData("datetime", "03/01/2024 08:30", "2024-03-01 08:30:00.000")]
        [InlineData("datetime", "Mar  1 2024  8:30PM", "2024-03-01 20:30:00.000")]
        [InlineData("datetime", "", "1900-01-01 00:00:00.000")]
        [InlineData("smalldatetime", "2024-03-01 08:30:29.998", "2024-03-01 08:30:00.000")]
        [InlineData("smalldatetime", "2024-03-01 08:30:29.999", "2024-03-01 08:31:00.000")]
        [InlineData("date", "2024-03-01 08:30", "2024-03-01 00:00:00.000")]
        public void DateText_WrittenIntoColumnsAndVariables_ReadsBackAsSqlServerKeepsIt(string type, string text, string expected)
        {
            // a literal, a string parameter and a variable of that type, as SQL Server converts and rounds them
            using (SqlConnection cn = new SqlConnection(db.ConnectionString("GPLX_CSDT")))
            using (SqlCommand cmd = new SqlCommand("DECLARE @d TABLE (v " + type + " NULL); INSERT INTO @d VALUES ('" + text + "'); INSERT INTO @d VALUES (NULL); " +
                "UPDATE @d SET v = @p0 WHERE v IS NULL; DECLARE @v " + type + " = @p0; SELECT v FROM @d UNION ALL SELECT @v", cn))
            {
                cmd.Parameters.AddWithValue("@p0", text);
                cn.Open();
                using (SqlDataReader r = cmd.ExecuteReader())
                    for (int i = 0; i < 3; i++)
                    {
                        Assert.True(r.Read());
                        Assert.Equal(expected, r.GetDateTime(0).ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    }
            }
        }

        [Fact]
        public void DateColumn_ComparedWithText_ComparesAsDates()
        {
            string maDK = "DTCMP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Scalar("GPLX_CSDT", "INSERT INTO dbo.NguoiLX_HoSo (MaDK, SoHoSo, MaLoaiHs, NgayNhanHSo, NgayTao, NgaySua) VALUES (@p0, '1', 1, '2024-03-01 08:30', GETDATE(), GETDATE())", maDK);
            Assert.Equal(1, Scalar("GPLX_CSDT", "SELECT COUNT(*) FROM dbo.NguoiLX_HoSo WHERE MaDK = @p0 AND NgayNhanHSo = '20240301 08:30:00' " +
                "AND NgayNhanHSo BETWEEN '2024-03-01' AND '03/02/2024' AND @p1 = NgayNhanHSo AND NgaySua <= GETDATE()", maDK, "2024-03-01 08:29:59.999"));
            SqlException e = Assert.Throws<SqlException>(() => Scalar("GPLX_CSDT", "UPDATE dbo.NguoiLX_HoSo SET NgaySua = 'hôm nay' WHERE MaDK = @p0", maDK));
            Assert.Equal(241, e.Number);
        }

        [Theory]
        [InlineData("REPLACE('aXbx', 'x', '-')", "a-b-")]
        [InlineData("CONVERT(varchar(10), CONVERT(datetime, '05/03/2024', 103), 112)", "20240305")]
        [InlineData("CONVERT(varchar(10), CONVERT(datetime, '20240305', 112), 103)", "05/03/2024")]
        [InlineData("RIGHT('000' + LTRIM(RTRIM(STR(7))), 3) + UPPER(SUBSTRING('xab', 2, 2))", "007AB")]
        [InlineData("CAST(DATEPART(month, '2024-03-05') + YEAR('2024-03-05') AS varchar(10)) + ISNULL(NULL, 'x')", "2027x")]
        public void Functions_GiveSqlServersResults(string expr, string expected)
        {
            Assert.Equal(expected, Scalar("GPLX_CSDT", "SELECT " + expr));
        }
    }
}
