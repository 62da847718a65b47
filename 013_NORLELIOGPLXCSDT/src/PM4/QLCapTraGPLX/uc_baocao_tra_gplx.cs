using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX
{
    /// <summary>
    /// Báo cáo trả GPLX: the office's licences handed over on a day, or those still waiting, from its
    /// hand-over list (usp_BaBT_GetListTraGPLX), exported to Excel.
    /// </summary>
    public partial class uc_baocao_tra_gplx : UserControl
    {
        private List<usp_BaBT_GetListTraGPLXResult> _lstTra = new List<usp_BaBT_GetListTraGPLXResult>();

        public uc_baocao_tra_gplx()
        {
            InitializeComponent();
        }

        private void uc_baocao_tra_gplx_Load(object sender, EventArgs e)
        {
            dtpNgay.Value = DateTime.Today;
            cboLoaiDS.SelectedIndex = 0;
        }

        private void btnXem_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 "GPLX đã trả trong ngày" is list type 1; index 1 "GPLX chưa trả" is type 0.
                _lstTra = TraGplxBO.GetListTraGPLX(dtpNgay.Value.Date, cboLoaiDS.SelectedIndex == 0 ? 1 : 0);
                dgvTra.AutoGenerateColumns = false;
                dgvTra.DataSource = _lstTra;
                lblTongSo.Text = "Tổng số: " + _lstTra.Count;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            DataTable bang = new DataTable();
            foreach (DataGridViewColumn c in dgvTra.Columns)
                bang.Columns.Add(c.HeaderText);
            foreach (DataGridViewRow r in dgvTra.Rows)
            {
                object[] giaTri = new object[dgvTra.Columns.Count];
                for (int i = 0; i < giaTri.Length; i++)
                    giaTri[i] = r.Cells[i].FormattedValue;
                bang.Rows.Add(giaTri);
            }
            Form f = new Form { Text = "Xuất báo cáo trả GPLX ra Excel", ShowIcon = false, AutoSize = true };
            f.Controls.Add(new xlsExportUC(bang, true));
            f.ShowDialog();
        }

        #region Designer
        private DateTimePicker dtpNgay;
        private ComboBox cboLoaiDS;
        private Button btnXem, btnXuatExcel;
        private DataGridView dgvTra;
        private Label lblTongSo;

        private void InitializeComponent()
        {
            Label lblNgay = new Label { Text = "Ngày", Location = new Point(10, 14), AutoSize = true };
            this.dtpNgay = new DateTimePicker { Name = "dtpNgay", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Location = new Point(50, 10), Size = new Size(110, 22) };
            this.cboLoaiDS = new ComboBox { Name = "cboLoaiDS", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(175, 10), Size = new Size(200, 22) };
            this.cboLoaiDS.Items.AddRange(new object[] { "GPLX đã trả trong ngày", "GPLX chưa trả" });
            this.btnXem = new Button { Name = "btnXem", Text = "&Xem", Location = new Point(390, 8), Size = new Size(90, 27) };
            this.dgvTra = new DataGridView { Name = "dgvTra", Location = new Point(10, 44), Size = new Size(780, 360), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            string[,] cot = { { "STT", "STT" }, { "MaDK", "Mã đăng ký" }, { "HoVaTen", "Họ và tên" }, { "NgaySinh", "Ngày sinh" }, { "SoGplx", "Số GPLX" },
                              { "HangGplx", "Hạng" }, { "NgayInGplx", "Ngày in" }, { "NgayTraGplx", "Ngày trả" }, { "NguoiTraGplx", "Người trả" } };
            for (int i = 0; i < cot.GetLength(0); i++)
                this.dgvTra.Columns.Add(new DataGridViewTextBoxColumn { Name = cot[i, 0], DataPropertyName = cot[i, 0], HeaderText = cot[i, 1], Width = 85 });
            this.dgvTra.Columns["NgaySinh"].DefaultCellStyle.Format = "dd/MM/yyyy";
            this.dgvTra.Columns["NgayInGplx"].DefaultCellStyle.Format = "dd/MM/yyyy";
            this.dgvTra.Columns["NgayTraGplx"].DefaultCellStyle.Format = "dd/MM/yyyy";
            this.lblTongSo = new Label { Name = "lblTongSo", Location = new Point(10, 420), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.btnXuatExcel = new Button { Name = "btnXuatExcel", Text = "Xuất &Excel", Location = new Point(690, 413), Size = new Size(100, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            this.btnXem.Click += new EventHandler(this.btnXem_Click);
            this.btnXuatExcel.Click += new EventHandler(this.btnXuatExcel_Click);
            this.Controls.AddRange(new Control[] { lblNgay, dtpNgay, cboLoaiDS, btnXem, dgvTra, lblTongSo, btnXuatExcel });
            this.Name = "uc_baocao_tra_gplx";
            this.Size = new Size(800, 450);
            this.Dock = DockStyle.Fill;
            this.Load += new EventHandler(this.uc_baocao_tra_gplx_Load);
        }
        #endregion
    }
}
