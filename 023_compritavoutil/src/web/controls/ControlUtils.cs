/*
 * Clears a TextBox by setting its Text to an empty string, which throws on a null textbox.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace com.pritavo.util.web.controls
{
    public class ControlUtils
    {
        public static void clearTextbox(TextBox textbox)
        {
            textbox.Text = String.Empty;    
        }
    }
}
