using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.COMMON
{
    /// <summary>
    /// Helpers shared by the screens: message boxes, the signed-in user from the main window's
    /// footer, control lookup, SQL parameter values, loose conversions, paging and small
    /// formatting rules.
    /// </summary>
    public class Utils
    {
        #region Message boxes
        /// <summary>
        /// Kind of message. The screens spell the kinds in many ways; each spelling is a name for
        /// one of five kinds: Error, Warning, Info, Success and XacNhan (question).
        /// </summary>
        public enum MessType
        {
            Error,
            ERROR = Error, error = Error, Err = Error, ERR = Error, ERR0R = Error, Erorr = Error,
            MsgError = Error, MessError = Error, MessageError = Error, Msg_Error = Error, mtError = Error,
            Loi = Error, ThongBaoLoi = Error, ThatBai = Error, Failure = Error, USESSESS = Error,
            UNKNOW_ERROR = Error, UnexpectedError = Error, ERR_SYSTEM = Error, ERR_USERS_EDIT = Error,
            error_vi = Error, e = Error, Exception = Error, EXCEPTION = Error, ErrorException = Error,
            EXP = Error, Fatal = Error, ApplicationError = Error, LogAndShowError = Error, System = Error,

            Warning,
            WARNING = Warning, warning = Warning, WARN = Warning, WARNNING = Warning, w = Warning,
            MsgWarning = Warning, MessWarning = Warning, CANTCONTINUE = Warning, Concern = Warning,
            Alert = Warning, THD = Warning,

            Info,
            INFO = Info, info = Info, Information = Info, INFORMATION = Info, information = Info,
            INFOMATION = Info, Infomation = Info, MsgInfomation = Info, MessInfomation = Info,
            mtInformation = Info, MSG_INFOR = Info, In4 = Info, Notice = Info, NOTIFY = Info, Note = Info,
            Msg = Info, MSG = Info, Message = Info, MESSAGE = Info, Normal = Info, CNS = Info,

            Success,
            SUCCESS = Success, SUCCESSFUL = Success, Susses = Success, SUSSESS = Success, Succes = Success,
            MsgSuccess = Success, Done = Success, OK = Success, MSG_DEL_OK = Success, DELETE_SUSSESS = Success,

            XacNhan,
            TraLoi = XacNhan
        }

        public static void ShowMessageBox(MessType type, string message)
        {
            string caption;
            MessageBoxIcon icon;
            switch (type)
            {
                case MessType.Error: caption = "Lỗi"; icon = MessageBoxIcon.Error; break;
                case MessType.Warning: caption = "Cảnh báo"; icon = MessageBoxIcon.Warning; break;
                case MessType.XacNhan: caption = "Xác nhận"; icon = MessageBoxIcon.Question; break;
                default: caption = "Thông báo"; icon = MessageBoxIcon.Information; break;
            }
            MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
        }

        public static void ShowMessageBox(MessType type, Exception ex)
        {
            ShowMessageBox(type, ex == null ? string.Empty : ex.Message);
        }

        /// <summary>Asks before deleting: "Bạn có chắc chắn muốn xóa {what}?"; true on Yes.</summary>
        public static bool MessageBoxConfirm(string what)
        {
            return MessageBox.Show("Bạn có chắc chắn muốn xóa " + (what ?? string.Empty).TrimEnd('!', '?', '.', ' ') + "?",
                "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Asks before updating ({what} may be empty); true on Yes.</summary>
        public static bool MessageBoxConfirmCapNhat(string what)
        {
            string text = string.IsNullOrEmpty(what) ? "Bạn có chắc chắn muốn cập nhật?" : "Bạn có chắc chắn muốn cập nhật " + what.TrimEnd('!', '?', '.', ' ') + "?";
            return MessageBox.Show(text, "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        #endregion

        #region Main window
        /// <summary>
        /// The signed-in user: the text of item "tsplblDangNhap" of the footer ToolStrip "tsFooter"
        /// found under thisCtr (the main window); empty when there is none.
        /// </summary>
        public static string GetUser(Control thisCtr)
        {
            try
            {
                // The search starts from thisCtr and goes downward only, so it must be given the
                // main window or a control that contains the footer.
                Control ctlFooter = FindControlRecursive(thisCtr, "tsFooter");
                if (ctlFooter != null)
                {
                    ToolStrip tsFooter = (ToolStrip)ctlFooter;
                    ToolStripItem lblTenTaiKhoan = tsFooter.Items["tsplblDangNhap"];
                    // Any failure here, such as a missing item or a footer that is not a
                    // ToolStrip, is caught and yields an empty string, the same result as no
                    // footer.
                    return lblTenTaiKhoan.Text.Trim();
                }
                else
                    return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// FindControlRecursive
        /// </summary>
        public static Control FindControlRecursive(Control root, string id)
        {
            // Depth-first search with the root itself checked first; the first match wins when
            // names repeat, and the result is null when nothing matches.
            if (root.Name == id) return root;
            foreach (Control ctl in root.Controls)
            {
                Control ctlFound = FindControlRecursive(ctl, id);
                if (ctlFound != null) return ctlFound;
            }
            return null;
        }
        #endregion

        #region Values
        /// <summary>
        /// Maps the "unset" value of each type to DBNull.Value so the database stores NULL: 0 for
        /// Int32, an empty string, DateTime.MinValue; null and other types give DBNull.Value too.
        /// </summary>
        public static object SetParameterValue(object item)
        {
            object result = DBNull.Value;
            try
            {
                switch (item.GetType().ToString())
                {
                    case "System.Int32":
                        if (!item.Equals(0)) result = item;
                        break;
                    case "System.String":
                        if (item.ToString().Length > 0) result = item;
                        break;
                    case "System.DateTime":
                        if (!item.Equals(DateTime.MinValue)) result = item;
                        break;
                }
            }
            catch { }
            return result;
        }

        public static string Obj2String(object obj)
        {
            try { return Convert.ToString(obj); }
            catch { return string.Empty; }
        }

        public static int Obj2Int(object obj)
        {
            try { return Convert.ToInt32(obj); }
            catch { return 0; }
        }

        /// <summary>DateTime.MinValue when the value is not a date (DBNull included).</summary>
        public static DateTime Obj2DateTime(object obj)
        {
            try { return Convert.ToDateTime(obj); }
            catch { return DateTime.MinValue; }
        }

        /// <summary>Base64 of the UTF-16 bytes: the form the look-up services decode.</summary>
        public static string EncodeTo64(string toEncode)
        {
            return Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(toEncode));
        }

        /// <summary>Page numbers "1".."n" for totalRows rows shown pageSize at a time; at least "1".</summary>
        public static string[] PageList(int pageSize, int totalRows)
        {
            int pages = pageSize > 0 ? (totalRows + pageSize - 1) / pageSize : 1;
            if (pages < 1) pages = 1;
            string[] list = new string[pages];
            for (int i = 0; i < pages; i++) list[i] = (i + 1).ToString();
            return list;
        }

        /// <summary>Birth date "yyyyMMdd" as "dd/MM/yyyy"; "00" day or month (unknown) is left out.</summary>
        public static string ConvertNgaySinh(string ngaySinh)
        {
            if (string.IsNullOrEmpty(ngaySinh) || ngaySinh.Trim().Length != 8) return ngaySinh;
            string s = ngaySinh.Trim(), yyyy = s.Substring(0, 4), mm = s.Substring(4, 2), dd = s.Substring(6, 2);
            if (mm == "00") return yyyy;
            if (dd == "00") return mm + "/" + yyyy;
            return dd + "/" + mm + "/" + yyyy;
        }

        /// <summary>Gender code 'M' / 'F' as "Nam" / "Nữ".</summary>
        public static string GetGender(object gioiTinh)
        {
            string g = Convert.ToString(gioiTinh).Trim().ToUpperInvariant();
            return g == "M" ? "Nam" : g == "F" ? "Nữ" : string.Empty;
        }
        #endregion

        #region Input checks
        /// <summary>False, with the message on the control, when the control is empty.</summary>
        public static bool CheckValidateData(ErrorProvider erp, Control ctl, string message)
        {
            if (ctl.Text.Trim().Length == 0)
            {
                ShowErrorProvider(erp, ctl, message);
                return false;
            }
            erp.SetError(ctl, string.Empty);
            return true;
        }

        public static void ShowErrorProvider(ErrorProvider erp, Control ctl, string message)
        {
            erp.SetError(ctl, message);
        }
        #endregion
    }
}
