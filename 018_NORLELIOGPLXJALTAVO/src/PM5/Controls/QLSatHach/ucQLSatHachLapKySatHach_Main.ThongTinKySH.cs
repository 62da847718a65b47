/*
 * Backs the exam-session detail panel of this user control. It checks and reads the session header
 * fields into _obj, packing hour and minute into one integer. It adds training facilities and
 * their courses to the session plan, and it blocks this once the session has a decision number. It
 * also keeps examiners in the in-memory list lstCanBo, shown row for row in dgvCanBo_SHV, and only
 * writes that list to the database when the user confirms the save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using Utils = NORLELIO.GPLX.COMMON.Utils;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        /// <summary>
        /// Hiển thị thông tin chi tiết của một kỳ sát hạch
        /// </summary>
        private void BindThongTinChiTietKySH()
        {
            // Any exception from loading is caught here, shown to the user and logged, so the
            // panel stays open with whatever was filled before the failure.
            try
            {

                grbThongTinChiTiet.Visible = true;

                // The new-candidate and restore-candidate tab pages are taken out of the tab
                // control each time the details are bound.
                tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);

                AutoLoadDCSDT_CSDT();

                // A new ToolTip is created on every call and serves the facility and examiner
                // buttons below.
                ToolTip toopTip=new ToolTip();

                toopTip.SetToolTip(cmdGhiLai_CSDT, "Thêm mới Cơ sở đào tạo trong kỳ sát hạch");
                toopTip.SetToolTip(cmdThemDSThiSinh_CSDT, "Thêm thí sinh thi mới trong kỳ sát hạch");
                toopTip.SetToolTip(cmdThemTS_PhucHoi, "Thêm thí sinh thi phục hồi trong kỳ sát hạch");
                toopTip.SetToolTip(cmdSinhSBD, "Sinh số báo danh cho thí sinh trong kỳ sát hạch");

                // The facility list is loaded for the plan code shown in txtMaKHSH_KySH, so that
                // box must already be filled before this method runs.
                SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                cmdGhiLai_CSDT.Focus();


                AutoCanbo();
                AutoNhiemVu();
                // lstCanBo is replaced with the examiners already stored for this plan, so unsaved
                // additions from an earlier bind are dropped; it has to be assigned before
                // RefreshDatagrid, which reads it.
                lstCanBo = BO.JALTAVO.KeHoachSH_SHVBO.usp_KeHoachSH_SHV_SelectSHV(txtMaKHSH_KySH.Text).ToList();

                RefreshDatagrid();
               
                toopTip.SetToolTip(cmdAdd, "Thêm mới vào danh sách sát hạch viên");
                toopTip.SetToolTip(cmdRemove_SHV, "Xóa khỏi danh sách sát hạch viên");
                toopTip.SetToolTip(cmdGhiLai_SHV, "Ghi lại danh sách sát hạch viên");
                QTHT.Common.WriteLog(this, "Liên kết đến thông tin sát hạch viên thành công.", "Thành công", Utils.GetUser(ParentForm));
          
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Load thông tin chi tiết kỳ sát hạch thành công.", "Thành công", Utils.GetUser(ParentForm));
            }
        }
        /// <summary>
        /// Kiểm tra thông tin nhập vào của kỳ sát hạch
        /// </summary>
        /// <returns></returns>
        private bool CheckThongTinKySH()
        {
            // Only _intLoai values 1 and 2 are checked, and both branches apply the same rules;
            // any other value skips all checks and returns true.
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
                if (dtpNgaySH_KySH.Value == DateTime.MinValue)
                {
                    MessageBox.Show("Bạn phải nhập thông tin Ngày sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    dtpNgaySH_KySH.Focus();
                    return false;
                }
                // Today passes and only earlier days fail, because the picker value is compared
                // with today's midnight.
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
                // The hour must lie in 7..17 inclusive; a non-numeric text makes Convert.ToInt32
                // throw, and this method does not catch it.
                if (Convert.ToInt32(ntxGioSH_KySH.Text) < 7 || Convert.ToInt32(ntxGioSH_KySH.Text) > 17)
                {
                    MessageBox.Show("Thông tin Giờ sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 7 giờ đến 17 giờ hàng ngày.", "Thông báo", MessageBoxButtons.OK);
                    ntxGioSH_KySH.Focus();
                    return false;
                }
                // An empty minute box is accepted and later becomes "00" in LayPhutSH; a filled
                // one must lie in 0..60 inclusive.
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
                // Same field-by-field checks as the branch above, in the same order, so the first
                // failing field gets focus and a message and the method returns false.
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
            // Reaching here means every check for the current _intLoai passed, or _intLoai was
            // neither 1 nor 2.
            return true;
        }
        /// <summary>
        /// Lấy thông tin nhập vào kỳ sát hạch
        /// </summary>
        private void GetThongTinKySH()
        {
            // Copies the header fields into _obj and is expected to run only after
            // CheckThongTinKySH returned true, since it converts the hour and minute texts without
            // checking them.
            _obj.TenKySH = txtTenKySH.Text.Trim();
            _obj.MaKySH = txtMaKySH_KySH.Text.Trim();
            // The centre code comes from the selected unit's MaDV when the value's runtime type
            // name matches; otherwise the stored _strMaTTSH_KySH is used.
            if (atxtTTSH_KySH.Value.GetType().Name == "DM_DonViGTVTEntity")
                _obj.MaTTSH = (atxtTTSH_KySH.Value as DAL.JALTAVO.LINQDATA.DM_DonViGTVT).MaDV.ToString();
            else
                _obj.MaTTSH = _strMaTTSH_KySH;
            
            _obj.NgaySH = dtpNgaySH_KySH.GetDateTimeValue();
            // Hour and minute are padded to two digits each, joined as text and parsed, giving an
            // hhmm integer: hour "8", minute "5" gives "08" + "05" = "0805", which is 805; hour
            // "14", minute empty gives "1400", which is 1400.
            _obj.GioSH = Convert.ToInt32(LayGioSH(ntxGioSH_KySH.Text) + LayPhutSH(ntxPhutSH_KySH.Text));
        }

        /// <summary>
        /// Pads a one-character hour with a leading zero ("7" becomes "07") so the minute digits
        /// always land in the last two places of GioSH.
        /// </summary>
        private string LayGioSH(string strGioSH)
        {
            if (strGioSH.Length < 2)
                return "0" + strGioSH;
            else
                return strGioSH;

        }
        /// <summary>
        /// An empty or null minute gives "00", and a single digit is padded ("5" becomes "05");
        /// longer text is returned as it is.
        /// </summary>
        private string LayPhutSH(string strPhutSH)
        {
            if (string.IsNullOrEmpty(strPhutSH))
                return "00";
            else
            {
                if (strPhutSH.Length < 2)
                    return "0" + strPhutSH;
                else
                    return strPhutSH;
            }
        }

        /// <summary>
        /// The course list is rebuilt whenever focus leaves the facility box, so the courses
        /// offered follow the facility that was entered.
        /// </summary>
        private void atxtCSDT_CSDT_Leave(object sender, EventArgs e)
        {
            ReloadListKhoahoc();
        }

        private void cboKhoaHoc_CSDT_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If SelectedValue is null, ToString throws; the empty catch then leaves
                // txtMaKhoaHoc_CSDT holding its previous value.
                txtMaKhoaHoc_CSDT.Text = cboKhoaHoc_CSDT.SelectedValue.ToString();
            }
            catch { }
        }

        private void cmdGhiLai_CSDT_Click(object sender, EventArgs e)
        {
            try
            {
                DAL.JALTAVO.Entities.KySHEntity ksh = new DAL.JALTAVO.Entities.KySHEntity();
                ksh.MaKySH = txtMaKySH_KySH.Text;

                // The session is read again from storage by its code, so the decision check below
                // uses the stored state and not the form.
                ksh = BO.JALTAVO.BASE.KySHBOBase.SelectById(ksh);

                // Once a decision number exists, the facility and course inputs are locked and
                // nothing is saved.
                if (!string.IsNullOrEmpty(ksh.SoQD))
                {
                    atxtCSDT_CSDT.Enabled = false;
                    cboKhoaHoc_CSDT.Enabled = false;

                    string msg = string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch số [{0}] ngày [{1}]. \nBạn không thể cập nhật thông tin cho kỳ sát hạch này.", ksh.SoQD, string.Format("{0:dd/MM/yyyy}",ksh.NgayQD));
                    MessageBox.Show(msg, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The inputs are unlocked again here, because an earlier click on a session
                    // with a decision may have locked them.
                    atxtCSDT_CSDT.Enabled = true;
                    cboKhoaHoc_CSDT.Enabled = true;


                    // CheckCSDT returns true when it found a problem, so saving only goes ahead
                    // when it returns false.
                    if (!CheckCSDT())
                    {
                        if (MessageBox.Show("Bạn có chắc chắn lưu thông tin cơ sở đào tạo này trong kỳ sát hạch không ?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            DAL.JALTAVO.Entities.KeHoachSH_CSDTEntity khshcsdt = new DAL.JALTAVO.Entities.KeHoachSH_CSDTEntity();
                            khshcsdt.MaKHSH = txtMaKHSH_KySH.Text;
                            // MaCSDT is only set when the facility box has both a value and text;
                            // the value is cast to DM_DonViGTVT.
                            if ((atxtCSDT_CSDT.Value != null) && !string.IsNullOrEmpty(atxtCSDT_CSDT.Text))
                            {
                                khshcsdt.MaCSDT = (atxtCSDT_CSDT.Value as DAL.JALTAVO.LINQDATA.DM_DonViGTVT).MaDV.ToString();
                            }
                            khshcsdt.MaKhoaHoc = txtMaKhoaHoc_CSDT.Text;
                            // intSoHocVien is reset before the call fills it through ref; a null
                            // result is saved as 0 candidates.
                            intSoHocVien = 0;
                            BO.JALTAVO.NguoiLX_HoSoBO.usp_NguoiLX_HoSo_SelectSoHocVien_KhoaHoc(txtMaKhoaHoc_CSDT.Text, txtMaKHSH_KySH.Text, ref intSoHocVien);
                            khshcsdt.SoLuongThiSinh = intSoHocVien.HasValue ? intSoHocVien.Value : 0;
                            khshcsdt.MaHangBang = txtHangBang_CSDT.Text;
                            // After a successful insert, the facility list is reloaded and the
                            // search handler is run with this click's sender and args so the other
                            // views show the new facility.
                            if (BO.JALTAVO.BASE.KeHoachSH_CSDTBOBase.InsertRecord(khshcsdt))
                            {
                                SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                                atxtCSDT_CSDT.Focus();
                                
                                cmdTimKiem_Click(sender, e);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
              
                // Errors from lookup, counting or insert show only the exception message; nothing
                // is logged on this path.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns true when a problem was found and reported, and false when the facility and
        /// course may be added; callers must read it inverted compared with CheckThongTinKySH.
        /// </summary>
        private bool CheckCSDT()
        {
            if (atxtCSDT_CSDT.Text == string.Empty)
            {
                MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo.", "Thông báo", MessageBoxButtons.OK);
                atxtCSDT_CSDT.Focus();
                return true;
            }
            else if (txtMaKhoaHoc_CSDT.Text == string.Empty)
            {
                MessageBox.Show("Bạn chưa chọn thông tin khóa học của cơ sở đào tạo.", "Thông báo", MessageBoxButtons.OK);
                cboKhoaHoc_CSDT.Focus();
                return true;
            }
            else
            {
                DAL.JALTAVO.Entities.KeHoachSH_CSDTEntity khshcsdt = new DAL.JALTAVO.Entities.KeHoachSH_CSDTEntity();
                khshcsdt.MaKHSH = txtMaKHSH_KySH.Text;
                // The facility code comes from MaDV when a unit object is selected; otherwise it
                // comes from the value's own ToString, which assumes Value is not null at this
                // point.
                if (atxtCSDT_CSDT.Value is DAL.JALTAVO.LINQDATA.DM_DonViGTVT)
                {
                    khshcsdt.MaCSDT = (atxtCSDT_CSDT.Value as DAL.JALTAVO.LINQDATA.DM_DonViGTVT).MaDV;
                }
                else
                {
                    khshcsdt.MaCSDT = atxtCSDT_CSDT.Value.ToString();
                }
                khshcsdt.MaKhoaHoc = txtMaKhoaHoc_CSDT.Text;
                // The existence flag is only read when the stored procedure call reports success;
                // if the call fails, the method falls through and returns false.
                if (BO.JALTAVO.KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CheckDaTonTai(khshcsdt, ref IsExistCheckKHSH_CSDT))
                {
                    if (IsExistCheckKHSH_CSDT > 0)
                    {
                        MessageBox.Show("Cơ sở đào tạo này đã được chọn để lấy thông tin cho kỳ sát hạch.", "Thông báo", MessageBoxButtons.OK);
                        atxtCSDT_CSDT.Focus();
                        return true;
                    }
                }
            }
            return false;
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A typed name with no picked examiner leaves Value null, and the add is refused.
                if (atxtCanBo_SHV.Value == null)
                {
                    MessageBox.Show("Bạn chưa nhập thông tin sát hạch viên");
                    atxtCanBo_SHV.Focus();
                    return;
                }
                var item = new KeHoachSH_SHVEntity();
                // The new entry is built only in memory; nothing goes to the database until the
                // save handler runs InsertData.
                item.MaKHSH = txtMaKySH_KySH.Text;
                item.TenSatHachVien = atxtCanBo_SHV.Text;
                item.MaSHV = (atxtCanBo_SHV.Value) == (null) ? "" : (atxtCanBo_SHV.Value as SatHachVienEntity).MaSHV;
                item.NhiemVuSHV = cbxNhiemVu_SHV.Text;
                // The role code is the selected value of the duty combo parsed as an integer; a
                // null selection throws and is caught below.
                item.MaChucVuSHV = Convert.ToInt32(cbxNhiemVu_SHV.SelectedValue.ToString());

                // A duplicate role stops the add; CheckTrungChucVu has already shown the message.
                if (CheckTrungChucVu(item))
                {
                    return;
                }

                lstCanBo.Add(item);
                RefreshDatagrid();
                // The examiner box is cleared after a successful add so the next examiner can be
                // typed in.
                atxtCanBo_SHV.Text = "";
                QTHT.Common.WriteLog(this, "Chọn sát hạch viên cho kỳ sát hạch thành công.", "Thành công", Utils.GetUser(ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Chọn sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }
        }
        /// <summary>
        /// Check trùng vị trí chức vụ
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CheckTrungChucVu(KeHoachSH_SHVEntity item)
        {
            // Any role code except 11 may appear only once in lstCanBo; entries with code 11 are
            // never refused, so that role can be repeated.
            foreach (var one in lstCanBo)
            {
                if (item.MaChucVuSHV != 11 && one.MaChucVuSHV == item.MaChucVuSHV)
                {
                    MessageBox.Show("Nhiệm vụ này đã được phân cho sát hạch viên " + one.TenSatHachVien);
                    return true;
                }
            }
            return false;
        }
        private void RefreshDatagrid()
        {
            // The grid is rebuilt from scratch so that row i always shows lstCanBo[i], with a
            // 1-based number in the first column; removal relies on this match.
            dgvCanBo_SHV.Rows.Clear();
            for (int i = 0; i < lstCanBo.Count; i++)
            {
                dgvCanBo_SHV.Rows.Add(new string[] { (i + 1).ToString(), lstCanBo[i].TenSatHachVien, lstCanBo[i].NhiemVuSHV });
            }
        }
        private void cmdRemove_SHV_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvCanBo_SHV.SelectedRows == null || dgvCanBo_SHV.SelectedRows.Count < 1)
                {
                    MessageBox.Show("Bạn chưa chọn sát hạch viên cần xóa thông tin khỏi danh sách giao nhiệm vụ.");
                    return;
                }
                // Only the first selected row is removed, even when several rows are selected.
                int index = dgvCanBo_SHV.SelectedRows[0].Index;
                // The index is checked against the list because the grid can hold a row (such as
                // the new-row line) with no list entry behind it.
                if (index < lstCanBo.Count)
                {
                    lstCanBo.RemoveAt(index);
                    RefreshDatagrid();
                    QTHT.Common.WriteLog(this, "Xóa sát hạch viên cho kỳ sát hạch thành công.", "Thành công", Utils.GetUser(ParentForm));
                }
                else
                {
                    MessageBox.Show("Gặp lỗi trong quá trình xử lý danh sách cán bộ");
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Xóa sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }
        }

        /// <summary>
        /// The examiner list must be non-empty and every entry must have a name and a duty before a
        /// save is allowed.
        /// </summary>
        private bool CheckValidDate()
        {
            if (lstCanBo == null || lstCanBo.Count < 1)
            {
                MessageBox.Show("Bạn chưa chọn sát hạch viên cho kỳ sát hạch.");
                return false;
            }
            if (!CheckNullName()) return false;
            return true;
        }
        private bool CheckNullName()
        {
            // Reports only the first bad entry, using its 1-based position in the list, and stops
            // there.
            for (int i = 0; i < lstCanBo.Count; i++)
            {
                if (string.IsNullOrEmpty(lstCanBo[i].TenSatHachVien))
                {
                    MessageBox.Show("Tên sát hạch viên thứ " + (i + 1).ToString() + " lỗi ");
                    return false;
                }
                if (string.IsNullOrEmpty(lstCanBo[i].NhiemVuSHV))
                {
                    MessageBox.Show("Chức vụ sát hạch viên thứ " + (i + 1).ToString() + " lỗi ");
                    return false;
                }
            }
            return true;
        }


        private void cmdGhiLai_SHV_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckValidDate())
                {
                    return;
                }
                // Nothing is written unless the user confirms; the log line runs after InsertData
                // returns, even when InsertData stopped early after a failed insert.
                if (MessageBox.Show("Bạn có chắc chắn chọn các sát hạch viên trong danh sách cho kỳ sát hạch này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    InsertData();
                    QTHT.Common.WriteLog(this, "Thêm danh sách sát hạch viên cho kỳ sát hạch thành công.", "Thành công", Utils.GetUser(ParentForm));
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Thêm danh sách sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }
        }
        private void InsertData()
        {
            // All stored examiners for the plan are cleared first, so the saved set is replaced by
            // the current list and not merged with it.
            BO.JALTAVO.KeHoachSH_SHVBO.ClearSHV(txtMaKHSH_KySH.Text);
            // One entity instance is reused, and its fields are overwritten for each list entry
            // before each insert.
            KeHoachSH_SHVEntity entityNew = new KeHoachSH_SHVEntity();
            for (int i = 0; i < lstCanBo.Count; i++)
            {
                try
                {
                    entityNew.MaKHSH = txtMaKHSH_KySH.Text;
                    entityNew.MaChucVuSHV = lstCanBo[i].MaChucVuSHV;
                    entityNew.NhiemVuSHV = lstCanBo[i].NhiemVuSHV;
                    entityNew.MaSHV = lstCanBo[i].MaSHV;
                    BO.JALTAVO.KeHoachSH_SHVBO.InsertRecord2(entityNew);
                }
                catch (Exception)
                {
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Warning, "Thêm mới thông tin sát hạch viên không thành công");
                    return;
                }
            }
            MessageBox.Show("Thêm mới thông tin sát hạch viên thành công.");
            // After all entries are inserted, the view goes back to the main session information
            // tab.
            tabKySH_Main.SelectedTab = tabThongTinKySH;

        }

    }
}
