using System;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    /// <summary>
    /// Cập nhật thông tin khóa học: the courses of a training centre's exchange file (KHOA_HOC
    /// elements) taken into the office's course list (XMLBO.ImportKhoaHocFromXML), for the intake screens.
    /// </summary>
    public partial class ucInPortKhoaHoc : UserControl
    {
        public ucInPortKhoaHoc()
        {
            InitializeComponent();
        }

        private void btnChonTep_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "XML (*.xml)|*.xml" })
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtDuongDan.Text = dlg.FileName;
        }

        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(txtDuongDan.Text.Trim()))
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chọn tệp thông tin khóa học.");
                return;
            }
            string loi = XMLBO.ImportKhoaHocFromXML(txtDuongDan.Text.Trim(), Utils.GetUser(this.ParentForm));
            if (string.IsNullOrEmpty(loi))
                Utils.ShowMessageBox(Utils.MessType.Information, "Cập nhật thông tin khóa học thành công.");
            else
                Utils.ShowMessageBox(Utils.MessType.Error, loi);
        }

        #region Designer
        private TextBox txtDuongDan;
        private Button btnChonTep, btnCapNhat;

        private void InitializeComponent()
        {
            Label lblTep = new Label { Text = "Tệp thông tin khóa học", Location = new Point(10, 14), AutoSize = true };
            this.txtDuongDan = new TextBox { Name = "txtDuongDan", Location = new Point(150, 10), Size = new Size(420, 22) };
            this.btnChonTep = new Button { Name = "btnChonTep", Text = "...", Location = new Point(575, 9), Size = new Size(35, 24) };
            this.btnCapNhat = new Button { Name = "btnCapNhat", Text = "&Cập nhật", Location = new Point(620, 7), Size = new Size(100, 28) };
            this.btnChonTep.Click += new EventHandler(this.btnChonTep_Click);
            this.btnCapNhat.Click += new EventHandler(this.btnCapNhat_Click);
            this.Controls.AddRange(new Control[] { lblTep, txtDuongDan, btnChonTep, btnCapNhat });
            this.Name = "ucInPortKhoaHoc";
            this.Size = new Size(800, 450);
            this.Dock = DockStyle.Fill;
        }
        #endregion
    }
}
