/*
 * Drives the exam-session screen's detail tabs: checking and reading the session header fields,
 * attaching training facilities and courses to the exam plan, and building the list of examiners
 * with their duties. BindThongTinChiTietKySH prepares the tabs and loads the examiner list. The
 * facility button checks that the session has no decision number and passes CheckCSDT before it
 * inserts a plan row. Examiners are collected in the shared lstCanBo list, which RefreshDatagrid
 * mirrors row for row in dgvCanBo_SHV. cmdGhiLai_SHV_Click then replaces the stored examiner set
 * through InsertData.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.BO.JALTAVO;
using System.Linq;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        /// <summary>
        /// Prepares the detail group for the current exam plan. It hides the new-candidate and
        /// restoration tabs, loads the lookups, facility list and examiner data, sets tooltips, and
        /// logs success. Errors are shown to the user.
        /// </summary>
        private void BindThongTinChiTietKySH()
        {
            try
            {
                grbThongTinChiTiet.Visible = true;
                // Removing the two pages takes them out of the tab control, so they stay hidden
                // until they are added back.
                tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);
                AutoLoadDCSDT_CSDT();
                ToolTip tip = new ToolTip();
                tip.SetToolTip(cmdGhiLai_CSDT, "Thêm mới Cơ sở đào tạo trong kỳ sát hạch");
                tip.SetToolTip(cmdThemDSThiSinh_CSDT, "Thêm thí sinh thi mới trong kỳ sát hạch");
                tip.SetToolTip(cmdThemTS_PhucHoi, "Thêm thí sinh thi phục hồi trong kỳ sát hạch");
                tip.SetToolTip(cmdSinhSBD, "Sinh số báo danh cho thí sinh trong kỳ sát hạch");
                SelectDanhSachCSDT(this.txtMaKHSH_KySH.Text);
                cmdGhiLai_CSDT.Focus();
                AutoCanbo();
                AutoNhiemVu();
                // lstCanBo must be reloaded from the database before RefreshDatagrid runs, because
                // the grid is rebuilt only from this list.
                lstCanBo = KeHoachSH_SHVBO.usp_KeHoachSH_SHV_SelectSHV(txtMaKHSH_KySH.Text).ToList();
                RefreshDatagrid();
                tip.SetToolTip(cmdAdd, "Thêm mới vào danh sách sát hạch viên");
                tip.SetToolTip(cmdRemove_SHV, "Xóa khỏi danh sách sát hạch viên");
                tip.SetToolTip(cmdGhiLai_SHV, "Ghi lại danh sách sát hạch viên");

                QTHT.Common.WriteLog(this, "Liên kết đến thông tin sát hạch viên thành công.", "Thành công", COMMON.Utils.GetUser(ParentForm));

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
                QTHT.Common.WriteLog(this, "Load thông tin chi tiết kỳ sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(ParentForm));
            }
        }

        /// <summary>
        /// Kiểm tra và kiểm chứng thông tin cần thiết cho kỳ sát hạch.
        /// </summary>
        /// <returns></returns>
        private bool CheckThongTinKySH()
        {
            // Both branches run the same checks in the same order and stop at the first failure,
            // focusing the bad field. Any _intLoai other than 1 or 2 skips every check and returns
            // true.
            if (_intLoai == 1)
            {
                if (String.IsNullOrEmpty(txtTenKySH.Text))
                {
                    MessageBox.Show("Bạn phải nhập thông tin Tên kỳ sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    txtTenKySH.Focus();
                    return false;
                }
                if (String.IsNullOrEmpty(atxtTTSH_KySH.Text))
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
                // Only the date part of today is compared, so a session dated today passes and any
                // earlier day is rejected.
                if (dtpNgaySH_KySH.Value < System.DateTime.Today)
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
                // The hour must be a whole number from 7 to 17 inclusive. Convert.ToInt32 throws
                // FormatException on non-numeric text, and nothing in this method catches it.
                if (Convert.ToInt32(ntxGioSH_KySH.Text) < 07 || Convert.ToInt32(ntxGioSH_KySH.Text) > 17)
                {
                    MessageBox.Show("Thông tin Giờ sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 7 giờ đến 17 giờ hàng ngày.", "Thông báo", MessageBoxButtons.OK);
                    ntxGioSH_KySH.Focus();
                    return false;
                }
                // Minutes are optional. An empty box skips this check, and GetThongTinKySH later
                // pads it to "00".
                if (!string.IsNullOrEmpty(ntxPhutSH_KySH.Text))
                {
                    if (Convert.ToInt32(ntxPhutSH_KySH.Text) < 00 || Convert.ToInt32(ntxPhutSH_KySH.Text) > 60)
                    {
                        MessageBox.Show("Thông tin phút sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 0 phút đến 60 của một giờ.", "Thông báo", MessageBoxButtons.OK);
                        ntxPhutSH_KySH.Focus();
                        return false;
                    }
                }
            }
            else if (_intLoai == 2)
            {
                if (String.IsNullOrEmpty(txtTenKySH.Text))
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
                if (dtpNgaySH_KySH.Value < System.DateTime.Now.Date)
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
                if (Convert.ToInt32(ntxGioSH_KySH.Text) < 07 || Convert.ToInt32(ntxGioSH_KySH.Text) > 17)
                {
                    MessageBox.Show("Thông tin Giờ sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 7 giờ đến 17 giờ hàng ngày", "Thông báo", MessageBoxButtons.OK);
                    ntxGioSH_KySH.Focus();
                    return false;
                }
                if (!string.IsNullOrEmpty(ntxPhutSH_KySH.Text))
                {
                    if (Convert.ToInt32(ntxPhutSH_KySH.Text) < 00 || Convert.ToInt32(ntxPhutSH_KySH.Text) > 60)
                    {
                        MessageBox.Show("Thông tin phút sát hạch không phù hợp thực tế. Bạn hãy nhập thông tin giờ sát hạch trong khoảng từ 0 phút đến 60 của một giờ.", "Thông báo", MessageBoxButtons.OK);
                        ntxPhutSH_KySH.Focus();
                        return false;
                    }
                }
            }
            // Reached when every check passes or when _intLoai is neither 1 nor 2.
            return true;
        }


        /// <summary>
        /// Lấy thông tin chi tiết về kỳ sát hạch.
        /// </summary>
        private void GetThongTinKySH()
        {
            // Copies the header fields into the shared _obj entity, which callers are expected to
            // validate first with CheckThongTinKySH.
            _obj.TenKySH = this.txtTenKySH.Text.Trim();
            _obj.MaKySH = this.txtMaKySH_KySH.Text.Trim();
            // The centre code is read from the lookup value only when its runtime type name
            // matches. Otherwise the value already held in _strMaTTSH_KySH is kept.
            if ((atxtTTSH_KySH.Value.GetType().Name) == "DM_DonViGTVTEntity")
            {
                _obj.MaTTSH = ((DM_DonViGTVT)atxtTTSH_KySH.Value).MaDV.ToString();
            }
            else
            {
                _obj.MaTTSH = _strMaTTSH_KySH;
            }
            _obj.NgaySH = dtpNgaySH_KySH.GetDateTimeValue();
            // Hour and minute are each padded to two digits and joined, then parsed as one
            // integer. For example, hour "7" and minute "5" give "07" + "05" = "0705", which
            // becomes 705, and hour "14" with no minute gives "1400", which becomes 1400.
            _obj.GioSH = Convert.ToInt32(LayGioSH(ntxGioSH_KySH.Text) + LayPhutSH(ntxPhutSH_KySH.Text));
        }
        /// <summary>
        /// Left-pads a one-character hour with "0". Longer text is returned unchanged, and an empty
        /// string becomes "0".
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
        /// An empty or null minute becomes "00", and a single digit gets a leading "0", so the
        /// combined time always has the minutes in its last two digits.
        /// </summary>
        private string LayPhutSH(string strPhutSH)
        {
            if (String.IsNullOrEmpty(strPhutSH))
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
        /// Leaving the facility lookup reloads the course list, so the combo only offers courses
        /// for the facility just chosen.
        /// </summary>
        private void atxtCSDT_CSDT_Leave(object sender, EventArgs e)
        {
            ReloadListKhoahoc();
        }

        /// <summary>
        /// Copies the selected course code into the code box. If SelectedValue is null, for example
        /// while the combo is being bound, the exception is swallowed and the box keeps its old
        /// text.
        /// </summary>
        private void cboKhoaHoc_CSDT_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtMaKhoaHoc_CSDT.Text = cboKhoaHoc_CSDT.SelectedValue.ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Sự kiện của button này sẽ thực hiện lưu thông tin về Cơ sở đào tạo được chọn trong kỳ sát hạch.
        /// </summary>
        private void cmdGhiLai_CSDT_Click(object sender, EventArgs e)
        {
            // This local _obj hides the class field of the same name, so this handler never
            // changes the entity filled by GetThongTinKySH.
            try
            {
                KySHEntity _obj = new KySHEntity();
                _obj.MaKySH = txtMaKySH_KySH.Text;
                _obj = NORLELIO.GPLX.BO.JALTAVO.KySHBO.SelectById(_obj);
                // A stored decision number locks the session. The facility and course inputs are
                // disabled, a warning shows the decision number and its date in dd/MM/yyyy form,
                // and nothing is saved.
                if (!string.IsNullOrEmpty(_obj.SoQD))
                {
                    atxtCSDT_CSDT.Enabled = false;
                    cboKhoaHoc_CSDT.Enabled = false;
                    string Mess = string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch số [{0}] ngày [{1}]. \nBạn không thể cập nhật thông tin cho kỳ sát hạch này.",
                        _obj.SoQD, string.Format("{0:dd/MM/yyyy}", _obj.NgayQD));
                    MessageBox.Show(Mess, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }
                else
                {
                    atxtCSDT_CSDT.Enabled = true;
                    cboKhoaHoc_CSDT.Enabled = true;
                }
                // CheckCSDT returns true when the entry must be rejected, so the save continues
                // only on false.
                if (!CheckCSDT())
                {
                    if (MessageBox.Show("Bạn có chắc chắn lưu thông tin cơ sở đào tạo này trong kỳ sát hạch không ?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        KeHoachSH_CSDTEntity _objCSDT_KHSH = new KeHoachSH_CSDTEntity();
                        _objCSDT_KHSH.MaKHSH = txtMaKHSH_KySH.Text;
                        // The facility code is set only when the lookup has both a value and
                        // visible text. Otherwise MaCSDT keeps the entity's default.
                        if (atxtCSDT_CSDT.Value != null && !string.IsNullOrEmpty(atxtCSDT_CSDT.Text)) _objCSDT_KHSH.MaCSDT = ((DM_DonViGTVT)atxtCSDT_CSDT.Value).MaDV.ToString();
                        _objCSDT_KHSH.MaKhoaHoc = txtMaKhoaHoc_CSDT.Text;
                        // The count is reset before the stored procedure fills it through ref, so
                        // a stale value from an earlier call cannot leak in. A null result is
                        // stored as 0 candidates.
                        intSoHocVien = 0;
                        NORLELIO.GPLX.BO.JALTAVO.NguoiLX_HoSoBO.usp_NguoiLX_HoSo_SelectSoHocVien_KhoaHoc(txtMaKhoaHoc_CSDT.Text,
                            txtMaKHSH_KySH.Text, ref intSoHocVien);
                        _objCSDT_KHSH.SoLuongThiSinh = intSoHocVien.HasValue ? intSoHocVien.Value : 0;
                        _objCSDT_KHSH.MaHangBang = txtHangBang_CSDT.Text;
                        // Only a successful insert refreshes the facility list, returns focus to
                        // the facility box and re-runs the search handler.
                        if (KeHoachSH_CSDTBO.InsertRecord(_objCSDT_KHSH))
                        {
                            SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                            atxtCSDT_CSDT.Focus();
                            cmdTimKiem_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when the facility entry is invalid, so callers treat true as "stop". It
        /// checks for an empty facility, an empty course code, and then whether this plan, facility
        /// and course combination is already stored.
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
                KeHoachSH_CSDTEntity _obj = new KeHoachSH_CSDTEntity();
                _obj.MaKHSH = txtMaKHSH_KySH.Text;
                // The lookup value is either a DM_DonViGTVT, whose MaDV is used, or another object
                // whose ToString() supplies the code.
                if (atxtCSDT_CSDT.Value is DM_DonViGTVT)
                {
                    _obj.MaCSDT = ((DM_DonViGTVT)atxtCSDT_CSDT.Value).MaDV;
                }
                else
                {
                    _obj.MaCSDT = atxtCSDT_CSDT.Value.ToString();
                }

                _obj.MaKhoaHoc = txtMaKhoaHoc_CSDT.Text;
                // The call's return value only says whether the check ran. The ref count carries
                // the answer, and a count above zero means the combination exists. If the call
                // returns false, the entry is accepted.
                if (NORLELIO.GPLX.BO.JALTAVO.KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CheckDaTonTai(_obj, ref IsExistCheckKHSH_CSDT))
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

        #region sat hach vien

        /// <summary>
        /// Adds the chosen examiner and duty to the in-memory list only. Nothing is stored until
        /// cmdGhiLai_SHV_Click runs InsertData.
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
                KeHoachSH_SHVEntity _objEntity = new KeHoachSH_SHVEntity();
                _objEntity.MaKHSH = txtMaKySH_KySH.Text;
                _objEntity.TenSatHachVien = atxtCanBo_SHV.Text;
                _objEntity.MaSHV = atxtCanBo_SHV.Value == null ? "" : ((SatHachVienEntity)(atxtCanBo_SHV.Value as SatHachVienEntity)).MaSHV;
                _objEntity.NhiemVuSHV = cbxNhiemVu_SHV.Text;
                // The duty combo's SelectedValue must convert to an integer role code. A null
                // selection throws here and is reported by the catch below.
                _objEntity.MaChucVuSHV = Convert.ToInt32(cbxNhiemVu_SHV.SelectedValue.ToString());
                if (CheckTrungChucVu(_objEntity))
                    return;
                // The entry is added only after the duplicate-role check passes, and the grid is
                // then rebuilt so row positions keep matching list indexes.
                lstCanBo.Add(_objEntity);
                RefreshDatagrid();
                atxtCanBo_SHV.Text = "";
                QTHT.Common.WriteLog(this, "Chọn sát hạch viên cho kỳ sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
                QTHT.Common.WriteLog(this, "Chọn sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(ParentForm));
            }
        }
        /// <summary>
        /// Every role code except 11 may appear at most once in lstCanBo, while code 11 may repeat.
        /// The first clash found shows the name of the examiner who already holds the role and
        /// returns true.
        /// </summary>
        private bool CheckTrungChucVu(KeHoachSH_SHVEntity item)
        {
            foreach (KeHoachSH_SHVEntity _cb in lstCanBo)
            {
                if (item.MaChucVuSHV != 11 && _cb.MaChucVuSHV == item.MaChucVuSHV)
                {
                    MessageBox.Show("Nhiệm vụ này đã được phân cho sát hạch viên " + _cb.TenSatHachVien);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Clears and rebuilds the grid from lstCanBo with columns for sequence number, name and
        /// duty. Grid row i always shows lstCanBo[i], and the remove handler relies on that.
        /// </summary>
        private void RefreshDatagrid()
        {
            dgvCanBo_SHV.Rows.Clear();
            for (int i = 0; i < lstCanBo.Count; i++)
            {
                dgvCanBo_SHV.Rows.Add(new String[3] 
                { (i+1).ToString(), 
                  lstCanBo[i].TenSatHachVien,
                   lstCanBo[i].NhiemVuSHV});
            }
        }

        private void cmdRemove_SHV_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected row is removed, even if several are selected.
                if (dgvCanBo_SHV.SelectedRows == null || dgvCanBo_SHV.SelectedRows.Count < 1)
                {
                    MessageBox.Show("Bạn chưa chọn sát hạch viên cần xóa thông tin khỏi danh sách giao nhiệm vụ.");
                    return;
                }
                int index = dgvCanBo_SHV.SelectedRows[0].Index;
                // Guards against a grid row with no list entry behind it, such as the grid's
                // new-row placeholder, before RemoveAt is called.
                if (!(index < lstCanBo.Count))
                {
                    MessageBox.Show("Gặp lỗi trong quá trình xử lý danh sách cán bộ");
                    return;
                }
                lstCanBo.RemoveAt(index);
                RefreshDatagrid();
                QTHT.Common.WriteLog(this, "Xóa sát hạch viên cho kỳ sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
                QTHT.Common.WriteLog(this, "Xóa sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(ParentForm));
            }
        }
        /// <summary>
        /// Requires at least one examiner, and a name and a duty for every entry, before anything
        /// is saved.
        /// </summary>
        private bool CheckValidDate()
        {
            if (lstCanBo == null || lstCanBo.Count < 1)
            {
                MessageBox.Show("Bạn chưa chọn sát hạch viên cho kỳ sát hạch.");
                return false;
            }
            if (!CheckNullName())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reports the 1-based position of the first entry whose name or duty is empty. For
        /// example, a missing duty at index 2 is reported as examiner 3.
        /// </summary>
        private bool CheckNullName()
        {
            for (int i = 0; i < lstCanBo.Count; i++)
            {
                if (String.IsNullOrEmpty(lstCanBo[i].TenSatHachVien))
                {
                    MessageBox.Show("Tên sát hạch viên thứ " + (i + 1).ToString() + " lỗi ");
                    return false;
                }
                if (String.IsNullOrEmpty(lstCanBo[i].NhiemVuSHV))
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
                    return;
                // Saving happens only when the user confirms with OK. Cancel leaves the in-memory
                // list and the database as they are.
                if (MessageBox.Show("Bạn có chắc chắn chọn các sát hạch viên trong danh sách cho kỳ sát hạch này không?",
                    "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    InsertData();
                    QTHT.Common.WriteLog(this, "Thêm danh sách sát hạch viên cho kỳ sát hạch thành công.", "Thành công", COMMON.Utils.GetUser(ParentForm));
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Loi, ex);
                QTHT.Common.WriteLog(this, "Thêm danh sách sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", COMMON.Utils.GetUser(ParentForm));
            }
        }
        /// <summary>
        /// Clears all stored examiners for the plan and then inserts each list entry in order,
        /// reusing one entity object and overwriting its fields on every pass.
        /// </summary>
        private void InsertData()
        {
            KeHoachSH_SHVBO.ClearSHV(this.txtMaKHSH_KySH.Text);
            KeHoachSH_SHVEntity _objEntity = new KeHoachSH_SHVEntity();
            for (int i = 0; i < lstCanBo.Count; i++)
            {
                try
                {
                    _objEntity.MaKHSH = txtMaKHSH_KySH.Text;
                    _objEntity.MaChucVuSHV = lstCanBo[i].MaChucVuSHV;
                    _objEntity.NhiemVuSHV = lstCanBo[i].NhiemVuSHV;
                    _objEntity.MaSHV = lstCanBo[i].MaSHV;
                    KeHoachSH_SHVBO.InsertRecord2(_objEntity);
                }
                catch (Exception)
                {
                    Utils.ShowMessageBox(Utils.MessType.ThatBai, "Thêm mới thông tin sát hạch viên không thành công");
                    return;
                }
            }
            MessageBox.Show("Thêm mới thông tin sát hạch viên thành công.");
            // After every row is stored, the view switches back to the session information tab.
            tabKySH_Main.SelectedTab = tabThongTinKySH;
        }
        #endregion
    }
}
