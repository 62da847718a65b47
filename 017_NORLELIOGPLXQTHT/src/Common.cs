using System;
using System.Windows.Forms;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT
{
    /// <summary>
    /// Shared entry points of the QTHT library: the database connection every module uses, the
    /// activity log, and the function-rights check of the menus.
    /// </summary>
    public class Common
    {
        #region GetConnectionString
        /// <summary>
        /// Connection string of the installation's database, from the program's settings
        /// (connectionStrings "NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString").
        /// </summary>
        public static string GetConnectionString()
        {
            return Properties.Settings.Default.GPLX_QTHTConnectionString;
        }
        #endregion

        #region WriteLog
        /// <summary>
        /// Writes one line of the activity log (QTHT_NhatKyLoi): what was done (chucNang), where
        /// (the control's name), its result (ketQua) and who did it. A log that cannot be written
        /// does not stop the caller.
        /// </summary>
        public static void WriteLog(Control ctl, string chucNang, string ketQua, string user)
        {
            try
            {
                QTHT_NhatKyLoiBO.InsertRecord(new QTHT_NhatKyLoiEntity
                {
                    MaNK = Guid.NewGuid().ToString(),
                    NguoiSuDung = user ?? string.Empty,
                    NgayThucHien = DateTime.Now,
                    TenChucNang = chucNang ?? string.Empty,
                    ThaoTac = ctl != null ? ctl.Name : string.Empty,
                    ThongBaoLoi = ketQua ?? string.Empty
                });
            }
            catch
            {
            }
        }
        #endregion

        #region CheckFunction
        /// <summary>
        /// Hides, inside menu, every control whose Tag holds a function id (QTHT_ChucNang.IdFunction)
        /// that the signed-in user has no right to. The user is the one shown in the footer of
        /// parentForm (tsFooter / tsplblDangNhap).
        /// </summary>
        public static void CheckFunction(Form parentForm, Control menu)
        {
            string user = GetUser(parentForm);
            CheckFunction(user, menu);
        }

        private static void CheckFunction(string user, Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                string idFunction = c.Tag as string;
                if (IsIdFunction(idFunction))
                    c.Visible = QTHT_ChucNangBO.CheckExistUserFunction(user, idFunction);
                if (c is ToolStrip)
                    foreach (ToolStripItem item in ((ToolStrip)c).Items)
                        CheckFunction(user, item);
                CheckFunction(user, c);
            }
        }

        private static void CheckFunction(string user, ToolStripItem item)
        {
            string idFunction = item.Tag as string;
            if (IsIdFunction(idFunction))
                item.Visible = QTHT_ChucNangBO.CheckExistUserFunction(user, idFunction);
            ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
            if (dropDown != null)
                foreach (ToolStripItem child in dropDown.DropDownItems)
                    CheckFunction(user, child);
        }

        /// <summary>
        /// Function ids are the hierarchical two-digit codes of QTHT_ChucNang ("04", "0402", "040103").
        /// </summary>
        private static bool IsIdFunction(string tag)
        {
            if (string.IsNullOrEmpty(tag)) return false;
            foreach (char ch in tag)
                if (!char.IsDigit(ch)) return false;
            return true;
        }

        private static string GetUser(Control form)
        {
            if (form == null) return string.Empty;
            Control[] footer = form.Controls.Find("tsFooter", true);
            if (footer.Length == 0 || !(footer[0] is ToolStrip)) return string.Empty;
            ToolStripItem lbl = ((ToolStrip)footer[0]).Items["tsplblDangNhap"];
            return lbl != null ? lbl.Text.Trim() : string.Empty;
        }
        #endregion
    }
}
