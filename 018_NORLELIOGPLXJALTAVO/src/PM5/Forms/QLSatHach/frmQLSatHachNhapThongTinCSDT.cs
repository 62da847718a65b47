using System;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLSatHach
{
    /// <summary>
    /// Asks for the training school and the folder before the results of a session are exported per
    /// school ("Kết xuất dữ liệu" of ucQLSatHachCapNhatKetQuaSH). The caller reads _strMaCSDT and
    /// _strPath; _strMaCSDT stays empty when the dialog is closed without "Đồng ý".
    /// </summary>
    public class frmQLSatHachNhapThongTinCSDT : Form
    {
        public string _strMaCSDT = string.Empty;
        public string _strPath = string.Empty;

        private readonly ComboBox cboCSDT = new ComboBox();
        private readonly TextBox txtPath = new TextBox();
        private readonly Button cmdBrowse = new Button();
        private readonly Button cmdDongY = new Button();
        private readonly Button cmdHuy = new Button();

        public frmQLSatHachNhapThongTinCSDT()
        {
            Label lblCSDT = new Label { Text = "Cơ sở đào tạo:", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            Label lblPath = new Label { Text = "Thư mục lưu:", Location = new System.Drawing.Point(12, 48), AutoSize = true };
            cboCSDT.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCSDT.SetBounds(110, 12, 330, 22);
            txtPath.SetBounds(110, 45, 290, 22);
            cmdBrowse.Text = "...";
            cmdBrowse.SetBounds(405, 44, 35, 24);
            cmdBrowse.Click += new EventHandler(cmdBrowse_Click);
            cmdDongY.Text = "Đồng ý";
            cmdDongY.SetBounds(250, 80, 90, 26);
            cmdDongY.Click += new EventHandler(cmdDongY_Click);
            cmdHuy.Text = "Hủy";
            cmdHuy.SetBounds(350, 80, 90, 26);
            cmdHuy.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblCSDT, cboCSDT, lblPath, txtPath, cmdBrowse, cmdDongY, cmdHuy });
            Text = "Kết xuất kết quả sát hạch cho cơ sở đào tạo";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(455, 118);
            Load += new EventHandler(frmQLSatHachNhapThongTinCSDT_Load);
        }

        private void frmQLSatHachNhapThongTinCSDT_Load(object sender, EventArgs e)
        {
            try
            {
                // The schools are the units of type "DT" (DM_DonViGTVT.LoaiDV).
                cboCSDT.DisplayMember = "TenDV";
                cboCSDT.ValueMember = "MaDV";
                cboCSDT.DataSource = DM_DonViGTVTBO.SelectByLoaiDV("DT");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK) txtPath.Text = dlg.SelectedPath;
            }
        }

        private void cmdDongY_Click(object sender, EventArgs e)
        {
            if (cboCSDT.SelectedValue == null || string.IsNullOrEmpty(txtPath.Text.Trim()))
            {
                MessageBox.Show("Bạn phải chọn cơ sở đào tạo và thư mục lưu.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            _strMaCSDT = cboCSDT.SelectedValue.ToString();
            _strPath = txtPath.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
