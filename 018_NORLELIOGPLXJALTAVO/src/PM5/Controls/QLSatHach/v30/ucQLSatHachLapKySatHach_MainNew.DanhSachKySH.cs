/*
 * Drives two paged lists and the add, edit and delete actions for entries in the
 * dgvsKySatHachDuKien grid. Each list keeps its paging state in the PageSize_*, PageIndex_* and
 * TotalRows_* members, which are shared with TimKiem_DaChon and TimKiem_PhucHoi_DaChon. Picking a
 * page or a page size writes that state and reruns the matching search. The first, previous, next
 * and last buttons only move the page combo's selection, so its change handler does the reload.
 * The edit handler loads one record through KySHBO and splits its GioSH value into hour and minute
 * boxes. It then locks or unlocks the inputs based on CheckKySH and on whether NgaySH is already
 * past.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_MainNew : UserControl
    {
        #region QLSH_DANHSACH

        
        /// <summary>
        /// Fills the page-size combo with fixed sizes and selects "20" without running a search.
        /// PageSize_DaChon is not written here; it only changes when the user later picks an item.
        /// </summary>
        private void BindDataToDSTrang_DaChon()
        {
            // Unhooked before refilling, so that Items.Clear and SelectedIndex = 0 do not reach
            // the handler, which would overwrite PageSize_DaChon and query immediately.
            cbxSoBanGhiTrenTrang_DaChon.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang_DaChon.Items.Clear();
            // Every entry parses as an int, so the 10000 fallback in the size handler is not
            // reached for these items.
            object[] objPageSize = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang_DaChon.Items.AddRange(objPageSize);
            cbxSoBanGhiTrenTrang_DaChon.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang_DaChon.SelectedIndexChanged += cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged;
        }

        /// <summary>
        /// Rebuilds the page-number combo from Utils.PageList using PageSize_DaChon and
        /// TotalRows_DaChon. It reselects the current page with the handler detached, so rebuilding
        /// never triggers another search.
        /// </summary>
        private void BindPage_DaChon()
        {
            cbxTrang_DaChon.SelectedIndexChanged -= cbxTrang_DaChon_SelectedIndexChanged;
            string[] numpage = Utils.PageList(PageSize_DaChon, TotalRows_DaChon);
            cbxTrang_DaChon.Items.Clear();
            cbxTrang_DaChon.Items.AddRange(numpage);

            // PageIndex_DaChon is 1-based and SelectedIndex is 0-based: with 5 pages and
            // PageIndex_DaChon = 3, SelectedIndex becomes 2. Any index above the item count falls
            // back to the first page.
            if (PageIndex_DaChon <= cbxTrang_DaChon.Items.Count && PageIndex_DaChon >= 0)
                cbxTrang_DaChon.SelectedIndex = PageIndex_DaChon - 1;
            else
                cbxTrang_DaChon.SelectedIndex = 0;
            // Runs while the handler is still detached, because no event will fire to refresh the
            // buttons otherwise.
            SetButtonPagingStatus_DaChon();
            cbxTrang_DaChon.SelectedIndexChanged += cbxTrang_DaChon_SelectedIndexChanged;
        }

        //Kiem tra set trang thai cho cac button chuyen trang
        private void SetButtonPagingStatus_DaChon()
        {
            // First and previous are disabled on the first page, next and last on the final page.
            // With a single page both tests hold, so all four buttons are off.
            if (cbxTrang_DaChon.SelectedIndex == 0)
            {
                btnTrangDau_DaChon.Enabled = false;
                btnTrangTruoc_DaChon.Enabled = false;
            }
            else
            {
                btnTrangDau_DaChon.Enabled = true;
                btnTrangTruoc_DaChon.Enabled = true;
            }
            if (cbxTrang_DaChon.SelectedIndex == cbxTrang_DaChon.Items.Count - 1)
            {
                btnTrangSau_DaChon.Enabled = false;
                btnTrangCuoi_DaChon.Enabled = false;
            }
            else
            {
                btnTrangSau_DaChon.Enabled = true;
                btnTrangCuoi_DaChon.Enabled = true;
            }
        }

        /// <summary>
        /// Every page change ends here, including those made by the four navigation buttons, which
        /// only set SelectedIndex. The new index is stored back as a 1-based PageIndex_DaChon
        /// before searching.
        /// </summary>
        private void cbxTrang_DaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null after the items are cleared or the selection is reset.
                // Returning here avoids a search with no valid page.
                if (cbxTrang_DaChon.SelectedItem == null) return;
                PageIndex_DaChon = cbxTrang_DaChon.SelectedIndex + 1;
                SetButtonPagingStatus_DaChon();
                TimKiem_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Assigning SelectedIndex fires the page handler only when the index actually changes. The
        /// explicit status call below still refreshes the buttons when the user is already on that
        /// page.
        /// </summary>
        private void btnTrangDau_DaChon_Click(object sender, EventArgs e)
        {
            cbxTrang_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_DaChon();
        }

        private void btnTrangTruoc_DaChon_Click(object sender, EventArgs e)
        {
            // The guard keeps the index at 0 or above, so clicking on the first page does nothing
            // beyond the status refresh.
            if (cbxTrang_DaChon.SelectedIndex > 0)
                cbxTrang_DaChon.SelectedIndex = cbxTrang_DaChon.SelectedIndex - 1;
            SetButtonPagingStatus_DaChon();
        }

        private void btnTrangSau_DaChon_Click(object sender, EventArgs e)
        {
            // The guard stops at the last item, so clicking on the last page leaves the selection
            // unchanged.
            if (cbxTrang_DaChon.SelectedIndex < cbxTrang_DaChon.Items.Count - 1)
                cbxTrang_DaChon.SelectedIndex = cbxTrang_DaChon.SelectedIndex + 1;
            SetButtonPagingStatus_DaChon();
        }

        private void btnTrangCuoi_DaChon_Click(object sender, EventArgs e)
        {
            cbxTrang_DaChon.SelectedIndex = cbxTrang_DaChon.Items.Count - 1;
            SetButtonPagingStatus_DaChon();
        }

        /// <summary>
        /// Applies a new page size and restarts from page 1. Text that does not parse as an int
        /// becomes 10000, which puts effectively all rows on one page.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang_DaChon.SelectedItem == null) return;
                int n = 0;
                if (!int.TryParse(cbxSoBanGhiTrenTrang_DaChon.SelectedItem.ToString(), out n))
                {
                    n = 10000;
                }
                PageSize_DaChon = n;
                // The old page may not exist under the new size. For example, page 5 at 20 per
                // page starts at row 81, while 90 rows at 100 per page give only one page.
                PageIndex_DaChon = 1;
                // If clearing the items raises the page handler, its null check returns early, so
                // only the TimKiem_DaChon call below queries.
                cbxTrang_DaChon.Items.Clear();
                TimKiem_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Phục hồi
        /// </summary>
        private void BindDataToDSTrang_HoiPhuc_DaChon()
        {
            // Mirrors BindDataToDSTrang_DaChon for the HoiPhuc_DaChon list, whose handler reruns
            // TimKiem_PhucHoi_DaChon instead.
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.Items.Clear();
            object[] objPageSize = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.Items.AddRange(objPageSize);
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndexChanged += cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged;
        }

        private void BindPage_HoiPhuc_DaChon()
        {
            cbxTrang_HoiPhuc_DaChon.SelectedIndexChanged -= cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged;
            // Uses the HoiPhuc_DaChon paging fields, which are independent of the _DaChon ones, so
            // the two lists page separately.
            string[] numpage = Utils.PageList(PageSize_HoiPhuc_DaChon, TotalRows_HoiPhuc_DaChon);
            cbxTrang_HoiPhuc_DaChon.Items.Clear();
            cbxTrang_HoiPhuc_DaChon.Items.AddRange(numpage);

            // Same 1-based to 0-based mapping as the _DaChon list: PageIndex_HoiPhuc_DaChon = 2
            // selects index 1.
            if (PageIndex_HoiPhuc_DaChon <= cbxTrang_HoiPhuc_DaChon.Items.Count && PageIndex_HoiPhuc_DaChon >= 0)
                cbxTrang_HoiPhuc_DaChon.SelectedIndex = PageIndex_HoiPhuc_DaChon - 1;
            else
                cbxTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc_DaChon();
            cbxTrang_HoiPhuc_DaChon.SelectedIndexChanged += cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged;
        }

        //Kiem tra set trang thai cho cac button chuyen trang
        private void SetButtonPagingStatus_HoiPhuc_DaChon()
        {
            // Same enable rules as SetButtonPagingStatus_DaChon, applied to the HoiPhuc_DaChon
            // buttons.
            if (cbxTrang_HoiPhuc_DaChon.SelectedIndex == 0)
            {
                btnTrangDau_HoiPhuc_DaChon.Enabled = false;
                btnTrangTruoc_HoiPhuc_DaChon.Enabled = false;
            }
            else
            {
                btnTrangDau_HoiPhuc_DaChon.Enabled = true;
                btnTrangTruoc_HoiPhuc_DaChon.Enabled = true;
            }
            if (cbxTrang_HoiPhuc_DaChon.SelectedIndex == cbxTrang_HoiPhuc_DaChon.Items.Count - 1)
            {
                btnTrangSau_HoiPhuc_DaChon.Enabled = false;
                btnTrangCuoi_HoiPhuc_DaChon.Enabled = false;
            }
            else
            {
                btnTrangSau_HoiPhuc_DaChon.Enabled = true;
                btnTrangCuoi_HoiPhuc_DaChon.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the 1-based page and reloads through TimKiem_PhucHoi_DaChon. The HoiPhuc_DaChon
        /// navigation buttons reach it by setting SelectedIndex.
        /// </summary>
        private void cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang_HoiPhuc_DaChon.SelectedItem == null) return;
                PageIndex_HoiPhuc_DaChon = cbxTrang_HoiPhuc_DaChon.SelectedIndex + 1;
                SetButtonPagingStatus_HoiPhuc_DaChon();
                TimKiem_PhucHoi_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Fires the page handler only if the index changes; the status call covers the unchanged
        /// case.
        /// </summary>
        private void btnTrangDau_HoiPhuc_DaChon_Click(object sender, EventArgs e)
        {
            cbxTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangTruoc_HoiPhuc_DaChon_Click(object sender, EventArgs e)
        {
            // The guard prevents moving below index 0.
            if (cbxTrang_HoiPhuc_DaChon.SelectedIndex > 0)
                cbxTrang_HoiPhuc_DaChon.SelectedIndex = cbxTrang_HoiPhuc_DaChon.SelectedIndex - 1;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangSau_HoiPhuc_DaChon_Click(object sender, EventArgs e)
        {
            // The guard prevents moving past the last page item.
            if (cbxTrang_HoiPhuc_DaChon.SelectedIndex < cbxTrang_HoiPhuc_DaChon.Items.Count - 1)
                cbxTrang_HoiPhuc_DaChon.SelectedIndex = cbxTrang_HoiPhuc_DaChon.SelectedIndex + 1;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangCuoi_HoiPhuc_DaChon_Click(object sender, EventArgs e)
        {
            cbxTrang_HoiPhuc_DaChon.SelectedIndex = cbxTrang_HoiPhuc_DaChon.Items.Count - 1;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        /// <summary>
        /// Same size handling as the _DaChon list: unparseable text becomes 10000, the page resets
        /// to 1 and the HoiPhuc_DaChon search reruns.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem == null) return;
                int n = 0;
                if (!int.TryParse(cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem.ToString(), out n))
                {
                    n = 10000;
                }
                PageSize_HoiPhuc_DaChon = n;
                PageIndex_HoiPhuc_DaChon = 1;
                cbxTrang_HoiPhuc_DaChon.Items.Clear();
                TimKiem_PhucHoi_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion

        #region DANH SÁCH KỲ SÁT HẠCH DỰ KIẾN
        /// <summary>
        /// Switches the form into THEM mode with an empty screen and today's date. It opens the
        /// detail tab with the entry fields enabled and loads the autocomplete sources for city and
        /// center.
        /// </summary>
        private void tsbThemMoiKySH_Click(object sender, EventArgs e)
        {
            try
            {
                SetEmptyScreen();
                _intLoai = (int) eLoai.THEM;
                dtpNgaySH_KySH.SetDateTimeValue(DateTime.Now);
                atxtTTSH_KySH.Enabled = atxtThanhPho.Enabled = txtTenKySH.Enabled
                    = dtpNgaySH_KySH.Enabled = ntxGioSH_KySH.Enabled = ntxPhutSH_KySH.Enabled = cmdGhiLai_KySH.Enabled = true;
                ToolTip tip = new ToolTip();
                tip.SetToolTip(cmdGhiLai_KySH, "Ghi lại thông tin kỳ sát hạch");
                // Removing then adding keeps a single copy of the tab and places it last, whether
                // or not it was already shown.
                tabKySH_Main.TabPages.Remove(tabThongTinKySH);
                tabKySH_Main.TabPages.Add(tabThongTinKySH);
                tabKySH_Main.SelectedTab = tabThongTinKySH;
                AutoLoadTP();
                AutoLoadTTSH_KySH();
                atxtThanhPho.Focus();
                // The candidate detail group stays hidden in THEM mode; the edit path shows it
                // only for editable records.
                grbThongTinChiTiet.Visible = false;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Requires exactly one selected row and branches on CheckKySH for that row's MaKySH. If
        /// CheckKySH is true, the record can only be viewed after confirmation. Otherwise it opens
        /// in SUA mode, editable unless NgaySH is before today.
        /// </summary>
        private void tsbSuaKySH_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvsKySatHachDuKien.SelectedRows.Count != 1)
                {
                    MessageBox.Show("Bạn chưa chọn kỳ sát hạch để sửa thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The code is read from CurrentRow, while the guard above counts SelectedRows.
                    DataGridViewRow row = dgvsKySatHachDuKien.CurrentRow;
                    string strMaKySH = dgvsKySatHachDuKien.Rows[row.Index].Cells[MaKySH.Name].Value.ToString();
                    //Neu ky sat hach da co quyet dinh thi sua cho phep sua thoi gian sat hach
                    if (CheckKySH(strMaKySH))
                    {
                        // OK opens the record read-only. Cancel restores the inputs and tabs and
                        // leaves the method.
                        if (MessageBox.Show("Kỳ sát hạch đã có quyết định sát hạch.\nBạn có chắc chắn muốn sửa thông tin của kỳ sát hạch đã được chọn ?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            tabKySH_Main.TabPages.Remove(tabThongTinKySH);
                            tabKySH_Main.TabPages.Add(tabThongTinKySH);
                            tabKySH_Main.SelectedTab = tabThongTinKySH;
                            // The three candidate tabs are removed for this read-only view; the
                            // Cancel branch below re-adds them.
                            tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                            tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);
                            tabThongTinChiTiet.TabPages.Remove(tabThemTS);
                            SetEmptyScreen();
                            AutoLoadTTSH_KySH();
                            KySHEntity _tblKySH = new KySHEntity();
                            _tblKySH.MaKySH = dgvsKySatHachDuKien.Rows[row.Index].Cells[MaKySH.Name].Value.ToString();
                            // The entity is replaced by the full record fetched by MaKySH.
                            // Everything shown below comes from that result, except MaKHSH, which
                            // is read from the grid row.
                            _tblKySH = KySHBO.usp_KySH_SelectChiTietKySH(_tblKySH);
                            atxtThanhPho.Value = _tblKySH.MaDVQL;
                            atxtThanhPho.Text = _tblKySH.TenDVQL;
                            atxtTTSH_KySH.Value = _tblKySH.MaTTSH;
                            atxtTTSH_KySH.Text = _tblKySH.TenTTSH;
                            _strMaTTSH_KySH = _tblKySH.MaTTSH;
                            // GioSH is split as hhmm digits. For example, 930 gives "930" of
                            // length 3, so hour "9" and minute "30"; 1415 gives hour "14" and
                            // minute "15".
                            if (_tblKySH.GioSH.ToString().Length < 4)
                            {
                                ntxGioSH_KySH.Text = _tblKySH.GioSH.ToString().Substring(0, 1);
                                ntxPhutSH_KySH.Text = _tblKySH.GioSH.ToString().Substring(1);
                            }
                            else
                            {
                                ntxGioSH_KySH.Text = _tblKySH.GioSH.ToString().Substring(0, 2);
                                ntxPhutSH_KySH.Text = _tblKySH.GioSH.ToString().Substring(2);
                            }
                            txtTenKySH.Text = _tblKySH.TenKySH;
                            dtpNgaySH_KySH.SetDateTimeValue(_tblKySH.NgaySH);
                            txtMaKySH_KySH.Text = _tblKySH.MaKySH;
                            txtMaKHSH_KySH.Text = dgvsKySatHachDuKien.Rows[row.Index].Cells[dgv1MaKHSH.Name].Value.ToString();
                            AutoCanbo();
                            AutoNhiemVu();
                            // The officer list comes from the plan code just written to
                            // txtMaKHSH_KySH, so that assignment must happen first.
                            lstCanBo = KeHoachSH_SHVBO.usp_KeHoachSH_SHV_SelectSHV(txtMaKHSH_KySH.Text).ToList();
                            RefreshDatagrid();
                            // All inputs, including the save button, are disabled, so this branch
                            // only displays the record.
                            atxtThanhPho.Enabled = atxtTTSH_KySH.Enabled = txtTenKySH.Enabled
                            = dtpNgaySH_KySH.Enabled = ntxGioSH_KySH.Enabled = ntxPhutSH_KySH.Enabled = cmdGhiLai_KySH.Enabled = false;
                        }
                        else
                        {
                            // Cancel re-enables the inputs and re-adds the three tabs in a fixed
                            // order. Removing them first prevents duplicates if any were still
                            // present.
                            atxtThanhPho.Enabled = atxtTTSH_KySH.Enabled = txtTenKySH.Enabled
                            = dtpNgaySH_KySH.Enabled = ntxGioSH_KySH.Enabled = ntxPhutSH_KySH.Enabled = cmdGhiLai_KySH.Enabled = true;
                            tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                            tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);
                            tabThongTinChiTiet.TabPages.Remove(tabThemTS);
                            tabThongTinChiTiet.TabPages.Add(tabDSTSCapMoi);
                            tabThongTinChiTiet.TabPages.Add(tabDSTSPhucHoi);
                            tabThongTinChiTiet.TabPages.Add(tabThemTS);
                            return;
                        }
                    }
                    else
                    {
                        ToolTip tip = new ToolTip();
                        tip.SetToolTip(cmdGhiLai_KySH, "Ghi lại thông tin kỳ sát hạch");
                        tabKySH_Main.TabPages.Remove(tabThongTinKySH);
                        tabKySH_Main.TabPages.Add(tabThongTinKySH);
                        tabKySH_Main.SelectedTab = tabThongTinKySH;
                        SetEmptyScreen();
                        AutoLoadTTSH_KySH();
                        // Row values and the month and year combo values are captured into shared
                        // members for SUA mode. An empty combo selection throws here, and the
                        // outer catch shows the error and writes a failure log entry.
                        _intNgayTrongThang = Convert.ToInt32(dgvsKySatHachDuKien.Rows[row.Index].Cells[NgayTrongThang.Name].Value.ToString());
                        _strThuTrongTuan = dgvsKySatHachDuKien.Rows[row.Index].Cells[ThuTrongTuan.Name].Value.ToString();
                        _intThang = Convert.ToInt32(cboThangSH.SelectedValue.ToString());
                        _intNam = Convert.ToInt32(cboNamSH.SelectedValue.ToString());
                        _intLoai = (int)eLoai.SUA; //gán loại Sửa
                        KySHEntity _blKySH = new KySHEntity();
                        _blKySH.MaKySH = dgvsKySatHachDuKien.Rows[row.Index].Cells[MaKySH.Name].Value.ToString();
                        _blKySH = KySHBO.usp_KySH_SelectChiTietKySH(_blKySH);
                        atxtThanhPho.Value = _blKySH.MaDVQL;
                        atxtThanhPho.Text = _blKySH.TenDVQL;
                        atxtTTSH_KySH.Value = _blKySH.MaTTSH;
                        atxtTTSH_KySH.Text = _blKySH.TenTTSH;
                        _strMaTTSH_KySH = _blKySH.MaTTSH;
                        // Same hhmm split as the read-only branch.
                        if (_blKySH.GioSH.ToString().Length < 4)
                        {
                            ntxGioSH_KySH.Text = _blKySH.GioSH.ToString().Substring(0, 1);
                            ntxPhutSH_KySH.Text = _blKySH.GioSH.ToString().Substring(1);
                        }
                        else
                        {
                            ntxGioSH_KySH.Text = _blKySH.GioSH.ToString().Substring(0, 2);
                            ntxPhutSH_KySH.Text = _blKySH.GioSH.ToString().Substring(2);
                        }
                        txtTenKySH.Text = _blKySH.TenKySH;
                        // Keeps the raw hhmm number, for example 930, alongside the split text
                        // boxes.
                        _intGioSH = Convert.ToInt32(_blKySH.GioSH.ToString());
                        dtpNgaySH_KySH.SetDateTimeValue(_blKySH.NgaySH);
                        txtMaKySH_KySH.Text = _blKySH.MaKySH;
                        txtMaKHSH_KySH.Text = dgvsKySatHachDuKien.Rows[row.Index].Cells[dgv1MaKHSH.Name].Value.ToString();
                        _intLoaiTTSH = Convert.ToInt32(dgvsKySatHachDuKien.Rows[row.Index].Cells[LoaiTTSH.Name].Value.ToString());
                        // Center and city stay fixed when editing, whatever the date check below
                        // decides.
                        atxtTTSH_KySH.Enabled = atxtThanhPho.Enabled = false;

                        // NgaySH is compared with today's date at midnight, so a session dated
                        // today still counts as editable.
                        if (_blKySH.NgaySH < DateTime.Today)
                        {
                            MessageBox.Show("Ngày sát hạch nhỏ hơn ngày hiện tại. Bạn không thể sửa thông tin kỳ sát hạch trong trường hợp này.", "Thông báo", MessageBoxButtons.OK);
                            // Past sessions stay locked and the detail group stays hidden, so no
                            // candidate lists are loaded.
                            cmdGhiLai_KySH.Enabled = txtTenKySH.Enabled = dtpNgaySH_KySH.Enabled = ntxGioSH_KySH.Enabled = ntxPhutSH_KySH.Enabled = false;
                            grbThongTinChiTiet.Visible = false;
                            Common.WriteLog(this, "Sửa thông tin kỳ sát hạch không thành công.", "Thành công", Utils.GetUser(this.ParentForm));
                        }
                        else
                        {
                            cmdGhiLai_KySH.Enabled = txtTenKySH.Enabled = dtpNgaySH_KySH.Enabled = ntxGioSH_KySH.Enabled = ntxPhutSH_KySH.Enabled = true;
                            grbThongTinChiTiet.Visible = true;
                            // The candidate lists are loaded only for editable records, followed
                            // by the session detail binding.
                            LoadThongTinTSDefault();
                            BindThongTinChiTietKySH();
                            txtTenKySH.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Sửa thông tin kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Prepares both candidate areas for the selected session. For each area it loads the grade
        /// list, refills the page-size combos with handlers detached, then searches the source list
        /// and the chosen list.
        /// </summary>
        private void LoadThongTinTSDefault()
        {
            try
            {
                // The restore side reads the session code from its own text box, so it is copied
                // before the searches run.
                txtMaKySH_PhucHoi.Text = txtMaKySH_KySH.Text;
                txtMaKHSH_KySH.Text = txtMaKHSH_KySH.Text;

                //Phục hồi
                LoadHangGPLX_Phuchoi();
                BindDataToDSTrang_HoiPhuc();
                BindDataToDSTrang_HoiPhuc_DaChon();
                TimKiem_PhucHoi();
                TimKiem_PhucHoi_DaChon();

                LoadHangGPLX();
                BindDataToDSTrang();
                BindDataToDSTrang_DaChon();
                TimKiem();
                TimKiem_DaChon();                
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }      

        /// <summary>
        /// Deletes the single selected row after confirmation. Codes are collected into
        /// semicolon-separated strings that drive the result messages.
        /// </summary>
        private void tsbXoaKySH_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvsKySatHachDuKien.SelectedRows.Count != 1)
                {
                    MessageBox.Show("Bạn chưa chọn kỳ sát hạch để xóa thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    if (MessageBox.Show("Bạn có chắc chắn xóa thông tin của các kỳ sát hạch đã chọn hay không ?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        //Phan xu ly xoa ky sat hach
                        string strSatHachOKResult = string.Empty;//Lưu lại MaKSH xóa thành công.
                        string strSatHachFalseResult = string.Empty;
                        string strKySHResult = string.Empty; //Lưu lại MaKSH da  quyet dinh sat hach
                        DataGridViewRow row = dgvsKySatHachDuKien.SelectedRows[0];
                        // A null cell becomes an empty string. If either code is empty, nothing is
                        // deleted and no message is shown.
                        string strMaKHSH = row.Cells[dgv1MaKHSH.Name].Value != null ? row.Cells[dgv1MaKHSH.Name].Value.ToString() : string.Empty;
                        string strMaKySH = row.Cells[MaKySH.Name].Value != null ? row.Cells[MaKySH.Name].Value.ToString() : string.Empty;
                        if (!string.IsNullOrEmpty(strMaKHSH) && !string.IsNullOrEmpty(strMaKySH))
                        {
                            KeHoachSHEntity _tblKeHoachSH = new KeHoachSHEntity();
                            _tblKeHoachSH.MaKHSH = strMaKHSH;
                            _tblKeHoachSH.MaKySH = strMaKySH;
                            // Sessions for which CheckKySH is true are reported instead of
                            // deleted, and the BO delete is not called for them.
                            if (CheckKySH(_tblKeHoachSH.MaKySH))
                            {
                                strKySHResult += _tblKeHoachSH.MaKySH + ";";
                            }
                            else
                            {
                                //Kiểm tra cho phép xóa hay ko ? chuyển xuống bên BO xử lý
                                if (KySHBO.usp_KySH_XoaThongTinKySH(_tblKeHoachSH))
                                {
                                    strSatHachOKResult += _tblKeHoachSH.MaKySH + ";";
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(strSatHachOKResult))
                        {
                            MessageBox.Show(string.Format("Xóa thành công thông tin của kỳ sát hạch: [{0}].", strSatHachOKResult), "Thông báo",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Reruns the main search so the grid drops the deleted row.
                            cmdTimKiem_Click(sender, e);
                        }
                        if (!string.IsNullOrEmpty(strKySHResult))
                        {
                            MessageBox.Show(string.Format("Không xóa được kỳ sát hạch [{0}] \nDo kỳ sát hạch này đã có quyết định sát hạch.", strKySHResult), "Thông báo",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        if (!string.IsNullOrEmpty(strSatHachFalseResult))
                        {
                            MessageBox.Show(strSatHachFalseResult, "Thông báo",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here use a plain MessageBox rather than Utils.ShowMessageBox, and no log
                // entry is written.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Returns true when the stored-procedure wrapper reports a result above 0 for the code. If
        /// intResult comes back null, the lifted comparison null &lt;= 0 is false, so the method
        /// returns true. If the call throws, it shows the error and returns false, so the edit path
        /// opens in SUA mode and the delete path goes on to the BO delete.
        /// </summary>
        private bool CheckKySH(string strMaKySH)
        {
            try
            {
                int? intResult = 0;
                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CheckKySH(strMaKySH, ref intResult);
                if (intResult <= 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as CheckKySH but also passes strTT_XuLy: a result above 0 gives true, and
        /// an exception shows the error and returns false.
        /// </summary>
        private bool CheckKySH_ThemTS(string strMaKySH, string strTT_XuLy)
        {
            try
            {
                int? intResult = 0;
                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CheckKySH_ThemTS(strMaKySH, strTT_XuLy, ref intResult);
                if (intResult <= 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                return false;
            }
        }

        #endregion
    }
}
