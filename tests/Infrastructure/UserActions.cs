using System;
using System.Reflection;
using System.Windows.Forms;

namespace GPLX.Tests.Infrastructure
{
    /// <summary>
    /// What the user does to a screen's controls, so that the screen's own event wiring decides what runs:
    /// never a handler called by name.
    /// </summary>
    internal static class UserActions
    {
        /// <summary>Presses the button (a Button or a tool-strip item) the owner holds in its field of that name.</summary>
        public static void Click(Control owner, string field)
        {
            Type t = owner.GetType();
            while (t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) == null)
                t = t.BaseType;
            object c = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).GetValue(owner);
            if (c is Button b) b.PerformClick(); else ((ToolStripItem)c).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// An event the user makes a control raise (a key let go, a drop-down list closed), through the control's
        /// own raiser on its framework type (Control.OnKeyUp, ComboBox.OnDropDownClosed).
        /// </summary>
        public static void Raise(Control control, string raiser, EventArgs e)
        {
            Type t = control.GetType();
            while (t.Assembly != typeof(Control).Assembly) t = t.BaseType;
            t.GetMethod(raiser, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            Application.DoEvents();
        }
    }
}
