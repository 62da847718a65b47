using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.Controls.TabView;
using static GPLX.Tests.TraCuu.TraCuuSite;
using Timer = System.Windows.Forms.Timer;

namespace GPLX.Tests.CsdtPm4
{
    /// <summary>
    /// A menu of 013's intake as the start shows it: in pnFunction of the main window, for a clerk whose
    /// group holds every function the menu's buttons are tagged with. Each button left visible after the
    /// menu's Load is clicked in turn; what it opened (the screen of a new tab, or the dialog it showed,
    /// closed as it opens) is kept by button name, and so is every message box.
    /// </summary>
    public static class MenuPM4
    {
        /// <summary>The dialogs (closed) that the last BamMoiNut's buttons showed, by button name.</summary>
        public static readonly Dictionary<string, Form> HopThoai = new Dictionary<string, Form>();

        public static Dictionary<string, string> BamMoiNut(SqlServerFixture db, string database, string user, Func<UserControl> taoMenu, List<string> thongBao, params string[] boQua)
        {
            var moRa = new Dictionary<string, string>();
            var moiThongBao = new List<string>();
            Form hopThoai = null;
            HopThoai.Clear();
            using (var main = new GPLX.Start.frmMain(new LORMETEC.GPLX.DAL.QTHT.DTO.UserDto { UserName = user }))
            using (var closer = new Timer { Interval = 150 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            moiThongBao.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                            f.Close();
                        }
                        else if (f.Modal)
                        {
                            hopThoai = hopThoai ?? f;
                            f.Close();
                        }
                    }
                };
                UserControl menu = taoMenu();
                QuyenMoiNut(db, database, user, menu);
                main.Show();
                Control pnFunction = main.Controls.Find("pnFunction", true)[0];
                pnFunction.Controls.Clear();
                pnFunction.Controls.Add(menu);
                Application.DoEvents();
                var tabs = (TabView)main.Controls.Find("tabViewMain", true)[0];
                closer.Start();
                foreach (Button nut in Nut(menu).Where(b => b.Visible && !boQua.Contains(b.Name)).ToList())
                {
                    var truoc = new HashSet<TabViewItem>(tabs.Items);
                    hopThoai = null;
                    nut.PerformClick();
                    Application.DoEvents();
                    TabViewItem moi = tabs.Items.FirstOrDefault(i => !truoc.Contains(i));
                    moRa[nut.Name] = moi != null ? moi.Controls.Cast<Control>().Select(c => c.GetType().FullName).FirstOrDefault() : hopThoai?.GetType().FullName;
                    if (hopThoai != null) HopThoai[nut.Name] = hopThoai;
                    thongBao.AddRange(moiThongBao.Select(t => nut.Name + " → " + t));
                    moiThongBao.Clear();
                }
            }
            return moRa;
        }

        private static IEnumerable<Button> Nut(Control c)
        {
            foreach (Control con in c.Controls)
            {
                if (con is Button) yield return (Button)con;
                foreach (Button b in Nut(con)) yield return b;
            }
        }

        /// <summary>The clerk's group is given every numeric function tag of the menu's buttons.</summary>
        private static void QuyenMoiNut(SqlServerFixture db, string database, string user, UserControl menu)
        {
            string nhom = "NHOM_" + user;
            Sql(db, database, "IF NOT EXISTS (SELECT 1 FROM QTHT_NguoiDung WHERE UserName = @p0) INSERT INTO QTHT_NguoiDung (UserName, Password, HoTen) VALUES (@p0, 'x', @p0)", user);
            Sql(db, database, "IF NOT EXISTS (SELECT 1 FROM QTHT_NSD_NhomNSD WHERE IdUser = @p0 AND IdGroup = @p1) INSERT INTO QTHT_NSD_NhomNSD (IdUser, IdGroup) VALUES (@p0, @p1)", user, nhom);
            foreach (string tag in Nut(menu).Select(b => b.Tag as string).Where(t => !string.IsNullOrEmpty(t) && t.All(char.IsDigit)).Distinct())
                Sql(db, database, "IF NOT EXISTS (SELECT 1 FROM QTHT_NhomCN WHERE IdGroup = @p0 AND IdFunction = @p1) INSERT INTO QTHT_NhomCN (IdGroup, IdFunction) VALUES (@p0, @p1)", nhom, tag);
        }
    }
}
