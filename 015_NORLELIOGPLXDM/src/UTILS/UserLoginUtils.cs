/*
 * Reads signed-in session values off the footer tool strip of a WinForms window. The user lookup
 * and the recursive control search are delegated to the shared COMMON utilities.
 */
#region Using


using System;
using System.Windows.Forms;

using NORLELIO.GPLX.DM.DAL;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT;
#endregion

namespace NORLELIO.GPLX.DM.UTILS
{
	public class UserLoginUtils
	{
		/// <summary>
		/// The signed-in user from the main window's footer; the logic lives in
		/// NORLELIO.GPLX.COMMON.Utils.GetUser, which the other modules call.
		/// </summary>
		public static string GetUser(Control thisCtr)
		{
            return NORLELIO.GPLX.COMMON.Utils.GetUser(thisCtr);
		}

		/// <summary>
		/// Returns the unit code shown in the footer label, or an empty string when it cannot be
		/// read.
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
                // Any failure, such as the footer not being a ToolStrip or the item being missing,
                // yields an empty string, the same result as having no footer.
                return string.Empty;
            }			
		}
        
        /// <summary>
        /// FindControlRecursive: NORLELIO.GPLX.COMMON.Utils.FindControlRecursive.
        /// </summary>
        public static Control FindControlRecursive(Control root, string id)
        {
            return NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(root, id);
        }
	}
}
