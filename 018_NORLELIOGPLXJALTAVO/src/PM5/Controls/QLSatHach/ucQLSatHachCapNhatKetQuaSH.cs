/*
 * Loads an exam session's result file (XML, or a .zip holding it) that passes
 * XMLUtils.VerifyXmlFile, shows the session details and fees on one tab and a paged candidate list
 * on the other, then writes the results to the database and can export them for one training
 * facility. The flow runs in order: cmdBrown_Click picks and checks the file, cmdDocFileDL_Click
 * parses it into _kySHInfo and _lstNguoiLXHS, cmdCapNhat_Click saves both, and cmdExportDL_Click
 * reads the saved records back, writes a filtered XML, zips it and queues it for sending. The
 * update and export buttons are enabled one step at a time, so each step can only run after the
 * one before it. Paging state (PageIndex, PageSize, TotalRows) is shared by BindDataToGrid,
 * BindPage and the navigation handlers, and it slices _lstNguoiLXHS for display only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using PM5AndPM3 = NORLELIO.GPLX.XML.PM5AndPM3;
using PM1AndPM5 = NORLELIO.GPLX.XML.PM1AndPM5;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.JALTAVO.PM5.Forms.QLSatHach;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    public partial class ucQLSatHachCapNhatKetQuaSH : UserControl
    {
        #region Khai báo biến hệ thống

        /// <summary>
        /// One-based page number. It is used both to slice the list in BindDataToGrid and to map a
        /// double-clicked grid row back to its index in _lstNguoiLXHS.
        /// </summary>
        private int PageIndex { get; set; }
        private int TotalRows { get; set; }
        /// <summary>
        /// Rows per page. BindDataToGrid re-reads it from cbxSoBanGhiTrenTrang on every bind, so
        /// the combo's selected item is what actually decides the slice size.
        /// </summary>
        private int PageSize { get; set; }
        private DateTime _dtNgaySathach = new DateTime();
        /// <summary>
        /// Full candidate list from the file, with birth dates already reformatted. Paging only
        /// reads slices of it, while update and export walk every item.
        /// </summary>
        private List<XMLNguoiLX> _lstNguoiLXHS = new List<XMLNguoiLX>();
        /// <summary>
        /// Session entity parsed from the file, with its date, time and board members overwritten
        /// from the stored session; cmdCapNhat_Click passes it to usp_KySH_CapNhatKQSH.
        /// </summary>
        private PM5AndPM3.KySHEntity _kySHInfo = new PM5AndPM3.KySHEntity();

        #endregion
        public ucQLSatHachCapNhatKetQuaSH()
        {
            InitializeComponent();
        }

        #region Load dữ liệu vào control
        /// <summary>
        /// Page-size choices are bound before anything else. SetToolTipAllControl then also
        /// disables update, export and the tabs until a file has been read.
        /// </summary>
        private void ucQuanLyGPLXCapNhatDLTuTW_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            BindDataToDSTrang();
            SetToolTipAllControl();
        }

        private void SetToolTipAllControl()
        {
            // Along with the tooltips, this sets the starting state: nothing can be saved or
            // exported and the tabs stay locked until cmdDocFileDL_Click succeeds.
            ToolTip tipCMD = new ToolTip();
            tipCMD.SetToolTip(this.cmdDocFileDL, "Đọc dữ liệu từ file XML");
            tipCMD.SetToolTip(this.cmdBrown, "Lựa chọn file XML");
            tipCMD.SetToolTip(this.cmdCapNhat, "Cập nhật dữ liệu");
            tipCMD.SetToolTip(this.cmdExportDL, "Kết xuất dữ liệu");
            tipCMD.SetToolTip(this.label7, "Về việc thực hiện quy chế sát hạch cấp Giấy phép lái xe");
            cmdCapNhat.Enabled = false;
            cmdExportDL.Enabled = false;
            tabControl1.Enabled = false;
        }
        private void BindDataToDSTrang()
        {
            // The handler is detached while the items are replaced. Otherwise setting
            // SelectedIndex would trigger a grid rebind before any file has been loaded.
            cbxSoBanGhiTrenTrang.SelectedIndexChanged -= new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
            cbxSoBanGhiTrenTrang.Items.Clear();
            // Replaces the designer's list, which includes the non-numeric "Tất cả", with numbers
            // only. BindDataToGrid's int.Parse depends on that.
            cbxSoBanGhiTrenTrang.Items.AddRange(new object[] { "20", "30", "40", "50", "100", "500", "1000" });
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
        }
        #endregion

        #region OnClick Control
        private void cmdBrown_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtPathRead.Text = openFileDialog1.FileName;
                    // The match is case-sensitive, so only a lowercase ".zip" ending is extracted.
                    // The archive is unpacked into its own folder and the XML is taken to have the
                    // same base name, e.g. D:\in\ks.zip becomes D:\in\ks.xml.
                    if (txtPathRead.Text.EndsWith(".zip"))
                    {
                        ZIPUtils.UnZipFile(txtPathRead.Text, Path.GetDirectoryName(txtPathRead.Text), string.Empty, false);
                        txtPathRead.Text = openFileDialog1.FileName.Replace(".zip", ".xml");
                    }
                    // A file that fails verification clears the path, which makes
                    // cmdDocFileDL_Click stop at its empty-path guard.
                    if (!XMLUtils.VerifyXmlFile(txtPathRead.Text))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép" + "\n" + "Bạn vui lòng chọn tệp dữ liệu khác!", txtPathRead.Text));
                        txtPathRead.Text = string.Empty;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cmdDocFileDL_Click(object sender, EventArgs e)
        {
            try
            {
                // The path box is read-only, so it is only filled by cmdBrown_Click; an empty box
                // means no file was chosen or the chosen one was rejected.
                if (txtPathRead.Text == string.Empty)
                {
                    MessageBox.Show("Bạn chưa chọn file để đọc kết quả sát hạch trước khi cập nhật dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                    cmdBrown.Focus();
                    return;
                }
                // The file is checked again at read time, because it may have changed after it was
                // browsed.
                if (!XMLUtils.VerifyXmlFile(txtPathRead.Text))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép" + "\n" + "Bạn vui lòng chọn tệp dữ liệu khác!", txtPathRead.Text));
                    txtPathRead.Text = string.Empty;
                    cmdBrown.Focus();
                    return;
                }
                HeaderXML header = NORLELIO.GPLX.XML.PM5AndPM3.DuLieuSHDAL.GetHeader(txtPathRead.Text);
                // The session parsed from the file is then looked up in the database by MaKySH
                // alone; every other step in this method depends on that lookup succeeding.
                PM5AndPM3.KySHEntity ks = NORLELIO.GPLX.XML.PM5AndPM3.DuLieuSHDAL.GetKetQuaSH(txtPathRead.Text);
                DAL.JALTAVO.Entities.KySHEntity ks2 = new KySHEntity();
                ks2.MaKySH = ks.MaKySH;
                // A null result means the session is not stored. The else branch then shows a
                // message and leaves all screen state and the cached fields unchanged.
                ks2 = KySHBOBase.SelectById(ks2);
                if (ks2 != null)
                {
                    // Date, time and board members come from the stored session rather than the
                    // file, so these values from the database win over what the file says.
                    ks.NgaySH = ks2.NgaySH.ToString();
                    ks.GioSH = ks2.GioSH.ToString();
                    ks.ChutichHdsh = ks2.ChuTich_HDSH;
                    ks.PhochutichHdsh = ks2.PhoChuTich_HDSH;
                    ks.UvGdTtsh = ks2.UV_GD_TTSH;
                    ks.UvTotruong = ks2.UV_ToTruong;
                    ks.UvThuky = ks2.UV_ThuKy;
                    _kySHInfo = ks;
                    if (ks != null)
                    {
                        txtMaKySH.Text = ks.MaKySH;
                        // Shows the stored date as dd/MM/yyyy, followed by "lúc", the stored hour
                        // value, and "giờ".
                        txtThoiGianSH.Text = ks2.NgaySH.Value.ToString("dd/MM/yyyy") + " lúc " + ks2.GioSH.ToString() + " giờ";
                        DM_DonViGTVTEntity donVi = new DM_DonViGTVTEntity();
                        donVi.MaDV = ks2.MaTTSH;
                        // When the centre code is not found in the unit table, the raw MaTTSH code
                        // is shown on its own instead of "code - name".
                        donVi = DM_DonViGTVTBOBase.SelectById(donVi);
                        if (donVi != null)
                        {
                            txtNoiSH.Text = donVi.MaDV + " - " + donVi.TenDV;
                        }
                        else
                        {
                            txtNoiSH.Text = ks2.MaTTSH;
                        }
                        // If reading the stored date throws, the hidden txtNgayTT falls back to
                        // today's date formatted the same way.
                        try
                        {
                            _dtNgaySathach = ks2.NgaySH.Value;
                            txtNgayTT.Text = string.Format("{0:dd/MM/yyyy}", ks2.NgaySH);
                        }
                        catch
                        {
                            txtNgayTT.Text = string.Format("{0:dd/MM/yyyy}", DateTime.Now);
                        }
                        txtThucHien_QuyChe.Text = ks.NxThuchienQuyche;
                        txtTrinhDo_CBSH.Text = ks.NxTrinhdoCbsh;
                        txtCOSO_VCKT.Text = ks.NxCosoVckt;
                        txtDAMBAO_ANTOAN.Text = ks.NxDambaoAntoan;
                        txtVANDEKHAC.Text = ks.NxVandeKhac;
                        // Exactly four fee rows are created. Their column names match the
                        // designer's STT, NoiDung and LePhi bindings, and AutoGenerateColumns is
                        // off so only those designer columns appear.
                        DataTable _dtLePhi = CreateTable();
                        _dtLePhi.Rows.Add(new object[] { 1, "Thi lý thuyết", Convert.ToInt32(ks.LephiLythuyet) });
                        _dtLePhi.Rows.Add(new object[] { 2, "Thi hình", Convert.ToInt32(ks.LephiThihinh) });
                        _dtLePhi.Rows.Add(new object[] { 3, "Thi đường", Convert.ToInt32(ks.LephiThiduong) });
                        _dtLePhi.Rows.Add(new object[] { 4, "Lệ phí cấp GPLX", Convert.ToInt32(ks.LephiCapgplx) });
                        dgvLePhi.AutoGenerateColumns = false;
                        dgvLePhi.DataSource = _dtLePhi;
                    }
                    List<XMLNguoiLX> lstNguoiLXHS = GPLX.XML.PM5AndPM3.DuLieuSHDAL.GetListKetQuaSHNguoiLX(txtPathRead.Text);
                    if (lstNguoiLXHS != null && lstNguoiLXHS.Count > 0)
                    {
                        foreach (XMLNguoiLX item in lstNguoiLXHS)
                        {
                            // Only 8-character values are treated as yyyyMMdd and rearranged to
                            // dd/MM/yyyy, e.g. "12345678" becomes "78/56/1234"; values of any
                            // other length are shown as they are.
                            if (item.NgaySinh.Length == 8)
                            {
                                item.NgaySinh = item.NgaySinh.Substring(6, 2) + "/" + item.NgaySinh.Substring(4, 2) + "/" + item.NgaySinh.Substring(0, 4);
                            }
                        }
                        _lstNguoiLXHS = lstNguoiLXHS;
                        // Clearing cbxTrang makes its SelectedIndex -1, so BindDataToGrid's
                        // recomputation gives 0, which is bumped to 1, and the first page is
                        // shown.
                        PageIndex = 1;
                        cbxTrang.Items.Clear();
                        BindDataToGrid(lstNguoiLXHS);
                        QTHT.Common.WriteLog(this, "Đọc dữ liệu kết quả sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(this.ParentForm));
                    }
                    // After a successful read, update and tabs are enabled but export stays off;
                    // only a successful update in cmdCapNhat_Click turns export on.
                    if (ks != null)
                    {
                        cmdCapNhat.Enabled = true;
                        tabControl1.Enabled = true;
                        cmdExportDL.Enabled = false;
                    }
                    else
                    {
                        cmdCapNhat.Enabled = false;
                        tabControl1.Enabled = false;
                        cmdExportDL.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show("Kỳ sát hạch trong file cập nhật dữ liệu không tồn tại.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure while parsing or looking up shows the full exception text and logs
                // the read as failed; controls already filled keep their values.
                MessageBox.Show(ex.ToString());
                QTHT.Common.WriteLog(this, "Đọc dữ liệu kết quả sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(this.ParentForm));
            }
        }
        /// <summary>
        /// ResetAllControl
        /// </summary>
        private void ResetAllControl()
        {
            // Clears every field and both grids and returns the buttons and tabs to the locked
            // state set at load.
            txtMaKySH.Text = string.Empty; txtThoiGianSH.Text = string.Empty; txtNoiSH.Text = string.Empty;
            txtThucHien_QuyChe.Text = string.Empty; txtTrinhDo_CBSH.Text = string.Empty; txtCOSO_VCKT.Text = string.Empty;
            txtDAMBAO_ANTOAN.Text = string.Empty; txtVANDEKHAC.Text = string.Empty;
            dgvLePhi.AutoGenerateColumns = false; dgvLePhi.DataSource = null;
            dgvDanhSachHoSoGPLX.AutoGenerateColumns = false; dgvDanhSachHoSoGPLX.DataSource = null;
            cmdCapNhat.Enabled = false;
            cmdExportDL.Enabled = false;
            tabControl1.Enabled = false;
        }
        /// <summary>
        /// CreateTable
        /// </summary>
        private DataTable CreateTable()
        {
            // Column names here must match the DataPropertyName values of the fee grid's designer
            // columns, or the cells stay empty.
            System.Data.DataTable _dt = new System.Data.DataTable();
            _dt.Columns.Add("STT", typeof(int));
            _dt.Columns.Add("NoiDung", typeof(String));
            _dt.Columns.Add("LePhi", typeof(int));
            return _dt;
        }
        /// <summary>
        /// CreateTableNguoiLX_HoSo
        /// </summary>
        private DataTable CreateTableNguoiLX_HoSo()
        {
            // Column names are the binding keys for the candidate grid's designer columns; the
            // three part-score columns are typed int to take the Convert.ToInt32 results.
            System.Data.DataTable _dt = new System.Data.DataTable();
            _dt.Columns.Add("SoTT", typeof(int));
            _dt.Columns.Add("MaDK", typeof(String));
            _dt.Columns.Add("HoVaTen", typeof(String));
            _dt.Columns.Add("NgaySinh", typeof(String));
            _dt.Columns.Add("SoCMT", typeof(String));
            _dt.Columns.Add("SoHoSo", typeof(String));
            _dt.Columns.Add("MaKySH", typeof(String));
            _dt.Columns.Add("SBD", typeof(String));
            _dt.Columns.Add("KetQuaSH", typeof(String));
            _dt.Columns.Add("KetQuaSHLyThuyet", typeof(int));
            _dt.Columns.Add("KetQuaSHHinh", typeof(int));
            _dt.Columns.Add("KetQuaSHDuong", typeof(int));
            return _dt;
        }
        /// <summary>
        /// BindDataToGrid
        /// </summary>
        private void BindDataToGrid(List<XMLNguoiLX> lstNguoiLXHS)
        {
            // TotalRows counts the whole list and the slice uses the PageIndex that was current
            // before this call. E.g. 45 candidates, PageSize 20, PageIndex 3: Skip 40, Take 20,
            // giving 5 rows.
            TotalRows = lstNguoiLXHS.Count;
            PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
            lstNguoiLXHS = lstNguoiLXHS.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();
            lblTongSoBanGhi.Text = "Tổng số bản ghi: " + TotalRows.ToString();
            // PageIndex is then re-synced from the page combo, so this combo, and not the value
            // set by the caller, decides the page that BindPage selects.
            PageIndex = cbxTrang.SelectedIndex + 1; if (PageIndex == 0) PageIndex += 1;
            BindPage();
            if (lstNguoiLXHS.Count > 0)
            {
                DataTable _dt = CreateTableNguoiLX_HoSo();
                // Numbering restarts at 1 on every call, so SoTT is relative to the page: page 2
                // of size 20 also shows 1 to 20.
                int count = 1;
                foreach (XMLNguoiLX item in lstNguoiLXHS)
                {
                    DataRow _row = _dt.NewRow();
                    _row["SoTT"] = count;
                    _row["MaDK"] = item.MaDK;
                    _row["HoVaTen"] = item.HoVaTen;
                    _row["NgaySinh"] = item.NgaySinh;
                    _row["SoCMT"] = item.SoCMT;
                    _row["SoHoSo"] = item.HoSo.SoHoso;
                    _row["MaKySH"] = item.HoSo.MaKySH;
                    _row["SBD"] = item.HoSo.SoBaoDanh;
                    // Result codes are compared case-insensitively. Any code other than DA, RO,
                    // RH, RD, VA or VH, including an empty one, is shown as "Vắng đường". A null
                    // code throws, and that exception is handled by the calling handler's catch.
                    if (item.HoSo.KetQuaSH.ToUpper() == "DA")
                    {
                        _row["KetQuaSH"] = "Đạt";
                    }
                    else if (item.HoSo.KetQuaSH.ToUpper() == "RO")
                    {
                        _row["KetQuaSH"] = "Rớt";
                    }
                    else if (item.HoSo.KetQuaSH.ToUpper() == "RH")
                    {
                        _row["KetQuaSH"] = "Rớt hình";
                    }
                    else if (item.HoSo.KetQuaSH.ToUpper() == "RD")
                    {
                        _row["KetQuaSH"] = "Rớt đường";
                    }
                    else if(item.HoSo.KetQuaSH.ToUpper() == "VA"){
                        _row["KetQuaSH"] = "Vắng";
                    }
                    else if (item.HoSo.KetQuaSH.ToUpper() == "VH")
                    {
                        _row["KetQuaSH"] = "Vắng hình";
                    }
                    else
                    {
                        _row["KetQuaSH"] = "Vắng đường";
                    }
                    // Part scores go into hidden columns; Convert.ToInt32 turns a null value into
                    // 0 and throws on non-numeric text.
                    _row["KetQuaSHLyThuyet"] = Convert.ToInt32(item.HoSo.KetQuaSHLyThuyet);
                    _row["KetQuaSHHinh"] = Convert.ToInt32(item.HoSo.KetQuaSHHinh);
                    _row["KetQuaSHDuong"] = Convert.ToInt32(item.HoSo.KetQuaSHDuong);
                    _dt.Rows.Add(_row); count++;
                }
                dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                dgvDanhSachHoSoGPLX.DataSource = _dt;
            }
            else
            {
                // An empty slice unbinds the grid instead of binding a table with no rows.
                dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                dgvDanhSachHoSoGPLX.DataSource = null;
            }
        }

        private void BindPage()
        {
            // The handler is detached so that rebuilding the items and setting SelectedIndex does
            // not re-enter BindDataToGrid.
            cbxTrang.SelectedIndexChanged -= new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
            String[] arrPage = Utils.PageList(PageSize, TotalRows);
            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(arrPage);
            // A PageIndex beyond the number of pages returned by Utils.PageList falls back to the
            // first page.
            if (PageIndex <= cbxTrang.Items.Count && PageIndex >= 0)
                cbxTrang.SelectedIndex = PageIndex - 1;
            else
                cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
            cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
        }

        private void SetButtonPagingStatus()
        {
            // With only one page, index 0 is also the last index, so all four navigation buttons
            // end up disabled.
            if (cbxTrang.SelectedIndex == 0)
            {
                btnTrangDau.Enabled = false;
                btnTrangTruoc.Enabled = false;
            }
            else
            {
                btnTrangDau.Enabled = true;
                btnTrangTruoc.Enabled = true;
            }

            if (cbxTrang.SelectedIndex == cbxTrang.Items.Count - 1)
            {
                btnTrangSau.Enabled = false;
                btnTrangCuoi.Enabled = false;
            }
            else
            {
                btnTrangSau.Enabled = true;
                btnTrangCuoi.Enabled = true;
            }
        }

        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang.SelectedItem == null) return;
                // BindDataToGrid rebuilds the page combo through BindPage, with this handler
                // detached, so the rebind does not loop.
                PageIndex = cbxTrang.SelectedIndex + 1;
                SetButtonPagingStatus();
                BindDataToGrid(_lstNguoiLXHS);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises cbxTrang_SelectedIndexChanged, which does the rebind;
            // if the first page is already selected, no event fires and nothing is rebound.
            cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
        }

        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            // The guard keeps the index from going below 0; the change event does the actual
            // rebind.
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            SetButtonPagingStatus();
        }

        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            // The guard keeps the index from going past the last page; the change event does the
            // actual rebind.
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            SetButtonPagingStatus();
        }

        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            // Moves to the last page. As with the other buttons, the rebind happens in the combo's
            // change event.
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            SetButtonPagingStatus();
        }

        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang.SelectedItem == null) return;
                int pageSize = 0;
                // A non-numeric choice falls back to 10000 rows. Either way PageIndex resets to 1
                // and the page combo is cleared, so the new size starts from the first page.
                if (!int.TryParse(cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out pageSize))
                {
                    pageSize = 10000;
                }
                PageSize = pageSize;
                PageIndex = 1;
                cbxTrang.Items.Clear();
                BindDataToGrid(_lstNguoiLXHS);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void dgvDanhSachHoSoGPLX_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (_lstNguoiLXHS.Count > 0)
                {
                    // F5 rebinds the current slice of _lstNguoiLXHS and confirms it; nothing
                    // happens while the list is empty.
                    if (e.KeyCode == Keys.F5)
                    {
                        BindDataToGrid(_lstNguoiLXHS);
                        MessageBox.Show("Cập nhật thông tin danh sách thành công.", "Thông báo", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cmdCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if(MessageBox.Show("Bạn có chắc chắn cập nhật dữ liệu kết quả kỳ sát hạch không?",
                        "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The session row is written first, then every candidate's record, then each
                    // candidate's per-part results keyed by MaDK and SoHoso. The order is
                    // sequential and each call is made separately.
                    KySHBO.usp_KySH_CapNhatKQSH(_kySHInfo);
                    foreach(XMLNguoiLX item in _lstNguoiLXHS)
                    {
                        NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatKQSH(item);
                    }
                    foreach (XMLNguoiLX item in _lstNguoiLXHS)
                    {
                        foreach (PM5AndPM3.ThiSinhKQSHEntity obj in item.ListKQSH)
                        {
                            NguoiLXHS_KQSHBO.usp_KySH_BBTH_CapNhatKQSH(item.MaDK, item.HoSo.SoHoso, obj);
                        }
                    }
                    MessageBox.Show("Cập nhật dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK);
                    QTHT.Common.WriteLog(this, "Cập nhật dữ liệu kết quả sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(this.ParentForm));
                    // Update is disabled after success and is only enabled again by reading a
                    // file, so the same data cannot be saved twice from this screen without
                    // reloading.
                    cmdExportDL.Enabled = true;
                    cmdCapNhat.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Cập nhật dữ liệu kết quả sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        private void dgvDanhSachHoSoGPLX_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    XMLNguoiLX _NguoiLXHS = new XMLNguoiLX();
                    // Maps the clicked row back into the full list. E.g. page 3, PageSize 20, row
                    // 4 gives index 44. This only works while the grid rows keep the order of the
                    // slice.
                    _NguoiLXHS = _lstNguoiLXHS[(PageIndex - 1) * PageSize + e.RowIndex];
                    frmKQSHThongTinChiTietThiSinh _frmTTCT = new frmKQSHThongTinChiTietThiSinh();
                    _frmTTCT.InitDataSearch(_NguoiLXHS);
                    _frmTTCT.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cmdExportDL_Click(object sender, EventArgs e)
        {
            try
            {
                frmQLSatHachNhapThongTinCSDT frmInput = new frmQLSatHachNhapThongTinCSDT();
                frmInput.ShowDialog();
                // The export stops if the input form returns no facility code, e.g. when it is
                // closed without entering one.
                if (string.IsNullOrEmpty(frmInput._strMaCSDT)) return;
                if (MessageBox.Show(string.Format("Bạn có muốn kết xuất dữ liệu kết quả kỳ sát hạch của cơ sở đào tạo [{0}] không?", frmInput._strMaCSDT),
                        "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    List<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> lstNguoiLXHS = new List<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity>();
                    DAL.JALTAVO.Entities.NguoiLX_HoSoEntity hs;
                    // Each candidate is re-read from the database rather than taken from the file,
                    // and only records whose MaCSDT matches the chosen code, ignoring case, are
                    // kept; records with no MaCSDT are skipped.
                    foreach (XMLNguoiLX item in _lstNguoiLXHS)
                    {
                        hs = new DAL.JALTAVO.Entities.NguoiLX_HoSoEntity();
                        hs.MaDK = item.MaDK;
                        hs.SoHoSo = item.HoSo.SoHoso;
                        hs = NguoiLX_HoSoBOBase.SelectById(hs);
                        if (!string.IsNullOrEmpty(hs.MaCSDT))
                        {
                            if (hs.MaCSDT.ToUpper() == frmInput._strMaCSDT.ToUpper())
                            {
                                lstNguoiLXHS.Add(hs);
                            }
                        }
                    }
                    if (lstNguoiLXHS.Count <= 0)
                    {
                        MessageBox.Show("Không có thông tin để kết xuất dữ liệu kết quả sát hạch của cơ sở đào tạo mà bạn chọn.", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    // File name is {MA_SO_GTVT}_{facility code}_{MaKySH of the first kept
                    // record}.xml inside the folder chosen in the input form.
                    string strPathLocal = frmInput._strPath + @"\" + QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() + "_" + frmInput._strMaCSDT + "_" + lstNguoiLXHS[0].MaKySH + ".xml";
                    // The header gets a new GUID per export and records the sending unit, the
                    // receiving facility, the send time, the user and the number of kept records.
                    NORLELIO.GPLX.XML.HeaderXML HeaderXML = new NORLELIO.GPLX.XML.HeaderXML
                    {
                        MaGiaoDich = System.Guid.NewGuid().ToString(),
                        MaDvGui = QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString(),
                        TenDvGui = DM_DonViGTVTBOBase.SelectById(new GPLX.DAL.JALTAVO.Entities.DM_DonViGTVTEntity { MaDV = QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() }).TenDV,
                        MaDvNhan = frmInput._strMaCSDT,
                        NgayGui = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                        NguoiGui = COMMON.Utils.GetUser(this.ParentForm),
                        TongSoBanGhi = lstNguoiLXHS.Count.ToString()
                    };
                    List<XMLNguoiLXHoSo> lstData = new List<XMLNguoiLXHoSo>();
                    foreach (DAL.JALTAVO.Entities.NguoiLX_HoSoEntity item in lstNguoiLXHS)
                    {
                        XMLNguoiLXHoSo obj = new XMLNguoiLXHoSo();
                        obj.MaDK = item.MaDK;
                        obj.SoHoso = item.SoHoSo;
                        obj.MaKySH = item.MaKySH;
                        obj.SoBaoDanh = item.SoBD;
                        obj.KetQuaSH = item.KetQuaSH;
                        // Missing attempt count and part scores are written as "0"; the decision
                        // date is written as yyyy-MM-dd.
                        obj.LanSH = item.LanSH.HasValue == true ? item.LanSH.Value.ToString() : "0";
                        obj.KetQuaSHLyThuyet = item.KetQua_LyThuyet.HasValue == true ? item.KetQua_LyThuyet.Value.ToString() : "0";
                        obj.KetQuaSHHinh = item.KetQua_Hinh.HasValue == true ? item.KetQua_Hinh.Value.ToString() : "0";
                        obj.KetQuaSHDuong = item.KetQua_Duong.HasValue == true ? item.KetQua_Duong.Value.ToString() : "0";
                        obj.NhanXetSHLyThuyet = item.NhanXet_LyThuyet;
                        obj.NhanXetSHHinh = item.NhanXet_Hinh;
                        obj.NhanXetSHDuong = item.NhanXet_Duong;
                        obj.SoQDTrungTuyen = item.SoQDTT;
                        obj.NgayQDTrungTuyen = string.Format("{0:yyyy-MM-dd}", item.NgayQDTT);
                        obj.SoGPLX = item.SoGPLXTmp;
                        lstData.Add(obj);
                    }
                    PM1AndPM5.KetQuaSH.WriteXMLKetQuaSH(strPathLocal, HeaderXML, lstData);
                    MessageBox.Show("Kết xuất file dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK);
                    QTHT.Common.WriteLog(this, "Kết xuất dữ liệu thành công.", "Thành công", COMMON.Utils.GetUser(this.ParentForm));
                    //# ZIP FILE
                    string sourcePath = Path.GetDirectoryName(strPathLocal);
                    // The leading backslash lets the directory and name be joined directly, e.g.
                    // directory C:\out and name A_B_C give C:\out\A_B_C.zip.
                    string fileName = @"\" + Path.GetFileNameWithoutExtension(strPathLocal);
                    string fileZipPathLocal = String.Format("{0}{1}", sourcePath, fileName + ".zip");
                    ZIPUtils.ZipFile(strPathLocal, fileZipPathLocal, "");
                    // A send-queue row points at the zip, from this unit to the chosen facility,
                    // with status '0' and data type "KQSH_SO_CSDT".
                    NORLELIO.GPLX.QTHT.LINQDATA.Entities.TRANS_CLI_HangDoiGuiEntity m305 = new NORLELIO.GPLX.QTHT.LINQDATA.Entities.TRANS_CLI_HangDoiGuiEntity();
                    m305.Id = Guid.NewGuid().ToString();
                    m305.NoiGui = QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                    m305.NoiNhan = frmInput._strMaCSDT;
                    m305.DuongDan = fileZipPathLocal;
                    m305.TrangThai = Convert.ToChar("0");
                    m305.NguoiTao = COMMON.Utils.GetUser(this.ParentForm);
                    m305.NgayTao = DateTime.Now;
                    m305.KieuDuLieu = "KQSH_SO_CSDT";
                    NORLELIO.GPLX.QTHT.BO.BASE.TRANS_CLI_HangDoiGuiBOBase.InsertRecord(m305);
                    // A second success entry is logged once the zip has been queued, after the one
                    // written when the XML was created.
                    QTHT.Common.WriteLog(this, "Kết xuất dữ liệu kết quả sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(this.ParentForm));
                }
            }
            catch (Exception ex)
            {
                // A failure at any step shows the error and logs the export as failed. Files
                // already written or rows already queued before the failure are not removed here.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Kết xuất dữ liệu kết quả sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        #endregion
    }
}
