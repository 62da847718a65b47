/*
 * Manages the exam-period screen: the toolbar handlers add, edit and delete exam periods, remove
 * training facilities from a period, and page through the already-chosen restore list. Edit and
 * delete both first call CheckKySH, which asks a stored procedure whether the period already has
 * candidate records; when it does, delete is refused and edit opens read-only. Opening a period
 * for editing loads its details into the info tab and then fills the candidate tabs through
 * LoadThongTinTSDefault. The paging handlers share the fields PageIndex_HoiPhuc_DaChon and
 * PageSize_HoiPhuc_DaChon with the search method that reloads the list.
 */
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.Controls;
using NORLELIO.GPLX.CSDT.DuLieu;
using NORLELIO.GPLX.CSDT.KhoaHoc;
using NORLELIO.GPLX.CSDT.MonHoc;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.JALTAVO.PM5.Controls.DuLieu.JaltaVo.NguoiLaiXe;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        #region Event thao tác trên group HoiPhuc_DaChon

        /// <summary>
        /// Enables the four paging buttons from the page combo's 0-based index. With 5 pages and
        /// index 0, first/previous are off and next/last on; with index 4 it is the reverse; with a
        /// single page all four are off.
        /// </summary>
        private void SetButtonPagingStatus_HoiPhuc_DaChon()
        {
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
        /// Selecting a page is the single point that reloads the chosen-restore list, because the
        /// buttons below only change SelectedIndex and rely on this event.
        /// </summary>
        private void cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing the combo's items resets the selection and can raise this event with no
                // selected item, so this guard stops a reload against a missing page.
                if (cbxTrang_HoiPhuc_DaChon.SelectedItem == null) return;
                // The combo is 0-based and the stored page number is 1-based, so index 2 becomes
                // page 3.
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
        /// If the combo is already on the first page, setting the same index raises no change
        /// event, so only the button states are refreshed.
        /// </summary>
        private void btnTrangDau_HoiPhuc_DaChon_Click(object sender, System.EventArgs e)
        {
            cbxTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangTruoc_HoiPhuc_DaChon_Click(object sender, System.EventArgs e)
        {
            // The bound check keeps the index from going below 0; a real change then reloads
            // through the SelectedIndexChanged handler.
            if (cbxTrang_HoiPhuc_DaChon.SelectedIndex > 0) cbxTrang_HoiPhuc_DaChon.SelectedIndex = cbxTrang_HoiPhuc_DaChon.SelectedIndex - 1;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangSau_HoiPhuc_DaChon_Click(object sender, System.EventArgs e)
        {
            // Moves forward only while a later page exists, so the last page never advances past
            // Items.Count - 1.
            if (cbxTrang_HoiPhuc_DaChon.SelectedIndex < cbxTrang_HoiPhuc_DaChon.Items.Count - 1) cbxTrang_HoiPhuc_DaChon.SelectedIndex = cbxTrang_HoiPhuc_DaChon.SelectedIndex + 1;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        private void btnTrangCuoi_HoiPhuc_DaChon_Click(object sender, System.EventArgs e)
        {
            // Jumps to the last item, which reloads through SelectedIndexChanged unless it was
            // already selected.
            cbxTrang_HoiPhuc_DaChon.SelectedIndex = cbxTrang_HoiPhuc_DaChon.Items.Count - 1;
            SetButtonPagingStatus_HoiPhuc_DaChon();
        }

        /// <summary>
        /// Changing the page size restarts paging on page 1 and clears the page list before
        /// searching again.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem == null) return;

                int pageSize = 0;
                // Any entry that is not a number falls back to 10000 rows per page, so such an
                // entry shows nearly the whole list on one page.
                if (!int.TryParse(cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem.ToString(), out pageSize))
                {
                    pageSize = 10000;
                }

                PageSize_HoiPhuc_DaChon = pageSize;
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

        /// <summary>
        /// Prepares the info tab for a new exam period: clears the form, marks the mode as new
        /// (_intLoai = 2), defaults the date to today and enables all entry fields.
        /// </summary>
        private void tsbThemMoiKySH_Click(object sender, EventArgs e)
        {
            try
            {
                SetEmptyScreen();
                _intLoai = 2;
                dtpNgaySH_KySH.SetDateTimeValue(DateTime.Now);
                atxtTTSH_KySH.Enabled = true;
                atxtThanhPho.Enabled = true;
                txtTenKySH.Enabled = true;
                dtpNgaySH_KySH.Enabled = true;
                ntxGioSH_KySH.Enabled = true;
                ntxPhutSH_KySH.Enabled = true;
                cmdGhiLai_KySH.Enabled = true;
                ToolTip tip = new ToolTip();
                tip.SetToolTip(cmdGhiLai_KySH, "Ghi lại thông tin kỳ sát hạch");
                // Removing the tab before adding it keeps it from appearing twice and puts it at
                // the end before it is selected.
                tabKySH_Main.TabPages.Remove(tabThongTinKySH);
                tabKySH_Main.TabPages.Add(tabThongTinKySH);
                tabKySH_Main.SelectedTab = tabThongTinKySH;
                // The city list is loaded before the test-centre list, and focus goes to the city
                // box first.
                AutoLoadTP();
                AutoLoadTTSH_KySH();
                atxtThanhPho.Focus();
                // The detail group stays hidden for a new period, since no candidates can be
                // attached until it is saved.
                grbThongTinChiTiet.Visible = false;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Opens the selected exam period for editing. Which path runs depends on CheckKySH and,
        /// for periods without candidate records, on whether the exam date has already passed.
        /// </summary>
        private void tsbSuaKySH_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly one selected row is required; the row that is read afterwards is the
                // grid's current row.
                if (dgvsKySatHachDuKien.SelectedRows.Count != 1)
                {
                    MessageBox.Show("Bạn chưa chọn kỳ sát hạch để sửa thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DataGridViewRow dgr = dgvsKySatHachDuKien.CurrentRow;
                    string strMaKySH = dgvsKySatHachDuKien.Rows[dgr.Index].Cells[MaKySH.Name].Value.ToString();

                    // A period with candidate records can only be viewed after confirmation;
                    // declining re-enables the form and restores the candidate tabs.
                    if (CheckKySH(strMaKySH))
                    {
                        if (MessageBox.Show("Kỳ sát hạch đã có quyết định sát hạch.\nBạn có chắc chắn muốn sửa thông tin của kỳ sát hạch đã được chọn ?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            tabKySH_Main.TabPages.Remove(tabThongTinKySH);
                            tabKySH_Main.TabPages.Add(tabThongTinKySH);
                            tabKySH_Main.SelectedTab = tabThongTinKySH;
                            // The candidate tabs are hidden in this view, so that period's
                            // candidates cannot be changed from here.
                            tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                            tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);
                            tabThongTinChiTiet.TabPages.Remove(tabThemTS);

                            SetEmptyScreen();
                            AutoLoadTTSH_KySH();
                            KySHEntity objKySH = new KySHEntity();
                            objKySH.MaKySH = dgvsKySatHachDuKien.Rows[dgr.Index].Cells[MaKySH.Name].Value.ToString();
                            // The stored procedure returns a filled entity that replaces the one
                            // holding only the key.
                            objKySH = KySHBO.usp_KySH_SelectChiTietKySH(objKySH);
                            atxtThanhPho.Value = objKySH.MaDVQL;
                            atxtThanhPho.Text = objKySH.TenDVQL;
                            atxtTTSH_KySH.Value = objKySH.MaTTSH;
                            atxtTTSH_KySH.Text = objKySH.TenTTSH;
                            _strMaTTSH_KySH = objKySH.MaTTSH;

                            #region Gio sat hach

                            // GioSH stores hour and minute as one number such as 730 or 1430. A
                            // 3-digit value gives a 1-digit hour (730 gives "7" and "30");
                            // otherwise the first two digits are the hour (1430 gives "14" and
                            // "30").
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

                            #endregion

                            txtTenKySH.Text = objKySH.TenKySH;
                            dtpNgaySH_KySH.SetDateTimeValue(objKySH.NgaySH);
                            txtMaKySH_KySH.Text = objKySH.MaKySH;
                            txtMaKHSH_KySH.Text = dgvsKySatHachDuKien.Rows[dgr.Index].Cells[MaKHSH.Name].Value.ToString();
                            AutoCanbo();
                            AutoNhiemVu();
                            // The examiner list for the plan code is loaded into lstCanBo and then
                            // shown by RefreshDatagrid.
                            lstCanBo = KeHoachSH_SHVBO.usp_KeHoachSH_SHV_SelectSHV(txtMaKHSH_KySH.Text).ToList();
                            RefreshDatagrid();
                            // Every field and the save button are disabled, so this path only
                            // displays the period.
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
                            atxtThanhPho.Enabled = true;
                            atxtTTSH_KySH.Enabled = true;
                            txtTenKySH.Enabled = true;
                            dtpNgaySH_KySH.Enabled = true;
                            ntxGioSH_KySH.Enabled = true;
                            ntxPhutSH_KySH.Enabled = true;
                            cmdGhiLai_KySH.Enabled = true;
                            // Removing and then adding the three tabs puts them back in a fixed
                            // order (new, restore, add) whether or not they were shown before.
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

                        // Day of month, weekday, month and year are kept in fields for the later
                        // save; month and year come from the filter combos, not from the period
                        // record.
                        _intNgayTrongThang = Convert.ToInt32(dgvsKySatHachDuKien.Rows[dgr.Index].Cells[NgayTrongThang.Name].Value.ToString());
                        _strThuTrongTuan = dgvsKySatHachDuKien.Rows[dgr.Index].Cells[ThuTrongTuan.Name].Value.ToString();
                        _intThang = Convert.ToInt32(cboThangSH.SelectedValue.ToString());
                        _intNam = Convert.ToInt32(cboNamSH.SelectedValue.ToString());
                        // Marks the form as editing an existing period, as opposed to the value 2
                        // set when adding one.
                        _intLoai = 1;

                        KySHEntity objKySH = new KySHEntity();
                        objKySH.MaKySH = dgvsKySatHachDuKien.Rows[dgr.Index].Cells[MaKySH.Name].Value.ToString();
                        objKySH = KySHBO.usp_KySH_SelectChiTietKySH(objKySH);
                        atxtThanhPho.Value = objKySH.MaDVQL;
                        atxtThanhPho.Text = objKySH.TenDVQL;
                        atxtTTSH_KySH.Value = objKySH.MaTTSH;
                        atxtTTSH_KySH.Text = objKySH.TenTTSH;
                        _strMaTTSH_KySH = objKySH.MaTTSH;

                        #region Gio sat hach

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

                        #endregion

                        txtTenKySH.Text = objKySH.TenKySH;
                        // The raw hour-minute number is kept as well, alongside the hour and
                        // minute split into the text boxes.
                        _intGioSH = Convert.ToInt32(objKySH.GioSH.ToString());
                        dtpNgaySH_KySH.SetDateTimeValue(objKySH.NgaySH);
                        txtMaKySH_KySH.Text = objKySH.MaKySH;
                        txtMaKHSH_KySH.Text = dgvsKySatHachDuKien.Rows[dgr.Index].Cells[MaKHSH.Name].Value.ToString();
                        // The test-centre type is read from the grid row because the loaded entity
                        // is not used for it here.
                        _intLoaiTTSH = Convert.ToInt32(dgvsKySatHachDuKien.Rows[dgr.Index].Cells[LoaiTTSH.Name].Value.ToString());
                        // City and test centre cannot change while editing; only name, date and
                        // time remain editable.
                        atxtTTSH_KySH.Enabled = false;
                        atxtThanhPho.Enabled = false;

                        // A period whose exam date is before today opens read-only, with the
                        // detail group hidden and a log entry written.
                        if (objKySH.NgaySH < DateTime.Today)
                        {
                            MessageBox.Show("Ngày sát hạch nhỏ hơn ngày hiện tại. Bạn không thể sửa thông tin kỳ sát hạch trong trường hợp này.", "Thông báo", MessageBoxButtons.OK);
                            cmdGhiLai_KySH.Enabled = false;
                            txtTenKySH.Enabled = false;
                            dtpNgaySH_KySH.Enabled = false;
                            ntxGioSH_KySH.Enabled = false;
                            ntxPhutSH_KySH.Enabled = false;
                            grbThongTinChiTiet.Visible = false;
                            QTHT.Common.WriteLog(this, "Sửa thông tin kỳ sát hạch không thành công.", "Thành công", Utils.GetUser(this.ParentForm));
                        }
                        else
                        {
                            cmdGhiLai_KySH.Enabled = true;
                            txtTenKySH.Enabled = true;
                            dtpNgaySH_KySH.Enabled = true;
                            ntxGioSH_KySH.Enabled = true;
                            ntxPhutSH_KySH.Enabled = true;
                            grbThongTinChiTiet.Visible = true;

                            // Only future or current-day periods load the candidate tabs;
                            // LoadThongTinTSDefault runs before the detail binding, and focus goes
                            // to the name box.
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
                // Any failure while loading is shown to the user and also written to the system
                // log.
                QTHT.Common.WriteLog(this, "Sửa thông tin kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Fills both candidate tabs for the current exam period. Each tab follows the same order:
        /// load the licence classes, build the page lists for the available and chosen grids, then
        /// run both searches.
        /// </summary>
        private void LoadThongTinTSDefault()
        {
            try
            {
                /*********************** Tab thay đổi thông tin - PHỤC HỒI ***********************/
                txtMaKySH_PhucHoi.Text = txtMaKySH_KySH.Text;
                txtMaKHSH_KySH.Text = txtMaKHSH_KySH.Text;
                LoadHangGPLX_Phuchoi();
                BindDataToDSTrang_HoiPhuc();
                BindDataToDSTrang_HoiPhuc_DaChon();

                TimKiem_PhucHoi();
                TimKiem_PhucHoi_DaChon();

                /******************************* GPLXTabThemMoiTS *******************************/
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
        /// Deletes the one selected exam period unless CheckKySH finds candidate records for it.
        /// Outcomes are collected as semicolon-joined code lists and reported in separate messages.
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
                        string strKetQuaXoa = string.Empty;
                        string strKetQuaKhongXoaThanhCong = string.Empty;
                        string strKySH = string.Empty;

                        DataGridViewRow dgr = dgvsKySatHachDuKien.SelectedRows[0];

                        // A missing cell value becomes an empty string, and the delete is skipped
                        // unless both the plan code and the period code are present.
                        string strMaKHSH = dgr.Cells[MaKHSH.Name].Value != null ? dgr.Cells[MaKHSH.Name].Value.ToString() : string.Empty;

                        string strMaKySH = dgr.Cells[MaKySH.Name].Value != null ? dgr.Cells[MaKySH.Name].Value.ToString() : string.Empty;

                        if (!string.IsNullOrEmpty(strMaKHSH) && !string.IsNullOrEmpty(strMaKySH))
                        {
                            KeHoachSHEntity objKySH = new KeHoachSHEntity();
                            objKySH.MaKHSH = strMaKHSH;
                            objKySH.MaKySH = strMaKySH;
                            // A period with candidate records is only listed for the refusal
                            // message and is never sent to the delete procedure.
                            if (CheckKySH(objKySH.MaKySH))
                            {
                                strKySH += objKySH.MaKySH + ";";
                            }
                            else
                            {
                                // When the delete procedure returns false, the code appears in no
                                // message.
                                if (KySHBO.usp_KySH_XoaThongTinKySH(objKySH))
                                {
                                    strKetQuaXoa += objKySH.MaKySH + ";";
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(strKetQuaXoa))
                        {
                            MessageBox.Show(string.Format("Xóa thành công thông tin của kỳ sát hạch: [{0}].", strKetQuaXoa), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The period grid is reloaded by running the search handler again, but
                            // only after a successful delete.
                            cmdTimKiem_Click(sender, e);
                        }
                        if (!string.IsNullOrEmpty(strKySH))
                        {
                            MessageBox.Show(string.Format("Không xóa được kỳ sát hạch [{0}] \nDo kỳ sát hạch này đã có quyết định sát hạch.", strKySH), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        if (!string.IsNullOrEmpty(strKetQuaKhongXoaThanhCong))
                        {
                            MessageBox.Show(strKetQuaKhongXoaThanhCong, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors here go to a plain message box instead of the shared error helper.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Returns true when the stored procedure reports a count above zero for the period code.
        /// IsExist is nullable, so if the procedure leaves it null, the comparison null &lt;= 0 is
        /// false and the method returns true. A failure shows the error and returns false.
        /// </summary>
        private bool CheckKySH(string strMaKySH)
        {
            try
            {
                int? IsExist = 0;
                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CheckKySH(strMaKySH, ref IsExist);
                if (IsExist <= 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            return false;
        }

        /// <summary>
        /// Same check as CheckKySH, but the procedure also receives a processing-status code. A
        /// count above zero gives true, null gives true, and an exception gives false after the
        /// error is shown.
        /// </summary>
        private bool CheckKySH_ThemTS(string strMaKySH, string strTT_XuLy)
        {
            try
            {
                int? IsExist = 0;
                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CheckKySH_ThemTS(strMaKySH, strTT_XuLy, ref IsExist);
                if (IsExist <= 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            return false;
        }



        /// <summary>
        /// Removes each selected training-facility/course pair from the current exam plan, except
        /// pairs that already have candidate numbers. It then reloads the facility grid, the course
        /// filter of the add-candidate tab, and both candidate searches.
        /// </summary>
        private void tsbXoaCSDT_KySH_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvsDanhSachCoSoDaoTao.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn cơ sở đào tạo để xóa thông tin ra khỏi kỳ sát hạch.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    if (MessageBox.Show("Bạn có chắc chắn xóa thông tin của cơ sở đào tạo đã chọn hay không ?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        string strKetQuaXoa = string.Empty;
                        string strKetQuaKhongXoaThanhCong = string.Empty;
                        foreach (DataGridViewRow dgr in dgvsDanhSachCoSoDaoTao.SelectedRows)
                        {
                            KeHoachSH_CSDTEntity obj = new KeHoachSH_CSDTEntity();
                            // Each pair is keyed by the plan code from the info tab plus the
                            // facility and course codes from the row.
                            obj.MaKHSH = txtMaKHSH_KySH.Text;
                            obj.MaCSDT = dgvsDanhSachCoSoDaoTao.Rows[dgr.Index].Cells[MaCSDT_CSDT.Name].Value.ToString();
                            obj.MaKhoaHoc = dgvsDanhSachCoSoDaoTao.Rows[dgr.Index].Cells[MaKhoaHoc_CSDT.Name].Value.ToString();
                            // The result comes back through IsExistSoBD, a class field passed by
                            // reference, which decides the branch below.
                            NguoiLX_HoSoBO.usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD(txtMaKySH_KySH.Text, obj.MaCSDT, obj.MaKhoaHoc, ref IsExistSoBD);
                            if (IsExistSoBD > 0)
                            {
                                // Pairs with candidate numbers are kept and reported as in use,
                                // formatted as facility/course separated by semicolons.
                                strKetQuaKhongXoaThanhCong += obj.MaCSDT + "/" + obj.MaKhoaHoc + ";";
                            }
                            else
                            {
                                if (KeHoachSH_CSDTBOBase.usp_KeHoachSH_CSDT_Xoa_CSDT(obj, txtMaKySH_KySH.Text))
                                {
                                    strKetQuaXoa += obj.MaCSDT + "/" + obj.MaKhoaHoc + ";";
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(strKetQuaXoa))
                        {
                            MessageBox.Show(string.Format("Xóa thành công thông tin cơ sở đào tạo [{0}] \ncủa kỳ sát hạch [{1}].", strKetQuaXoa, txtMaKHSH_KySH.Text), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        if (!string.IsNullOrEmpty(strKetQuaKhongXoaThanhCong))
                        {
                            MessageBox.Show(string.Format("Xóa không thành công thông tin cơ sở đào tạo [{0}] \ncủa kỳ sát hạch [{1}] do thông tin này đã được sử dụng.", strKetQuaKhongXoaThanhCong, txtMaKHSH_KySH.Text), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // Reload lại danh sách co sở đào tạo trên lưới kỳ SH
                        SelectDanhSachCSDT(txtMaKHSH_KySH.Text);

                        // Tìm kiếm lại bên tab thêm mới tuyển sinh
                        List<KeHoachSH_CSDTEntity> lst = new List<KeHoachSH_CSDTEntity>();
                        // One entry is added per remaining grid row, so a course shared by several
                        // facilities appears more than once.
                        foreach (DataGridViewRow dgr in dgvsDanhSachCoSoDaoTao.Rows)
                        {
                            KeHoachSH_CSDTEntity en = new KeHoachSH_CSDTEntity();
                            en.MaKhoaHoc = dgr.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                            lst.Add(en);
                        }

                        if (lst.Count > 0 && lst != null)
                        {
                            //Thêm mới tuyển sinh
                            KeHoachSH_CSDTEntity KhoaHoc = new KeHoachSH_CSDTEntity();
                            // A sentinel entry labelled as "all" is inserted at index 0 so the
                            // filter always has that first option, even when no facilities remain.
                            KhoaHoc.MaKhoaHoc = "-- Tất cả --";
                            lst.Insert(0, KhoaHoc);
                            cboKhoaHoc_ThemMoiTS.DataSource = lst;
                            // Display and value members are set only when courses exist; the other
                            // branch binds the list holding just the sentinel.
                            cboKhoaHoc_ThemMoiTS.DisplayMember = "MaKhoaHoc";
                            cboKhoaHoc_ThemMoiTS.ValueMember = "MaKhoaHoc";
                        }
                        else
                        {
                            KeHoachSH_CSDTEntity KhoaHoc = new KeHoachSH_CSDTEntity();
                            KhoaHoc.MaKhoaHoc = "-- Tất cả --";
                            lst.Insert(0, KhoaHoc);
                            cboKhoaHoc_ThemMoiTS.DataSource = lst;
                        }


                        // Both add-candidate searches run again so their grids drop candidates of
                        // the removed courses.
                        TimKiem();
                        TimKiem_DaChon();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void atxtTTSH_KySH_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
