/*
 * Handles the exam-session screen of this user control: searching sessions, filling the centre,
 * examiner, role and licence-class lists, clearing inputs, validating, and inserting or updating a
 * session. A save runs in this order: CheckThongTinKySH validates the inputs, GetThongTinKySH
 * copies them into the shared _obj, and cmdGhiLai_KySH_Click writes _obj through the KySHBO
 * procedures. The value of _intLoai selects the mode: 2 calls the insert procedure and 1 calls the
 * update procedure. After a save, the screen re-runs the search and BindThongTinChiTietKySH
 * reloads the detail tabs. That reload depends on txtMaKHSH_KySH already holding the plan code.
 * Examiners added with cmdAdd_Click go only into the in-memory list lstCanBo and its grid.
 */
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DM;
using System.Windows.Forms;
using System;
using System.Linq;
using System.Collections.Generic;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_MainNew : UserControl
    {

        /// <summary>
        /// Builds a KeHoachSHEntity search filter from the centre box and the month/year combos and
        /// passes it to LoadFirstDataGridview. Each filter field is set only when its inputs are
        /// filled; otherwise it stays unset.
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            // IsLoadGridKySh stays true for the whole reload. The finally block clears it, even
            // when the load throws.
            IsLoadGridKySh = true;
            try
            {
                KeHoachSHEntity objkhsh = new KeHoachSHEntity();
                // Both the bound Value and the visible Text must be present, so text typed without
                // a selection does not set MaTTSH.
                if (atxtTTSH_ThongTinChung.Value != null && !atxtTTSH_ThongTinChung.Text.Equals(""))
                {
                    // The value is cast through DM_DonViGTVTEntity to DM_DonViGTVT to read MaDV. A
                    // value of another type throws InvalidCastException, which the catch below
                    // reports.
                    objkhsh.MaTTSH = ((DM_DonViGTVT)((DM_DonViGTVTEntity)this.atxtTTSH_ThongTinChung.Value)).MaDV;
                }
                // ThangNam is set only when both month and year are chosen; choosing only one
                // leaves it unset.
                if (cboThangSH.SelectedValue != null && !cboThangSH.Text.Equals("") && cboNamSH.SelectedValue != null && !cboNamSH.Text.Equals(""))
                {
                    // The two selected values are joined as text with no separator, month first
                    // and then year.
                    objkhsh.ThangNam = cboThangSH.SelectedValue.ToString() + cboNamSH.SelectedValue.ToString();
                }
                // The success entry is logged only after LoadFirstDataGridview returns without
                // throwing.
                LoadFirstDataGridview(objkhsh);
                QTHT.Common.WriteLog(this, "Tìm kiếm thông tin chung kỳ sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(this.ParentForm));

            }
            catch (Exception ex)
            {
                // Any failure shows an error box and writes a failure log entry instead of the
                // success entry.
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.ERROR, ex);

                QTHT.Common.WriteLog(this, "Tìm kiếm thông tin chung kỳ sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(this.ParentForm));

            }
            finally
            {
                IsLoadGridKySh = false;
            }
        }

        /// <summary>
        /// Fills atxtTTSH_KySH with exam centres under the managing unit chosen in atxtThanhPho.
        /// DisplayMember and ValueMember are set before the search, so the new DataSource binds
        /// TenDV as text and MaDV as value.
        /// </summary>
        private void AutoLoadTTSH_KySH()
        {
            try
            {
                atxtTTSH_KySH.DisplayMember = "TenDV";
                atxtTTSH_KySH.ValueMember = "MaDV";
                DM_DonViGTVTEntity objSearch = new DM_DonViGTVTEntity();
                if (this.atxtThanhPho.Text != "")
                {
                    // The runtime type name is compared exactly, so only a DM_DVHCEntity value
                    // supplies its own MaDVQL; any other value type takes the else branch.
                    if (atxtThanhPho.Value.GetType().Name == "DM_DVHCEntity")
                    {
                        objSearch.MaDVQL = ((DM_DVHC)((DM_DVHCEntity)this.atxtThanhPho.Value)).MaDVQL.ToString();
                    }
                    else
                    {
                        // When the city box holds text but not a DM_DVHCEntity, the managing unit
                        // falls back to the system parameter MA_SO_GTVT.
                        objSearch.MaDVQL = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                    }
                }
                else
                {
                    // An empty city box sends an empty MaDVQL to the search procedure.
                    objSearch.MaDVQL = string.Empty;
                }
                // LoaiDV is sent as a comma-separated list of the two unit type codes SH and DS.
                objSearch.LoaiDV = "SH,DS";
                IList<DM_DonViGTVTEntity> data = DM_DonViGTVTBO.usp_DM_DonViGTVT_Search_TTSH(objSearch);
                if (data.Count > 0 && data != null)
                {
                    // The centre box is rebound only when the search returns rows.
                    atxtTTSH_KySH.DataSource = data;
                }
                else
                {
                    // On an empty result, the message names the city text and focus returns to the
                    // city box. The centre box keeps its earlier DataSource.
                    COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.INFORMATION, string.Format("Đơn vị [{0}] bạn chọn không có đơn vị sát hạch nào.", this.atxtThanhPho.Text));

                    this.atxtThanhPho.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.ERROR, ex);

                QTHT.Common.WriteLog(this, "Load thông tin trung tâm sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(this.ParentForm));

            }
        }
        /// <summary>
        /// Resets the session inputs for a new entry. Setting the date to DateTime.MinValue matters
        /// because CheckThongTinKySH treats that value as "no date entered".
        /// </summary>
        private void SetEmptyScreen()
        {
            atxtThanhPho.Value = string.Empty;
            atxtThanhPho.Text = string.Empty;
            txtTenKySH.Text = string.Empty;
            // The centre box value is set to string.Empty, not an entity. GetThongTinKySH then
            // falls back to _strMaTTSH_KySH for the centre code.
            atxtTTSH_KySH.Value = string.Empty;
            atxtTTSH_KySH.Text = string.Empty;
            txtMaKySH_KySH.Text = string.Empty;

            ntxGioSH_KySH.Text = string.Empty;
            ntxPhutSH_KySH.Text = string.Empty;
            dtpNgaySH_KySH.SetDateTimeValue(DateTime.MinValue);

        }

        /// <summary>
        /// Binds every examiner role to cbxNhiemVu_SHV. cmdAdd_Click converts its SelectedValue
        /// (MaChucVu) to int, so each MaChucVu must be numeric text.
        /// </summary>
        private void AutoNhiemVu()
        {
            IList<DM_ChucVuSHVEntity> lstData = DM_ChucVuSHVBO.SelectAll();
            cbxNhiemVu_SHV.DataSource = lstData;
            cbxNhiemVu_SHV.DisplayMember = "TenChucVu";
            cbxNhiemVu_SHV.ValueMember = "MaChucVu";
        }

        /// <summary>
        /// Binds every examiner to atxtCanBo_SHV with MaSHV as value. cmdAdd_Click reads the
        /// selected Value back as a SatHachVienEntity.
        /// </summary>
        private void AutoCanbo()
        {
            IList<SatHachVienEntity> lstData = SatHachVienBO.SelectAll().ToList();
            atxtCanBo_SHV.DataSource = lstData;
            atxtCanBo_SHV.DisplayMember = "HoTen";
            atxtCanBo_SHV.ValueMember = "MaSHV";
        }
        /// <summary>
        /// Builds a licence-class list for cbxHangGPLX_DSTS from DictionaryEntry pairs, with Key as
        /// the shown name and Value as the class code.
        /// </summary>
        private void LoadHangGPLX()
        {
            ArrayList lstDaTaSource = new ArrayList();
            // The first entry is an "all" choice whose value is the empty string, so choosing it
            // yields "" as SelectedValue.
            lstDaTaSource.Add(new DictionaryEntry("--Tất cả--", ""));
            foreach (DM_HangGPLXEntity hang in DM_HangGPLXBO.SelectAll())
            {
                DictionaryEntry item = new DictionaryEntry(hang.TenHang, hang.MaHang);
                lstDaTaSource.Add(item);
            }
            cbxHangGPLX_DSTS.DataSource = lstDaTaSource;
            cbxHangGPLX_DSTS.DisplayMember = "Key";
            cbxHangGPLX_DSTS.ValueMember = "Value";
        }
        /// <summary>
        /// Builds the same list for the restore-candidate combo. Each call runs its own
        /// DM_HangGPLXBO.SelectAll query.
        /// </summary>
        private void LoadHangGPLX_Phuchoi()
        {
            ArrayList lstDaTaSource = new ArrayList();
            lstDaTaSource.Add(new DictionaryEntry("--Tất cả--", ""));
            foreach (DM_HangGPLXEntity hang in DM_HangGPLXBO.SelectAll())
            {
                DictionaryEntry item = new DictionaryEntry(hang.TenHang, hang.MaHang);
                lstDaTaSource.Add(item);
            }
            cboHangGPLX_PhucHoi.DataSource = lstDaTaSource;
            cboHangGPLX_PhucHoi.DisplayMember = "Key";
            cboHangGPLX_PhucHoi.ValueMember = "Value";
        }
        /// <summary>
        /// Loads the training centres linked to plan code strMaKHSH into dgvsDanhSachCoSoDaoTao and
        /// numbers them for display.
        /// </summary>
        private void SelectDanhSachCSDT(string strMaKHSH)
        {
            try
            {
                IList<KeHoachSH_CSDTEntity> list = KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao(strMaKHSH).ToList();

                if (list.Count > 0)
                {
                    // STT runs 1..n in the order the procedure returns rows; for example, three
                    // rows get 1, 2 and 3.
                    int i = 1;
                    foreach (KeHoachSH_CSDTEntity item in list)
                    {
                        item.STT = i;
                        i++;
                    }
                    // AutoGenerateColumns is false, so only the columns defined on the grid are
                    // shown.
                    dgvsDanhSachCoSoDaoTao.AutoGenerateColumns = false;
                    dgvsDanhSachCoSoDaoTao.DataSource = list;
                }
                else
                {
                    dgvsDanhSachCoSoDaoTao.AutoGenerateColumns = false;
                    // A null DataSource clears rows left from an earlier plan.
                    dgvsDanhSachCoSoDaoTao.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown but not logged, unlike the other loaders in this control.
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.ERROR, ex);
            }
        }

        private void cmdSatHachVien_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the session in the mode held by _intLoai. Validation runs first, then _obj is
        /// filled, then the user confirms, then duplicate checks run, and the insert or update
        /// comes last.
        /// </summary>
        private void cmdGhiLai_KySH_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckThongTinKySH())
                {
                    // _obj is filled before the OK/Cancel prompt, so cancelling still leaves the
                    // new input values in _obj.
                    GetThongTinKySH();
                    if (MessageBox.Show("Bạn có chắc chắn ghi lại thông tin của kỳ sát hạch này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {

                        // Insert mode checks first whether the centre already has a session, then
                        // whether the centre already has a plan at the same date and packed time.
                        if (_intLoai == 2)
                        {
                            KySHBO.usp_KySH_CheckKySHDaTonTai(_obj.MaTTSH, ref IsTonTaiKySH);
                            if (IsTonTaiKySH > 0)
                            {
                                MessageBox.Show(string.Format("Kỳ sát hạch của trung tâm [{0}] đã tồn tại.", _obj.MaTTSH.ToString()), "Thông báo", MessageBoxButtons.OK);
                                return;
                            }

                            // GioSH is the packed HHmm integer from GetThongTinKySH; for example,
                            // 8 h 5 min is sent as 805.
                            KeHoachSHBO.usp_KeHoachSH_CheckDaTonTai(_obj.MaTTSH, _obj.NgaySH.Value, (int)_obj.GioSH, ref IsTonTaiKHSH);
                            if (IsTonTaiKHSH > 0)
                            {
                                MessageBox.Show(string.Format("Trung tâm sát hạch [{0}] đã có lịch sát hạch vào thời điểm bạn chọn.", _obj.MaTTSH.ToString()), "Thông báo", MessageBoxButtons.OK);
                                return;
                            }



                            // The date parts and a weekday code are computed here because the
                            // insert procedure takes them as separate arguments.
                            _intNam = _obj.NgaySH.Value.Year;
                            _intThang = _obj.NgaySH.Value.Month;
                            _intNgayTrongThang = _obj.NgaySH.Value.Day;
                            //Thu trong tuan
                            string strThuTrongTuan = _obj.NgaySH.Value.DayOfWeek.ToString();
                            // DayOfWeek.ToString returns the enum name, so the match does not
                            // depend on UI language. Monday to Saturday map to T2 to T7, and
                            // Sunday maps to CN.
                            switch (strThuTrongTuan.ToUpper())
                            {
                                case "MONDAY": _strThuTrongTuan = "T2"; break;
                                case "TUESDAY": _strThuTrongTuan = "T3"; break;
                                case "WEDNESDAY": _strThuTrongTuan = "T4"; break;
                                case "THURSDAY": _strThuTrongTuan = "T5"; break;
                                case "FRIDAY": _strThuTrongTuan = "T6"; break;
                                case "SATURDAY": _strThuTrongTuan = "T7"; break;
                                case "SUNDAY": _strThuTrongTuan = "CN"; break;
                            }

                            // On success, the procedure returns the new session code and plan code
                            // through the ref arguments, and both are shown in the read-only
                            // boxes.
                            if (KySHBO.usp_KySH_ThemMoiThongTinKySH(_obj, _intNam, _intThang, _intNgayTrongThang, _strThuTrongTuan, ref _strMaKySH, ref _strMaKHSH))
                            {
                                // The centre box is locked once the session exists.
                                atxtTTSH_KySH.Enabled = false;
                                txtMaKySH_KySH.Text = _strMaKySH;
                                txtMaKHSH_KySH.Text = _strMaKHSH;
                                #region Lay loai TTSH
                                DM_DonViGTVTEntity obj = new DM_DonViGTVTEntity();
                                obj.MaDV = _obj.MaTTSH;
                                // The centre row is reloaded by MaDV to read LoaiTTSH; a null
                                // LoaiTTSH is stored as 0 in _intLoaiTTSH.
                                obj = DM_DonViGTVTBOBase.SelectById(obj);
                                _intLoaiTTSH = obj.LoaiTTSH == null ? 0 : (int)obj.LoaiTTSH;
                                #endregion
                                // Re-running the search handler refreshes the session grid and
                                // writes its own log entry.
                                cmdTimKiem_Click(sender, e);
                                BindThongTinChiTietKySH();
                                LoadThongTinTSDefault();
                                // Removing each tab and then adding it moves the tab to the end of
                                // the strip and keeps it from appearing twice.
                                tabThongTinChiTiet.TabPages.Remove(tabThemTS);
                                tabThongTinChiTiet.TabPages.Add(tabThemTS);
                                tabThongTinChiTiet.TabPages.Remove(tabSHV);
                                tabThongTinChiTiet.TabPages.Add(tabSHV);
                            }
                        }
                        else if (_intLoai == 1)
                        {
                            // A session found at a different slot does not block the save: the
                            // block needs both a positive IsExist and a match at the same time
                            // whose MaKySH differs from this session's.
                            KySHBO.usp_KySH_CheckKySH(_obj.MaTTSH, _obj.NgaySH.Value, ref IsExist);
                            // Update mode only blocks when the date is already taken and another
                            // session of the centre is at the packed HHmm value in _obj.GioSH.
                            if (IsExist > 0 && KySHBO.usp_KySH_SelectDanhSachKySH(new KySHEntity { MaTTSH = _obj.MaTTSH, GioSH = _obj.GioSH }, _obj.NgaySH, _obj.NgaySH).Any(k => k.MaKySH != _obj.MaKySH))
                            {
                                MessageBox.Show(string.Format("Trung tâm sát hạch bạn chọn đã có lịch sát hạch vào ngày [{0}], lúc [{1}] giờ.", _obj.NgaySH.Value.ToShortDateString(), _obj.GioSH.ToString()), "Thông báo", MessageBoxButtons.OK);
                                return;
                            }
                            // The detail tabs reload only when the update procedure reports
                            // success.
                            if (KySHBO.usp_KySH_CapNhatThongTinKySH(_obj))
                            {
                                BindThongTinChiTietKySH();
                                LoadThongTinTSDefault();
                                MessageBox.Show("Cập nhật thông tin Kỳ sát hạch thành công.", "Thông báo", MessageBoxButtons.OK);
                            }
                            // The search re-runs whether or not the update succeeded.
                            cmdTimKiem_Click(sender, e);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from GetThongTinKySH, such as a failed Convert.ToInt32 on the packed
                // time, are caught here.
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.ERROR, ex);
            }
        }
        /// <summary>
        /// Shows the detail group for the current plan code in txtMaKHSH_KySH and loads its
        /// training centres, the examiner and role lists, and the examiners already assigned.
        /// </summary>
        private void BindThongTinChiTietKySH()
        {
            try
            {
                this.grbThongTinChiTiet.Visible = true;
                // The new-candidate and restore-candidate tabs are removed here, so they stay
                // hidden until other code adds them back.
                this.tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                this.tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);

                // A new ToolTip is created on each call and attaches hints to the candidate and
                // examiner buttons.
                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(cmdThemDSThiSinh_CSDT, "Thêm thí sinh thi mới trong kỳ sát hạch");
                toolTip.SetToolTip(cmdThemTS_PhucHoi, "Thêm thí sinh thi phục hồi trong kỳ sát hạch");
                toolTip.SetToolTip(cmdSinhSBD, "Sinh số báo danh cho thí sinh trong kỳ sát hạch");

                // Every lookup below uses txtMaKHSH_KySH, so the box must already hold the plan
                // code. In the insert path, it is filled just before this call.
                SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                AutoCanbo();
                AutoNhiemVu();
                // lstCanBo is replaced with the assigned examiners from the database, dropping any
                // unsaved additions made by cmdAdd_Click.
                lstCanBo = KeHoachSH_SHVBO.usp_KeHoachSH_SHV_SelectSHV(txtMaKHSH_KySH.Text).ToList();
                RefreshDatagrid();
                toolTip.SetToolTip(cmdAdd, "Thêm mới vào danh sách sát hạch viên");
                toolTip.SetToolTip(cmdRemove_SHV, "Xóa khỏi danh sách sát hạch viên");
                toolTip.SetToolTip(cmdGhiLai_SHV, "Ghi lại danh sách sát hạch viên");
                QTHT.Common.WriteLog(this, "Liên kết đến thông tin sát hạch viên thành công.", "Thành công", COMMON.Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.ERROR, ex);
                QTHT.Common.WriteLog(this, "Load thông tin chi tiết kỳ sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(this.ParentForm));

            }
        }

        /// <summary>
        /// Validates the session inputs for the current _intLoai and stops at the first failing
        /// field. It shows a message, moves focus to that field and returns false.
        /// </summary>
        private bool CheckThongTinKySH()
        {
            if (_intLoai == 1)
            {
                if (string.IsNullOrEmpty(txtTenKySH.Text))
                {
                    MessageBox.Show("Bạn phải nhập thông tin Tên kỳ sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    txtTenKySH.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(atxtTTSH_KySH.Text))
                {
                    MessageBox.Show("Bạn phải nhập thông tin Trung tâm sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    atxtTTSH_KySH.Focus();
                    return false;
                }
                // DateTime.MinValue is the empty marker that SetEmptyScreen writes.
                if (dtpNgaySH_KySH.Value == DateTime.MinValue)
                {
                    MessageBox.Show("Bạn phải nhập thông tin Ngày sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    dtpNgaySH_KySH.Focus();
                    return false;
                }
                // The comparison is against midnight today, so any time on today's date is
                // accepted.
                if (dtpNgaySH_KySH.Value < DateTime.Today)
                {
                    MessageBox.Show("Ngày sát hạch phải lớn hơn ngày hiện tại.", "Thông báo", MessageBoxButtons.OK);
                    dtpNgaySH_KySH.Focus();
                    return false;
                }

                if (ntxGioSH_KySH.Text == string.Empty)
                {
                    MessageBox.Show("Bạn phải nhập thông tin Giờ sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    ntxGioSH_KySH.Focus();
                    return false;
                }
                // The hour must lie in 7..17 inclusive. Non-numeric text makes Convert.ToInt32
                // throw, which the caller's catch reports.
                if (Convert.ToInt32(ntxGioSH_KySH.Text) < 7 || Convert.ToInt32(ntxGioSH_KySH.Text) > 17)
                {
                    MessageBox.Show("Thông tin Giờ sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 7 giờ đến 17 giờ hàng ngày.", "Thông báo", MessageBoxButtons.OK);
                    ntxGioSH_KySH.Focus();
                    return false;
                }
                // Minutes are optional; an empty box later becomes "00". A filled value must lie
                // in 0..60 inclusive.
                if (!string.IsNullOrEmpty(ntxPhutSH_KySH.Text))
                {
                    if (Convert.ToInt32(ntxPhutSH_KySH.Text) < 0 || Convert.ToInt32(ntxPhutSH_KySH.Text) > 60)
                    {
                        MessageBox.Show("Thông tin phút sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 0 phút đến 60 của một giờ.", "Thông báo", MessageBoxButtons.OK);
                        ntxPhutSH_KySH.Focus();
                        return false;
                    }
                }
            }
            else if (_intLoai == 2)
            {
                // Insert mode applies the same field rules in the same order.
                if (string.IsNullOrEmpty(txtTenKySH.Text))
                {
                    MessageBox.Show("Bạn phải nhập thông tin Tên kỳ sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    txtTenKySH.Focus();
                    return false;
                }
                if (atxtTTSH_KySH.Text == string.Empty)
                {
                    MessageBox.Show("Bạn phải nhập thông tin Trung tâm sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    atxtTTSH_KySH.Focus();
                    return false;
                }
                if (dtpNgaySH_KySH.Value == DateTime.MinValue)
                {
                    MessageBox.Show("Bạn phải nhập thông tin Ngày sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    dtpNgaySH_KySH.Focus();
                    return false;
                }
                if (dtpNgaySH_KySH.Value < DateTime.Today)
                {
                    MessageBox.Show("Ngày sát hạch phải lớn hơn ngày hiện tại.", "Thông báo", MessageBoxButtons.OK);
                    dtpNgaySH_KySH.Focus();
                    return false;
                }
                if (ntxGioSH_KySH.Text == string.Empty)
                {
                    MessageBox.Show("Bạn phải nhập thông tin Giờ sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    ntxGioSH_KySH.Focus();
                    return false;
                }
                if (Convert.ToInt32(ntxGioSH_KySH.Text) < 7 || Convert.ToInt32(ntxGioSH_KySH.Text) > 17)
                {
                    MessageBox.Show("Thông tin Giờ sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 7 giờ đến 17 giờ hàng ngày", "Thông báo", MessageBoxButtons.OK);
                    ntxGioSH_KySH.Focus();
                    return false;
                }
                if (!string.IsNullOrEmpty(ntxPhutSH_KySH.Text))
                {
                    if (Convert.ToInt32(ntxPhutSH_KySH.Text) < 0 || Convert.ToInt32(ntxPhutSH_KySH.Text) > 60)
                    {
                        MessageBox.Show("Thông tin phút sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 0 phút đến 60 của một giờ.", "Thông báo", MessageBoxButtons.OK);
                        ntxPhutSH_KySH.Focus();
                        return false;
                    }
                }
            }
            // Any _intLoai value other than 1 or 2 skips all checks and returns true.
            return true;
        }
        /// <summary>
        /// Copies the validated inputs into the shared _obj, packing the hour and minute into one
        /// integer GioSH.
        /// </summary>
        private void GetThongTinKySH()
        {
            _obj.TenKySH = txtTenKySH.Text.Trim();
            _obj.MaKySH = txtMaKySH_KySH.Text.Trim();
            // When the centre box holds no DM_DonViGTVTEntity, such as after SetEmptyScreen stores
            // string.Empty, the code in _strMaTTSH_KySH is used.
            if (atxtTTSH_KySH.Value.GetType().Name == "DM_DonViGTVTEntity")
            {
                _obj.MaTTSH = ((DM_DonViGTVT)((DM_DonViGTVTEntity)this.atxtTTSH_KySH.Value)).MaDV.ToString();
            }
            else
            {
                _obj.MaTTSH = _strMaTTSH_KySH;
            }
            _obj.NgaySH = dtpNgaySH_KySH.GetDateTimeValue();
            // The hour and minute are padded to two digits and joined before conversion; for
            // example, "8" and "5" give "0805", which becomes 805, and "17" with no minute gives
            // 1700.
            _obj.GioSH = Convert.ToInt32(LayGioSH(ntxGioSH_KySH.Text) + LayPhutSH(ntxPhutSH_KySH.Text));
        }

        /// <summary>
        /// Left-pads a one-character hour with "0". An empty string becomes "0", and longer strings
        /// pass through unchanged.
        /// </summary>
        private string LayGioSH(string strGioSH)
        {
            if (strGioSH.Length < 2)
            {
                return "0" + strGioSH;
            }
            else
            {
                return strGioSH;
            }
        }

        /// <summary>
        /// Returns "00" for an empty minute and otherwise left-pads a single digit, so "7" gives
        /// "07".
        /// </summary>
        private string LayPhutSH(string strPhutSH)
        {
            if (string.IsNullOrEmpty(strPhutSH))
            {
                return "00";
            }
            else
            {
                if (strPhutSH.Length < 2)
                {
                    return "0" + strPhutSH;
                }
                else
                {
                    return strPhutSH;
                }
            }
        }

        /// <summary>
        /// Adds the examiner chosen in atxtCanBo_SHV, with the role from cbxNhiemVu_SHV, to the
        /// current plan's examiner list.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (atxtCanBo_SHV.Value == null)
                {
                    MessageBox.Show("Bạn chưa nhập thông tin sát hạch viên");
                    atxtCanBo_SHV.Focus();
                    return;
                }

                KeHoachSH_SHVEntity obj = new KeHoachSH_SHVEntity();
                // MaKHSH is taken from the plan code box, txtMaKHSH_KySH.
                obj.MaKHSH = txtMaKHSH_KySH.Text;
                obj.TenSatHachVien = atxtCanBo_SHV.Text;
                obj.MaSHV = (atxtCanBo_SHV.Value == null ? "" : (atxtCanBo_SHV.Value as SatHachVienEntity).MaSHV);
                obj.NhiemVuSHV = cbxNhiemVu_SHV.Text;
                // The role's SelectedValue must convert to int; a non-numeric value throws and is
                // reported by the catch.
                obj.MaChucVuSHV = Convert.ToInt32(cbxNhiemVu_SHV.SelectedValue.ToString());
                // When CheckTrungChucVu returns true, the entry is dropped without being added.
                if (CheckTrungChucVu(obj))
                    return;
                // The entry goes only into lstCanBo and the grid. Nothing here writes to the
                // database, and BindThongTinChiTietKySH replaces the list from the database.
                lstCanBo.Add(obj);
                RefreshDatagrid();
                // The examiner box text is cleared after each add, ready for the next entry.
                atxtCanBo_SHV.Text = "";
                QTHT.Common.WriteLog(this, "Chọn sát hạch viên cho kỳ sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(this.ParentForm));

            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.ERROR, ex);
                QTHT.Common.WriteLog(this, "Chọn sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(this.ParentForm));
            }

        }

    }

}
