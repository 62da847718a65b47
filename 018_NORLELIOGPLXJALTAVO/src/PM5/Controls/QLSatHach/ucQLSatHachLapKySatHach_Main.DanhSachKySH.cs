/*
 * Drives part of the exam-period screen: paging of the chosen-candidates list on the restoration
 * tab, the toolbar commands that create, edit and delete an exam period, and removal of training
 * institutions from a period. The paging handlers write PageIndex_HoiPhuc_DaChon and
 * PageSize_HoiPhuc_DaChon and then rerun TimKiem_PhucHoi_DaChon, while
 * SetButtonPagingStatus_HoiPhuc_DaChon keeps the four navigation buttons in step with the page
 * combo. Editing reads the selected row of dgvsKySatHachDuKien and asks CheckKySH whether the
 * period already has an exam decision. It then reloads the record through KySHBO, fills the form,
 * and stores row values in shared fields such as _intLoai, _strMaTTSH_KySH and _intGioSH.
 * Deletions go through the same decision check, and the data-loading handlers catch exceptions and
 * show them in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.JALTAVO.Controls.QLSatHach.BaoCao;
using System.Linq;
using System.Xml.Linq;
using CrystalDecisions.Shared;
using ClosedXML.Excel;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.JALTAVO.Controls.QLSatHach.NhapSHL;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.FaceCollection.Controls;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        #region KyKhongQDangKyThiLai

        /// <summary>
        /// Hàm thiết lập trạng thái nút phân trang khi chọn trang
        /// </summary>
        private void SetButtonPagingStatus_HoiPhuc_DaChon()
        {
            // First and previous are disabled on index 0, and next and last on the final index, so
            // a single-page list (Count 1, index 0) disables all four. With an empty combo and
            // index -1, -1 equals Count - 1, so next and last are disabled while first and
            // previous stay enabled.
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

        private void cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the items or an index of -1 leaves SelectedItem null, so the handler
                // stops here instead of searching. The combo index is zero-based and PageIndex is
                // one-based, so index 2 loads page 3.
                if (cbxTrang_HoiPhuc_DaChon.SelectedItem == null) return;
                // Xác định chỉ số trang
                PageIndex_HoiPhuc_DaChon = cbxTrang_HoiPhuc_DaChon.SelectedIndex + 1;
                //Cập nhật nút phân trang
                SetButtonPagingStatus_HoiPhuc_DaChon();
                // tìm kiếm
                TimKiem_PhucHoi_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnTrangDau_HoiPhuc_DaChon_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
            // changes, and that event reloads the page. The button refresh afterwards covers the
            // case where the first page was already selected. The Count guard avoids assigning 0
            // to an empty combo, which would throw.
            if (cbxTrang_HoiPhuc_DaChon.Items.Count > 0) cbxTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangTruoc_HoiPhuc_DaChon_Click(object sender, EventArgs e)
        {
            // Gọi hàm xác định trang trước
            if (cbxTrang_HoiPhuc_DaChon.SelectedIndex > 0) cbxTrang_HoiPhuc_DaChon.SelectedIndex -= 1;
            // The index moves only when a previous page exists, so on page one the click just
            // refreshes the buttons.
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangSau_HoiPhuc_DaChon_Click(object sender, EventArgs e)
        {
            // Gọi hàm xác định trang sau
            if (cbxTrang_HoiPhuc_DaChon.SelectedIndex < cbxTrang_HoiPhuc_DaChon.Items.Count - 1) cbxTrang_HoiPhuc_DaChon.SelectedIndex += 1;
            // The upper bound Count - 1 keeps the index inside the list, so on the last page
            // nothing is reloaded.
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangCuoi_HoiPhuc_DaChon_Click(object sender, EventArgs e)
        {
            // For a list of 5 pages this selects index 4, which is page 5. With an empty list the
            // value is -1, which clears the selection and leaves SelectedItem null, so the
            // index-changed handler returns without searching.
            cbxTrang_HoiPhuc_DaChon.SelectedIndex = cbxTrang_HoiPhuc_DaChon.Items.Count - 1;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem == null) return;
                int pagesize = 0;
                // Kiểm tra xem ô số bản ghi có phải là all hay không
                if (!int.TryParse(cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem.ToString(), out pagesize))
                {
                    // Any entry that does not parse as a whole number, such as a text entry for
                    // all rows, becomes a page size of 10000. At most 10000 rows are then shown
                    // per page.
                    pagesize = 10000;
                }
                // Xác định số trang
                PageSize_HoiPhuc_DaChon = pagesize;
                // A new page size makes the old page numbers meaningless, so paging restarts at
                // page 1 and the page combo is emptied. If the clear raises the combo's
                // index-changed event, the null check there prevents an extra search before the
                // one below.
                PageIndex_HoiPhuc_DaChon = 1;
                cbxTrang_HoiPhuc_DaChon.Items.Clear();
                // Tìm kiếm
                TimKiem_PhucHoi_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Them moi ky sat hach, nut them moi tren thanh tool
        /// </summary>
        /// <param name="sender">Doi tuong su dung</param>
        /// <param name="e">su kien duoc goi</param>
        private void tsbThemMoiKySH_Click(object sender, EventArgs e)
        {
            try
            {
                SetEmptyScreen();
                // _intLoai is 2 on this path for a new period, and 1 when tsbSuaKySH_Click opens
                // an existing period that has no decision.
                _intLoai = 2;
                // The exam date starts at the current date and time. The city, centre, name, date,
                // hour and minute fields and the save button are then unlocked, because the edit
                // paths below may have left them disabled.
                dtpNgaySH_KySH.SetDateTimeValue(DateTime.Now);
                atxtTTSH_KySH.Enabled = true;
                atxtThanhPho.Enabled = true;
                txtTenKySH.Enabled = true;
                dtpNgaySH_KySH.Enabled = true;
                ntxGioSH_KySH.Enabled = true;
                ntxPhutSH_KySH.Enabled = true;
                cmdGhiLai_KySH.Enabled = true;
                // A new ToolTip is created on each click to attach the save hint to the button.
                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(cmdGhiLai_KySH, "Ghi lại thông tin kỳ sát hạch");
                // Removing the tab before adding it means it appears exactly once and at the end
                // of the tab strip, whether or not it was already shown.
                tabKySH_Main.TabPages.Remove(this.tabThongTinKySH);
                tabKySH_Main.TabPages.Add(this.tabThongTinKySH);
                tabKySH_Main.SelectedTab = tabThongTinKySH;
                // Both autocomplete sources are loaded before focus moves to the city box.
                AutoLoadTP();
                AutoLoadTTSH_KySH();
                atxtThanhPho.Focus();
                // The detail group with the candidate lists is hidden for a new period.
                // tsbSuaKySH_Click shows it only for an editable period dated today or later.
                grbThongTinChiTiet.Visible = false;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Sua ky sat hach, nut sua tren thanh tool
        /// </summary>
        /// <param name="sender">Doi tuong su dung</param>
        /// <param name="e">su kien duoc goi</param>
        private void tsbSuaKySH_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly one selected row is required; zero or several selected rows stop the
                // edit with a warning.
                if (dgvsKySatHachDuKien.SelectedRows.Count != 1)
                {
                    MessageBox.Show("Bạn chưa chọn kỳ sát hạch để sửa thông tin.", "Thông báo",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The row used from here on is CurrentRow, not the selected row.
                DataGridViewRow rowdate = dgvsKySatHachDuKien.CurrentRow;
                string makysh = dgvsKySatHachDuKien.Rows[rowdate.Index].Cells[MaKySH.Name].Value.ToString();
                // Three outcomes follow. A period with an exam decision that the user confirms
                // opens with every input locked. One the user declines is left with its fields
                // unlocked and all candidate tabs restored. A period without a decision opens for
                // editing.
                if (CheckKySH(makysh))
                {
                    if (MessageBox.Show("Kỳ sát hạch đã có quyết định sát hạch.\nBạn có chắc chắn muốn sửa thông tin của kỳ sát hạch đã được chọn ?", "Thông báo",
                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        tabKySH_Main.TabPages.Remove(this.tabThongTinKySH);
                        tabKySH_Main.TabPages.Add(this.tabThongTinKySH);
                        tabKySH_Main.SelectedTab = tabThongTinKySH;
                        // The three candidate tabs are removed, so a period that already has a
                        // decision shows no candidate lists.
                        tabThongTinChiTiet.TabPages.Remove(this.tabDSTSCapMoi);
                        tabThongTinChiTiet.TabPages.Remove(this.tabDSTSPhucHoi);
                        tabThongTinChiTiet.TabPages.Remove(this.tabThemTS);
                        SetEmptyScreen();
                        AutoLoadTTSH_KySH();
                        KySHEntity objKySH = new KySHEntity();
                        objKySH.MaKySH = dgvsKySatHachDuKien.Rows[rowdate.Index].Cells[MaKySH.Name].Value.ToString();
                        // The grid supplies only the key. The full record, including the names
                        // shown in the city and centre boxes, comes from
                        // usp_KySH_SelectChiTietKySH.
                        objKySH = KySHBO.usp_KySH_SelectChiTietKySH(objKySH);
                        atxtThanhPho.Value = objKySH.MaDVQL;
                        atxtThanhPho.Text = objKySH.TenDVQL;
                        atxtTTSH_KySH.Value = objKySH.MaTTSH;
                        atxtTTSH_KySH.Text = objKySH.TenTTSH;
                        _strMaTTSH_KySH = objKySH.MaTTSH;
                        // GioSH holds hour and minutes as digits. Three digits mean a single-digit
                        // hour, so 730 gives hour 7 and minute 30, while 1430 gives hour 14 and
                        // minute 30.
                        if (objKySH.GioSH.ToString().Length < 4)
                        {
                            ntxGioSH_KySH.Text = objKySH.GioSH.ToString().Substring(0, 1);
                            ntxPhutSH_KySH.Text = objKySH.GioSH.ToString().Substring(1);
                        }
                        else
                        {
                            ntxGioSH_KySH.Text = objKySH.GioSH.ToString().Substring(0, 2);
                            ntxPhutSH_KySH.Text = objKySH.GioSH.ToString().Substring(2);
                        }

                        txtTenKySH.Text = objKySH.TenKySH;
                        dtpNgaySH_KySH.SetDateTimeValue(objKySH.NgaySH);
                        txtMaKySH_KySH.Text = objKySH.MaKySH;
                        // Kế hoạch SH
                        txtMaKHSH_KySH.Text = dgvsKySatHachDuKien.Rows[rowdate.Index].Cells[MaKHSH.Name].Value.ToString();
                        // The officer and duty autocomplete lists are loaded first. The examiners
                        // assigned to the exam plan then fill lstCanBo before RefreshDatagrid is
                        // called.
                        AutoCanbo();
                        AutoNhiemVu();
                        lstCanBo = KeHoachSH_SHVBO.usp_KeHoachSH_SHV_SelectSHV(txtMaKHSH_KySH.Text).ToList();
                        RefreshDatagrid();
                        // All inputs and the save button are locked, so this path only displays
                        // the period.
                        atxtThanhPho.Enabled = false;
                        atxtTTSH_KySH.Enabled = false;
                        txtTenKySH.Enabled = false;
                        dtpNgaySH_KySH.Enabled = false;
                        ntxGioSH_KySH.Enabled = false;
                        ntxPhutSH_KySH.Enabled = false;
                        cmdGhiLai_KySH.Enabled = false;
                    }
                    else
                    {
                        // Declining the warning loads nothing from the database and keeps the
                        // current form contents. The inputs unlock, and the three candidate tabs
                        // are removed and re-added so they return in a fixed order.
                        atxtThanhPho.Enabled = true;
                        atxtTTSH_KySH.Enabled = true;
                        txtTenKySH.Enabled = true;
                        dtpNgaySH_KySH.Enabled = true;
                        ntxGioSH_KySH.Enabled = true;
                        ntxPhutSH_KySH.Enabled = true;
                        // Kỳ SH Cấp Mới
                        cmdGhiLai_KySH.Enabled = true;
                        tabThongTinChiTiet.TabPages.Remove(this.tabDSTSCapMoi);
                        tabThongTinChiTiet.TabPages.Remove(this.tabDSTSPhucHoi);
                        tabThongTinChiTiet.TabPages.Remove(this.tabThemTS);
                        tabThongTinChiTiet.TabPages.Add(this.tabDSTSCapMoi);
                        tabThongTinChiTiet.TabPages.Add(this.tabDSTSPhucHoi);
                        tabThongTinChiTiet.TabPages.Add(this.tabThemTS);
                        return;
                    }
                }
                else
                {
                    ToolTip toolTip1 = new ToolTip();
                    toolTip1.SetToolTip(cmdGhiLai_KySH, "Ghi lại thông tin kỳ sát hạch");
                    tabKySH_Main.TabPages.Remove(this.tabThongTinKySH);
                    tabKySH_Main.TabPages.Add(this.tabThongTinKySH);
                    tabKySH_Main.SelectedTab = tabThongTinKySH;
                    SetEmptyScreen();
                    AutoLoadTTSH_KySH();
                    // Day-of-month and weekday come from the grid row, while month and year come
                    // from the filter combos rather than from the record. A null cell or a
                    // non-numeric value throws here; the catch below shows the error and logs a
                    // failed edit.
                    _intNgayTrongThang = Convert.ToInt32(dgvsKySatHachDuKien.Rows[rowdate.Index].Cells[NgayTrongThang.Name].Value.ToString());
                    _strThuTrongTuan = dgvsKySatHachDuKien.Rows[rowdate.Index].Cells[ThuTrongTuan.Name].Value.ToString();
                    _intThang = Convert.ToInt32(cboThangSH.SelectedValue.ToString());
                    _intNam = Convert.ToInt32(cboNamSH.SelectedValue.ToString());
                    // Marks this as an edit of an existing period, in contrast to the value 2 set
                    // by tsbThemMoiKySH_Click.
                    _intLoai = 1;
                    KySHEntity objKySH = new KySHEntity();
                    objKySH.MaKySH = dgvsKySatHachDuKien.Rows[rowdate.Index].Cells[MaKySH.Name].Value.ToString();
                    objKySH = KySHBO.usp_KySH_SelectChiTietKySH(objKySH);
                    atxtThanhPho.Value = objKySH.MaDVQL;
                    atxtThanhPho.Text = objKySH.TenDVQL;
                    atxtTTSH_KySH.Value = objKySH.MaTTSH;
                    atxtTTSH_KySH.Text = objKySH.TenTTSH;
                    _strMaTTSH_KySH = objKySH.MaTTSH;
                    if (objKySH.GioSH.ToString().Length < 4)
                    {
                        ntxGioSH_KySH.Text = objKySH.GioSH.ToString().Substring(0, 1);
                        ntxPhutSH_KySH.Text = objKySH.GioSH.ToString().Substring(1);
                    }
                    else
                    {
                        ntxGioSH_KySH.Text = objKySH.GioSH.ToString().Substring(0, 2);
                        ntxPhutSH_KySH.Text = objKySH.GioSH.ToString().Substring(2);
                    }
                    txtTenKySH.Text = objKySH.TenKySH;
                    // _intGioSH keeps the raw digit form, for example 730, alongside the split
                    // hour and minute boxes.
                    _intGioSH = Convert.ToInt32(objKySH.GioSH.ToString());
                    dtpNgaySH_KySH.SetDateTimeValue(objKySH.NgaySH);
                    txtMaKySH_KySH.Text = objKySH.MaKySH;
                    // Kế hoạch SH
                    txtMaKHSH_KySH.Text = dgvsKySatHachDuKien.Rows[rowdate.Index].Cells[MaKHSH.Name].Value.ToString();
                    // _intLoaiTTSH is taken from the LoaiTTSH column of the chosen grid row.
                    _intLoaiTTSH = Convert.ToInt32(dgvsKySatHachDuKien.Rows[rowdate.Index].Cells[LoaiTTSH.Name].Value.ToString());
                    // City and centre stay locked whichever branch below is taken.
                    atxtTTSH_KySH.Enabled = false;
                    atxtThanhPho.Enabled = false;
                    // The comparison is with DateTime.Today, so a period dated today still counts
                    // as editable. For an earlier date every input and the detail group are
                    // locked, and the edit ends after a log entry is written.
                    if (objKySH.NgaySH < DateTime.Today)
                    {
                        MessageBox.Show("Ngày sát hạch nhỏ hơn ngày hiện tại. Bạn không thể sửa thông tin kỳ sát hạch trong trường hợp này.", "Thông báo",
                                        MessageBoxButtons.OK);
                        cmdGhiLai_KySH.Enabled = false;
                        txtTenKySH.Enabled = false;
                        dtpNgaySH_KySH.Enabled = false;
                        ntxGioSH_KySH.Enabled = false;
                        ntxPhutSH_KySH.Enabled = false;
                        grbThongTinChiTiet.Visible = false;
                        Common.WriteLog(this, "Sửa thông tin kỳ sát hạch không thành công.", "Thành công",
                                Utils.GetUser(this.ParentForm));
                        return;
                    }
                    else
                    {
                        cmdGhiLai_KySH.Enabled = true;
                        txtTenKySH.Enabled = true;
                        dtpNgaySH_KySH.Enabled = true;
                        ntxGioSH_KySH.Enabled = true;
                        ntxPhutSH_KySH.Enabled = true;
                        grbThongTinChiTiet.Visible = true;
                        // Candidate lists are loaded before BindThongTinChiTietKySH fills in the
                        // period details.
                        LoadThongTinTSDefault();
                        BindThongTinChiTietKySH();
                        txtTenKySH.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                // An error on any branch is shown and also written to the log as a failed edit.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Sửa thông tin kỳ sát hạch không thành công.", "Lỗi",
                        Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Ham load thong tin thi sinh mac dinh cua ky sat hach
        /// </summary>
        private void LoadThongTinTSDefault()
        {
            try
            {
                // The restoration tab is given the same period code as the main form.
                txtMaKySH_PhucHoi.Text = txtMaKySH_KySH.Text;
                txtMaKHSH_KySH.Text = txtMaKHSH_KySH.Text;
                // Restoration lists load first, then new-issue lists. Each group loads its class
                // list through LoadHangGPLX, builds the page lists for available and chosen
                // candidates, and then runs both searches.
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
        /// xoa ky sat hach, nut xoa tren thanh tool
        /// </summary>
        /// <param name="sender">Doi tuong su dung</param>
        /// <param name="e">su kien duoc goi</param>
        private void tsbXoaKySH_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one period can be deleted at a time; no selection or several selected rows
                // stop with an error message.
                if (dgvsKySatHachDuKien.SelectedRows.Count != 1)
                {
                    MessageBox.Show("Bạn chưa chọn kỳ sát hạch để xóa thông tin.", "Thông báo",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Although the prompt speaks of several periods, only the single selected row is
                // processed.
                if (MessageBox.Show("Bạn có chắc chắn xóa thông tin của các kỳ sát hạch đã chọn hay không ?", "Thông báo",
                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string strResult = string.Empty;
                    string strMessage = string.Empty;
                    string strCheckKySHDaCoQD = string.Empty;
                    DataGridViewRow row = dgvsKySatHachDuKien.SelectedRows[0];
                    // A null key cell becomes an empty string. If either code is empty, nothing is
                    // deleted and no message appears.
                    string strMaKHSH = row.Cells[MaKHSH.Name].Value != null ? row.Cells[MaKHSH.Name].Value.ToString() : string.Empty;
                    string strMaKySH = row.Cells[MaKySH.Name].Value != null ? row.Cells[MaKySH.Name].Value.ToString() : string.Empty;
                    if (!string.IsNullOrEmpty(strMaKHSH) && !string.IsNullOrEmpty(strMaKySH))
                    {
                        KeHoachSHEntity objEntity = new KeHoachSHEntity();
                        objEntity.MaKHSH = strMaKHSH;
                        objEntity.MaKySH = strMaKySH;
                        // check kỳ SH đã có QD
                        if (CheckKySH(objEntity.MaKySH))
                        {
                            // A period that has a decision is not deleted. Its code is collected,
                            // for example "KSH01;", for the warning below.
                            strCheckKySHDaCoQD = strCheckKySHDaCoQD + objEntity.MaKySH + ";";
                        }
                        else
                        {
                            // The code joins the success list only when the delete procedure
                            // returns true; a false result produces no message.
                            if (KySHBO.usp_KySH_XoaThongTinKySH(objEntity))
                            {
                                strResult = strResult + objEntity.MaKySH + ";";
                            }
                        }
                    }
                    // The grid is refreshed by rerunning the search handler, and only after a
                    // successful delete.
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        MessageBox.Show(string.Format("Xóa thành công thông tin của kỳ sát hạch: [{0}].", strResult), "Thông báo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        // Refesh gridview
                        cmdTimKiem_Click(sender, e);
                    }
                    if (!string.IsNullOrEmpty(strCheckKySHDaCoQD))
                    {
                        MessageBox.Show(string.Format("Không xóa được kỳ sát hạch [{0}] \nDo kỳ sát hạch này đã có quyết định sát hạch.", strCheckKySHDaCoQD), "Thông báo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                    if (!string.IsNullOrEmpty(strMessage))
                    {
                        MessageBox.Show(strMessage, "Thông báo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here show only the exception message, not the Utils error box used
                // elsewhere.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ham kiem tra ky sat hach da co quyet dinh sat hach hay chua
        /// </summary>
        /// <param name="strMaKySH">ma ky sat hach</param>
        /// <returns>true hoac false </returns>
        private bool CheckKySH(string strMaKySH)
        {
            // intResult is passed by ref and set by the stored procedure. A value above zero means
            // the period already has an exam decision.
            int? intResult = 0;
            try
            {
                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CheckKySH(strMaKySH, ref intResult);

                return intResult <= 0 ? false : true;
            }
            catch (Exception ex)
            {
                // On an error the message is shown and false is returned, so callers continue as
                // for a period without a decision.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                return false;
            }
        }
        /// <summary>
        /// Follows the same pattern as CheckKySH, but the procedure also receives the processing
        /// status strTT_XuLy. A value above zero gives true, and any error shows a message and
        /// gives false.
        /// </summary>
        private bool CheckKySH_ThemTS(string strMaKySH, string strTT_XuLy)
        {
            int? intResult = 0;
            try
            {
                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CheckKySH_ThemTS(strMaKySH, strTT_XuLy, ref intResult);

                return intResult <= 0 ? false : true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                return false;
            }
        }
        /// <summary>
        /// xoa cac co so dao tao trong ky sat hach nut xoa tren datagridview
        /// </summary>
        /// <param name="sender">Doi tuong su dung</param>
        /// <param name="e">su kien duoc goi</param>
        private void tsbXoaCSDT_KySH_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike period deletion, several institutions can be removed at once, one for
                // each selected row.
                if (dgvsDanhSachCoSoDaoTao.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn cơ sở đào tạo để xóa thông tin ra khỏi kỳ sát hạch.", "Thông báo",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Bạn có chắc chắn xóa thông tin của cơ sở đào tạo đã chọn hay không ?", "Thông báo",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string strResult = string.Empty;
                    string strMessage = string.Empty;
                    foreach (DataGridViewRow row in dgvsDanhSachCoSoDaoTao.SelectedRows)
                    {
                        KeHoachSH_CSDTEntity objEntity = new KeHoachSH_CSDTEntity();
                        objEntity.MaKHSH = txtMaKHSH_KySH.Text;
                        objEntity.MaCSDT = dgvsDanhSachCoSoDaoTao.Rows[row.Index].Cells[MaCSDT_CSDT.Name].Value.ToString();
                        objEntity.MaKhoaHoc = dgvsDanhSachCoSoDaoTao.Rows[row.Index].Cells[MaKhoaHoc_CSDT.Name].Value.ToString();
                        //Kiểm tra MaCSĐT và Khoá học đã sinh số BD chưa.
                        NguoiLX_HoSoBO.usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD(txtMaKySH_KySH.Text, objEntity.MaCSDT, objEntity.MaKhoaHoc, ref IsExistSoBD);
                        // IsExistSoBD is a shared field, filled by ref for each row. A value above
                        // zero means số BD have already been generated for that institution and
                        // course. The pair, for example "CS01/K12;", then goes to the refusal list
                        // instead of being deleted.
                        if (IsExistSoBD > 0)
                        {
                            strMessage = strMessage + objEntity.MaCSDT + "/" + objEntity.MaKhoaHoc + ";";
                        }
                        else if (KeHoachSH_CSDTBOBase.usp_KeHoachSH_CSDT_Xoa_CSDT(objEntity, txtMaKySH_KySH.Text))
                        {
                            // Only pairs that the delete call reports as removed are listed as
                            // successes.
                            strResult = strResult + objEntity.MaCSDT + "/" + objEntity.MaKhoaHoc + ";";
                        }
                    }
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        MessageBox.Show(string.Format("Xóa thành công thông tin cơ sở đào tạo [{0}] \ncủa kỳ sát hạch [{1}].", strResult, txtMaKHSH_KySH.Text), "Thông báo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                    if (!string.IsNullOrEmpty(strMessage))
                    {
                        MessageBox.Show(string.Format("Xóa không thành công thông tin cơ sở đào tạo [{0}] \ncủa kỳ sát hạch [{1}] do thông tin này đã được sử dụng.", strMessage, txtMaKHSH_KySH.Text), "Thông báo", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                    // After the deletes, the institution grid is reloaded for the plan. The course
                    // combo on the add-candidate tab is then rebuilt from the rows that remain,
                    // one entry per row, with values trimmed.
                    SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                    List<KeHoachSH_CSDTEntity> objList = new List<KeHoachSH_CSDTEntity>();
                    foreach (DataGridViewRow row in dgvsDanhSachCoSoDaoTao.Rows)
                    {
                        KeHoachSH_CSDTEntity item = new KeHoachSH_CSDTEntity();
                        item.MaKhoaHoc = row.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                        objList.Add(item);
                    }
                    if (objList.Count > 0 && objList != null)
                    {
                        // Tạo dòng tất cả
                        KeHoachSH_CSDTEntity itemAll = new KeHoachSH_CSDTEntity();
                        // The "-- Tất cả --" entry is inserted at index 0, so the combo starts
                        // with the all-courses choice.
                        itemAll.MaKhoaHoc = "-- Tất cả --";
                        objList.Insert(0, itemAll);
                        cboKhoaHoc_ThemMoiTS.DataSource = objList;
                        cboKhoaHoc_ThemMoiTS.DisplayMember = "MaKhoaHoc";
                        cboKhoaHoc_ThemMoiTS.ValueMember = "MaKhoaHoc";
                    }
                    else
                    {
                        // With no rows left, the list holds only this entry, and DisplayMember and
                        // ValueMember are not set here.
                        KeHoachSH_CSDTEntity itenAll = new KeHoachSH_CSDTEntity();
                        itenAll.MaKhoaHoc = "-- Tất cả --";
                        objList.Insert(0, itenAll);
                        cboKhoaHoc_ThemMoiTS.DataSource = objList;
                    }
                    // Both candidate searches rerun after the combo has been rebuilt.
                    TimKiem();
                    TimKiem_DaChon();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
            }
        }

        private void atxtTTSH_KySH_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
