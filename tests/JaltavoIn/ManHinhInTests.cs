using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.JALTAVO;
using Xunit;

namespace GPLX.Tests.JaltavoIn
{
    /// <summary>
    /// PM6 screens of 018 that ucMenuPM6 and its report submenu open, driven through their own buttons against
    /// the SQL Server stand-in (GPLX_JALTAVO).
    /// </summary>
    [Collection("SqlServer")]
    public class ManHinhInTests
    {
        private readonly SqlServerFixture db;

        public ManHinhInTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
        }

        private object Sql(string sql, params object[] values)
        {
            using (var c = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            using (SqlCommand cmd = c.CreateCommand())
            {
                c.Open();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        private static string Ma(int n)
        {
            return Guid.NewGuid().ToString("N").Substring(0, n).ToUpperInvariant();
        }

        private void DatThamSo(string tenTS, string giaTri)
        {
            Sql("DELETE FROM dbo.QTHT_ThamSoHT WHERE TenTS = @p0; INSERT INTO dbo.QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p1, @p0, @p2, 1)",
                tenTS, Guid.NewGuid().ToString(), giaTri);
        }

        private void ThemDonVi(string maDV, string maDVQL, string tenDV)
        {
            Sql("DELETE FROM DM_DonViGTVT WHERE MaDV = @p0; INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, '02', @p2, 1, GETDATE(), GETDATE())", maDV, maDVQL, tenDV);
        }

        /// <summary>
        /// J19 from the screen: with the Sở "01" and its units, the users are listed; a user chosen, the car
        /// column of a unit ticked and "Lưu" gives that user the nine car classes of the unit.
        /// </summary>
        [Fact]
        public void PhanQuyenIn_ChonNguoiDungTichOToVaLuu()
        {
            DatThamSo("MA_SO_GTVT", "01");
            ThemDonVi("01", "00", "Sở GTVT Hà Nội");
            string maDV = "01" + Ma(4);
            ThemDonVi(maDV, "01", "Phòng QLPT " + maDV);
            string user = "in" + Ma(6).ToLowerInvariant(), khac = "in" + Ma(6).ToLowerInvariant();
            foreach (string u in new[] { user, khac })
                Sql("INSERT INTO QTHT_NguoiDung (UserName, Password, HoTen, TrangThai) VALUES (@p0, 'x', @p0, '1')", u);

            var mh = new ManHinh<ucPhanQuyenInGPLX3>(() => new ucPhanQuyenInGPLX3());
            mh.Run(() =>
            {
                var users = mh.Get<DataGridView>("dataGridViewVistaUser");
                DataGridViewRow r = users.Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["grvUserName"].Value == user);
                users.CurrentCell = r.Cells[0];
                var dv = mh.Get<DataGridView>("dgvLstDonViGTVT");
                dv.Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["grMaDV"].Value == maDV).Cells[4].Value = true;
                mh.Get<ToolStripButton>("saveToolStripButton").PerformClick();
            });
            Assert.True(mh.ThongBao.Count == 0, string.Join("\n", mh.ThongBao));
            Assert.Equal(9, Convert.ToInt32(Sql("SELECT COUNT(*) FROM QuyenInGPLX WHERE UserName = @p0 AND MaDonViGTVT = @p1 AND HangGPLX NOT LIKE 'A%'", user, maDV)));
            Assert.Equal(9, Convert.ToInt32(Sql("SELECT COUNT(*) FROM QuyenInGPLX WHERE UserName = @p0", user)));
        }

        /// <summary>
        /// ucMenuPM6 in the main window of a Sở "01" user holding its functions: each visible button opens its
        /// screen as a tab ("Phân quyền in GPLX" shown for "01"), "Báo cáo" puts ucBaoCao in the function panel,
        /// and each of that submenu's buttons opens its report screen.
        /// </summary>
        [Fact]
        public void MenuPM6VaBaoCao_MoiNutMoManHinh()
        {
            DatThamSo("MA_SO_GTVT", "01");
            ThemDonVi("01", "00", "Sở GTVT Hà Nội");
            string user = "u" + Ma(8), nhom = "N" + Ma(8);
            Sql("INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES (@p0, @p1)", user, nhom);
            foreach (string cn in new[] { "06", "0601", "0602", "0603", "0604", "0605", "0606", "0607", "0608", "060401", "060402", "060403" })
                Sql("INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES (@p0, @p1)", nhom, cn);
            var tabView = new NORLELIO.GPLX.Controls.TabView.TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
            var pnFunction = new Panel { Name = "pnFunction", Dock = DockStyle.Left, Width = 260 };
            var pm6 = new ManHinh<NORLELIO.GPLX.JALTAVO.PM6.ucMenuPM6>(() => new NORLELIO.GPLX.JALTAVO.PM6.ucMenuPM6(), tabView, pnFunction) { User = user };
            string[] manHinh = null;
            pm6.Run(() =>
            {
                List<Button> nut = pm6.Control.Controls.OfType<Button>().Where(b => b.Visible).Reverse().ToList();
                Assert.Equal(8, nut.Count);
                foreach (Button b in nut)
                    b.PerformClick();
                Application.DoEvents();
                Control baoCao = pnFunction.Controls.Cast<Control>().Single();
                Assert.IsType<NORLELIO.GPLX.JALTAVO.PM6.ucBaoCao>(baoCao);
                foreach (Button b in baoCao.Controls.OfType<Button>().Where(b => b.Visible).Reverse().ToList())
                    b.PerformClick();
                Application.DoEvents();
                manHinh = tabView.Items.Select(i => i.Controls.Cast<Control>().Single().GetType().Name).ToArray();
            });
            Assert.True(pm6.ThongBao.Count == 0, string.Join("\n", pm6.ThongBao));
            Assert.Equal(new[] { "ucList", "ucChonDanhSachIn", "ucQuanLyPhoiInHong", "uc_TELVIREX_MaLo_DonVi", "uc_JALTAVO_InPhieuBanGiaoGPLX", "ucPhanQuyenInGPLX3",
                "ucQuanLyDongBo", "ucBaoCaoInGPLX", "uc_TELVIREX_TinhHinhPhanPhoi", "ucBangKeDSGPLX" }, manHinh);
        }
    }
}
