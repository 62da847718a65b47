using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO
{
    /// <summary>
    /// Nhập số phôi: the prefix (SoPhoi1) and the first number (SoPhoi2) of the new card blanks for
    /// the selected licences; "Đồng ý" raises NhapSoPhoiThe and closes.
    /// </summary>
    public class frmNhapSoPhoi : Form
    {
        private TextBox txtSoPhoi1;
        private TextBox txtSoPhoi2;
        private Button cmdDongY;
        private Button cmdDong;

        public event EventHandler NhapSoPhoiThe;

        public string SoPhoi1 { get { return txtSoPhoi1.Text.Trim(); } }
        public string SoPhoi2 { get { return txtSoPhoi2.Text.Trim(); } }

        public frmNhapSoPhoi()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label lbl1 = new Label { Text = "Tiền tố số phôi", Left = 12, Top = 15, Width = 110 };
            Label lbl2 = new Label { Text = "Số phôi bắt đầu", Left = 12, Top = 45, Width = 110 };
            txtSoPhoi1 = new TextBox { Name = "txtSoPhoi1", Left = 125, Top = 12, Width = 60, MaxLength = 2 };
            txtSoPhoi2 = new TextBox { Name = "txtSoPhoi2", Left = 125, Top = 42, Width = 120 };
            cmdDongY = new Button { Name = "cmdDongY", Text = "Đồng ý", Left = 90, Top = 78, Width = 75 };
            cmdDong = new Button { Name = "cmdDong", Text = "Đóng", Left = 170, Top = 78, Width = 75 };
            cmdDongY.Click += new EventHandler(cmdDongY_Click);
            cmdDong.Click += (s, e) => Close();
            Text = "Nhập số phôi";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(260, 115);
            AcceptButton = cmdDongY;
            CancelButton = cmdDong;
            Controls.AddRange(new Control[] { lbl1, lbl2, txtSoPhoi1, txtSoPhoi2, cmdDongY, cmdDong });
        }

        private void cmdDongY_Click(object sender, EventArgs e)
        {
            if (SoPhoi1 == "" || SoPhoi2 == "")
            {
                MessageBox.Show("Vui lòng nhập số phôi", "Thiếu thông tin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (NhapSoPhoiThe != null)
                NhapSoPhoiThe(this, EventArgs.Empty);
            Close();
        }
    }
}
