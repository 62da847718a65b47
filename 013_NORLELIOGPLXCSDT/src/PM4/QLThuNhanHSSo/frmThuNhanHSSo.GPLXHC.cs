/*
 * Keeps the form's list of a candidate's existing driving licences (_lstGplxHienco), one entry per
 * licence class, and shows it in dgvsGPLXHCarr. Clicking a grid row stores its class in
 * sHangGPLXHC, and LoadGPLXHC uses that class to fill the edit controls. The add button runs
 * IsNullGPLXHC before it appends an entry, and the delete button removes entries by class. The
 * radio handlers switch the dossier group (NhomHS) and reset the dossier lists, while the address
 * handlers fill the commune pickers. SetGPLXHCInfo and GetGPLXHCInfo convert between the list and
 * pipe-separated strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Entries are matched by class only, because cmd_ThemGPLXHC_Click allows at most one entry
        /// per class. Any exception thrown here is swallowed. For example, a null NgayCap throws at
        /// its .Value read, so the controls after it keep their old values.
        /// </summary>
        private void LoadGPLXHC(string sHangGPLXHC)
        {
            try
            {
                int index = _lstGplxHienco.FindIndex(m => m.HangGPLXHC == sHangGPLXHC);
                if (index < 0)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Không tìm thấy GPLX này trong danh sách, bạn nhập lại cho danh sách");
                    return;
                }

                GPLXHCEntity gplx = _lstGplxHienco[index];
                txtSoGPLXHCarr.Text = gplx.SoGPLXHC;
                cboHangGPLXHCarr.SelectedValue = gplx.HangGPLXHC ?? string.Empty;

                DM_DonViGTVTEntity donVi = new DM_DonViGTVTEntity();
                donVi.MaDV = gplx.MaDonViCapGPLXHC;
                // "TRONG" and the single space both mean the licence has no issuing unit. The add
                // handler stores " " in that case, so this branch clears the unit picker instead
                // of looking up a unit.
                if (gplx.MaDonViCapGPLXHC == "TRONG" || gplx.MaDonViCapGPLXHC == " ")
                {
                    atxtDonViCapGPLXHCarr.Text = "";
                    donVi.MaDV = null;
                }
                else
                {
                    donVi.MaDV = gplx.MaDonViCapGPLXHC;
                }

                // A failed unit lookup is ignored, so the picker keeps whatever it showed before.
                try
                {
                    if (donVi.MaDV != null)
                    {
                        donVi = DM_DonViGTVTBOBase.SelectById(donVi);
                        atxtDonViCapGPLXHCarr.Value = donVi;
                        atxtDonViCapGPLXHCarr.Text = donVi.TenDV;
                    }
                }
                catch
                {
                }

                if (gplx.NoiCapGPLXHC == null)
                    dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                else
                    dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(gplx.NgayHetHan));

                // "000" and " " both mean no foreign place of issue, and the combo is cleared for
                // them. The add handler writes " " when no place was chosen.
                if (gplx.NoiCapGPLXHC == "000" || gplx.NoiCapGPLXHC == " ")
                    cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                else
                    cboNoiCapGPLXHCarr.SelectedValue = gplx.NoiCapGPLXHC ?? string.Empty;

                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(gplx.NgayCap.Value);

                // DateTime.MinValue is the value the code passes when it has no date to show.
                if (gplx.NgayTrungTuyen.HasValue)
                    dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(gplx.NgayTrungTuyen.Value);
                else
                    dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// CheckedChanged fires on the radio button being unchecked as well as on the one being
        /// checked. The early return makes only the newly checked button reset the form.
        /// </summary>
        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbKhongPhaiSH.Checked)
                return;

            // Group 1 enables the exam-session box and keeps the expiry label hidden. The print
            // button is relabelled for a return appointment.
            NhomHS = 1;
            grbKySH.Enabled = true;
            NapDanhMucLoaiHS();
            cboLoaiHS.SelectedValue = string.Empty;
            cboHangGPLX.SelectedValue = string.Empty;
            dgvsHoSo.DataSource = null;
            dgvsHS_GT.DataSource = null;
            lblNgayHH.Visible = false;
            tsbtnInGiayHen.Text = "In giấy hẹn trả";
            DisplayGplxQuocteControls(false);
        }

        private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!rdbPhaiSH.Checked)
                    return;

                // Group 2 is the only group that shows the exam-session box and loads exam
                // sessions, for the current sMaKySH. Its print button prints an exam appointment.
                // Any exception is swallowed, which can leave the reset half done.
                NhomHS = 2;
                grbKySH.Visible = true;
                grbKySH.Enabled = true;
                NapDanhMucLoaiHS();
                cboLoaiHS.SelectedValue = string.Empty;
                cboHangGPLX.SelectedValue = string.Empty;
                dgvsHoSo.DataSource = null;
                dgvsHS_GT.DataSource = null;
                lblNgayHH.Visible = false;
                tsbtnInGiayHen.Text = "In giấy hẹn sát hạch";
                NapKySatHach(sMaKySH);
                XuLy_CboKySatHach();
                DisplayGplxQuocteControls(false);
            }
            catch
            {
            }
        }

        private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbNguoiNuocNgoai.Checked)
                return;

            // Group 3 disables the exam sessions and is the only group that shows lblNgayHH. This
            // matches IsNullGPLXHC, which requires a future expiry date only when this button is
            // checked.
            NhomHS = 3;
            grbKySH.Enabled = false;
            NapDanhMucLoaiHS();
            cboLoaiHS.SelectedValue = string.Empty;
            cboHangGPLX.SelectedValue = string.Empty;
            dgvsHoSo.DataSource = null;
            dgvsHS_GT.DataSource = null;
            lblNgayHH.Visible = true;
            tsbtnInGiayHen.Text = "In giấy hẹn trả";
            DisplayGplxQuocteControls(false);
        }

        /// <summary>
        /// Toggles the birthplace field, the photo and signature capture button and its preview
        /// together. Every radio handler here passes false, so all of them hide these controls.
        /// </summary>
        private void DisplayGplxQuocteControls(bool isQuocTe)
        {
            lblNOI_SINH.Visible = isQuocTe;
            lblNOI_SINH_REDSTAR.Visible = isQuocTe;
            autoNOI_SINH.Visible = isQuocTe;
            btnThunhanAnhChukyNguoiLx.Visible = isQuocTe;
            picAnhChuKy.Visible = isQuocTe;
        }

        private void rdbTongCucII_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdbTongCucII.Checked)
                return;

            // Group 4 disables the exam sessions and hides the expiry label, as group 1 does
            // except for the session box.
            NhomHS = 4;
            grbKySH.Enabled = false;
            NapDanhMucLoaiHS();
            cboLoaiHS.SelectedValue = string.Empty;
            cboHangGPLX.SelectedValue = string.Empty;
            dgvsHoSo.DataSource = null;
            dgvsHS_GT.DataSource = null;
            lblNgayHH.Visible = false;
            tsbtnInGiayHen.Text = "In giấy hẹn trả";
            DisplayGplxQuocteControls(false);
        }

        /// <summary>
        /// When Tab leaves the permanent-address commune box, the text is searched as a commune
        /// name and also copied into the current-address box. Both boxes are rebound to the
        /// matches, and the chosen value is copied across. Unlike the KeyUp handler, a null value
        /// here leaves the current-address value as it was.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (atxMaNoiTT.Focused)
            {
                IList<DM_DVHCEntity> dsXa = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                // With no matches, both boxes keep their previous lists rather than being emptied.
                if (dsXa.Count > 0)
                {
                    atxMaNoiTT.DataSource = dsXa;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";
                    atxMaNoiCT.DataSource = dsXa;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                if (atxMaNoiTT.Value != null)
                    atxMaNoiCT.Value = atxMaNoiTT.Value;
            }
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Runs the same search on every key release in the permanent-address box. The
        /// current-address value is mirrored each time, and it is set to null when nothing is
        /// selected yet.
        /// </summary>
        private void atxtXa_PhuongTT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                IList<DM_DVHCEntity> dsXa = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiTT.Text.Trim());
                atxMaNoiCT.Text = atxMaNoiTT.Text;
                if (dsXa.Count > 0)
                {
                    atxMaNoiTT.DataSource = dsXa;
                    atxMaNoiTT.DisplayMember = "TenDvhc";
                    atxMaNoiTT.ValueMember = "MaDvhc";
                    atxMaNoiCT.DataSource = dsXa;
                    atxMaNoiCT.DisplayMember = "TenDvhc";
                    atxMaNoiCT.ValueMember = "MaDvhc";
                }
                if (atxMaNoiTT.Value != null)
                    atxMaNoiCT.Value = atxMaNoiTT.Value;
                else
                    atxMaNoiCT.Value = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebinds only the current-address list, so typing here never changes the permanent
        /// address. This handler has no try/catch, so a failed search reaches the caller.
        /// </summary>
        private void atxtXa_PhuongCT_KeyUp(object sender, KeyEventArgs e)
        {
            IList<DM_DVHCEntity> dsXa = DM_DVHCBO.Search_AuTo_Xa(atxMaNoiCT.Text.Trim());
            if (dsXa.Count > 0)
            {
                atxMaNoiCT.DataSource = dsXa;
                atxMaNoiCT.DisplayMember = "TenDvhc";
                atxMaNoiCT.ValueMember = "MaDvhc";
            }
        }

        /// <summary>
        /// Returns true when the entered licence is invalid, despite the name. All checks run, so
        /// every bad field gets a marker instead of stopping at the first. ErrorProvider keeps one
        /// message per control, so a later SetError replaces an earlier one. For example, an issue
        /// date that is both in the future and before the 18th birthday shows only the age message.
        /// Any exception returns true, which blocks the add.
        /// </summary>
        private bool IsNullGPLXHC()
        {
            bool hasError = false;
            try
            {
                // Clears markers from the previous attempt so that fields now corrected lose them.
                errNullGPLXHC.Clear();

                if (cboHangGPLXHCarr.Text.Trim() == "")
                {
                    errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                    hasError = true;
                }
                if (!dtpNgayCapGPLXHCarr.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                    hasError = true;
                }
                if (!dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().HasValue)
                {
                    errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Bắt buộc phải nhập Ngày trúng tuyển GPLX hiện có");
                    hasError = true;
                }
                if (txtSoGPLXHCarr.Text.Trim().Length <= 0)
                {
                    errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                    hasError = true;
                }

                // The date text is masked, so removing "/" and spaces tells an empty field from a
                // typed date. The date comparisons below run only when an issue date was actually
                // typed.
                bool coNgayCap = dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "";

                if (coNgayCap && dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date)
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                    hasError = true;
                }
                // The issue date may equal the pass date but may not be earlier than it.
                if (coNgayCap && dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải sau ngày trúng tuyển!");
                        hasError = true;
                    }
                }
                if (coNgayCap && dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "")
                {
                    if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                    {
                        errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                        hasError = true;
                    }
                }
                // A licence comes either from a domestic issuing unit or from a foreign place of
                // issue. Filling both marks both fields.
                if (atxtDonViCapGPLXHCarr.Value != null
                    && cboNoiCapGPLXHCarr.SelectedValue != null
                    && !string.IsNullOrEmpty(cboNoiCapGPLXHCarr.SelectedValue.ToString()))
                {
                    errNullGPLXHC.SetError(atxtDonViCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    errNullGPLXHC.SetError(cboNoiCapGPLXHCarr, "Bạn chỉ được nhập một trong hai loại dữ liệu Đơn vị cấp (trong nước GPLX) hoặc Nơi cấp (nước ngoài cấp GPLX)");
                    hasError = true;
                }
                // Example: a person born on 10 May is rejected for a licence issued on 9 May
                // eighteen years later, and accepted for one issued on 10 May.
                if (coNgayCap && dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgaySinh.GetDateTimeValue().AddYears(18))
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bạn chưa đủ 18 tuổi khi cấp GPLX hiện có!");
                    hasError = true;
                }

                // For foreigners the expiry date is required and must be later than the present
                // moment. DateTime.Now includes the time of day, so an expiry of today, held at
                // midnight, already fails.
                if (rdbNguoiNuocNgoai.Checked && string.IsNullOrEmpty(dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim()))
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì bắt buộc phải nhập Ngày hết hạn GPLX hiện có!");
                    hasError = true;
                }
                else if (rdbNguoiNuocNgoai.Checked && DateTime.Now >= dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Trường hợp cấp đổi cho người nước ngoài thì ngày hết hạn phải sau ngày hiện tại!");
                    hasError = true;
                }

                return hasError;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Appends a validated licence to the list. It refuses a second entry with the same class,
        /// because loading and deleting both locate entries by class alone.
        /// </summary>
        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsNullGPLXHC())
                    return;

                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // A single space stands for "no issuing unit" or "no place of issue". LoadGPLXHC
                // recognises this value when it reads the entry back.
                string maDonViCap = atxtDonViCapGPLXHCarr.Value == null
                    ? " "
                    : ((DM_DonViGTVTEntity)atxtDonViCapGPLXHCarr.Value).MaDV;

                GPLXHCEntity gplx = new GPLXHCEntity();
                gplx.SoGPLXHC = txtSoGPLXHCarr.Text.Trim();
                gplx.MaDonViCapGPLXHC = maDonViCap;
                gplx.HangGPLXHC = cboHangGPLXHCarr.SelectedValue.ToString();
                gplx.NoiCapGPLXHC = cboNoiCapGPLXHCarr.SelectedValue == null ? " " : cboNoiCapGPLXHCarr.SelectedValue.ToString();
                gplx.NgayCap = dtpNgayCapGPLXHCarr.GetDateTimeValue();
                gplx.NgayHetHan = dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue();
                gplx.NgayTrungTuyen = dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue();

                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    foreach (GPLXHCEntity item in _lstGplxHienco)
                    {
                        if (gplx.HangGPLXHC == item.HangGPLXHC)
                        {
                            Utils.ShowMessageBox(Utils.MessType.Error, "GPLX đã được cập nhật vào danh sách GPLXHC");
                            return;
                        }
                    }
                }

                _lstGplxHienco.Add(gplx);

                // List<T> raises no change notifications, so the grid is unbound and rebound to
                // re-read the list. AutoGenerateColumns is turned off so that only the designer
                // columns appear.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Collects the class cell of every selected row. Any exception, such as an empty cell,
        /// yields an empty list, and the caller then reports that nothing is selected.
        /// </summary>
        private List<string> GetSelectedRowsInGrid()
        {
            List<string> dsHang = new List<string>();
            try
            {
                if (dgvsGPLXHCarr.RowCount > 0 && dgvsGPLXHCarr.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvsGPLXHCarr.SelectedRows)
                        dsHang.Add(row.Cells[HangGPLXHC.Name].Value.ToString());
                }
                return dsHang;
            }
            catch
            {
                return new List<string>();
            }
        }

        private void tsbXoa_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> dsHang = GetSelectedRowsInGrid();
                if (dsHang.Count <= 0)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                if (!Utils.MessageBoxConfirm("GPLX hiện có đã chọn khỏi danh sách!"))
                    return;

                // Removes every entry with each selected class. ToList copies the matches first,
                // so the list is not changed while the query still enumerates it.
                foreach (string hang in dsHang)
                {
                    List<GPLXHCEntity> canXoa = _lstGplxHienco.Where(item => item.HangGPLXHC == hang).ToList();
                    foreach (GPLXHCEntity item in canXoa)
                        _lstGplxHienco.Remove(item);
                }

                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvsGPLXHCarr.Refresh();
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Falls back to the first grid row when no row was clicked yet. A class already remembered
        /// from an earlier click is used as is.
        /// </summary>
        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(sHangGPLXHC) && dgvsGPLXHCarr.RowCount > 0)
                sHangGPLXHC = dgvsGPLXHCarr.Rows[0].Cells[HangGPLXHC.Name].Value.ToString();

            if (!string.IsNullOrEmpty(sHangGPLXHC))
                LoadGPLXHC(sHangGPLXHC);
            else
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn bản ghi để xem!");
        }

        /// <summary>
        /// A header double-click has row index -1, so the class remembered from an earlier click is
        /// kept. Error markers are cleared after loading, so old validation messages do not stick
        /// to the loaded values.
        /// </summary>
        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();

                if (sHangGPLXHC.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }

                LoadGPLXHC(sHangGPLXHC);
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Only remembers the clicked row's class for the view/edit button. The controls are not
        /// loaded here.
        /// </summary>
        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Builds licences from parallel pipe-separated strings, pairing the i-th part of each.
        /// Every string must have at least as many parts as sSoGplx, or indexing throws. Dates use
        /// yyyyMMdd, and "99991231" turns the expiry or pass date into null. An empty or null
        /// sSoGplx gives an empty list.
        /// </summary>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx, string sHang, string sDonviCap, string sNoicap, string sNgaycap, string sNgayTT, string sNgayHH)
        {
            List<GPLXHCEntity> dsGplx = new List<GPLXHCEntity>();
            if (string.IsNullOrEmpty(sSoGplx))
                return dsGplx;

            string[] soGplx = sSoGplx.Split('|');
            string[] hang = sHang.Split('|');
            string[] donViCap = sDonviCap.Split('|');
            string[] noiCap = sNoicap.Split('|');
            string[] ngayCap = sNgaycap.Split('|');
            string[] ngayTrungTuyen = sNgayTT.Split('|');
            string[] ngayHetHan = sNgayHH.Split('|');

            for (int i = 0; i < soGplx.Length; i++)
            {
                GPLXHCEntity gplx = new GPLXHCEntity();
                gplx.SoGPLXHC = soGplx[i];
                gplx.HangGPLXHC = hang[i];
                gplx.MaDonViCapGPLXHC = donViCap[i];
                gplx.NoiCapGPLXHC = noiCap[i];
                gplx.NgayCap = DateTime.ParseExact(ngayCap[i], "yyyyMMdd", null);

                if (ngayHetHan[i] == "99991231")
                    gplx.NgayHetHan = null;
                else
                    gplx.NgayHetHan = DateTime.ParseExact(ngayHetHan[i], "yyyyMMdd", null);

                if (ngayTrungTuyen[i] == "99991231")
                    gplx.NgayTrungTuyen = null;
                else
                    gplx.NgayTrungTuyen = DateTime.ParseExact(ngayTrungTuyen[i], "yyyyMMdd", null);

                dsGplx.Add(gplx);
            }
            return dsGplx;
        }

        /// <summary>
        /// Flattens the list into one string per field, with every value preceded by "|". For
        /// example, classes B2 and C give "|B2|C". A missing expiry or pass date is written as
        /// "99991231". A null or empty list sets all outputs to "".
        /// </summary>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs, ref string sSoGplx, ref string sHang, ref string sDonviCap, ref string sNoicap, ref string sNgaycap, ref string sNgayTT, ref string sNgayHH)
        {
            string soGplx = "";
            string hang = "";
            string donViCap = "";
            string noiCap = "";
            string ngayCap = "";
            string ngayHetHan = "";
            string ngayTrungTuyen = "";

            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
            {
                foreach (GPLXHCEntity gplx in iLstGPLXHCs)
                {
                    soGplx += "|" + gplx.SoGPLXHC;
                    hang += "|" + gplx.HangGPLXHC;
                    donViCap += "|" + gplx.MaDonViCapGPLXHC;
                    noiCap += "|" + gplx.NoiCapGPLXHC;
                    ngayCap += "|" + string.Format("{0:yyyyMMdd}", gplx.NgayCap);
                    ngayHetHan += "|" + (gplx.NgayHetHan.HasValue ? string.Format("{0:yyyyMMdd}", gplx.NgayHetHan.Value) : "99991231");
                    ngayTrungTuyen += "|" + (gplx.NgayTrungTuyen.HasValue ? string.Format("{0:yyyyMMdd}", gplx.NgayTrungTuyen.Value) : "99991231");
                }
            }

            sSoGplx = soGplx;
            sHang = hang;
            sDonviCap = donViCap;
            sNoicap = noiCap;
            sNgaycap = ngayCap;
            sNgayTT = ngayTrungTuyen;
            sNgayHH = ngayHetHan;
        }
    }
}
