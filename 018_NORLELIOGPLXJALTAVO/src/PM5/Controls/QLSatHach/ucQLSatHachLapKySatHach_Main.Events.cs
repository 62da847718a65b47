/*
 * Handles user events on the session-planning user control. It opens the new-candidate tab after
 * checking the session's status, fills the facility and course filter combo boxes, reloads a
 * facility's courses from _dbCtx, defaults the minute field and runs the candidate-number stored
 * procedure. The handlers share state through the control's fields: txtMaKySH_KySH and
 * txtMaKHSH_KySH supply the keys passed to data calls, and the selected value of atxtCSDT_CSDT
 * decides which courses are loaded. cmdThemDSThiSinh_CSDT_Click binds its combo boxes before it
 * calls TimKiem and TimKiem_DaChon. Most handlers catch exceptions and show them in a message box
 * instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.Report;
using NORLELIO.GPLX.DAL.JALTAVO.Utils;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        #region cmdThemDSThiSinh_CSDT_Click
        /// <summary>
        /// Prepares and opens the new-candidate tab. It exits early when the session is locked or
        /// no facility is available. Otherwise it binds the facility and course filters, runs both
        /// searches and logs success. Any exception is shown and logged as a failure.
        /// </summary>
        private void cmdThemDSThiSinh_CSDT_Click(object sender, EventArgs e)
        {
            try
            {
                // When CheckKySH_ThemTS returns true for this session code and "29", the facility
                // and course inputs are disabled. The method then stops before any list is loaded,
                // so the tab is not opened.
                if (CheckKySH_ThemTS(txtMaKySH_KySH.Text, "29"))
                {
                    atxtCSDT_CSDT.Enabled = false;
                    cboKhoaHoc_CSDT.Enabled = false;

                    Utils.ShowMessageBox(Utils.MessType.Warning, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch. Bạn không thể thêm thí sinh cho kỳ sát hạch này."));

                    return;
                }
                else
                {
                    atxtCSDT_CSDT.Enabled = true;
                    cboKhoaHoc_CSDT.Enabled = true;

                    // In the editable branch, saving the list is allowed only for a session date
                    // of today or later. For example, a date of yesterday leaves cmdGhiLai_DSTS
                    // disabled while the inputs stay enabled.
                    if (dtpNgaySH_KySH.GetDateTimeValue() < DateTime.Today)
                    { cmdGhiLai_DSTS.Enabled = false; }

                    else
                    { cmdGhiLai_DSTS.Enabled = true; }
                }

                // Load DM_CSDT cho combobox lọc CSDT tại danh sách thí sinh thêm mới
                IList<KeHoachSH_CSDTEntity> lstKHSH_CSDT = KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(txtMaKHSH_KySH.Text).ToList<KeHoachSH_CSDTEntity>();

                // Stops here only when the facility text box is empty and the plan also has no
                // facilities. A typed facility with an empty plan list passes this check, but the
                // else branch below stops it after the grade and page lists have been bound.
                if (atxtCSDT_CSDT.Text == string.Empty && lstKHSH_CSDT.Count <= 0)
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo.", "Thông báo", MessageBoxButtons.OK);
                    atxtCSDT_CSDT.Focus();
                    return;
                }
                
                LoadHangGPLX();

                BindDataToDSTrang();

                BindDataToDSTrang_DaChon();

                if (lstKHSH_CSDT.Count > 0 && lstKHSH_CSDT != null)
                {
                    // A blank-code "all" entry at index 0 lets the filter start unrestricted. It
                    // is inserted into the fresh list built by ToList, so repeated calls do not
                    // pile up extra entries.
                    KeHoachSH_CSDTEntity itemTatCa = new KeHoachSH_CSDTEntity { MaCSDT = "", TenCSDT = "-- Tất cả --" };
                    lstKHSH_CSDT.Insert(0, itemTatCa);

                    cbxCSDT_DSTS.DataSource = lstKHSH_CSDT;
                    cbxCSDT_DSTS.DisplayMember = "TenCSDT";
                    cbxCSDT_DSTS.ValueMember = "MaCSDT";
                }
                else
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo trước khi nhập thông tin thí sinh.", "Thông báo", MessageBoxButtons.OK);
                    atxtCSDT_CSDT.Focus();
                    return;
                }

                List<KeHoachSH_CSDTEntity> lstKHSH_CSDTEntity = new List<KeHoachSH_CSDTEntity>();
                // Builds course filter entries from the course-code column of every row in the
                // facility grid. Codes that repeat across rows are kept as separate entries.
                foreach (DataGridViewRow dr in dgvsDanhSachCoSoDaoTao.Rows)
                {
                    KeHoachSH_CSDTEntity objKHSH_CSDTEntity = new KeHoachSH_CSDTEntity();
                    objKHSH_CSDTEntity.MaKhoaHoc = dr.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                    lstKHSH_CSDTEntity.Add(objKHSH_CSDTEntity);
                }

                if (lstKHSH_CSDTEntity.Count > 0 && lstKHSH_CSDTEntity != null)
                {
                    // The "all" item uses the same text for display and value, so the course
                    // filter's selected value is that text rather than an empty code.
                    KeHoachSH_CSDTEntity itemTatCa = new KeHoachSH_CSDTEntity { MaKhoaHoc = "-- Tất cả --" };
                    lstKHSH_CSDTEntity.Insert(0, itemTatCa);

                    cboKhoaHoc_ThemMoiTS.DataSource = lstKHSH_CSDTEntity;
                    cboKhoaHoc_ThemMoiTS.DisplayMember = "MaKhoaHoc";
                    cboKhoaHoc_ThemMoiTS.ValueMember = "MaKhoaHoc";
                }

                // Tìm kiếm danh sách thí sinh chưa chọn
                TimKiem();

                // Tìm kiếm danh sách thí sinh đã chọn
                TimKiem_DaChon();

                //// Nạp tên Controls lên ToolTip
                ToolTip t = new ToolTip();
                t.SetToolTip(this.cmdTimKiemTS, "Tìm kiếm thông tin thí sinh thi cấp mới giấy phép lái xe");
                t.SetToolTip(this.cmdGhiLai_DSTS, "Ghi lại thông tin danh sách thí sinh thi cấp mới giấy phép lái xe");


                // Chuyển sang tab danh sách thí sinh thi cấp mới
                tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                // Together with the Remove above, this moves the page to the last tab position and
                // puts it in the collection before it is selected.
                tabThongTinChiTiet.TabPages.Add(tabDSTSCapMoi);

                // Selecting the page can raise tabThongTinChiTiet_SelectedIndexChanged, which
                // queries and binds the facility filter once more.
                tabThongTinChiTiet.SelectedTab = tabDSTSCapMoi;
                cbxCSDT_DSTS.Focus();

                Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp mới thành công.", "Thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp mới không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));                
            }
        }
        #endregion
        #region tabThongTinChiTiet_SelectedIndexChanged
        /// <summary>
        /// Each time the new-candidate tab becomes the selected tab, the facility filter is queried
        /// again from the plan code, so it reflects the current plan. When there are no facilities,
        /// it only warns and focuses the facility input; the tab stays shown.
        /// </summary>
        private void tabThongTinChiTiet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabThongTinChiTiet.SelectedTab == tabDSTSCapMoi)
            {
                // Load DM_CSDT cho combobox lọc CSDT tại danh sách thí sinh thêm mới
                IList<KeHoachSH_CSDTEntity> lstKHSH_CSDT = KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(txtMaKHSH_KySH.Text).ToList<KeHoachSH_CSDTEntity>();
            
                
                if (lstKHSH_CSDT.Count > 0 && lstKHSH_CSDT != null)
                {
                    KeHoachSH_CSDTEntity itemTatCa = new KeHoachSH_CSDTEntity { MaCSDT = "", TenCSDT = "-- Tất cả --" };
                    lstKHSH_CSDT.Insert(0, itemTatCa);

                    cbxCSDT_DSTS.DataSource = lstKHSH_CSDT;
                    cbxCSDT_DSTS.DisplayMember = "TenCSDT";
                    cbxCSDT_DSTS.ValueMember = "MaCSDT";
                }
                else
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo trước khi nhập thông tin thí sinh.", "Thông báo", MessageBoxButtons.OK);
                    atxtCSDT_CSDT.Focus();
                }
            }
        }
        #endregion
        #region ntxPhutSH_KySH_Leave
        private void ntxPhutSH_KySH_Leave(object sender, EventArgs e)
        {
            // An empty minute field is set to "00" when focus leaves it, so a blank counts as the
            // top of the hour.
            if (string.IsNullOrEmpty(ntxPhutSH_KySH.Text))
            {
                ntxPhutSH_KySH.Text = "00";
            }
        }
        #endregion

        #region atxtTTSH_KySH_Leave
        private void atxtTTSH_KySH_Leave(object sender, EventArgs e)
        {
        }
        #endregion
        #region AutoLoadTP
        /// <summary>
        /// Fills the city box with administrative units of type "TINH" only while the box has no
        /// value or text, so a choice already made is not replaced. The list is kept in Tag as well
        /// as in DataSource.
        /// </summary>
        private void AutoLoadTP()
        {
            try
            {
                if (atxtThanhPho.Value == null || atxtThanhPho.Text.Equals(""))
                {
                    DM_DVHCEntity objDVHC = new DM_DVHCEntity();
                    objDVHC.LoaiDonViHanhChinh = "TINH";

                    IList<DM_DVHCEntity> lst = DM_DVHCBO.Search(objDVHC);

                    atxtThanhPho.DataSource = lst;
                    atxtThanhPho.DisplayMember = "TenNganGon";   // Nên sử dụng tên ngắn gọn
                    atxtThanhPho.ValueMember = "MaDvhc";
                    atxtThanhPho.Tag = lst; 
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion
        #region atxtThanhPho_Leave
        /// <summary>
        /// Leaving the city box runs AutoLoadTTSH_KySH; any error is shown instead of propagated.
        /// </summary>
        private void atxtThanhPho_Leave(object sender, EventArgs e)
        {
            try
            {
                AutoLoadTTSH_KySH();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion

        #region atxtCSDT_CSDT_Enter
        /// <summary>
        /// Reloads the courses each time the facility box gains focus, so the course combo follows
        /// whichever facility is set at that moment.
        /// </summary>
        private void atxtCSDT_CSDT_Enter(object sender, EventArgs e)
        {
            ReloadListKhoahoc();
        }
        #endregion

        #region cboKhoaHoc_CSDT_KeyUp
        private void cboKhoaHoc_CSDT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Typing in the course combo while no facility is entered shows a warning and
                // sends focus back to the facility box. Exceptions here are swallowed without
                // notice.
                if (atxtCSDT_CSDT.Text == string.Empty)
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    atxtCSDT_CSDT.Focus();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region btnReloadListKhoahoc_Click
        private void btnReloadListKhoahoc_Click(object sender, EventArgs e)
        {
            ReloadListKhoahoc();
        }
        /// <summary>
        /// Loads the selected facility's courses for which _dbCtx.fcnDemsoNguoiDaThiTrongKySH
        /// returns more than zero. Each is shown as code, bar and name, so code K01 with name B2
        /// displays as "K01|B2". The first course is selected and its code copied into
        /// txtMaKhoaHoc_CSDT. With no match, both are cleared and a notice is shown. With no
        /// facility selected, nothing changes.
        /// </summary>
        private void ReloadListKhoahoc()
        {
            try
            {
                if (atxtCSDT_CSDT.Value != null && !(atxtCSDT_CSDT.Text.Equals("")))
                {
                    //Lấy danh sách cơ sở  đã dược chọn
                    string strMaCSDT = ((DM_DonViGTVT)atxtCSDT_CSDT.Value).MaDV;
                    // This query is deferred: it runs, with the count function applied to each
                    // course, only when ToList is called below.
                    var resultSet2 = _dbCtx.KhoaHocs.Where(item => item.MaCSDT.Equals(strMaCSDT) && _dbCtx.fcnDemsoNguoiDaThiTrongKySH(item.MaKH) > 0);

                    List<KhoaHocEntity> lst = resultSet2.Select
                        (item => new KhoaHocEntity
                        {
                            MaKH = item.MaKH,
                            TenKH = item.MaKH + "|" + item.TenKH,
                        }
                    ).ToList();
                    if (lst != null && lst.Count > 0)
                    {
                        cboKhoaHoc_CSDT.DataSource = lst;
                        cboKhoaHoc_CSDT.DisplayMember = "TenKH";
                        cboKhoaHoc_CSDT.ValueMember = "MaKH";
                        cboKhoaHoc_CSDT.SelectedIndex = 0;
                        txtMaKhoaHoc_CSDT.Text = cboKhoaHoc_CSDT.SelectedValue.ToString();
                    }
                    else
                    {
                        txtMaKhoaHoc_CSDT.Text = string.Empty;
                        cboKhoaHoc_CSDT.DataSource = null;
                        MessageBox.Show("Không có thông tin khóa học nào của cơ sở đào tạo này.\nBạn hãy chọn cơ sở đào tạo thông tin khóa học để lập kỳ sát hạch."
                                , "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion



        #region dgvsKySatHachDuKien_CellDoubleClick
        /// <summary>
        /// Double-clicking a row reuses the edit toolbar handler, calling it with a null sender and
        /// null event arguments.
        /// </summary>
        private void dgvsKySatHachDuKien_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tsbSuaKySH_Click(null, null);
        }
        #endregion
        #region dgvsKySatHachDuKien_SelectionChanged
        private void dgvsKySatHachDuKien_SelectionChanged(object sender, EventArgs e)
        {

        }
        #endregion
        #region btnSinhSoBaoDanh_Click
        /// <summary>
        /// After the user confirms with Yes, runs usp_NguoiLX_HoSo_CreateSoBD for the current
        /// session code under a wait cursor. The finally block restores the default cursor even if
        /// the procedure throws, and the error message is shown in a plain message box.
        /// </summary>
        private void btnSinhSoBaoDanh_Click(object sender, EventArgs e)
        {
            try
            {
                #region
                if (MessageBox.Show("Bạn có chắc chắn muốn sử dụng chức năng này để sinh số báo danh không?", "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
                {
                    this.Cursor = Cursors.WaitCursor;
                    _dbCtx.usp_NguoiLX_HoSo_CreateSoBD(txtMaKySH_KySH.Text);
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Sinh số báo danh thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);   
                }
                #endregion
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not from a
            // finalizer; the base class then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
