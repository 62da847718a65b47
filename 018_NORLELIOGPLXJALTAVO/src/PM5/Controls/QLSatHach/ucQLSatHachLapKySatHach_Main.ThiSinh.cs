/*
 * Builds and maintains the candidate lists of an exam session inside the WinForms user control,
 * using the session code held in txtMaKySH_KySH and the plan code in txtMaKySH_KySH's sibling
 * txtMaKHSH_KySH. Each list type has two grids: a searchable grid filled through NguoiLX_HoSoBO
 * with mode 0 or 1, and a grid of records already tied to the session, fetched with "29" for the
 * dgvDSThiSinh side and "30" for the PhucHoi side. The save handlers read checked rows, load each
 * record's details, write it to the session, then refresh both grids, recount the plan total
 * through UpdateThongTinSoLuongTS and rerun cmdTimKiem_Click. cmdSinhSBD_Click numbers every
 * record of both session lists. The paging fields (TotalRows, PageSize, PageIndex and their
 * suffixed variants) are shared with the BindPage methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using ClosedXML.Excel;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    public partial class ucQLSatHachLapKySatHach_Main : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Fills dgvDSThiSinh with mode 0 results, filtered by training centre, course, session
        /// code, name and licence class. When no centre is chosen, the filter holds every centre in
        /// cbxCSDT_DSTS. When no course is chosen, it holds every course in cboKhoaHoc_ThemMoiTS.
        /// Exceptions are rethrown to the caller, which shows them and writes the log.
        /// </summary>
        private void TimKiem()
        {
            try
            {
                // With no centre list bound yet there is nothing to filter by, so the grid is left
                // as it is.
                if (cbxCSDT_DSTS.DataSource == null)
                {
                    return;
                }
                else
                {
                    // Both combo data sources are cast to the same entity list type. Fetching the
                    // course source fails if it is not that type, even when the centre combo is
                    // ready.
                    var lstCSDT = ((List<NORLELIO.GPLX.DAL.JALTAVO.Entities.KeHoachSH_CSDTEntity>)cbxCSDT_DSTS.DataSource).ToList();
                    var lstKHoaHoc = ((List<NORLELIO.GPLX.DAL.JALTAVO.Entities.KeHoachSH_CSDTEntity>)cboKhoaHoc_ThemMoiTS.DataSource).ToList();
                    string maCSDT = string.Empty;
                    // A null or empty selected value means "all centres". The codes are joined
                    // with a trailing "|" after each one, skipping the entry at index 0. For a
                    // list [x, A, B] the result is "A|B|".
                    if (cbxCSDT_DSTS.SelectedValue == null)
                    {
                        for (int i = 1; i < lstCSDT.Count; i++)
                        {
                            maCSDT += ((KeHoachSH_CSDT)lstCSDT[i]).MaCSDT + "|";
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(cbxCSDT_DSTS.SelectedValue.ToString()))
                        {
                            for (int i = 1; i < lstCSDT.Count; i++)
                            {
                                maCSDT += ((KeHoachSH_CSDT)lstCSDT[i]).MaCSDT + "|";
                            }
                        }
                        else
                        {
                            // A real selection passes the single centre code, with no separator.
                            maCSDT = (cbxCSDT_DSTS.SelectedValue == null) ? null : cbxCSDT_DSTS.SelectedValue.ToString();
                        }
                    }
                    string maKhoaHoc = string.Empty;
                    // Course codes follow the same rule. The "all" case is detected either by a
                    // null value or by the selected value matching the "-- Tất cả --" text. Entry
                    // 0 is skipped, so [x, K1, K2] gives "K1|K2|".
                    if (cboKhoaHoc_ThemMoiTS.SelectedValue == null)
                    {
                        for (int i = 1; i < lstKHoaHoc.Count; i++)
                        {
                            maKhoaHoc += ((KeHoachSH_CSDT)lstKHoaHoc[i]).MaKhoaHoc + "|";
                        }
                    }
                    else
                    {
                        string valueDefault = "-- Tất cả --";
                        if (cboKhoaHoc_ThemMoiTS.SelectedValue.ToString() == valueDefault)
                        {
                            for (int i = 1; i < lstKHoaHoc.Count; i++)
                            {
                                maKhoaHoc += ((KeHoachSH_CSDT)lstKHoaHoc[i]).MaKhoaHoc + "|";
                            }
                        }
                        else
                        {
                            maKhoaHoc = (cboKhoaHoc_ThemMoiTS.SelectedValue.ToString() == valueDefault) ? null : cboKhoaHoc_ThemMoiTS.SelectedValue.ToString();
                        }
                    }

                    // Mode 0 is used here and mode 1 in TimKiem_PhucHoi, which also passes null
                    // for the centre and course filters. A null licence-class selection is sent as
                    // null rather than as an empty string.
                    var lstData = new BO.JALTAVO.NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(0, maCSDT, maKhoaHoc, txtMaKySH_KySH.Text, txtHoVaTen_TS.Text, (cbxHangGPLX_DSTS.SelectedValue == null) ? null : cbxHangGPLX_DSTS.SelectedValue.ToString());
                    // STT is a 1-based running number in result order, so three rows get 1, 2, 3.
                    if (lstData.Count > 0)
                    {
                        int intIndex = 1;
                        foreach (var item in lstData)
                        {
                            item.STT = intIndex;
                            intIndex++;
                        }
                    }
                    // The paging state is refreshed before binding. int.Parse throws if the
                    // page-size item is missing or not numeric, and the exception goes to the
                    // catch.
                    this.TotalRows = lstData.Count;
                    this.PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
                    lblTongSoBanGhi.Text = "Tổng số bản ghi: " + this.TotalRows.ToString();
                    // SelectedIndex is -1 when no page is selected. That gives 0, which is raised
                    // to 1, so PageIndex is never below 1.
                    this.PageIndex = cbxTrang.SelectedIndex + 1;
                    if (PageIndex == 0)
                        PageIndex += 1;
                    BindPage();

                    // The full result list is bound with AutoGenerateColumns off, so only the
                    // designer columns show. An empty result clears the grid instead of binding an
                    // empty list.
                    if (lstData != null && lstData.Count > 0)
                    {
                        dgvDSThiSinh.AutoGenerateColumns = false;
                        dgvDSThiSinh.DataSource = lstData;
                    }
                    else
                    {
                        dgvDSThiSinh.AutoGenerateColumns = false;
                        dgvDSThiSinh.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same numbering, paging and binding as TimKiem, but for dgvDSThiSinh_DaChon. It lists the
        /// records already linked to the session under "29" and has no filters besides the session
        /// code. There is no try/catch, so errors reach the caller directly.
        /// </summary>
        private void TimKiem_DaChon()
        {
            var lstData = new BO.JALTAVO.NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29");
            if (lstData.Count > 0)
            {
                int intIndex = 1;
                foreach (var item in lstData)
                {
                    item.STT = intIndex;
                    intIndex++;
                }
            }
            this.TotalRows_DaChon = lstData.Count;
            this.PageSize_DaChon = int.Parse(cbxSoBanGhiTrenTrang_DaChon.SelectedItem.ToString());
            lblTongSoBanGhi_DaChon.Text = "Tổng số bản ghi: " + this.TotalRows_DaChon.ToString();
            this.PageIndex_DaChon = cbxTrang_DaChon.SelectedIndex + 1;
            if (PageIndex_DaChon == 0)
                PageIndex_DaChon += 1;
            BindPage_DaChon();

            if (lstData != null && lstData.Count > 0)
            {
                dgvDSThiSinh_DaChon.AutoGenerateColumns = false;
                dgvDSThiSinh_DaChon.DataSource = lstData;
            }
            else
            {
                dgvDSThiSinh_DaChon.AutoGenerateColumns = false;
                dgvDSThiSinh_DaChon.DataSource = null;
            }
        }

        /// <summary>
        /// Errors from TimKiem are caught here and shown to the user. A log entry is written for
        /// both success and failure.
        /// </summary>
        private void cmdTimKiemTS_Click(object sender, EventArgs e)
        {
            try
            {                
                TimKiem();
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Tìm kiếm thông tin thí sinh thi mới trong kỳ sát hạch thành công.", "Thành công", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Tìm kiếm thông tin thí sinh thi mới trong kỳ sát hạch không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Saves the checked rows of dgvDSThiSinh to the session with mode 0. It then recomputes
        /// per-centre counts and the plan total, and reloads the related grids.
        /// </summary>
        private void cmdGhiLai_DSTS_Click(object sender, EventArgs e)
        {
            try
            {
                // TotalCheckedCheckBoxes comes from the grid control. Zero or fewer checked rows
                // stops here with a message before any database work.
                if (dgvDSThiSinh.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn thí sinh để thêm vào danh sách.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    if (MessageBox.Show("Bạn có chắc chắn chọn các thí sinh này không?", "Thông báo", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Column 0 is the check column. Null counts as unchecked, and a non-null
                        // value is cast straight to bool. MaDK and SoHoSo identify the record
                        // whose full details SelectThongTinChiTietHSGPLX loads.
                        foreach (DataGridViewRow dgvr in dgvDSThiSinh.Rows)
                        {
                            if (dgvr.Cells[0].Value != null && (bool)dgvr.Cells[0].Value == true)
                            {
                                var objItem = new DAL.JALTAVO.Entities.NguoiLX_HoSoEntity();
                                objItem.MaDK = dgvr.Cells[MaDK.Name].Value.ToString();
                                objItem.SoHoSo = dgvr.Cells[SoHoSo.Name].Value.ToString();
                                objItem = BO.JALTAVO.NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(objItem);
                                // _lstDuyetCapMoi is a field, and every entry in it is written to
                                // the session by the loop below.
                                _lstDuyetCapMoi.Add(objItem);
                            }
                        }
                        // Each record is linked to the session with mode 0, the same value TimKiem
                        // uses.
                        if (_lstDuyetCapMoi.Count > 0)
                        {
                            foreach (var item in _lstDuyetCapMoi)
                            {
                                BO.JALTAVO.NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(item, txtMaKySH_KySH.Text, 0);
                            }
                            // The grids are reloaded after the writes, so the newly linked records
                            // move into the DaChon view.
                            this._intSoTSCapMoi = this._lstDuyetCapMoi.Count;
                            TimKiem();
                            TimKiem_DaChon();
                            var lstCSDT = new List<DAL.JALTAVO.Entities.KeHoachSH_CSDTEntity>();
                            // The centre/course pairs come from the rows of
                            // dgvsDanhSachCoSoDaoTao, with cell values trimmed. A null cell in
                            // either column throws and ends the save in the catch, after the
                            // session links have already been written.
                            foreach (DataGridViewRow dgvr in dgvsDanhSachCoSoDaoTao.Rows)
                            {
                                var objInfoCSDT = new DAL.JALTAVO.Entities.KeHoachSH_CSDTEntity();
                                objInfoCSDT.MaCSDT = dgvr.Cells[MaCSDT_CSDT.Name].Value.ToString().Trim();
                                objInfoCSDT.MaKhoaHoc = dgvr.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                                lstCSDT.Add(objInfoCSDT);
                            }
                            if (lstCSDT.Count > 0)
                            {
                                foreach (var itemCSDT in lstCSDT)
                                {
                                    // intCountSoTS is a shared nullable field filled through ref.
                                    // It is reset to 0 before each call, so a value left from the
                                    // previous pair is not reused. A null result is stored as 0.
                                    intCountSoTS = 0;
                                    BO.JALTAVO.NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DemSoTSThemMoi(txtMaKySH_KySH.Text, itemCSDT.MaCSDT, itemCSDT.MaKhoaHoc, ref intCountSoTS);
                                    itemCSDT.SoLuongThiSinh = (intCountSoTS.HasValue) ? intCountSoTS.Value : 0;
                                    itemCSDT.MaKHSH = txtMaKHSH_KySH.Text.Trim();
                                    // Each pair is stamped with the plan code and saved with its
                                    // fresh count. This runs after the session links above, so the
                                    // counts include the new candidates.
                                    BO.JALTAVO.BASE.KeHoachSH_CSDTBOBase.usp_KeHoachSH_CSDT_Insert_SoLuongTS(itemCSDT);
                                }
                            }
                            // UpdateThongTinSoLuongTS handles its own errors, so the search and
                            // centre-list reload below still run if it fails.
                            UpdateThongTinSoLuongTS();
                            cmdTimKiem_Click(sender, e);
                            SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                            NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi mới trong kỳ sát hạch thành công.", "Thành công", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
                        }
                    }                    
                }                
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi mới trong kỳ sát hạch không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Opens the PhucHoi tab for the current session, unless CheckKySH_ThemTS reports that the
        /// session is locked for code "30". In that case the centre and course inputs are disabled
        /// and the user is told no candidates can be added.
        /// </summary>
        private void cmdThemTS_PhucHoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CheckKySH_ThemTS(txtMaKySH_KySH.Text, "30"))
                {
                    atxtCSDT_CSDT.Enabled = false;
                    cboKhoaHoc_CSDT.Enabled = false;
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Concern, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch.\nBạn không thể thêm thí sinh cho kỳ sát hạch này."));
                    return;
                }
                else
                {
                    atxtCSDT_CSDT.Enabled = true;
                    cboKhoaHoc_CSDT.Enabled = true;
                    // Saving is only allowed when the session date is today or later. Viewing and
                    // searching stay available for past dates.
                    if (dtpNgaySH_KySH.GetDateTimeValue() < DateTime.Today)
                    {
                        cmdGhiLaiTS_Phuchoi.Enabled = false;
                    }
                    else
                    {
                        cmdGhiLaiTS_Phuchoi.Enabled = true;
                    }
                    // TimKiem_PhucHoi reads its session code from txtMaKySH_PhucHoi, so the code
                    // must be copied across before the searches below.
                    txtMaKySH_PhucHoi.Text = txtMaKySH_KySH.Text;
                    txtMaKHSH_KySH.Text = txtMaKHSH_KySH.Text;
                    // The licence classes and page lists are loaded before the searches. The
                    // searches read the selected page size and page from these combos.
                    LoadHangGPLX_Phuchoi();
                    BindDataToDSTrang_HoiPhuc();
                    BindDataToDSTrang_HoiPhuc_DaChon();
                    TimKiem_PhucHoi();
                    TimKiem_PhucHoi_DaChon();

                    ToolTip tipSave = new ToolTip();
                    tipSave.SetToolTip(cmdTimKiemTS_Phuchoi, "Tìm kiếm thông tin thí sinh thi cấp hồi phục giấy phép lái xe");
                    tipSave.SetToolTip(cmdGhiLaiTS_Phuchoi, "Ghi lại thông tin danh sách thí sinh cấp hồi phục giấy phép lái xe");

                    // Removing the page and adding it again puts it last in the tab strip and
                    // makes it the selected tab.
                    tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);
                    tabThongTinChiTiet.TabPages.Add(tabDSTSPhucHoi);
                    tabThongTinChiTiet.SelectedTab = tabDSTSPhucHoi;
                    txtMaKySH_PhucHoi.Focus();
                    NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp hồi phục thành công.", "Thành công", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
                }                
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp hồi phục không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Mode 1 search for dgvDanhSachTS_PhucHoi. It filters only by the session code in
        /// txtMaKySH_PhucHoi, the name and the licence class. Numbering, paging and binding work as
        /// in TimKiem.
        /// </summary>
        private void TimKiem_PhucHoi()
        {
            try
            {
                var lstData = new BO.JALTAVO.NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(1, null, null, txtMaKySH_PhucHoi.Text, txtHoVaTenTS_Phuchoi.Text, (cboHangGPLX_PhucHoi.SelectedValue == null) ? null : cboHangGPLX_PhucHoi.SelectedValue.ToString());
                if (lstData.Count > 0)
                {
                    int intIndex = 1;
                    foreach (var item in lstData)
                    {
                        item.STT = intIndex;
                        intIndex++;
                    }
                }
                this.TotalRows_HoiPhuc = lstData.Count;
                this.PageSize_HoiPhuc = int.Parse(cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem.ToString());
                lblTongSoBanGhi_PhucHoi.Text = "Tổng số bản ghi: " + this.TotalRows_HoiPhuc.ToString();
                this.PageIndex_HoiPhuc = cbxTrang_HoiPhuc.SelectedIndex + 1;
                if (PageIndex_HoiPhuc == 0)
                    PageIndex_HoiPhuc += 1;
                BindPage_HoiPhuc();

                if (lstData != null && lstData.Count > 0)
                {
                    dgvDanhSachTS_PhucHoi.AutoGenerateColumns = false;
                    dgvDanhSachTS_PhucHoi.DataSource = lstData;
                }
                else
                {
                    dgvDanhSachTS_PhucHoi.AutoGenerateColumns = false;
                    dgvDanhSachTS_PhucHoi.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists the records linked to the session under "30" into dgvDanhSachTS_PhucHoi_DaChon. It
        /// reads the session code from txtMaKySH_KySH, not from the PhucHoi text box.
        /// </summary>
        private void TimKiem_PhucHoi_DaChon()
        {
            var lstData = new BO.JALTAVO.NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30");
            if (lstData.Count > 0)
            {
                int intIndex = 1;
                foreach (var item in lstData)
                {
                    item.STT = intIndex;
                    intIndex++;
                }
            }
            this.TotalRows_HoiPhuc_DaChon = lstData.Count;
            this.PageSize_HoiPhuc_DaChon = int.Parse(cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem.ToString());
            lblTongSoBanGhi_PhucHoi_DaChon.Text = "Tổng số bản ghi: " + this.TotalRows_HoiPhuc_DaChon.ToString();
            this.PageIndex_HoiPhuc_DaChon = cbxTrang_HoiPhuc_DaChon.SelectedIndex + 1;
            if (PageIndex_HoiPhuc_DaChon == 0)
                PageIndex_HoiPhuc_DaChon += 1;
            BindPage_HoiPhuc_DaChon();

            if (lstData != null && lstData.Count > 0)
            {
                dgvDanhSachTS_PhucHoi_DaChon.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi_DaChon.DataSource = lstData;
            }
            else
            {
                dgvDanhSachTS_PhucHoi_DaChon.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi_DaChon.DataSource = null;
            }
        }

        /// <summary>
        /// Errors are shown only; unlike cmdTimKiemTS_Click, this handler writes no log entry.
        /// </summary>
        private void cmdTimKiemTS_Phuchoi_Click(object sender, EventArgs e)
        {
            try
            {
                TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Works like cmdGhiLai_DSTS_Click but on the PhucHoi grid, with mode 1 and the
        /// _lstDuyetPhucHoi field. No per-centre counts are recomputed, and no success log is
        /// written.
        /// </summary>
        private void cmdGhiLaiTS_Phuchoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDanhSachTS_PhucHoi.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn thí sinh để thêm vào danh sách.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    if (MessageBox.Show("Bạn có chắc chắn chọn các thí sinh này không?", "Thông báo", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        foreach (DataGridViewRow dgvr in dgvDanhSachTS_PhucHoi.Rows)
                        {
                            if (dgvr.Cells[0].Value != null && (bool)dgvr.Cells[0].Value == true)
                            {
                                var objItem = new DAL.JALTAVO.Entities.NguoiLX_HoSoEntity();
                                objItem.MaDK = dgvr.Cells[MaDK_PhucHoi.Name].Value.ToString();
                                objItem.SoHoSo = dgvr.Cells[SoHoSo_PhucHoi.Name].Value.ToString();
                                objItem = BO.JALTAVO.NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(objItem);
                                _lstDuyetPhucHoi.Add(objItem);
                            }
                        }
                        // Records are linked to the session in txtMaKySH_KySH, and then the
                        // PhucHoi grids and the plan total are refreshed in that order.
                        if (_lstDuyetPhucHoi.Count > 0)
                        {
                            foreach (var item in _lstDuyetPhucHoi)
                            {
                                BO.JALTAVO.NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(item, txtMaKySH_KySH.Text, 1);
                            }
                            this._intSoTSPhucHoi = (_lstDuyetPhucHoi.Count);
                            TimKiem_PhucHoi();
                            TimKiem_PhucHoi_DaChon();
                            UpdateThongTinSoLuongTS();
                            cmdTimKiem_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi cấp hồi phục trong kỳ sát hạch không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Recomputes the plan's candidate total as the count of "29" records plus the count of
        /// "30" records for the session, and saves it to the plan in txtMaKHSH_KySH. For example,
        /// 12 plus 3 stores 15. Errors are caught here and never reach the caller.
        /// </summary>
        private void UpdateThongTinSoLuongTS()
        {
            try
            {
                var lstData_TSMoi = new BO.JALTAVO.NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29");
                var lstData_TSPhucHoi = new BO.JALTAVO.NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30");
                var objKeHoachSH = new DAL.JALTAVO.Entities.KeHoachSHEntity();
                objKeHoachSH.MaKHSH = txtMaKHSH_KySH.Text;
                objKeHoachSH.SoLuongThiSinh = lstData_TSPhucHoi.Count + lstData_TSMoi.Count;
                // The new total is only shown when the update call returns true. A false result
                // shows nothing.
                if (BO.JALTAVO.KeHoachSHBO.usp_KeHoachSH_Update_SoLuongTS_KySH(objKeHoachSH))
                {
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Info, string.Format("Số lượng thí sinh trong kỳ sát hạch là [{0}].", objKeHoachSH.SoLuongThiSinh));
                }
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Cập nhật thông tin số lượng thí sinh thi trong kỳ sát hạch không thành công.", "Thành công", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Cập nhật thông tin số lượng thí sinh thi trong kỳ sát hạch không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Gives every record linked to the session a sequential candidate number and saves each
        /// one as it goes. It refuses when CheckKySH reports that the session already has an
        /// organising decision.
        /// </summary>
        private void cmdSinhSBD_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CheckKySH(txtMaKySH_KySH.Text))
                {
                    atxtCSDT_CSDT.Enabled = false;
                    cboKhoaHoc_CSDT.Enabled = false;
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Concern, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch. Bạn không thể sinh số báo danh cho các thí sinh trong kỳ sát hạch này."));
                    return;
                }
                else
                {
                    atxtCSDT_CSDT.Enabled = true;
                    cboKhoaHoc_CSDT.Enabled = true;
                    // Records under "29" come first and "30" records follow. With 5 and 2 records,
                    // the first group gets 001 to 005 and the second gets 006 and 007.
                    var lstList_CSDT_TSMoi = new BO.JALTAVO.NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29").ToList();
                    var lstList_CSDT_TSPhucHoi = new BO.JALTAVO.NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30").ToList();
                    // Gộp danh sách thí sinh thi mới và hồi phục
                    var lstCSDT_AllTS = new List<NORLELIO.GPLX.DAL.JALTAVO.Entities.NguoiLX_HoSoEntity>();
                    lstCSDT_AllTS.AddRange(lstList_CSDT_TSMoi);
                    lstCSDT_AllTS.AddRange(lstList_CSDT_TSPhucHoi);

                    if (lstCSDT_AllTS.Count > 0)
                    {
                        int intIndex = 1;
                        // Each number is saved right after it is generated. If a save throws, the
                        // records already numbered keep their new values, and the rest keep their
                        // old ones.
                        foreach (var item in lstCSDT_AllTS)
                        {
                            item.SoBD = CreateSBD(intIndex);
                            BO.JALTAVO.NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH(item);
                            intIndex++;
                        }
                        NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Info, string.Format("Sinh số báo danh cho [{0}] thí sinh trong kỳ sát hạch thành công.", lstCSDT_AllTS.Count.ToString()));
                        // After numbering, the main search and both DaChon grids are reloaded so
                        // the new numbers appear.
                        cmdTimKiem_Click(sender, e);
                        TimKiem_DaChon();
                        TimKiem_PhucHoi_DaChon();
                    }
                    else
                    {
                        NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Concern, string.Format("Kỳ sát hạch này chưa có thí sinh để sinh số báo danh."));
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Sinh số báo danh cho thí sinh trong kỳ sát hạch không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Zero-pads a 1-based index to three digits: 7 gives "007", 42 gives "042" and 123 gives
        /// "123". Values of 1000 or more are returned unpadded, for example "1000", so width is
        /// only fixed up to 999. A failure inside returns an empty string after showing the error.
        /// </summary>
        private string CreateSBD(int intSTT)
        {
            string strSBD;
            try
            {
                if (intSTT < 10)
                {
                    strSBD = "00".ToString() + intSTT.ToString();
                }
                else if (intSTT < 100)
                {
                    strSBD = "0".ToString() + intSTT.ToString();
                }
                else
                {
                    strSBD = intSTT.ToString();
                }
                
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                strSBD = "";
            }
            return strSBD;
        }

        /// <summary>
        /// Stores the chosen folder in txtPathSave only when the dialog returns OK. Cancelling
        /// keeps the previous path.
        /// </summary>
        private void cmdBrown_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtPathSave.Text = folderBrowserDialog1.SelectedPath;
                }
            
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }

    }
}
