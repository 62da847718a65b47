using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    /// <summary>
    /// Thu nhận hồ sơ (cơ sở đào tạo): the state the screen's parts share, the constructor its
    /// callers use (ucMenuPM4, ucMenuThuNhanHS), the Load that fills the lists, and the list,
    /// clear and load-one-record steps the save and the toolbar call.
    /// </summary>
    public partial class frmThuNhanHS : Form
    {
        #region Biến dùng chung
        private string strConn = string.Empty;
        private string strNguoiTao = string.Empty;
        private string strMaDK = string.Empty;
        private int currentPage = 1;
        private int sotrang = 1;
        private int _iCountHovaTenIn = 0;
        // Printing "có thời hạn" only rejects motorcycle classes, "không thời hạn" only car classes.
        private readonly string[] _ArrHangMotos = { "A1", "A2", "A3" };
        private readonly string[] _ArrHangOtos = { "A4", "B11", "B1", "B2", "C", "D", "E", "FB2", "FC", "FD", "FE" };
        #endregion

        public frmThuNhanHS()
        {
            InitializeComponent();
            try
            {
                strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            }
            catch { }
        }

        #region Load & danh mục
        private void frmThuNhanHS_Load(object sender, EventArgs e)
        {
            strNguoiTao = Utils.GetUser(this.ParentForm ?? this.Owner);
            cboGioiTinh.SelectedIndex = 0;
            cboInGplx.SelectedIndex = 0;
            DataTable dtKhoaHoc = LayBang("usp_DevX_PM4_ThuNhanHS_DSKhoaHoc", CommandType.StoredProcedure, "@p_MaKH", string.Empty);
            cboKhoaHoc.DisplayMember = "KhoaHoc";
            cboKhoaHoc.ValueMember = "MaKH";
            cboKhoaHoc.DataSource = dtKhoaHoc;
            cboQuocTich.DisplayMember = "TenVN";
            cboQuocTich.ValueMember = "Ma";
            cboQuocTich.DataSource = LayBang("select Ma, TenVN from dm_quoctich order by ma", CommandType.Text);
            cboNoiCapGPLXHienCo.DisplayMember = "TenVN";
            cboNoiCapGPLXHienCo.ValueMember = "Ma";
            cboNoiCapGPLXHienCo.DataSource = LayBang("select null as Ma, null as TenVN union select Ma, TenVN from dm_quoctich where Ma <> 'VNM' order by ma", CommandType.Text);
            cboHangGPLXHienCo.DisplayMember = cboHangGPLXHienCo.ValueMember = "MaHang";
            cboHangGPLXHienCo.DataSource = LayBang("select MaHang from dm_hanggplx order by mahang", CommandType.Text);
            cboHangGPLX.DisplayMember = cboHangGPLX.ValueMember = "MaHang";
            cboHangGPLX.DataSource = LayBang("select MaHang from dm_hanggplx order by mahang", CommandType.Text);
            atxtNoiCapCMT.DisplayMember = "TenNganGon";
            atxtNoiCapCMT.ValueMember = "MaDvhc";
            atxtNoiCapCMT.DataSource = LayBang("SELECT hc.MaDvhc, hc.TenNganGon FROM DM_DVHC hc WHERE len(hc.MaDvhc) = 2 ORDER BY hc.MaDvhc", CommandType.Text);
            atxtDonViCapGPLXHienCo.DisplayMember = "TenDV";
            atxtDonViCapGPLXHienCo.ValueMember = "MaDV";
            atxtDonViCapGPLXHienCo.DataSource = LayBang("select MaDV, TenDV from dm_donvigtvt where len(madv)=2 order by madv", CommandType.Text);
            dgvsGiayTo.DataSource = LayBang("select MaGT, TenGT from dm_giayto where TrangThai = 1", CommandType.Text);
            try
            {
                atxtTT_HC.DisplayMember = "TenDayDu";
                atxtTT_HC.ValueMember = "MaDvhc";
                atxtTT_HC.DataSource = new GPLX_CSDTDataContext(strConn).DM_DVHCs.ToList();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            try { cboQuocTich.SelectedValue = "VNM"; } catch { }
            cboKhoaHoc.SelectedIndexChanged += (s, ev) => { NhapMoi(); currentPage = 1; TimKiemDSHocVien(); };
            // The page size is picked last: its handler loads the first page of the course.
            tscboSoBanGhi_Trang.SelectedIndex = 0;
        }

        /// <summary>Runs a query (with at most one parameter) and returns its table; an error is shown and an empty table returned.</summary>
        private DataTable LayBang(string sql, CommandType type, string paraName = null, object paraValue = null)
        {
            DataTable d = new DataTable();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(strConn))
                {
                    SqlCommand sqlCmd = new SqlCommand(sql, sqlCon);
                    sqlCmd.CommandType = type;
                    if (paraName != null) sqlCmd.Parameters.AddWithValue(paraName, paraValue);
                    new SqlDataAdapter(sqlCmd).Fill(d);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            return d;
        }

        /// <summary>Training classes of the chosen licence class; the age box follows the selected class.</summary>
        private void LoadDMHangDT()
        {
            if (cboHangGPLX.SelectedValue == null) return;
            DataTable d = LayBang("SELECT MaHangDT, replace(TenHangDT, N'Hạng ','') as TenHangDT, TuoiHV FROM DM_HangDT where HangGPLX = @p_HangGPLX", CommandType.Text, "@p_HangGPLX", cboHangGPLX.SelectedValue.ToString());
            cboHangDT.DisplayMember = "TenHangDT";
            cboHangDT.ValueMember = "MaHangDT";
            cboHangDT.DataSource = d;
            txtTuoiHV.DataBindings.Clear();
            txtTuoiHV.DataBindings.Add("Text", d, "TuoiHV");
        }
        #endregion

        #region NhapMoi
        private void NhapMoi()
        {
            errorProvider1.Clear();
            txtMaDK.Clear();
            ntxtSoHoSo.Value = 0;
            ntxtSoHoSo.Text = string.Empty;
            txtHoVaTen.Clear();
            txtTenInGPLX.Clear();
            dtpNgaySinh.Value = DateTime.MinValue;
            cboGioiTinh.SelectedIndex = 0;
            try { cboQuocTich.SelectedValue = "VNM"; } catch { }
            txtCMT.Clear();
            dtpNgayCapCMT.Value = DateTime.MinValue;
            atxtNoiCapCMT.Value = null;
            atxtTT_HC.Value = null;
            txtTT_ChiTiet.Clear();
            atxtCT_HC.Value = null;
            txtCT_ChiTiet.Clear();
            picAnhChanDung.Image = null;
            ntxtSoNamLX.Value = 0;
            ntxtSoKmLX.Value = 0;
            cboInGplx.SelectedIndex = 0;
            txtGhiChu.Clear();
            txtSoGPLXHienCo.Clear();
            dtpNgayTrungTuyen.Value = DateTime.MinValue;
            dtpNgayCap.Value = DateTime.MinValue;
            dtpNgayHetHan.Value = DateTime.MinValue;
            atxtDonViCapGPLXHienCo.Value = null;
            dgvsDSGPLXHienCo.Rows.Clear();
            foreach (DataGridViewRow row in dgvsGiayTo.Rows) row.Cells[0].Value = false;
        }
        #endregion

        #region TimKiemDSHocVien
        /// <summary>
        /// Takes the classes of the chosen course, then loads one page of its applicants and sets
        /// the page list and the paging buttons.
        /// </summary>
        private void TimKiemDSHocVien()
        {
            if (cboKhoaHoc.SelectedValue == null) return;
            string maKH = cboKhoaHoc.SelectedValue.ToString();
            foreach (DataRow dr in LayBang("usp_DevX_PM4_ThuNhanHS_DSKhoaHoc", CommandType.StoredProcedure, "@p_MaKH", maKH).Rows)
            {
                cboHangGPLX.SelectedValue = dr["HangGPLX"].ToString();
                cboHangDT.SelectedValue = dr["HangDT"].ToString();
            }
            SqlConnection sqlCon = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                SqlCommand sqlCmd = new SqlCommand("usp_DevX_PM4_ThuNhanHS_DSHocVien", sqlCon);
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Parameters.AddWithValue("@p_MaKH", maKH);
                sqlCmd.Parameters.AddWithValue("@p_currentPage", currentPage);
                sqlCmd.Parameters.AddWithValue("@p_rowsPerPage", int.Parse(tscboSoBanGhi_Trang.Text));
                DataTable d = new DataTable();
                new SqlDataAdapter(sqlCmd).Fill(d);
                dgvsDSHocVien.DataSource = d;
                grbDSHocVien.Text = "Danh sách học viên của khóa " + maKH;
                int soBanGhi = d.Rows.Count == 0 ? 0 : int.Parse(d.Rows[0]["SoBanGhi"].ToString());
                tslblTongSoBanGhi.Text = "Tổng số bản ghi: " + soBanGhi;
                tscboTrang.SelectedIndexChanged -= new EventHandler(this.tstxtTrang_SelectedIndexChanged);
                tscboTrang.Items.Clear();
                sotrang = soBanGhi == 0 ? 1 : (soBanGhi - 1) / int.Parse(tscboSoBanGhi_Trang.Text) + 1;
                for (int i = 1; i <= sotrang && soBanGhi > 0; i++) tscboTrang.Items.Add(i);
                if (currentPage > sotrang) currentPage = 1;
                if (soBanGhi > 0) tscboTrang.SelectedItem = currentPage;
                tscboTrang.SelectedIndexChanged += new EventHandler(this.tstxtTrang_SelectedIndexChanged);
                tsbtnFirst.Enabled = tsbtnPrev.Enabled = currentPage > 1;
                tsbtnNext.Enabled = tsbtnLast.Enabled = currentPage < sotrang;
                tsbtnExportExcel.Enabled = soBanGhi > 0;
                UpdateTSButtons();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region LoadThongTin
        /// <summary>
        /// Fills the form from one record (person, application, held licences stored as the
        /// pipe-separated lists the save sends, ticked documents, photo).
        /// </summary>
        private void LoadThongTin(string maDK, string soHoSo)
        {
            try
            {
                NhapMoi();
                GPLX_CSDTDataContext ctx = new GPLX_CSDTDataContext(strConn);
                NguoiLX nlx = ctx.NguoiLXes.SingleOrDefault(x => x.MaDK == maDK);
                NguoiLX_HoSo hs = ctx.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == maDK && (soHoSo == "" || x.SoHoSo == soHoSo.PadLeft(3, '0')));
                if (nlx == null || hs == null) return;
                txtMaDK.Text = maDK;
                ntxtSoHoSo.Value = decimal.Parse(hs.SoHoSo);
                txtHoVaTen.Text = nlx.HoVaTen;
                txtTenInGPLX.Text = nlx.HoVaTenIn;
                dtpNgaySinh.Value = DateTime.ParseExact(nlx.NgaySinh, "yyyyMMdd", null);
                cboGioiTinh.SelectedIndex = nlx.GioiTinh == 'M' ? 0 : 1;
                cboQuocTich.SelectedValue = nlx.MaQuocTich;
                txtCMT.Text = nlx.SoCMT;
                dtpNgayCapCMT.SetDateTimeNullableValue(nlx.NgayCapCMT);
                atxtNoiCapCMT.Value = nlx.NoiCapCMT;
                atxtTT_HC.Value = nlx.NoiTT_MaDVHC;
                txtTT_ChiTiet.Text = nlx.NoiTT;
                atxtCT_HC.Value = nlx.NoiCT_MaDVHC;
                txtCT_ChiTiet.Text = nlx.NoiCT;
                ntxtSoNamLX.Value = hs.SoNamLX ?? 0;
                ntxtSoKmLX.Value = hs.SoKmLXAnToan ?? 0;
                cboInGplx.SelectedIndex = hs.CHON_IN_GPLX ?? 0;
                txtGhiChu.Text = hs.GhiChu;
                if (!string.IsNullOrEmpty(hs.SoGPLXDaCo))
                {
                    string[] so = hs.SoGPLXDaCo.Split('|'), hang = (hs.HangGPLXDaCo ?? "").Split('|'), tt = (hs.NgayTTGPLXDaCo ?? "").Split('|'),
                        cap = (hs.NgayCapGPLXDaCo ?? "").Split('|'), hh = (hs.NgayHHGPLXDaCo ?? "").Split('|'),
                        dv = (hs.DonViCapGPLXDaCo ?? "").Split('|'), noi = (hs.NoiCapGPLXDaCo ?? "").Split('|');
                    Func<string[], int, string> o = (a, i) => i < a.Length && a[i] != "" ? a[i] : null;
                    Func<string[], int, object> ngay = (a, i) => o(a, i) == null ? null : (object)DateTime.ParseExact(a[i], "yyyyMMdd", null);
                    for (int i = 0; i < so.Length; i++)
                        dgvsDSGPLXHienCo.Rows.Add(i + 1, so[i], o(hang, i), ngay(tt, i), ngay(cap, i), ngay(hh, i), o(dv, i), o(dv, i), o(noi, i), o(noi, i));
                }
                var giayTo = ctx.NguoiLXHS_GiayTos.Where(x => x.MaDK == maDK && x.SoHoSo == hs.SoHoSo).Select(x => x.MaGT).ToList();
                foreach (DataGridViewRow row in dgvsGiayTo.Rows)
                    row.Cells[0].Value = giayTo.Contains(Convert.ToInt32(row.Cells["MaGT"].Value));
                if (!string.IsNullOrEmpty(hs.DuongDanAnh) && File.Exists(hs.DuongDanAnh))
                {
                    picAnhChanDung.Image = Image.FromFile(hs.DuongDanAnh);
                    picAnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }
        #endregion
    }
}
