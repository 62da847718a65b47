using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30;
using Xunit;

namespace GPLX.Tests.JaltavoDb
{
    /// <summary>
    /// PM5 jobs of 018 that run on the GPLX_JALTAVO procedures of jala_*.sql, against the SQL Server stand-in:
    /// the test centre chosen for a new exam session in the planning screen, the dossiers the export to the
    /// centre (TW) offers, and the blank's serial of a printed licence corrected in PM6's sync screen.
    /// </summary>
    [Collection("SqlServer")]
    public class JaltavoDbJobsTests
    {
        private readonly SqlServerFixture db;

        public JaltavoDbJobsTests(SqlServerFixture db)
        {
            this.db = db;
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_JALTAVO");
        }

        /// <summary>
        /// "Lập kỳ sát hạch", new session: the province box offers the provinces, the test-centre box the
        /// test centres and yards (SH, DS) and no school; once the Sở's province is chosen, only its own.
        /// </summary>
        [Fact]
        public void LapKySH_ThemMoi_ChonTrungTamSatHachCuaTinh()
        {
            string so = Ma(2), soKhac = Ma(2);
            while (soKhac == so) soKhac = Ma(2);
            string tt = so + Ma(4), ds = so + Ma(4), csdt = so + Ma(4), ttKhac = soKhac + Ma(4);
            // the units other tests made under the same two-character province code
            Sql("DELETE FROM DM_DonViGTVT WHERE MaDVQL = @p0", so);
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'MA_SO_GTVT'; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p0, 'MA_SO_GTVT', @p1, 1)", Guid.NewGuid().ToString(), so);
            Sql("INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDVHC, TenNganGon, TenDayDu, LoaiDvhc, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p0, N'Tỉnh ' + @p0, N'Tỉnh ' + @p0, N'Tỉnh ' + @p0, 'TP', 1, GETDATE(), GETDATE())", so);
            ThemDonVi(so, so, "SO");
            ThemDonVi(tt, so, "SH");
            ThemDonVi(ds, so, "DS");
            ThemDonVi(csdt, so, "DT");
            ThemDonVi(ttKhac, soKhac, "SH");

            string[] tinh = null, tatCa = null, cuaTinh = null;
            var lap = new ManHinh<ucQLSatHachLapKySatHach_MainNew>(() => new ucQLSatHachLapKySatHach_MainNew());
            lap.Run(() =>
            {
                lap.Click("tsbThemMoiKySH");
                var thanhPho = lap.Get<AutoCompleteTextBox>("atxtThanhPho");
                var trungTam = lap.Get<AutoCompleteTextBox>("atxtTTSH_KySH");
                tinh = ((IEnumerable)thanhPho.DataSource).Cast<DM_DVHCEntity>().Select(d => d.MaDvhc).ToArray();
                tatCa = ((IEnumerable)trungTam.DataSource).Cast<DM_DonViGTVTEntity>().Select(d => d.MaDV).ToArray();
                // the province chosen in its box, then the next box entered (the province box's Leave)
                thanhPho.Focus();
                thanhPho.Value = so;
                trungTam.Focus();
                Application.DoEvents();
                cuaTinh = ((IEnumerable)trungTam.DataSource).Cast<DM_DonViGTVTEntity>().Select(d => d.MaDV).ToArray();
            });
            Assert.True(lap.ThongBao.Count == 0, string.Join("\n", lap.ThongBao));
            Assert.Contains(so, tinh);
            Assert.Contains(tt, tatCa);
            Assert.Contains(ttKhac, tatCa);
            Assert.DoesNotContain(csdt, tatCa);
            Assert.Equal(new[] { ds, tt }.OrderBy(m => m), cuaTinh.OrderBy(m => m));
        }

        /// <summary>
        /// "Đồng bộ thông tin GPLX đã in", "Sửa số phôi" on a printed licence: the new serial (prefix and
        /// number of the dialog) goes on the printed card and the issued licence, and the card is to be sent
        /// to the centre again.
        /// </summary>
        [Fact]
        public void DongBo_SuaSoPhoi_TheDaInNhanSoPhoiMoiVaChoDongBoLai()
        {
            string maDK = "79" + Ma(12), soGplx = "79" + Ma(10), soMoi = (100000 + new Random(Guid.NewGuid().GetHashCode()).Next(800000)).ToString(), so = Ma(2);
            // the installation's unit, named in the notice of the change
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'MA_DONVI_CAI_DAT'; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p0, 'MA_DONVI_CAI_DAT', @p1, 1)", Guid.NewGuid().ToString(), so);
            ThemDonVi(so, so, "SO");
            Sql("INSERT INTO NguoiLX (MaDK, HoDemNLX, TenNLX, HoVaTen, NgaySinh, GioiTinh, SoCMT, MaQuocTich) VALUES (@p0, N'Vũ', N'Phôi', N'Vũ Phôi', '19900101', 'M', '079190000009', 'VNM')", maDK);
            Sql("INSERT INTO NguoiLX_GPLX (MaDK, SoGPLX, HangGPLX, SoSeri, NgayCapGPLX, NgayTTGPLX, GioiTinh) VALUES (@p0, @p1, 'B2', 'AB000001', GETDATE(), GETDATE(), 'M')", maDK, soGplx);
            Sql("INSERT INTO InHangDoiGPLX_his (MaDK, SoHoSo, SoGPLX, SoSeri, HangGPLX, AnhChanDung, HoVaTen, NgaySinh, QuocTich, NoiCuTru1, NoiCuTru2, TinhTP, NgayKy, NguoiKy, " +
                "NguoiKy_ChuVu, NgayHH, NgayTT, MoTaVN, MoTaEN, MaIn, TrangThaiIn, NgayIn, MaHTCap, MaDV, MaLo, TrangThaiDongBo) VALUES (@p0, @p0, @p1, 'AB000001', 'B2', 'anh.jpg', " +
                "N'Vũ Phôi', '19900101', N'Việt Nam', N'Phường 1', N'Quận 1', N'TP', GETDATE(), N'Ký', N'Giám đốc', '20340301', '20240215', N'Ô tô', 'Car', 'M1', '04', GETDATE(), 'CM', '79', 'LO1', 1)",
                maDK, soGplx);

            var dongBo = new ManHinh<NORLELIO.GPLX.JALTAVO.ucQuanLyDongBo>(() => new NORLELIO.GPLX.JALTAVO.ucQuanLyDongBo());
            // the dialog of "Sửa số phôi" (frmNhapSoPhoi): the prefix and first number, "Đồng ý"
            dongBo.KhiMo = f =>
            {
                if (!(f is NORLELIO.GPLX.JALTAVO.frmNhapSoPhoi)) return;
                f.Controls.Find("txtSoPhoi1", true)[0].Text = "XY";
                f.Controls.Find("txtSoPhoi2", true)[0].Text = soMoi;
                f.Controls.Find("cmdDongY", true).Cast<Button>().Single().PerformClick();
            };
            dongBo.Run(() =>
            {
                // the licences already sent to the centre
                dongBo.Get<ComboBox>("cbTrangThaiDB").SelectedIndex = 2;
                dongBo.Get<TextBox>("txtSearch").Text = maDK;
                dongBo.Click("btSearch");
                DataGridView grid = dongBo.Get<DataGridView>("grvDanhDachPhoiHong");
                grid.ClearSelection();
                Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Selected = true;
                dongBo.Click("sửaSốPhôiToolStripMenuItem");
            });
            Assert.True(dongBo.ThongBao.All(t => t.StartsWith("Nhập số phôi:")), string.Join("\n", dongBo.ThongBao));
            Assert.Equal("XY" + soMoi + "|0", Scalar("SELECT SoSeri + '|' + CAST(TrangThaiDongBo AS varchar(2)) FROM InHangDoiGPLX_his WHERE MaDK = @p0", maDK));
            Assert.Equal("XY" + soMoi, Scalar("SELECT SoSeri FROM NguoiLX_GPLX WHERE MaDK = @p0", maDK));
        }

        /// <summary>
        /// "Kết xuất dữ liệu đồng bộ Trung ương", "Tìm kiếm" with the screen's first choices (classes A1, B1,
        /// B2; cấp đổi / cấp lại; not exported yet): the renewal with a licence number is listed; one of
        /// class C, one without a number, one already exported (34) and a new licence are not.
        /// </summary>
        [Fact]
        public void KetXuatDongBoTW_TimKiem_HoSoCapDoiCoSoGplxChuaKetXuat()
        {
            string so = Ma(2), ten = "Tên " + Ma(8);
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'MA_SO_GTVT'; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p0, 'MA_SO_GTVT', @p1, 1)", Guid.NewGuid().ToString(), so);
            ThemDonVi(so, so, "SO");
            string doi = HoSo(so, ten, "B2", "CD_VN", "28", true);
            HoSo(so, ten, "C", "CD_VN", "28", true);
            HoSo(so, ten, "B2", "CL_VN", "28", false);
            HoSo(so, ten, "B2", "CD_VN", "34", true);
            HoSo(so, ten, "B2", "CM_VN", "28", true);

            string[] ds = null;
            var kx = new ManHinh<ucDulieuDongboTW_Talvovik>(() => new ucDulieuDongboTW_Talvovik());
            kx.Run(() =>
            {
                kx.Get<TextBox>("txtHoVaTen").Text = ten;
                kx.Click("cmdTimKiem");
                ds = kx.Get<DataGridView>("dgvDanhSachHoSoGPLX").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["MaDK"].Value).ToArray();
            });
            Assert.True(kx.ThongBao.Count == 0, string.Join("\n", kx.ThongBao));
            Assert.Equal(new[] { doi }, ds);
        }

        #region Data
        private static string Ma(int n)
        {
            return Guid.NewGuid().ToString("N").Substring(0, n).ToUpperInvariant();
        }

        private void ThemDonVi(string maDV, string maDVQL, string loaiDV)
        {
            Sql("DELETE FROM DM_DonViGTVT WHERE MaDV = @p0; INSERT INTO DM_DonViGTVT (MaDV, MaDVQL, LoaiDV, TenDV, TrangThai, NgayTao, NgaySua) VALUES (@p0, @p1, @p2, N'Đơn vị ' + @p0, 1, GETDATE(), GETDATE())",
                maDV, maDVQL, loaiDV);
        }

        /// <summary>A dossier of the Sở at processing step ttXuLy, given its licence number or not.</summary>
        private string HoSo(string so, string hoVaTen, string hang, string maHTCap, string ttXuLy, bool coSo)
        {
            string maDK = so + Ma(12), anh = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gplx-jala-anh.png");
            if (!System.IO.File.Exists(anh))
                using (var bmp = new System.Drawing.Bitmap(4, 4)) bmp.Save(anh, System.Drawing.Imaging.ImageFormat.Png);
            string phuong = Ma(5);
            Sql("IF NOT EXISTS (SELECT 1 FROM DM_QuocTich WHERE Ma = 'VNM') INSERT INTO DM_QuocTich (Ma, TenEN, TenVN, TrangThai) VALUES ('VNM', 'Vietnam', N'Việt Nam', 1)");
            Sql("INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDVHC, TenNganGon, TenDayDu, LoaiDvhc, TrangThai) VALUES (@p0, @p1, N'Phường ' + @p0, N'Phường ' + @p0, N'Phường ' + @p0, 'PH', 1)", phuong, so);
            Sql("INSERT INTO NguoiLX (MaDK, HoDemNLX, TenNLX, HoVaTen, NgaySinh, SoCMT, GioiTinh, MaQuocTich, NoiCT, NoiCT_MaDVHC, NoiCT_MaDVQL) " +
                "VALUES (@p0, N'Nguyễn', @p1, @p1, '19900102', '001090000001', 'M', 'VNM', N'1 Lê Lợi', @p2, @p3)", maDK, hoVaTen, phuong, so);
            Sql("INSERT INTO NguoiLX_HoSo (MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, NgayNhanHSo, MaLoaiHs, TT_XuLy, DuongDanAnh, HangGPLX, MaHTCap, SoGPLXTmp, NgayTao, NgaySua) " +
                "VALUES (@p0, @p1, @p2, @p2, GETDATE(), 12, @p3, @p7, @p4, @p5, @p6, GETDATE(), GETDATE())",
                maDK, maDK.Substring(0, 10), so, ttXuLy, hang, maHTCap, coSo ? so + "0" + Ma(9) : null, anh);
            return maDK;
        }

        private void Sql(string sql, params object[] values)
        {
            Scalar(sql, values);
        }

        private object Scalar(string sql, params object[] values)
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
        #endregion
    }
}
