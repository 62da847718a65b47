/*
 * Manages the examiner and candidate lists for one exam session on this control. Examiners are
 * kept in the in-memory list lstCanBo and shown in dgvCanBo_SHV. They are only written out, in
 * list order, after validation and user confirmation. New and restoration candidates each have a
 * pair of searches: one for candidates still available, and one for those already chosen for the
 * session code. Each search fills the total, page size and page index fields before calling its
 * BindPage method and then binding the grid. Saving checked candidates re-runs both searches and
 * the main search, so the grids and counts show the stored state.
 */
#region Using Directives

using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.QTHT;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.CaptureImage;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.JALTAVO.PM5.Reports;
using LORMETEC.GPLX.DAL;

#endregion

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_MainNew : UserControl
    {
        #region Cán bộ sát hạch
        //Check trung chức vụ
        private bool CheckTrungChucVu(KeHoachSH_SHVEntity item)
        {
            // Returns true at the first examiner in lstCanBo whose role code equals the new
            // item's, after telling the user who holds it. An empty list returns false.
            foreach (KeHoachSH_SHVEntity i in lstCanBo)
            {
                // Role code 11 is exempt, so any number of examiners may share it. Every other
                // role code may appear only once in the list.
                if (item.MaChucVuSHV != 11 && i.MaChucVuSHV == item.MaChucVuSHV)
                {
                    MessageBox.Show("Nhiệm vụ này đã được phân cho sát hạch viên " + i.TenSatHachVien);
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// Refresh lại datagrid sát hạch viên
        /// </summary>
        private void RefreshDatagrid()
        {
            // Rebuilds every row from lstCanBo, so row index i always matches list index i.
            // cmdRemove_SHV_Click relies on this when it removes by row index.
            dgvCanBo_SHV.Rows.Clear();
            for (int i = 0; i < lstCanBo.Count; i++)
            {
                // The first column is a 1-based position, so the list [X, Y] shows rows "1" and
                // "2". After a removal the positions are renumbered with no gaps.
                dgvCanBo_SHV.Rows.Add((i + 1).ToString(), lstCanBo[i].TenSatHachVien, lstCanBo[i].NhiemVuSHV);
            }
        }

        //Click xóa sát hạch viên
        private void cmdRemove_SHV_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvCanBo_SHV.SelectedRows == null || dgvCanBo_SHV.SelectedRows.Count < 1)
                {
                    MessageBox.Show("Bạn chưa chọn sát hạch viên cần xóa thông tin khỏi danh sách giao nhiệm vụ.");
                    return;
                }
                // Only the first selected row is used. Its index maps straight to lstCanBo because
                // RefreshDatagrid builds the rows in list order. Selecting the third row (index 2)
                // removes lstCanBo[2].
                int cur = dgvCanBo_SHV.SelectedRows[0].Index;
                // Guards against a grid row with no list entry behind it, such as a row the grid
                // shows beyond the list's end. RemoveAt would throw on that index.
                if (cur >= lstCanBo.Count)
                {
                    MessageBox.Show("Gặp lỗi trong quá trình xử lý danh sách cán bộ");
                    return;
                }
                lstCanBo.RemoveAt(cur);
                // Redraws the grid from the shortened list, so the remaining rows are renumbered
                // from 1.
                RefreshDatagrid();

                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Xóa sát hạch viên cho kỳ sát hạch thành công.", "Thành công", Utils.GetUser(ParentForm));
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Xóa sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }
        }

        //Check Valid data
        private bool CheckValidDate()
        {
            // A null or empty examiner list stops the save before the name checks run.
            // CheckNullName indexes lstCanBo without its own null check.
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
        private bool CheckNullName()
        {
            // Stops at the first bad entry and reports its 1-based position. The name is checked
            // before the role text, so an entry missing both reports only the name.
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

        //Click ghi lại danh sách sát hạch viên
        private void cmdGhiLai_SHV_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs before the confirmation dialog, so an invalid list never prompts
                // the user.
                if (!CheckValidDate())
                {
                    return;
                }
                var result = MessageBox.Show("Bạn có chắc chắn chọn các sát hạch viên trong danh sách cho kỳ sát hạch này không?", "Thông báo", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    // InsertData catches per-row failures itself, shows its own message and
                    // returns. This log line therefore runs whenever the user confirms and no
                    // exception escapes InsertData.
                    InsertData();
                    NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Thêm danh sách sát hạch viên cho kỳ sát hạch thành công.", "Thành công", Utils.GetUser(ParentForm));
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Thêm danh sách sát hạch viên cho kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }

        }
        //Thêm cán bộ sát hạch
        private void InsertData()
        {
            // ClearSHV runs once with the plan code before any insert. If a row fails inside the
            // loop, the method returns after ClearSHV has run and after the earlier rows were
            // inserted.
            KeHoachSH_SHVBO.ClearSHV(txtMaKHSH_KySH.Text);
            // One entity instance is reused for every row. Each pass overwrites all four fields it
            // sends, so no value carries over from the previous examiner.
            KeHoachSH_SHVEntity item = new KeHoachSH_SHVEntity();
            for (int i = 0; i < lstCanBo.Count; i++)
            {
                try
                {
                    item.MaKHSH = txtMaKHSH_KySH.Text;
                    item.MaChucVuSHV = lstCanBo[i].MaChucVuSHV;
                    item.NhiemVuSHV = lstCanBo[i].NhiemVuSHV;
                    item.MaSHV = lstCanBo[i].MaSHV;
                    // Rows are inserted in lstCanBo order, one call per examiner.
                    KeHoachSH_SHVBO.InsertRecord2(item);
                }
                catch (Exception)
                {
                    // The first failing row ends the loop. The success message and the tab switch
                    // below are then skipped.
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Information, "Thêm mới thông tin sát hạch viên không thành công");
                    return;
                }
            }
            MessageBox.Show("Thêm mới thông tin sát hạch viên thành công.");

            // The view only returns to the session information tab after every row has been
            // inserted.
            tabKySH_Main.SelectedTab = tabThongTinKySH;
        }
        #endregion
        
        #region Thêm danh sách thí sinh

        //Tìm kiếm thông tin thí sinh theo điều kiện
        private void TimKiem()
        {
            // Without a data source on the training centre combo there is nothing to build the
            // filter from, so the search does nothing. The casts below need both combos bound to
            // List<KeHoachSH_CSDTEntity>.
            if (cbxCSDT_DSTS.DataSource == null)
            {
                return;
            }

            List<KeHoachSH_CSDTEntity> lstCoSoDaoTao = ((List<KeHoachSH_CSDTEntity>)cbxCSDT_DSTS.DataSource).ToList();
            List<KeHoachSH_CSDTEntity> lstKhoaHoc = ((List<KeHoachSH_CSDTEntity>)cboKhoaHoc_ThemMoiTS.DataSource).ToList();

            string strMaCSDCSonDaoTao = string.Empty;
            if (cbxCSDT_DSTS.SelectedValue == null)
            {
                // With no centre selected, every centre code from index 1 on is joined, each
                // followed by "|". Index 0 is skipped. For entries [first, A, B] the filter
                // becomes "A|B|".
                for (int i = 1; i < lstCoSoDaoTao.Count; i++)
                {
                    strMaCSDCSonDaoTao += lstCoSoDaoTao[i].MaCSDT + "|";
                }
            }
            else
            {
                // An empty selected value is treated the same as no selection, so the filter
                // covers every centre after index 0.
                if (String.IsNullOrEmpty(cbxCSDT_DSTS.SelectedValue.ToString()))
                {
                    for (int i = 1; i < lstCoSoDaoTao.Count; i++)
                    {
                        strMaCSDCSonDaoTao += lstCoSoDaoTao[i].MaCSDT + "|";
                    }
                }
                else
                {
                    strMaCSDCSonDaoTao = cbxCSDT_DSTS.SelectedValue == null ? null : cbxCSDT_DSTS.SelectedValue.ToString();
                }
            }

            string strMaKhoaHoc = string.Empty;
            // The course filter is built the same way as the centre filter, from entries at index
            // 1 onward, each followed by "|".
            if (cboKhoaHoc_ThemMoiTS.SelectedValue == null)
            {
                for (int i = 1; i < lstKhoaHoc.Count; i++)
                {
                    strMaKhoaHoc += lstKhoaHoc[i].MaKhoaHoc + "|";
                }
            }
            else
            {
                var strmaKhoa = "-- Tất cả --";
                // A selected value equal to the "-- Tất cả --" text also expands to every course
                // code. Any other value is passed on as a single code with no "|".
                if (cboKhoaHoc_ThemMoiTS.SelectedValue.ToString() == strmaKhoa)
                {
                    for (int i = 1; i < lstKhoaHoc.Count; i++)
                    {
                        strMaKhoaHoc += lstKhoaHoc[i].MaKhoaHoc + "|";
                    }
                }
                else
                {
                    strMaKhoaHoc = cboKhoaHoc_ThemMoiTS.SelectedValue.ToString() == strmaKhoa ? null : cboKhoaHoc_ThemMoiTS.SelectedValue.ToString();
                }
            }
            // Mode 0 is passed here, along with the pipe-joined centre and course codes, the
            // session code, the name text and the licence class. The restoration search passes
            // mode 1 with null centre and course codes.
            IList<NguoiLX_HoSoEntity> _list = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(0, strMaCSDCSonDaoTao, strMaKhoaHoc
                                                                    , txtMaKySH_KySH.Text, txtHoVaTen_TS.Text, cbxHangGPLX_DSTS.SelectedValue==null?null:cbxHangGPLX_DSTS.SelectedValue.ToString());

            // Numbers the results 1..n in the order returned, for the grid's sequence column.
            if (_list.Count > 0)
            {
                int i = 1;
                foreach (var item in _list)
                {
                    item.STT = i;
                    i++;
                }
            }
            TotalRows = _list.Count;
            // int.Parse throws if no page-size item is selected or the item is not numeric. The
            // exception reaches the caller's catch.
            PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
            lblTongSoBanGhi.Text = "Tổng số bản ghi: " + TotalRows.ToString();

            // SelectedIndex is -1 when no page is selected, which gives 0 and is then raised to
            // page 1. Selecting the third page (index 2) gives 3.
            PageIndex = cbxTrang.SelectedIndex + 1;
            if (PageIndex == 0) PageIndex += 1;

            // BindPage runs only after TotalRows, PageSize and PageIndex have been set from this
            // search.
            BindPage();

            if (_list != null && _list.Count > 0)
            {
                dgvDSThiSinh.AutoGenerateColumns = false;
                // The grid is bound to the whole result list. An empty result clears it by setting
                // a null source.
                dgvDSThiSinh.DataSource = _list;
            }
            else
            {
                dgvDSThiSinh.AutoGenerateColumns = false;
                dgvDSThiSinh.DataSource = null;
            }
        }

        //Lấy danh sách thí sinh đã chọn cho kỳ sát hạch
        private void TimKiem_DaChon()
        {
            // Loads the candidates already chosen for this session under category "29". The
            // restoration list uses "30" with the same call.
            IList<NguoiLX_HoSoEntity> _list = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29");

            if (_list.Count > 0)
            {
                int i = 1;
                foreach (var item in _list)
                {
                    item.STT = i;
                    i++;
                }
            }
            TotalRows_DaChon = _list.Count;
            PageSize_DaChon = int.Parse(cbxSoBanGhiTrenTrang_DaChon.SelectedItem.ToString());
            lblTongSoBanGhi_DaChon.Text = "Tổng số bản ghi: " + TotalRows_DaChon.ToString();

            // Uses the same page rule as TimKiem: no selection (-1) gives page 1.
            PageIndex_DaChon = cbxTrang_DaChon.SelectedIndex + 1;
            if (PageIndex_DaChon == 0) PageIndex_DaChon += 1;

            BindPage_DaChon();

            if (_list != null && _list.Count > 0)
            {
                dgvDSThiSinh_DaChon.AutoGenerateColumns = false;
                dgvDSThiSinh_DaChon.DataSource = _list;
            }
            else
            {
                dgvDSThiSinh_DaChon.AutoGenerateColumns = false;
                dgvDSThiSinh_DaChon.DataSource = null;
            }
        }

        //Click tìm kiếm thí sinh thi
        private void cmdTimKiemTS_Click(object sender, EventArgs e)
        {
            try
            {
                TimKiem();
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Tìm kiếm thông tin thí sinh thi mới trong kỳ sát hạch thành công.", "Thành công", Utils.GetUser(ParentForm));
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Tìm kiếm thông tin thí sinh thi mới trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }
        }

        //Ghi hồ sơ thí sinh thi
        private void cmdGhiLai_DSTS_Click(object sender, EventArgs e)
        {
            try
            {
                // TotalCheckedCheckBoxes is read from the grid's own count of ticked boxes. Zero
                // stops the save before any confirmation.
                if (dgvDSThiSinh.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn thí sinh để thêm vào danh sách.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                var result = MessageBox.Show("Bạn có chắc chắn chọn các thí sinh này không?", "Thông báo", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    _lstDuyetCapMoi = new List<NguoiLX_HoSoEntity>();
                    foreach (DataGridViewRow item in dgvDSThiSinh.Rows)
                    {
                        // Column 0 is the tick box. Only rows whose value is not null and is true
                        // are taken.
                        if (item.Cells[0].Value != null && (bool)item.Cells[0].Value == true)
                        {
                            NguoiLX_HoSoEntity _objHSGPLX = new NguoiLX_HoSoEntity();
                            // The registration code and file number are read from the row. The
                            // full record is then replaced by the one SelectThongTinChiTietHSGPLX
                            // returns for them.
                            _objHSGPLX.MaDK = item.Cells[MaDK.Name].Value.ToString();
                            _objHSGPLX.SoHoSo = item.Cells[SoHoSo.Name].Value.ToString();

                            _objHSGPLX = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(_objHSGPLX);
                            _lstDuyetCapMoi.Add(_objHSGPLX);
                        }
                    }
                    if (_lstDuyetCapMoi.Count > 0)
                    {
                        foreach (NguoiLX_HoSoEntity item in _lstDuyetCapMoi)
                        {
                            // Mode 0 marks these as new-licence candidates for the session. The
                            // restoration save passes 1 with the same call.
                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(item, txtMaKySH_KySH.Text, 0);
                        }
                        _intSoTSCapMoi = _lstDuyetCapMoi.Count;
                        // Both searches run again so the available grid and the chosen grid show
                        // the saved state.
                        TimKiem();
                        TimKiem_DaChon();

                        //cập nhật lại số lượng thí sinh theo cơ sở đào tạo.
                        List<KeHoachSH_CSDTEntity> lstCoSoDaoTao = new List<KeHoachSH_CSDTEntity>();
                        // Rebuilds the centre and course pairs from the rows of the centre grid. A
                        // null cell in either column makes ToString throw, which ends the save in
                        // the outer catch after the candidates have already been updated.
                        foreach (DataGridViewRow row in dgvsDanhSachCoSoDaoTao.Rows)
                        {
                            KeHoachSH_CSDTEntity item = new KeHoachSH_CSDTEntity();
                            item.MaCSDT = row.Cells[MaCSDT_CSDT.Name].Value.ToString().Trim();
                            item.MaKhoaHoc = row.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                            lstCoSoDaoTao.Add(item);
                        }
                        if (lstCoSoDaoTao.Count > 0)
                        {
                            foreach (KeHoachSH_CSDTEntity item in lstCoSoDaoTao)
                            {
                                // intCountSoTS is reset before each call because it is passed by
                                // ref and can come back null. A null result is stored as 0.
                                intCountSoTS = 0;
                                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DemSoTSThemMoi(txtMaKySH_KySH.Text, item.MaCSDT, item.MaKhoaHoc, ref intCountSoTS);
                                item.SoLuongThiSinh = intCountSoTS.HasValue ? intCountSoTS.Value : 0;
                                item.MaKHSH = txtMaKHSH_KySH.Text.Trim();

                                // Writes each centre's candidate count under the plan code, one
                                // call per centre and course pair.
                                KeHoachSH_CSDTBOBase.usp_KeHoachSH_CSDT_Insert_SoLuongTS(item);
                            }
                        }

                        // After the counts are stored, the session totals are refreshed, the main
                        // search runs again and the centre list is reloaded for the plan code.
                        UpdateThongTinSoLuongTS();
                        cmdTimKiem_Click(sender, e);
                        SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                        NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi mới trong kỳ sát hạch thành công.", "Thành công", Utils.GetUser(ParentForm));
                    }
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi mới trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }
        }

        #endregion

        #region Cấp hồi phục giấy phép lái xe

        //Mở danh sách thí sinh thi cấp hồi phục giấy phép lái xe
        private void cmdThemTS_PhucHoi_Click(object sender, EventArgs e)
        {
            try
            {
                // Category "30" is checked for the session first. A true result stops the tab from
                // opening with a warning.
                if (CheckKySH_ThemTS(txtMaKySH_KySH.Text, "30"))
                {
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Warning, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch.\nBạn không thể thêm thí sinh cho kỳ sát hạch này."));
                    return;
                }
                // A session dated before today can still be viewed, but its save button is
                // disabled.
                if (dtpNgaySH_KySH.GetDateTimeValue() < DateTime.Today)
                {
                    cmdGhiLaiTS_Phuchoi.Enabled = false;
                }
                else
                {
                    cmdGhiLaiTS_Phuchoi.Enabled = true;
                }
                txtMaKySH_PhucHoi.Text = txtMaKySH_KySH.Text;
                txtMaKHSH_KySH.Text = txtMaKHSH_KySH.Text;
                LoadHangGPLX_Phuchoi();
                // The page lists are bound before the two searches, which read the selected
                // page-size items and page indexes from those combos.
                BindDataToDSTrang_HoiPhuc();
                BindDataToDSTrang_HoiPhuc_DaChon();
                TimKiem_PhucHoi();
                TimKiem_PhucHoi_DaChon();
                ToolTip tip = new ToolTip();
                tip.SetToolTip(cmdTimKiemTS_Phuchoi, "Tìm kiếm thông tin thí sinh thi cấp hồi phục giấy phép lái xe");
                tip.SetToolTip(cmdGhiLaiTS_Phuchoi, "Ghi lại thông tin danh sách thí sinh cấp hồi phục giấy phép lái xe");
                // Removing the tab before adding it makes sure it appears once, at the end,
                // however many times the button is clicked.
                tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);
                tabThongTinChiTiet.TabPages.Add(tabDSTSPhucHoi);
                tabThongTinChiTiet.SelectedTab = tabDSTSPhucHoi;
                txtMaKySH_PhucHoi.Focus();
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp hồi phục thành công.", "Thành công", Utils.GetUser(ParentForm));
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp hồi phục không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }
        }

        //Tìm kiếm thông tin thí sinh theo điều kiện
        private void TimKiem_PhucHoi()
        {
            // Mode 1 with null centre and course filters, so only the session code, the name text
            // and the licence class narrow this search.
            IList<NguoiLX_HoSoEntity> _list = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(1
                                                                                                                , null
                                                                                                                , null
                                                                                                                , txtMaKySH_PhucHoi.Text
                                                                                                                , txtHoVaTenTS_Phuchoi.Text
                                                                                                                , cboHangGPLX_PhucHoi.SelectedValue == null ? null : cboHangGPLX_PhucHoi.SelectedValue.ToString());

            if (_list.Count > 0)
            {
                int i = 1;
                foreach (var item in _list)
                {
                    item.STT = i;
                    i++;
                }
            }
            TotalRows_HoiPhuc = _list.Count;
            PageSize_HoiPhuc = int.Parse(cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem.ToString());
            lblTongSoBanGhi_PhucHoi.Text = "Tổng số bản ghi: " + TotalRows_HoiPhuc.ToString();

            PageIndex_HoiPhuc = cbxTrang_HoiPhuc.SelectedIndex + 1;
            if (PageIndex_HoiPhuc == 0) PageIndex_HoiPhuc += 1;

            BindPage_HoiPhuc();

            if (_list != null && _list.Count > 0)
            {
                dgvDanhSachTS_PhucHoi.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi.DataSource = _list;
            }
            else
            {
                dgvDanhSachTS_PhucHoi.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi.DataSource = null;
            }
        }
        private void TimKiem_PhucHoi_DaChon()
        {
            // Uses the main session code box rather than txtMaKySH_PhucHoi. The two hold the same
            // value after cmdThemTS_PhucHoi_Click copies it.
            IList<NguoiLX_HoSoEntity> _list = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30");

            if (_list.Count > 0)
            {
                int i = 1;
                foreach (var item in _list)
                {
                    item.STT = i;
                    i++;
                }
            }
            TotalRows_HoiPhuc_DaChon = _list.Count;
            PageSize_HoiPhuc_DaChon = int.Parse(cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem.ToString());
            lblTongSoBanGhi_PhucHoi_DaChon.Text = "Tổng số bản ghi: " + TotalRows_HoiPhuc_DaChon.ToString();

            // No selected page (-1) gives page 1, as in the other searches.
            PageIndex_HoiPhuc_DaChon = cbxTrang_HoiPhuc_DaChon.SelectedIndex + 1;
            if (PageIndex_HoiPhuc_DaChon == 0) PageIndex_HoiPhuc_DaChon += 1;

            BindPage_HoiPhuc_DaChon();
            if (_list != null && _list.Count > 0)
            {
                dgvDanhSachTS_PhucHoi_DaChon.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi_DaChon.DataSource = _list;
            }
            else
            {
                dgvDanhSachTS_PhucHoi_DaChon.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi_DaChon.DataSource = null;
            }
        }

        //Click tìm kiếm thí sinh thi
        private void cmdTimKiemTS_Phuchoi_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the new-candidate search, this path writes no log entry on success or on
                // failure.
                TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }

        //Ghi hồ sơ thí sinh thi
        private void cmdGhiLaiTS_Phuchoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDanhSachTS_PhucHoi.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn thí sinh để thêm vào danh sách.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                var result = MessageBox.Show("Bạn có chắc chắn chọn các thí sinh này không?", "Thông báo", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    // The existing list is cleared and reused rather than replaced, so
                    // _lstDuyetPhucHoi must already exist before this handler runs.
                    _lstDuyetPhucHoi.Clear();
                    foreach (DataGridViewRow item in dgvDanhSachTS_PhucHoi.Rows)
                    {
                        if (item.Cells[0].Value != null && (bool)item.Cells[0].Value == true)
                        {
                            NguoiLX_HoSoEntity _objHSGPLX = new NguoiLX_HoSoEntity();
                            _objHSGPLX.MaDK = item.Cells[MaDK_PhucHoi.Name].Value.ToString();
                            _objHSGPLX.SoHoSo = item.Cells[SoHoSo_PhucHoi.Name].Value.ToString();

                            _objHSGPLX = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(_objHSGPLX);
                            _lstDuyetPhucHoi.Add(_objHSGPLX);
                        }
                    }

                    if (_lstDuyetPhucHoi.Count > 0)
                    {
                        foreach (NguoiLX_HoSoEntity item in _lstDuyetPhucHoi)
                        {
                            // Mode 1 stores the ticked candidates as restoration candidates for
                            // the session.
                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(item, txtMaKySH_KySH.Text, 1);
                        }
                        _intSoTSPhucHoi = _lstDuyetPhucHoi.Count;
                        // Unlike the new-candidate save, this path does not recount candidates per
                        // training centre. It refreshes the two grids, the session totals and the
                        // main search.
                        TimKiem_PhucHoi();
                        TimKiem_PhucHoi_DaChon();
                        UpdateThongTinSoLuongTS();
                        cmdTimKiem_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi cấp hồi phục trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }
        }

        #endregion

    }
}
