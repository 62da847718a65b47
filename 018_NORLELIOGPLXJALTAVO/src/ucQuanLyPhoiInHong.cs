using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.ServiceTW;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO
{
    /// <summary>
    /// Quản lý phôi hỏng (ucMenuPM6): the blanks spoiled in printing (GPLX_PhoiHong) found by print date
    /// and blank number, a spoiled blank recorded, and those not yet synced sent to the centre through
    /// 021's DongBoDuLieuIn.SyncDataPhoiHong at the address of 010's proxy (setting
    /// NORLELIO_GPLX_BO_ServiceTW_DongBoDuLieuIn).
    /// </summary>
    public class ucQuanLyPhoiInHong : UserControl
    {
        private DateTimePicker dtpTuNgay;
        private DateTimePicker dtpDenNgay;
        private TextBox txtSoPhoi;
        private TextBox txtSoGPLX;
        private TextBox txtGhiChu;
        private Button btnTimKiem;
        private Button btnThem;
        private Button btnDongBo;
        private DataGridView dgvPhoiHong;

        public ucQuanLyPhoiInHong()
        {
            InitializeComponent();
        }

        #region Event
        private void ucQuanLyPhoiInHong_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            btnTimKiem_Click(sender, e);
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                dgvPhoiHong.DataSource = GPLX_PhoiHongBO.Search(dtpTuNgay.Value.Date, dtpDenNgay.Value.Date.AddDays(1).AddSeconds(-1), txtSoPhoi.Text.Trim()).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tìm kiếm phôi hỏng: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>A spoiled blank recorded now by the signed-in user, not yet synced.</summary>
        private void btnThem_Click(object sender, EventArgs e)
        {
            if (txtSoPhoi.Text.Trim() == "")
            {
                MessageBox.Show("Nhập số phôi hỏng.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtSoPhoi.Focus();
                return;
            }
            try
            {
                GPLX_PhoiHongEntity obj = new GPLX_PhoiHongEntity();
                obj.SoSeri = txtSoPhoi.Text.Trim();
                obj.SoGPLX = txtSoGPLX.Text.Trim();
                obj.GhiChu = txtGhiChu.Text.Trim();
                obj.NgayIn = DateTime.Now;
                obj.NguoiIn = AppConfigUtils.GetUserLogin();
                obj.DaDongBo = false;
                GPLX_PhoiHongBO.InsertRecord(obj);
                txtSoGPLX.Text = txtGhiChu.Text = "";
                btnTimKiem_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi lưu phôi hỏng: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each listed blank not yet synced goes to the centre; the ones it accepts are marked synced.
        /// </summary>
        private void btnDongBo_Click(object sender, EventArgs e)
        {
            List<GPLX_PhoiHongEntity> lst = ((dgvPhoiHong.DataSource as List<GPLX_PhoiHongEntity>) ?? new List<GPLX_PhoiHongEntity>()).Where(x => !x.DaDongBo).ToList();
            if (lst.Count == 0)
            {
                MessageBox.Show("Không có phôi hỏng nào chưa đồng bộ.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                string maSo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                DongBoDuLieuIn client = new DongBoDuLieuIn();
                int soDaDongBo = 0;
                string strLoi = "";
                foreach (GPLX_PhoiHongEntity item in lst)
                {
                    PhoiHongEntity phoi = new PhoiHongEntity();
                    phoi.SoGPLX = item.SoGPLX;
                    phoi.SoSeri = item.SoSeri;
                    phoi.MaJaltaVo = maSo;
                    phoi.NgayIn = item.NgayIn;
                    phoi.ThangIn = item.NgayIn == null ? "" : item.NgayIn.Value.ToString("yyyyMM");
                    phoi.GhiChu = item.GhiChu;
                    string strMsg = "";
                    if (client.SyncDataPhoiHong(phoi, ref strMsg, maSo, Utils.EncodeTo64(maSo)))
                    {
                        item.DaDongBo = true;
                        GPLX_PhoiHongBO.UpdateRecord(item);
                        soDaDongBo++;
                    }
                    else
                        strLoi += item.SoSeri + ": " + strMsg + Environment.NewLine;
                }
                btnTimKiem_Click(sender, e);
                MessageBox.Show("Đã đồng bộ " + soDaDongBo + "/" + lst.Count + " phôi hỏng." + (strLoi == "" ? "" : Environment.NewLine + strLoi), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Không kết nối được tới server để đồng bộ phôi hỏng (NORLELIO_GPLX_BO_ServiceTW_DongBoDuLieuIn): " + ex.Message, "Lỗi kết nối", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.dtpTuNgay = new DateTimePicker { Left = 70, Top = 8, Width = 120, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
            this.dtpDenNgay = new DateTimePicker { Left = 260, Top = 8, Width = 120, Format = DateTimePickerFormat.Short };
            this.txtSoPhoi = new TextBox { Left = 460, Top = 8, Width = 120 };
            this.btnTimKiem = new Button { Left = 590, Top = 6, Width = 90, Text = "Tìm kiếm", Name = "btnTimKiem" };
            this.txtSoGPLX = new TextBox { Left = 70, Top = 40, Width = 140 };
            this.txtGhiChu = new TextBox { Left = 280, Top = 40, Width = 300 };
            this.btnThem = new Button { Left = 590, Top = 38, Width = 90, Text = "Thêm mới", Name = "btnThem" };
            this.btnDongBo = new Button { Left = 690, Top = 38, Width = 130, Text = "Đồng bộ lên TW", Name = "btnDongBo" };
            this.dgvPhoiHong = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            foreach (string[] c in new[] { new[] { "SoSeri", "Số phôi" }, new[] { "SoGPLX", "Số GPLX" }, new[] { "NgayIn", "Ngày in" }, new[] { "NguoiIn", "Người in" }, new[] { "GhiChu", "Ghi chú" } })
                this.dgvPhoiHong.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 140 });
            this.dgvPhoiHong.Columns.Add(new DataGridViewCheckBoxColumn { Name = "DaDongBo", DataPropertyName = "DaDongBo", HeaderText = "Đã đồng bộ", Width = 90 });
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.btnThem.Click += new EventHandler(this.btnThem_Click);
            this.btnDongBo.Click += new EventHandler(this.btnDongBo_Click);
            Panel pnTimKiem = new Panel { Dock = DockStyle.Top, Height = 70 };
            pnTimKiem.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 60, Text = "Từ ngày" }, dtpTuNgay, new Label { Left = 200, Top = 10, Width = 60, Text = "Đến ngày" }, dtpDenNgay,
                new Label { Left = 390, Top = 10, Width = 70, Text = "Số phôi" }, txtSoPhoi, btnTimKiem,
                new Label { Left = 6, Top = 42, Width = 60, Text = "Số GPLX" }, txtSoGPLX, new Label { Left = 220, Top = 42, Width = 60, Text = "Ghi chú" }, txtGhiChu, btnThem, btnDongBo });
            this.Controls.Add(this.dgvPhoiHong);
            this.Controls.Add(pnTimKiem);
            this.Name = "ucQuanLyPhoiInHong";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucQuanLyPhoiInHong_Load);
        }
    }
}
