#region Using


using System;
using System.Windows.Forms;

using NORLELIO.GPLX.DM.DAL;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT;
#endregion

namespace NORLELIO.GPLX.DM.UTILS
{
	/// <summary>
	/// Reads login details from labels in the main window's footer bar, matched by control name.
	/// </summary>
	public class UserLoginUtils
	{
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
		/// The footer item name differs from GetUser; the local variable name here is reused from
		/// GetUser.
		/// </summary>
		public static string GetMaDonVi(Control thisCtr)
		{
            try
            {
                Control ctlFooter = FindControlRecursive(thisCtr, "tsFooter");
                if (ctlFooter != null)
                {
                    ToolStrip tsFooter = (ToolStrip)ctlFooter;
                    ToolStripItem lblTenTaiKhoan = tsFooter.Items["tslblMaDonVi"];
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
        /// <param name="root"></param>
        /// <param name="id"></param>
        /// <returns></returns>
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
	}
}
