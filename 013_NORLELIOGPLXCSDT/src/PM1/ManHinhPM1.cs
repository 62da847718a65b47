using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.CSDT.PM1
{
    /// <summary>
    /// The plain layout of the training centre's screens that PM1's menus open (centre, training,
    /// report and result screens): rows of labelled fields and buttons
    /// docked at the top, a read-only grid with named columns filling the rest, and the centre's
    /// parameters (MA_CSDT, MA_SO_GTVT) and signed-in user.
    /// </summary>
    internal static class ManHinhPM1
    {
        /// <summary>A row docked at the top of owner; rows appear in the order they are made.</summary>
        internal static FlowLayoutPanel Hang(Control owner)
        {
            FlowLayoutPanel hang = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
            owner.Controls.Add(hang);
            hang.BringToFront();
            return hang;
        }

        /// <summary>A label and its field, added to the row together (they wrap as one).</summary>
        internal static T Truong<T>(FlowLayoutPanel hang, string nhan, T truong, int rong) where T : Control
        {
            FlowLayoutPanel cap = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            cap.Controls.Add(new Label { Text = nhan, AutoSize = true, Margin = new Padding(6, 7, 2, 0) });
            truong.Width = rong;
            cap.Controls.Add(truong);
            hang.Controls.Add(cap);
            return truong;
        }

        internal static DateTimePicker Ngay(string ten)
        {
            return new DateTimePicker { Name = ten, Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
        }

        internal static Button Nut(FlowLayoutPanel hang, string ten, string nhan, EventHandler click)
        {
            Button nut = new Button { Name = ten, Text = nhan, AutoSize = true };
            nut.Click += click;
            hang.Controls.Add(nut);
            return nut;
        }

        /// <summary>
        /// The grid filling owner (made after the rows); cot lists "Property|Header" pairs.
        /// </summary>
        internal static DataGridView Luoi(Control owner, string ten, params string[] cot)
        {
            DataGridView luoi = new DataGridView
            {
                Name = ten, Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = false, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false
            };
            foreach (string c in cot)
            {
                string[] p = c.Split('|');
                luoi.Columns.Add(new DataGridViewTextBoxColumn { Name = p[0], DataPropertyName = p[0], HeaderText = p[1], AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells });
            }
            owner.Controls.Add(luoi);
            luoi.BringToFront();
            return luoi;
        }

        /// <summary>The item bound to the grid's current row, or null.</summary>
        internal static T Chon<T>(DataGridView luoi) where T : class
        {
            return luoi.CurrentRow == null ? null : luoi.CurrentRow.DataBoundItem as T;
        }

        internal static string ThamSo(string ten)
        {
            return QTHT_ThamSoHTBO.GetGiaTriThamSo(ten);
        }

        internal static string NguoiDung(Control c)
        {
            return Utils.GetUser(c.FindForm());
        }

        internal static void Loi(Exception ex)
        {
            Utils.ShowMessageBox(Utils.MessType.Loi, ex.Message);
        }

        internal static void ThongBao(string noiDung)
        {
            Utils.ShowMessageBox(Utils.MessType.Info, noiDung);
        }

        /// <summary>Opens a screen as a tab of the main window's tabViewMain, as the PM1 submenus do.</summary>
        internal static void MoTab(Control menu, string tieuDe, UserControl manHinh)
        {
            Control myControl = Utils.FindControlRecursive(menu.FindForm(), "tabViewMain");
            if (myControl != null)
                ((TabView)myControl).AddTab(new TabViewItem(tieuDe, manHinh), true);
        }

        /// <summary>
        /// A path box with "Chọn tệp" (file dialog for the department's .xml/.zip files) added to
        /// the row; the screen reads the file named in the box.
        /// </summary>
        internal static TextBox TepDuLieu(FlowLayoutPanel hang)
        {
            TextBox txt = Truong(hang, "Tệp dữ liệu", new TextBox { Name = "txtDuongDan" }, 350);
            Nut(hang, "btnChonTep", "C&họn tệp", delegate
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Tệp dữ liệu (*.xml;*.zip)|*.xml;*.zip" })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        txt.Text = dlg.FileName;
            });
            return txt;
        }

        /// <summary>
        /// The department's signed exchange file named in txt, unzipped next to itself when a .zip
        /// (the XML of the same name inside), as 018 reads them; null (after a message) when none is
        /// named or its signature does not match its content.
        /// </summary>
        internal static string DocTep(TextBox txt)
        {
            string tep = txt.Text.Trim();
            if (tep.Length == 0)
            {
                ThongBao("Bạn chưa chọn tệp dữ liệu");
                return null;
            }
            if (tep.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            {
                XML.DAL.ZIPUtils.UnZipFile(tep, System.IO.Path.GetDirectoryName(tep), string.Empty, false);
                tep = System.IO.Path.ChangeExtension(tep, ".xml");
            }
            if (!XML.DAL.XMLUtils.VerifyXmlFile(tep))
            {
                Utils.ShowMessageBox(Utils.MessType.Error, string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép" + "\n" + "Bạn vui lòng chọn tệp dữ liệu khác!", tep));
                return null;
            }
            return tep;
        }

        /// <summary>A number of the exchange files ("" or not a number: null).</summary>
        internal static int? So(string giaTri)
        {
            int so;
            return int.TryParse(giaTri, out so) ? so : (int?)null;
        }

        /// <summary>A date of the exchange files (yyyy-MM-dd, or what DateTime reads; otherwise null).</summary>
        internal static DateTime? NgayTep(string giaTri)
        {
            DateTime ngay;
            return DateTime.TryParse(giaTri, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out ngay) ? ngay : (DateTime?)null;
        }

        /// <summary>A submenu of buttons the width of pnFunction, the first on top.</summary>
        internal static Button NutMenu(UserControl menu, string ten, string nhan, EventHandler click)
        {
            Button nut = new Button { Name = ten, Text = "  " + nhan, Dock = DockStyle.Top, Height = 32, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            nut.Click += click;
            menu.Controls.Add(nut);
            nut.BringToFront();
            return nut;
        }
    }
}
