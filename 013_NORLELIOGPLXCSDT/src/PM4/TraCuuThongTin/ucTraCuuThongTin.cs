using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.GplxServices;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.CSDT.PM4.TraCuuThongTin
{
    /// <summary>
    /// Tra cứu thông tin: a licence looked up by name, birth date, identity number or licence number in
    /// the department's records, the centre's, the department's lost licences or the online
    /// registrations (GplxServiceBO).
    /// </summary>
    public partial class ucTraCuuThongTin : UserControl
    {
        public ucTraCuuThongTin()
        {
            InitializeComponent();
        }

        private void ucTraCuuThongTin_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            cboCSDL.SelectedIndex = 0;
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            string hoTen = txtHoTen.Text.Trim(), soCMT = txtSoCMT.Text.Trim(), soGplx = txtSoGPLX.Text.Trim();
            string ngaySinh = dtpNgaySinh.Checked ? dtpNgaySinh.Value.ToString("yyyyMMdd") : "";
            if (hoTen == "" && ngaySinh == "" && soCMT == "" && soGplx == "")
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn phải nhập một trong các thông tin: họ tên, ngày sinh, số CMT, số GPLX.");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                string csdl = cboCSDL.SelectedIndex == 1 ? "OLD" : "NEW";
                string maSo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                List<GplxDacoViewModel> ds;
                if (rdbTW.Checked)
                    ds = GplxServiceBO.SearchGplxDacoInLormetecTw(soGplx, csdl, maSo, "", hoTen, ngaySinh, soCMT);
                else if (rdbMat.Checked)
                    ds = GplxServiceBO.SearchGplxMatInTelvirex(soGplx, csdl, maSo, hoTen, ngaySinh, soCMT);
                else if (rdbOnline.Checked)
                    ds = GplxServiceBO.SearchGplxRegisOnline(soGplx, "ONLINE", hoTen, ngaySinh, soCMT);
                else
                    ds = GplxServiceBO.SearchGplxDacoInTelvirex(soGplx, csdl, maSo, hoTen, ngaySinh, soCMT);
                dgvGplx.AutoGenerateColumns = false;
                dgvGplx.DataSource = ds;
                lblTongSo.Text = "Tổng số: " + ds.Count;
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

        #region Designer
        private RadioButton rdbSo, rdbTW, rdbMat, rdbOnline;
        private ComboBox cboCSDL;
        private TextBox txtHoTen, txtSoCMT, txtSoGPLX;
        private DateTimePicker dtpNgaySinh;
        private Button btnTimKiem;
        private DataGridView dgvGplx;
        private Label lblTongSo;

        private void InitializeComponent()
        {
            this.rdbSo = new RadioButton { Name = "rdbSo", Text = "GPLX tại Sở", Location = new Point(10, 8), AutoSize = true, Checked = true };
            this.rdbTW = new RadioButton { Name = "rdbTW", Text = "GPLX tại Tổng cục", Location = new Point(130, 8), AutoSize = true };
            this.rdbMat = new RadioButton { Name = "rdbMat", Text = "GPLX đã mất", Location = new Point(280, 8), AutoSize = true };
            this.rdbOnline = new RadioButton { Name = "rdbOnline", Text = "Hồ sơ đăng ký online", Location = new Point(400, 8), AutoSize = true };
            this.cboCSDL = new ComboBox { Name = "cboCSDL", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(580, 6), Size = new Size(130, 22) };
            this.cboCSDL.Items.AddRange(new object[] { "Dữ liệu mới", "Dữ liệu cũ" });
            Label lblHoTen = new Label { Text = "Họ tên", Location = new Point(10, 42), AutoSize = true };
            this.txtHoTen = new TextBox { Name = "txtHoTen", Location = new Point(60, 38), Size = new Size(160, 22) };
            Label lblNgaySinh = new Label { Text = "Ngày sinh", Location = new Point(230, 42), AutoSize = true };
            this.dtpNgaySinh = new DateTimePicker { Name = "dtpNgaySinh", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", ShowCheckBox = true, Checked = false, Location = new Point(295, 38), Size = new Size(125, 22) };
            Label lblSoCMT = new Label { Text = "Số CMT", Location = new Point(430, 42), AutoSize = true };
            this.txtSoCMT = new TextBox { Name = "txtSoCMT", Location = new Point(485, 38), Size = new Size(110, 22) };
            Label lblSoGPLX = new Label { Text = "Số GPLX", Location = new Point(605, 42), AutoSize = true };
            this.txtSoGPLX = new TextBox { Name = "txtSoGPLX", Location = new Point(665, 38), Size = new Size(120, 22) };
            this.btnTimKiem = new Button { Name = "btnTimKiem", Text = "Tìm &kiếm", Location = new Point(690, 66), Size = new Size(95, 27) };
            this.dgvGplx = new DataGridView { Name = "dgvGplx", Location = new Point(10, 100), Size = new Size(780, 310), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            string[,] cot = { { "SoGPLX", "Số GPLX" }, { "HangGPLX", "Hạng" }, { "HoVaTen", "Họ và tên" }, { "NgaySinh", "Ngày sinh" }, { "SoCMT", "Số CMT" },
                              { "NoiCapGPLXText", "Nơi cấp" }, { "NgayCapGPLX", "Ngày cấp" }, { "NgayHHGPLX", "Ngày hết hạn" }, { "TenViPham", "Vi phạm" }, { "MaDKOld", "Mã đăng ký" } };
            for (int i = 0; i < cot.GetLength(0); i++)
                this.dgvGplx.Columns.Add(new DataGridViewTextBoxColumn { Name = cot[i, 0], DataPropertyName = cot[i, 0], HeaderText = cot[i, 1], Width = 78 });
            this.lblTongSo = new Label { Name = "lblTongSo", Location = new Point(10, 420), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.Controls.AddRange(new Control[] { rdbSo, rdbTW, rdbMat, rdbOnline, cboCSDL, lblHoTen, txtHoTen, lblNgaySinh, dtpNgaySinh, lblSoCMT, txtSoCMT, lblSoGPLX, txtSoGPLX, btnTimKiem, dgvGplx, lblTongSo });
            this.Name = "ucTraCuuThongTin";
            this.Size = new Size(800, 450);
            this.Load += new EventHandler(this.ucTraCuuThongTin_Load);
        }
        #endregion
    }
}
