using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GPLX.Tests.Infrastructure
{
    /// <summary>
    /// A screen of the program in a main window (signed-in user in tsFooter), its handlers called while a
    /// timer answers the message boxes they open ("OK"/"Yes"), keeping their texts.
    /// </summary>
    internal sealed class ManHinh<T> where T : UserControl
    {
        private readonly Func<T> tao;
        private readonly Control[] khac;
        private T uc;
        public readonly List<string> ThongBao = new List<string>();

        public ManHinh(Func<T> tao, params Control[] khac) { this.tao = tao; this.khac = khac; }

        public T Control { get { return uc; } }

        public string User = "admin";

        /// <summary>Called with each other window (not a message box) before it is closed.</summary>
        public Action<Form> KhiMo;

        public void Run(Action buoc)
        {
            using (var form = new Form())
            using (var t = new Timer { Interval = 100 })
            {
                var footer = new ToolStrip { Name = "tsFooter" };
                footer.Items.Add(new ToolStripLabel(User) { Name = "tsplblDangNhap" });
                form.Controls.Add(footer);
                form.Controls.AddRange(khac);
                t.Tick += delegate { TraLoi(form); };
                // An error a screen lets out of an event (its Load) is kept instead of ending the program.
                System.Threading.ThreadExceptionEventHandler loi = (s, e) => ThongBao.Add("Lỗi: " + e.Exception);
                Application.ThreadException += loi;
                t.Start();
                uc = tao();
                form.Controls.Add(uc);
                form.Show();
                Application.DoEvents();
                try { buoc(); }
                finally { Application.ThreadException -= loi; }
            }
        }

        private void TraLoi(Form host)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList())
            {
                // Mono's message box draws its text (field msgbox_text) instead of holding a Label.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                ThongBao.Add(f.Text + ": " + (text != null ? text.GetValue(f) : string.Join(" ", Tat(f).OfType<Label>().Select(l => l.Text))));
                FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
                if (buttons != null)
                {
                    MessageBoxButtons b = (MessageBoxButtons)buttons.GetValue(f);
                    f.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                }
                else
                {
                    if (KhiMo != null) KhiMo(f);
                    f.Close();
                }
            }
        }

        private static IEnumerable<Control> Tat(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Tat(x)) yield return y;
            }
        }

        public TC Get<TC>(string name)
        {
            return (TC)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc);
        }

        /// <summary>Presses the screen's button (a Button or a tool-strip item) of that name, as the user does.</summary>
        public void Click(string name)
        {
            UserActions.Click(uc, name);
        }
    }
}
