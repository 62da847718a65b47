using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30;
using Xunit;

namespace GPLX.Tests.JaltavoDb
{
    /// <summary>
    /// PM5 jobs of 018 that run on the GPLX_JALTAVO procedures of jala_*.sql, against the SQL Server stand-in:
    /// the test centre chosen for a new exam session in the planning screen.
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
            string so = Ma(2), soKhac = Ma(2), tt = so + Ma(4), ds = so + Ma(4), csdt = so + Ma(4), ttKhac = soKhac + Ma(4);
            Sql("DELETE FROM QTHT_ThamSoHT WHERE TenTS = 'MA_SO_GTVT'; INSERT INTO QTHT_ThamSoHT (MaTS, TenTS, GiaTriTS, TrangThai) VALUES (@p0, 'MA_SO_GTVT', @p1, 1)", Guid.NewGuid().ToString(), so);
            Sql("INSERT INTO DM_DVHC (MaDvhc, MaDVQL, TenDVHC, TenNganGon, TenDayDu, LoaiDvhc, TrangThai) VALUES (@p0, @p0, N'Tỉnh ' + @p0, N'Tỉnh ' + @p0, N'Tỉnh ' + @p0, 'TP', 1)", so);
            ThemDonVi(so, so, "SO");
            ThemDonVi(tt, so, "SH");
            ThemDonVi(ds, so, "DS");
            ThemDonVi(csdt, so, "DT");
            ThemDonVi(ttKhac, soKhac, "SH");

            string[] tinh = null, tatCa = null, cuaTinh = null;
            var lap = new Screen<ucQLSatHachLapKySatHach_MainNew>(() => new ucQLSatHachLapKySatHach_MainNew());
            lap.Run(() =>
            {
                lap.Call("tsbThemMoiKySH_Click");
                var thanhPho = lap.Get<AutoCompleteTextBox>("atxtThanhPho");
                var trungTam = lap.Get<AutoCompleteTextBox>("atxtTTSH_KySH");
                tinh = ((IEnumerable)thanhPho.DataSource).Cast<DM_DVHCEntity>().Select(d => d.MaDvhc).ToArray();
                tatCa = ((IEnumerable)trungTam.DataSource).Cast<DM_DonViGTVTEntity>().Select(d => d.MaDV).ToArray();
                thanhPho.Value = so;
                lap.Call("atxtThanhPho_Leave");
                cuaTinh = ((IEnumerable)trungTam.DataSource).Cast<DM_DonViGTVTEntity>().Select(d => d.MaDV).ToArray();
            });
            Assert.True(lap.Messages.Count == 0, string.Join("\n", lap.Messages));
            Assert.Contains(so, tinh);
            Assert.Contains(tt, tatCa);
            Assert.Contains(ttKhac, tatCa);
            Assert.DoesNotContain(csdt, tatCa);
            Assert.Equal(new[] { ds, tt }.OrderBy(m => m), cuaTinh.OrderBy(m => m));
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

        private void Sql(string sql, params object[] values)
        {
            using (var c = new SqlConnection(db.ConnectionString("GPLX_JALTAVO")))
            using (SqlCommand cmd = c.CreateCommand())
            {
                c.Open();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        /// <summary>
        /// The screen in a main window (signed-in user in tsFooter), its handlers called while a timer answers
        /// the message boxes they open, keeping their texts.
        /// </summary>
        private sealed class Screen<T> where T : UserControl
        {
            private readonly Func<T> create;
            private T uc;
            public readonly List<string> Messages = new List<string>();

            public Screen(Func<T> create) { this.create = create; }

            public void Run(Action steps)
            {
                using (var form = new Form())
                using (var t = new Timer { Interval = 100 })
                {
                    var footer = new ToolStrip { Name = "tsFooter" };
                    footer.Items.Add(new ToolStripLabel("admin") { Name = "tsplblDangNhap" });
                    form.Controls.Add(footer);
                    t.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                        {
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            Messages.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                            f.Close();
                        }
                    };
                    System.Threading.ThreadExceptionEventHandler error = (s, e) => Messages.Add("Lỗi: " + e.Exception);
                    Application.ThreadException += error;
                    t.Start();
                    uc = create();
                    form.Controls.Add(uc);
                    form.Show();
                    Application.DoEvents();
                    try { steps(); }
                    finally { Application.ThreadException -= error; }
                }
            }

            public TC Get<TC>(string name)
            {
                return (TC)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc);
            }

            public void Call(string method)
            {
                typeof(T).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uc, new object[] { null, EventArgs.Empty });
            }
        }
    }
}
