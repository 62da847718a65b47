/*
 * Searches exam periods (kỳ sát hạch) one page at a time and exports a selected period to an XML
 * file. TimKiem reads the code text, the unit code cached from the autocomplete box and the date
 * range, then asks BaoCaoBO.TimKiemKySH for one page and binds it to the grid. PageIndex, PageSize
 * and TotalRows are shared by the search, the page combo and the paging buttons. After a new
 * search, BindPage rebuilds the page list from TotalRows and CheckNutChuyenTrang enables the
 * buttons, in that order. Export takes the selected row's MaKySH and writes a file named from the
 * general info that SetThongTinCSDT fetches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.TTSH.BO;

namespace NORLELIO.GPLX.TTSH.PM3.BaoCao
{
    public partial class uc_TTSH_KetXuatXML : UserControl
    {
        /// <summary>
        /// One-based page number; ChuyenTrang derives it as the page combo index plus one.
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// Total match count, read from the first row of the current page, or 0 when the page is
        /// empty.
        /// </summary>
        public int TotalRows { get; set; }
        /// <summary>
        /// TimKiem raises any value below 20 to 20.
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// Stays false during Load, so selection changes there do not start an extra search through
        /// cbxDonViSH_SelectedIndexChanged.
        /// </summary>
        bool _IsFormLoaded = false;
        string strMaCSDT = "";
        string strTenCSDT = "";
        string strMaJaltaVo = "";
        string strTenJaltaVo = "";
        string _sMaTTSH = string.Empty;
        string strLuuLuong = "";
        /// <summary>
        /// Holds MaDV of the unit picked in txtDVSH. It is null until the first ValueChanged and
        /// empty after the box is cleared, and it goes to the search as is.
        /// </summary>
        private string sMaDVSH;

        IList<Entities.KySHEntity> _lstKySatHach = new List<Entities.KySHEntity>();
        public IList<Entities.KySHEntity> LstKySatHach
        {
            get { return _lstKySatHach; }
            set { _lstKySatHach = value; }
        }
        /// <summary>
        /// Called before every export, so the file name and the XML header use the values current
        /// at that moment.
        /// </summary>
        public void SetThongTinCSDT()
        {
            Entities.usp_TTSH_ThongTinChung_SelectResult objTTCSDT = new Entities.usp_TTSH_ThongTinChung_SelectResult();
            objTTCSDT = BaoCaoBO.TTSH_ThongTinChung_Select();

            strMaCSDT = objTTCSDT.MaCSDT;
            strTenCSDT = objTTCSDT.TenCSDT;
            strMaJaltaVo = objTTCSDT.MaSo;
            strTenJaltaVo = objTTCSDT.TenSo;
            strLuuLuong = objTTCSDT.LuuLuongDT.ToString();
        }
        public uc_TTSH_KetXuatXML()
        {
            InitializeComponent();
        }

        #region AutoComplete
        /// <summary>
        /// Binds the autocomplete only when the list is non-empty. With no units, the box keeps its
        /// null DataSource and only offers free text.
        /// </summary>
        private void DVSHAuto()
        {
            try
            {   
                    IList<Entities.DM_DonViGTVTEntity> lst = BO.DM_DonViGTVTBO.SelectAll_TTSH();
                    if (lst.Count > 0)
                    {
                        txtDVSH.DataSource = lst;
                        txtDVSH.DisplayMember = "TenDV";
                        txtDVSH.ValueMember = "MaDV";
                    }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ThongBaoLoi, ex);
            }
        }
        #endregion
        #region Kiem tra logic ngay sat hach
        /// <summary>
        /// Returns true when the dates are in the wrong order, and marks both pickers with an
        /// error. If either date is empty there is no check. Earlier errors are cleared on every
        /// call.
        /// </summary>
        private bool InvalidLogicNgay()
        {
            errNull.Clear();
            bool result = false;
            if (dtpSHTuNgay.GetDateTimeNullableValue().HasValue && dtpSHDenNgay.GetDateTimeNullableValue().HasValue)
            {
                if (dtpSHTuNgay.GetDateTimeValue() > dtpSHDenNgay.GetDateTimeValue())
                {
                    errNull.SetError(dtpSHTuNgay, "Đến ngày phải sau từ ngày!");
                    errNull.SetError(dtpSHDenNgay, "Đến ngày phải sau từ ngày!");
                    result = true;
                }
            }
            return result;
        }
        #endregion Kiem tra logic ngay sat hach 
        /// <summary>
        /// On a date error it returns without querying, so the grid and TotalRows keep their
        /// previous values.
        /// </summary>
        private void TimKiem()
        {
            try
            {
                if (InvalidLogicNgay())
                {
                    return;
                }
                // Example: PageSize 0 becomes 20 and PageIndex 0 becomes 1 before the query runs.
                if (PageSize < 20)
                    PageSize = 20;
                if (PageIndex <= 0)
                    PageIndex = 1;
                string sMaKySH = txtMaKySH.Text.Trim();
                DateTime? dSHTu = dtpSHTuNgay.GetDateTimeNullableValue(); ;
                DateTime? dSHDen = dtpSHDenNgay.GetDateTimeNullableValue();
                string sMaDonViSH = sMaDVSH;
                LstKySatHach = BaoCaoBO.TimKiemKySH(sMaKySH, sMaDonViSH, dSHTu, dSHDen, PageSize, PageIndex);
                // Every row of a page carries the total count in TongSoBanGhi, so the first row is
                // enough.
                if (LstKySatHach.Count > 0)
                    TotalRows = int.Parse(LstKySatHach[0].TongSoBanGhi.ToString());
                else
                    TotalRows = 0;
                dgvDSThiSinh.AutoGenerateColumns = false;
                dgvDSThiSinh.DataSource = LstKySatHach;
                lblTongSoBanGhi.Text = "Tổng số bản ghi " + TotalRows.ToString();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ThongBaoLoi, ex);
            }
        }
        /// <summary>
        /// Resets to page 1 before querying. BindPage must follow TimKiem because it needs the new
        /// TotalRows.
        /// </summary>
        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            PageIndex = 1;
            cbxTrang.SelectedIndex = 0;
            TimKiem();
            BindPage();
            CheckNutChuyenTrang();
        }
        /// <summary>
        /// Utils.PageList turns PageSize and TotalRows into page labels. Selecting index 0 also
        /// fires cbxTrang's SelectedIndexChanged handler, which goes to ChuyenTrang. Any error
        /// leaves the combo as it is.
        /// </summary>
        private void BindPage()
        {
            try
            {
                // bind du lieu vao trang
                string[] lstPages = Utils.PageList(PageSize, TotalRows);

                //hien thi len cbx
                cbxTrang.Items.Clear();
                cbxTrang.Items.AddRange(lstPages);
                cbxTrang.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter pressed anywhere in the control restarts the search at page 1. The key is still
        /// passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                PageIndex = 1;
                TimKiem();
                BindPage();
                CheckNutChuyenTrang();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// On the first page, first and previous are disabled. On the last page, next and last are
        /// disabled. With a single page, all four are off.
        /// </summary>
        private void CheckNutChuyenTrang()
        {
            if (cbxTrang.SelectedIndex == 0)  //Nhay trang dau
            {
                btnTrangDau.Enabled = false;
                btnTrangTruoc.Enabled = false;
            }
            else
            {
                btnTrangDau.Enabled = true;
                btnTrangTruoc.Enabled = true;
            }
            
            if (cbxTrang.SelectedIndex == cbxTrang.Items.Count - 1)  //Nhay trang cuoi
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


        /// <summary>
        /// Converts the zero-based combo index to PageIndex, updates the buttons, then fetches that
        /// page.
        /// </summary>
        private void ChuyenTrang()
        {
            PageIndex = cbxTrang.SelectedIndex + 1;
            CheckNutChuyenTrang();
            TimKiem();
        }

        #region Chuyen trang
        /// <summary>
        /// Stays in range only because CheckNutChuyenTrang disables this button on the last page.
        /// Changing SelectedIndex also runs ChuyenTrang through the combo's SelectedIndexChanged
        /// handler.
        /// </summary>
        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            ChuyenTrang();
        }

        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            ChuyenTrang();
        }

        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            // Relies on the previous-page button being disabled on the first page, so the index
            // never drops below 0.
            cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            ChuyenTrang();
        }

        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = 0;
            ChuyenTrang();
        }

        private void cbxTrang_DropDownClosed(object sender, EventArgs e)
        {
            ChuyenTrang();
        }

        private void cbxTrang_KeyUp(object sender, KeyEventArgs e)
        {
            ChuyenTrang();
        }
        #endregion Chuyen trang

        private void cbxHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Parses the chosen item, for example "50", into PageSize 50, then searches again from
        /// page 1. A parse or search error is ignored.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                PageSize = Int32.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
                PageIndex = 1;
                TimKiem();
                BindPage();
                CheckNutChuyenTrang();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the defaults, runs the first search, and only then marks the control as loaded.
        /// Setting cbxSoBanGhiTrenTrang to index 0 fires its handler, which searches with PageSize
        /// 20 before btnTimKiem_Click runs.
        /// </summary>
        private void uc_TTSH_BCKetQuaSH_Load(object sender, EventArgs e)
        {
            try
            {
                _IsFormLoaded = false;
                this.Dock = DockStyle.Fill;
                txtMaKySH.Focus();
                dtpSHTuNgay.SetDateTimeNullableValue(DateTime.MinValue);
                dtpSHDenNgay.SetDateTimeNullableValue(DateTime.MinValue);
                DVSHAuto();
                PageIndex = 1;
                PageSize = 20;
                cbxSoBanGhiTrenTrang.SelectedIndex = 0;
                TotalRows = 0;
                btnTimKiem_Click(sender, e);
                _IsFormLoaded = true;
            }
            catch (Exception ex)
            {
                // The flag is set on failure too, so later unit changes still trigger searches.
                _IsFormLoaded = true;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// With full-row selection, the first selected row's MaKySH is the period that gets
        /// exported.
        /// </summary>
        private void btnXuatBC1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDSThiSinh.SelectedRows.Count > 0)
                {
                    string maKH = dgvDSThiSinh.SelectedRows[0].Cells["MaKySH"].Value.ToString();
                    CreateBC1_XML(maKH);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.ThongBaoLoi, "Chưa chọn kỳ sát hạch để kết xuất.");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the name as folder plus KQSH_, MaCSDT, MaSo and a 14-digit yyyyMMddHHmmss
        /// timestamp. The root "C:\" is cut to "C:" so the added backslash is not doubled. A false
        /// result from ExportXMLKetQuaSH shows no message.
        /// </summary>
        private void CreateBC1_XML(string maKH)
        {
            try
            {
                string User = Utils.GetUser(this.ParentForm);
                SetThongTinCSDT();
                string filename = (txtDuongDan.Text == "C:\\" ? "C:" : txtDuongDan.Text) + "\\KQSH_" + strMaCSDT + "_" + strMaJaltaVo + "_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".xml";

                string fileXml = filename;

                bool kqkx = XMLBO.ExportXMLKetQuaSH(fileXml, maKH, User, strMaJaltaVo, strTenJaltaVo);

                if (kqkx)
                {
                    MessageBox.Show("Kết xuất XML thành công", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Có lỗi xảy ra " + ex.ToString(), "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        /// <summary>
        /// Cancelling the dialog keeps the previous folder, which starts as "C:\".
        /// </summary>
        private void btnChonThuMuc_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtDuongDan.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After load, any change of unit reruns the search from page 1.
        /// </summary>
        private void cbxDonViSH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsFormLoaded)
            {
                btnTimKiem_Click(null, null);
            }
        }
        /// <summary>
        /// Only caches the unit code and does not search; the code is used on the next search.
        /// </summary>
        private void txtDVSH_ValueChanged(object sender, EventArgs e)
        {
            var autotxt = (NORLELIO.GPLX.Controls.AutoCompleteTextBox)sender;

            if (autotxt == txtDVSH)
            {
                sMaDVSH = autotxt.Value == null ? string.Empty : ((Entities.DM_DonViGTVTEntity)autotxt.Value).MaDV;
            }
        }
    }
}
