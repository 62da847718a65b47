using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;

namespace NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX
{
    /// <summary>
    /// Trả GPLX: the printed licences of the office's applicants (by registration code or licence
    /// number); the ticked ones are handed over on the day given, the dossier taking the status chosen.
    /// </summary>
    public partial class ucTraGplx : UserControl
    {
        private List<GplxInfo> _lstGplx = new List<GplxInfo>();

        public ucTraGplx()
        {
            InitializeComponent();
        }

        private void ucTraGplx_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            dtpNgayTra.Value = DateTime.Today;
            cboTrangThai.DataSource = DM_TrangThaiBO.SearchTTXuLy();
            cboTrangThai.DisplayMember = "TenTT";
            cboTrangThai.ValueMember = "MaTT";
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _lstGplx = TraGplxBO.GetListGplxPrinted(txtMaDK.Text.Trim(), txtSoGplx.Text.Trim());
                dgvGplx.Rows.Clear();
                foreach (GplxInfo g in _lstGplx)
                    dgvGplx.Rows.Add(false, g.MaDK, g.HoVaTen, GplxServices.GplxServiceBO.ChuanHoaNgay(g.NgaySinh), g.SoGplx, g.SoSeri, g.HangGplx, g.NgayInGplx);
                lblTongSo.Text = "Tổng số GPLX: " + _lstGplx.Count;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnTraGplx_Click(object sender, EventArgs e)
        {
            List<GplxInfo> chon = dgvGplx.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells[colChon.Name].Value))
                .Select(r => _lstGplx[r.Index]).ToList();
            if (chon.Count == 0 || cboTrangThai.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chọn GPLX cần trả và trạng thái hồ sơ.");
                return;
            }
            string nguoiTra = Utils.GetUser(this.ParentForm);
            int soDaTra = 0;
            List<string> loi = new List<string>();
            foreach (GplxInfo g in chon)
            {
                string msg = "";
                try
                {
                    if (TraGplxBO.TraGplx(g, cboTrangThai.SelectedValue.ToString(), dtpNgayTra.Value.Date, nguoiTra, ref msg))
                        soDaTra++;
                    else
                        loi.Add(g.MaDK + ": " + msg);
                }
                catch (Exception ex)
                {
                    loi.Add(g.MaDK + ": " + ex.Message);
                }
            }
            if (loi.Count == 0)
                Utils.ShowMessageBox(Utils.MessType.Information, "Đã trả " + soDaTra + " GPLX.");
            else
                Utils.ShowMessageBox(Utils.MessType.Error, "Đã trả " + soDaTra + " GPLX. Không trả được: " + string.Join("; ", loi));
            btnTimKiem_Click(sender, e);
        }

        #region Designer
        private TextBox txtMaDK, txtSoGplx;
        private DateTimePicker dtpNgayTra;
        private ComboBox cboTrangThai;
        private Button btnTimKiem, btnTraGplx;
        private DataGridView dgvGplx;
        private DataGridViewCheckBoxColumn colChon;
        private Label lblTongSo;

        private void InitializeComponent()
        {
            Label lblMaDK = new Label { Text = "Mã đăng ký", Location = new Point(10, 14), AutoSize = true };
            Label lblSoGplx = new Label { Text = "Số GPLX", Location = new Point(270, 14), AutoSize = true };
            this.txtMaDK = new TextBox { Name = "txtMaDK", Location = new Point(90, 10), Size = new Size(170, 22) };
            this.txtSoGplx = new TextBox { Name = "txtSoGplx", Location = new Point(330, 10), Size = new Size(140, 22) };
            this.btnTimKiem = new Button { Name = "btnTimKiem", Text = "Tìm &kiếm", Location = new Point(485, 8), Size = new Size(100, 27) };
            this.dgvGplx = new DataGridView { Name = "dgvGplx", Location = new Point(10, 44), Size = new Size(780, 360), AllowUserToAddRows = false, RowHeadersVisible = false, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            this.colChon = new DataGridViewCheckBoxColumn { Name = "colChon", HeaderText = "Chọn", Width = 45 };
            this.dgvGplx.Columns.Add(colChon);
            string[,] cot = { { "MaDK", "Mã đăng ký" }, { "HoVaTen", "Họ và tên" }, { "NgaySinh", "Ngày sinh" }, { "SoGplx", "Số GPLX" },
                              { "SoSeri", "Số seri" }, { "HangGplx", "Hạng" }, { "NgayInGplx", "Ngày in" } };
            for (int i = 0; i < cot.GetLength(0); i++)
                this.dgvGplx.Columns.Add(new DataGridViewTextBoxColumn { Name = cot[i, 0], HeaderText = cot[i, 1], ReadOnly = true, Width = 100 });
            Label lblNgayTra = new Label { Text = "Ngày trả", Location = new Point(10, 420), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.dtpNgayTra = new DateTimePicker { Name = "dtpNgayTra", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Location = new Point(70, 416), Size = new Size(110, 22), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            Label lblTrangThai = new Label { Text = "Trạng thái hồ sơ", Location = new Point(195, 420), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.cboTrangThai = new ComboBox { Name = "cboTrangThai", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(300, 416), Size = new Size(220, 22), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.btnTraGplx = new Button { Name = "btnTraGplx", Text = "&Trả GPLX", Location = new Point(535, 413), Size = new Size(100, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.lblTongSo = new Label { Name = "lblTongSo", Location = new Point(650, 420), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.btnTraGplx.Click += new EventHandler(this.btnTraGplx_Click);
            this.Controls.AddRange(new Control[] { lblMaDK, txtMaDK, lblSoGplx, txtSoGplx, btnTimKiem, dgvGplx, lblNgayTra, dtpNgayTra, lblTrangThai, cboTrangThai, btnTraGplx, lblTongSo });
            this.Name = "ucTraGplx";
            this.Size = new Size(800, 450);
            this.Load += new EventHandler(this.ucTraGplx_Load);
        }
        #endregion
    }
}
