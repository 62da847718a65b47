using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    /// <summary>
    /// Filters of the approved-applications export: receipt-date range, application type
    /// (MaLoaiHoSo, "-1" for all) and receiving unit (MaVpdk, empty for all).
    /// </summary>
    public class frmExportHosoDaDuyet : frmExportHosoChinhSua
    {
        private ComboBox cboLoaiHoso;
        private ComboBox cboVpdk;

        public string MaLoaiHoSo { get; private set; }
        public string MaVpdk { get; private set; }

        public frmExportHosoDaDuyet()
        {
            Text = "Kết xuất hồ sơ đã duyệt";
            ClientSize = new System.Drawing.Size(330, 170);
            Controls.Add(new Label { Text = "Loại hồ sơ:", Location = new System.Drawing.Point(12, 75), AutoSize = true });
            Controls.Add(new Label { Text = "Đơn vị nhận:", Location = new System.Drawing.Point(12, 105), AutoSize = true });
            cboLoaiHoso = new ComboBox { Name = "cboLoaiHoso", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(100, 72), Size = new System.Drawing.Size(210, 21) };
            cboVpdk = new ComboBox { Name = "cboVpdk", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(100, 102), Size = new System.Drawing.Size(210, 21) };
            cmdKetXuat.Location = new System.Drawing.Point(144, 134);
            cmdDong.Location = new System.Drawing.Point(230, 134);
            Controls.AddRange(new Control[] { cboLoaiHoso, cboVpdk });
            Load += frmExportHosoDaDuyet_Load;
        }

        private void frmExportHosoDaDuyet_Load(object sender, EventArgs e)
        {
            try
            {
                string connectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                cboLoaiHoso.DataSource = QuanlyHosoCapdoiBO.GetLoaiHosos(connectionString);
                cboLoaiHoso.ValueMember = "MaLoaiHs";
                cboLoaiHoso.DisplayMember = "TenLoaiHs";
                string maJaltaVo = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString().Trim();
                var lstDonvi = QuanlyHosoCapdoiBO.GetDonviNhanHoso(connectionString, maJaltaVo);
                lstDonvi.Insert(0, new LORMETEC.GPLX.DAL.DanhMuc.DTO.DmDonViGtvtDto { MaDV = "", TenDV = "--Tất cả--" });
                cboVpdk.DataSource = lstDonvi;
                cboVpdk.ValueMember = "MaDV";
                cboVpdk.DisplayMember = "TenDV";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void cmdKetXuat_Click(object sender, EventArgs e)
        {
            MaLoaiHoSo = cboLoaiHoso.SelectedValue == null ? "-1" : cboLoaiHoso.SelectedValue.ToString();
            MaVpdk = cboVpdk.SelectedValue == null ? "" : cboVpdk.SelectedValue.ToString();
            base.cmdKetXuat_Click(sender, e);
        }
    }
}
