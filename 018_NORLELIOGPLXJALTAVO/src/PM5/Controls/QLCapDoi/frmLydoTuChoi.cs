using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    /// <summary>
    /// Asks for the reason a portal (DVCM4) application is rejected; the caller reads LydoTuChoi
    /// (empty when the dialog is closed without "Đồng ý").
    /// </summary>
    public class frmLydoTuChoi : Form
    {
        private TextBox txtLydo;
        private Button cmdDongY;
        private Button cmdDong;

        public string LydoTuChoi { get; private set; }

        public frmLydoTuChoi()
        {
            LydoTuChoi = "";
            Text = "Lý do từ chối hồ sơ";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 170);
            var lbl = new Label { Text = "Lý do từ chối:", Location = new System.Drawing.Point(12, 12), AutoSize = true };
            txtLydo = new TextBox { Name = "txtLydo", Multiline = true, Location = new System.Drawing.Point(12, 32), Size = new System.Drawing.Size(396, 90) };
            cmdDongY = new Button { Name = "cmdDongY", Text = "Đồng ý", Location = new System.Drawing.Point(242, 132), Size = new System.Drawing.Size(80, 26) };
            cmdDong = new Button { Name = "cmdDong", Text = "Đóng", Location = new System.Drawing.Point(328, 132), Size = new System.Drawing.Size(80, 26), DialogResult = DialogResult.Cancel };
            cmdDongY.Click += (s, e) => { LydoTuChoi = txtLydo.Text.Trim(); DialogResult = DialogResult.OK; Close(); };
            Controls.AddRange(new Control[] { lbl, txtLydo, cmdDongY, cmdDong });
            AcceptButton = cmdDongY;
            CancelButton = cmdDong;
        }
    }
}
