using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.BO.DTO.INGPLX;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.JALTAVO
{
    /// <summary>
    /// Chọn danh sách in GPLX (ucMenuPM6 "Quản lý in GPLX"): the approved (signed) licences of the print
    /// queue that no list holds yet are chosen into a named print list (InDanhSachGPLX, its children by
    /// licence number); a list is printed on the card printer through frmInGPLXSR300 and the card
    /// renderer; its printed cards ("04") are approved: moved to the queue's history as succeeded ("06",
    /// TrangThaiInGplxDTO; "05" is a print error).
    /// </summary>
    public class ucChonDanhSachIn : UserControl
    {
        private const int PAGE_SIZE = 1000;
        private TabControl tabIn;
        private TextBox txtHoTen;
        private TextBox txtTenDanhSach;
        private Button btnTimKiem;
        private Button btnTaoDanhSach;
        private DataGridView dgvChoIn;
        private DataGridView dgvDanhSach;
        private Button btnInGPLX;
        private DataGridView dgvChiTiet;
        private Button btnDuyetIn;

        public ucChonDanhSachIn()
        {
            InitializeComponent();
        }

        #region Event
        private void ucChonDanhSachIn_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            try
            {
                NapChoIn();
                NapDanhSach();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tải danh sách in: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                NapChoIn();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tìm kiếm: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The ticked licences become a new print list, its children holding their licence numbers.
        /// </summary>
        private void btnTaoDanhSach_Click(object sender, EventArgs e)
        {
            List<string> lstSoGPLX = DongDuocChon(dgvChoIn).Select(r => ((InDanhSachChoInGPLXEntity)r.DataBoundItem).SoGPLX).ToList();
            if (lstSoGPLX.Count == 0)
            {
                MessageBox.Show("Chọn ít nhất một GPLX để tạo danh sách in.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtTenDanhSach.Text.Trim() == "")
            {
                MessageBox.Show("Nhập tên danh sách in.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtTenDanhSach.Focus();
                return;
            }
            try
            {
                // The list's number is given by the table; its code comes from a number above every
                // number given so far, and the new list is read back by that code.
                IList<InDanhSachGPLXEntity> lstDS = InDanhSachGPLXBO.SelectAll();
                InDanhSachGPLXEntity ds = new InDanhSachGPLXEntity();
                ds.MaDanhsach = "DS" + ((lstDS.Count == 0 ? 0 : lstDS.Max(x => x.IDDanhsach)) + 1).ToString("D8");
                ds.TenDanhsach = txtTenDanhSach.Text.Trim();
                ds.Ngaytao = DateTime.Now;
                ds.Nguoinhap = AppConfigUtils.GetUserLogin();
                InDanhSachGPLXBO.InsertRecord(ds);
                int id = new InDanhSachGPLXDAL().In_DSDuocInGPLX_PagingNew(ds.MaDanhsach, "", "", "", "", 1, 1).Single().IDDanhsach;
                foreach (string soGPLX in lstSoGPLX)
                {
                    InDanhSachGPLXChildEntity con = new InDanhSachGPLXChildEntity();
                    con.IDDanhsach = id;
                    con.MaThisinh = soGPLX;
                    InDanhSachGPLXChildBO.InsertRecord(con);
                }
                txtTenDanhSach.Text = "";
                NapChoIn();
                NapDanhSach();
                MessageBox.Show("Đã tạo danh sách in " + ds.MaDanhsach + " gồm " + lstSoGPLX.Count + " GPLX.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tạo danh sách in: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The chosen list's licences not printed yet, read whole from the queue, go to the card printer form.
        /// </summary>
        private void btnInGPLX_Click(object sender, EventArgs e)
        {
            if (dgvDanhSach.CurrentRow == null)
            {
                MessageBox.Show("Chọn danh sách cần in.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                InDanhSachGPLXEntity ds = (InDanhSachGPLXEntity)dgvDanhSach.CurrentRow.DataBoundItem;
                List<hoSoInGPLX> lstHoSo = new List<hoSoInGPLX>();
                foreach (InDanhSachChoInGPLXEntity item in new InDanhSachGPLXDAL().InDanhSach_InGPLX_Chitiet_Paging(ds.MaDanhsach.Trim(), PAGE_SIZE, 1))
                {
                    if (item.TrangThaiIn == "04")
                        continue;
                    hoSoInGPLX hoSo = HangDoiInGPLXBO.usp_InGPLX_SelectItem(item.MaDK);
                    if (hoSo != null)
                        lstHoSo.Add(hoSo);
                }
                if (lstHoSo.Count == 0)
                {
                    MessageBox.Show("Danh sách không còn GPLX chờ in.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                using (frmInGPLXSR300 frm = new frmInGPLXSR300(lstHoSo, AppConfigUtils.GetUserLogin()))
                {
                    frm.ShowDialog(this);
                }
                NapDanhSach();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi in GPLX: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The ticked cards of the list that are printed ("04") are approved: moved to the queue's history,
        /// then marked succeeded there ("06").
        /// </summary>
        private void btnDuyetIn_Click(object sender, EventArgs e)
        {
            List<InDanhSachChoInGPLXEntity> lst = DongDuocChon(dgvChiTiet).Select(r => (InDanhSachChoInGPLXEntity)r.DataBoundItem).Where(x => x.TrangThaiIn == "04").ToList();
            if (lst.Count == 0)
            {
                MessageBox.Show("Chọn ít nhất một GPLX đã in để duyệt.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                foreach (InDanhSachChoInGPLXEntity item in lst)
                {
                    HangDoiInGPLXBO.InGPLX_MoveHangDoiInToHistory(item.MaDK);
                    HangDoiInGPLXBO.UpdateTrangThaiInHis(item.MaDK, TrangThaiInGplxDTO.INGPLX_06_THANH_CONG);
                }
                NapDanhSach();
                MessageBox.Show("Đã duyệt in " + lst.Count + " GPLX.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi duyệt in: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Ham tu viet
        private void NapChoIn()
        {
            dgvChoIn.DataSource = new InDanhSachGPLXDAL().InDuyetDanhSach_InGPLX_Paging("", "", "", "", txtHoTen.Text.Trim(), PAGE_SIZE, 1).ToList();
        }

        private void NapDanhSach()
        {
            dgvDanhSach.DataSource = new InDanhSachGPLXDAL().In_DSDuocInGPLX_PagingNew("", "", "", "", "", PAGE_SIZE, 1).ToList();
            dgvDanhSach_SelectionChanged(dgvDanhSach, EventArgs.Empty);
        }

        /// <summary>The chosen list's cards with their print status.</summary>
        private void dgvDanhSach_SelectionChanged(object sender, EventArgs e)
        {
            InDanhSachGPLXEntity ds = dgvDanhSach.CurrentRow == null ? null : dgvDanhSach.CurrentRow.DataBoundItem as InDanhSachGPLXEntity;
            dgvChiTiet.DataSource = ds == null ? null : new InDanhSachGPLXDAL().InDanhSach_InGPLX_Chitiet_Paging(ds.MaDanhsach.Trim(), PAGE_SIZE, 1).ToList();
        }

        private static IEnumerable<DataGridViewRow> DongDuocChon(DataGridView dgv)
        {
            dgv.EndEdit();
            return dgv.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["Chon"].Value)).ToList();
        }

        private static DataGridView TaoLuoi(bool coChon, params string[] cot)
        {
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            if (coChon)
                dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Chon", HeaderText = "Chọn", Width = 50 });
            for (int i = 0; i < cot.Length; i += 2)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = cot[i], DataPropertyName = cot[i], HeaderText = cot[i + 1], ReadOnly = true, Width = 140 });
            return dgv;
        }
        #endregion

        private void InitializeComponent()
        {
            this.tabIn = new TabControl { Dock = DockStyle.Fill };
            this.txtHoTen = new TextBox { Left = 70, Top = 8, Width = 200 };
            this.btnTimKiem = new Button { Left = 280, Top = 6, Width = 90, Text = "Tìm kiếm", Name = "btnTimKiem" };
            this.txtTenDanhSach = new TextBox { Left = 480, Top = 8, Width = 200 };
            this.btnTaoDanhSach = new Button { Left = 690, Top = 6, Width = 140, Text = "Tạo danh sách in", Name = "btnTaoDanhSach" };
            this.dgvChoIn = TaoLuoi(true, "SoGPLX", "Số GPLX", "MaDK", "Mã đăng ký", "HoVaTen", "Họ và tên", "NgaySinh", "Ngày sinh", "HangGPLX", "Hạng", "HinhThucCap", "Hình thức cấp");
            this.btnInGPLX = new Button { Left = 6, Top = 6, Width = 120, Text = "In GPLX", Name = "btnInGPLX" };
            this.dgvDanhSach = TaoLuoi(false, "MaDanhsach", "Mã danh sách", "TenDanhsach", "Tên danh sách", "sNgayTao", "Ngày tạo", "Nguoinhap", "Người tạo", "CountID", "Số GPLX", "TrangThaiIn", "Trạng thái");
            this.dgvDanhSach.Dock = DockStyle.Top;
            this.dgvDanhSach.Height = 200;
            this.dgvDanhSach.MultiSelect = false;
            this.btnDuyetIn = new Button { Left = 132, Top = 6, Width = 120, Text = "Duyệt in", Name = "btnDuyetIn" };
            this.dgvChiTiet = TaoLuoi(true, "SoGPLX", "Số GPLX", "MaDK", "Mã đăng ký", "HoVaTen", "Họ và tên", "HangGPLX", "Hạng", "TrangThaiIn", "Trạng thái in");
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            this.btnTaoDanhSach.Click += new EventHandler(this.btnTaoDanhSach_Click);
            this.btnInGPLX.Click += new EventHandler(this.btnInGPLX_Click);
            this.btnDuyetIn.Click += new EventHandler(this.btnDuyetIn_Click);
            this.dgvDanhSach.SelectionChanged += new EventHandler(this.dgvDanhSach_SelectionChanged);

            Panel pnChoIn = new Panel { Dock = DockStyle.Top, Height = 36 };
            pnChoIn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 60, Text = "Họ tên" }, txtHoTen, btnTimKiem,
                new Label { Left = 380, Top = 10, Width = 100, Text = "Tên danh sách" }, txtTenDanhSach, btnTaoDanhSach });
            TabPage tpChoIn = new TabPage("Lựa chọn danh sách in");
            tpChoIn.Controls.Add(dgvChoIn);
            tpChoIn.Controls.Add(pnChoIn);
            Panel pnDanhSach = new Panel { Dock = DockStyle.Top, Height = 36 };
            pnDanhSach.Controls.AddRange(new Control[] { btnInGPLX, btnDuyetIn });
            TabPage tpDanhSach = new TabPage("Chọn, in và duyệt in danh sách");
            tpDanhSach.Controls.Add(dgvChiTiet);
            tpDanhSach.Controls.Add(dgvDanhSach);
            tpDanhSach.Controls.Add(pnDanhSach);
            this.tabIn.TabPages.AddRange(new TabPage[] { tpChoIn, tpDanhSach });
            this.Controls.Add(this.tabIn);
            this.Name = "ucChonDanhSachIn";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.ucChonDanhSachIn_Load);
        }
    }
}
