/*
 * Finds, selects and numbers the candidates of one exam period on this user control. New
 * candidates (search flag 0) and restoration candidates (flag 1) each have a grid of search
 * results and a grid of records already attached to the period. The attached records are read back
 * under codes "29" and "30". Saving ticked rows attaches each full record to the period code in
 * txtMaKySH_KySH, refreshes both grids, rewrites the period's total candidate count and reruns the
 * outer search. Numbering joins both attached lists and writes three-digit numbers in order; each
 * search sets its paging fields before its BindPage method runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.MasterData;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.BO.JALTAVO.ChuongTrinhDaoTao;
using NORLELIO.GPLX.BO.JALTAVO.QLSatHach;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.QTHT.MasterData;
using NORLELIO.GPLX.QTHT.Mail;
using NORLELIO.GPLX.CRLTool;
using NORLELIO.GPLX.Controls.Paging;
using NORLELIO.GPLX.BO.QTHT;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LORMETEC.GPLX.DAL.CaptureImgDPI;
using CrystalDecisions.ReportSource;
using Lormetec.Gplx.Dvcm4.QTHT;
using System.Xml.Serialization;
using NORLELIO.GPLX.XML.NotificationExam;
using NORLELIO.GPLX.XML;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        #region Tìm kiếm danh sách thí sinh sát hạch

        /// <summary>
        /// Runs the flag-0 search and fills dgvDSThiSinh and its paging fields. The centre and
        /// course filters are each sent as one pipe-joined string; when no specific value is
        /// chosen, every code from list index 1 onward is joined and the first entry is skipped.
        /// Any exception in the body is shown in a message box and not rethrown, including the one
        /// from ToList when the course combo has no data source.
        /// </summary>
        private void TimKiem()
        {
            try
            {
                // Without a centre data source there is nothing to filter by, so the grid is left
                // as it was.
                if (cbxCSDT_DSTS.DataSource == null)
                {
                    return;
                }
                else
                {
                    // The casts need both combo boxes to be bound to List<KeHoachSH_CSDTEntity>;
                    // ToList gives a separate list to read from.
                    List<KeHoachSH_CSDTEntity> lstCSDT = ((List<KeHoachSH_CSDTEntity>)cbxCSDT_DSTS.DataSource).ToList();
                    List<KeHoachSH_CSDTEntity> lstKhoaHoc = ((List<KeHoachSH_CSDTEntity>)cboKhoaHoc_ThemMoiTS.DataSource).ToList();

                    string strMaCSDT = string.Empty;
                    // A null or empty selection means all centres. Example: a source of [first
                    // entry, A, B] gives "A|B|", with a trailing pipe, because index 0 is skipped.
                    if (cbxCSDT_DSTS.SelectedValue == null)
                    {
                        for (int i = 1; i < lstCSDT.Count; i++)
                            strMaCSDT += lstCSDT[i].MaCSDT + "|";
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(cbxCSDT_DSTS.SelectedValue.ToString()))
                        {
                            for (int i = 1; i < lstCSDT.Count; i++)
                                strMaCSDT += lstCSDT[i].MaCSDT + "|";
                        }
                        else
                            strMaCSDT = cbxCSDT_DSTS.SelectedValue == null ? null : cbxCSDT_DSTS.SelectedValue.ToString();
                    }

                    string strMaKhoaHoc = string.Empty;
                    // Courses follow the same pattern, but the all-courses case is recognised by
                    // the selected value matching the literal text in strAll, not by an empty
                    // value.
                    if (cboKhoaHoc_ThemMoiTS.SelectedValue == null)
                    {
                        for (int i = 1; i < lstKhoaHoc.Count; i++)
                            strMaKhoaHoc += lstKhoaHoc[i].MaKhoaHoc + "|";
                    }
                    else
                    {
                        string strAll = "-- Tất cả --";
                        if (cboKhoaHoc_ThemMoiTS.SelectedValue.ToString() == strAll)
                        {
                            for (int i = 1; i < lstKhoaHoc.Count; i++)
                                strMaKhoaHoc += lstKhoaHoc[i].MaKhoaHoc + "|";
                        }
                        else
                            strMaKhoaHoc = cboKhoaHoc_ThemMoiTS.SelectedValue.ToString() == strAll ? null : cboKhoaHoc_ThemMoiTS.SelectedValue.ToString();
                    }

                    // Flag 0 selects the new-candidate search. The period code, the name text and
                    // the licence class narrow it further; the licence class is null when none is
                    // selected.
                    IList<NguoiLX_HoSoEntity> lstTimKiem =
                        new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(
                            0,
                            strMaCSDT,
                            strMaKhoaHoc,
                            txtMaKySH_KySH.Text,
                            txtHoVaTen_TS.Text,
                            cbxHangGPLX_DSTS.SelectedValue == null ? null : cbxHangGPLX_DSTS.SelectedValue.ToString()
                        );

                    // STT is a 1-based running number for display. It is reassigned on every
                    // search, so it follows the order the query returned.
                    if (lstTimKiem.Count > 0)
                    {
                        int i = 1;
                        foreach (NguoiLX_HoSoEntity item in lstTimKiem)
                        {
                            item.STT = i;
                            i++;
                        }
                    }

                    TotalRows = lstTimKiem.Count;
                    // The page size is parsed from the text of the chosen item, so int.Parse
                    // throws if nothing is selected or the text is not numeric.
                    PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
                    lblTongSoBanGhi.Text = "Tổng số bản ghi: " + TotalRows.ToString();
                    // SelectedIndex is -1 when no page is chosen, which gives 0 here; the next
                    // line raises it to page 1 so paging starts from a valid page.
                    PageIndex = cbxTrang.SelectedIndex + 1;
                    if (PageIndex == 0) PageIndex += 1;
                    // BindPage runs with the counts set above, before the grid receives the list.
                    this.BindPage();

                    // An empty result clears the grid instead of binding an empty list.
                    // AutoGenerateColumns stays off, so only the designer columns show.
                    if (lstTimKiem != null && lstTimKiem.Count > 0)
                    {
                        dgvDSThiSinh.AutoGenerateColumns = false;
                        dgvDSThiSinh.DataSource = lstTimKiem;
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
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Loads the new candidates already attached to the period, read under code "29", into
        /// dgvDSThiSinh_DaChon. It uses the same numbering and paging steps as TimKiem but has no
        /// try block, so errors reach the calling handler.
        /// </summary>
        private void TimKiem_DaChon()
        {
            IList<NguoiLX_HoSoEntity> lstTimKiem =
                        new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29");

            if (lstTimKiem.Count > 0)
            {
                int i = 1;
                foreach (NguoiLX_HoSoEntity item in lstTimKiem)
                {
                    item.STT = i;
                    i++;
                }
            }

            // The _DaChon paging fields are separate from the search grid's, so each grid keeps
            // its own page state.
            TotalRows_DaChon = lstTimKiem.Count;
            PageSize_DaChon = int.Parse(cbxSoBanGhiTrenTrang_DaChon.SelectedItem.ToString());
            lblTongSoBanGhi_DaChon.Text = "Tổng số bản ghi: " + TotalRows_DaChon.ToString();
            PageIndex_DaChon = cbxTrang_DaChon.SelectedIndex + 1;
            if (PageIndex_DaChon == 0) PageIndex_DaChon += 1;
            BindPage_DaChon();

            if (lstTimKiem != null && lstTimKiem.Count > 0)
            {
                dgvDSThiSinh_DaChon.AutoGenerateColumns = false;
                dgvDSThiSinh_DaChon.DataSource = lstTimKiem;
            }
            else
            {
                dgvDSThiSinh_DaChon.AutoGenerateColumns = false;
                dgvDSThiSinh_DaChon.DataSource = null;
            }
        }

        /// <summary>
        /// Logs success whenever TimKiem returns. TimKiem handles its own errors, so the failure
        /// log here is reached only when something outside TimKiem's catch throws.
        /// </summary>
        private void cmdTimKiemTS_Click(object sender, EventArgs e)
        {
            try
            {
                TimKiem();
                Common.WriteLog(this, "Tìm kiếm thông tin thí sinh thi mới trong kỳ sát hạch thành công.", "Thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Tìm kiếm thông tin thí sinh thi mới trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Attaches the ticked flag-0 rows to the period, in this order: save the records, refresh
        /// both grids, recount each centre and course from the database, rewrite the period total,
        /// then reload the outer lists. Following that order makes every count include the rows
        /// just saved.
        /// </summary>
        private void cmdGhiLai_DSTS_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving stops before the confirmation dialog when no box in the grid is ticked.
                if (!(dgvDSThiSinh.TotalCheckedCheckBoxes > 0))
                {
                    MessageBox.Show("Bạn chưa chọn thí sinh để thêm vào danh sách.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                if (MessageBox.Show("Bạn có chắc chắn chọn các thí sinh này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    _lstDuyetCapMoi.Clear();
                    foreach (DataGridViewRow item in dgvDSThiSinh.Rows)
                    {
                        // Column 0 is the tick box, and unticked or never-set cells are skipped.
                        // Only MaDK and SoHoSo are read from the grid; SelectThongTinChiTietHSGPLX
                        // fetches the full record again before it is saved.
                        if (item.Cells[0].Value != null && (bool)item.Cells[0].Value == true)
                        {
                            NguoiLX_HoSoEntity _entity = new NguoiLX_HoSoEntity();
                            _entity.MaDK = item.Cells[MaDK.Name].Value.ToString();
                            _entity.SoHoSo = item.Cells[SoHoSo.Name].Value.ToString();
                            _entity = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(_entity);
                            // _lstDuyetCapMoi is a field and is cleared before each save, so it
                            // holds only the candidates ticked for this save, and
                            // _intSoTSCapMoi counts only them.
                            _lstDuyetCapMoi.Add(_entity);
                        }
                    }

                    if (_lstDuyetCapMoi.Count > 0)
                    {
                        foreach (var item in _lstDuyetCapMoi)
                        {
                            // Each record is written with the period code and flag 0, one call per
                            // candidate.
                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(item, txtMaKySH_KySH.Text, 0);
                        }
                        _intSoTSCapMoi = _lstDuyetCapMoi.Count;
                        TimKiem();
                        TimKiem_DaChon();

                        // One entry is built per row of the centre grid, with both codes trimmed,
                        // so both cells must hold values.
                        List<KeHoachSH_CSDTEntity> lstXoaCSDT_Khoahoc = new List<KeHoachSH_CSDTEntity>();
                        foreach (DataGridViewRow item in dgvsDanhSachCoSoDaoTao.Rows)
                        {
                            KeHoachSH_CSDTEntity _entity = new KeHoachSH_CSDTEntity();
                            _entity.MaCSDT = item.Cells[MaCSDT_CSDT.Name].Value.ToString().Trim();
                            _entity.MaKhoaHoc = item.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                            lstXoaCSDT_Khoahoc.Add(_entity);
                        }

                        if (lstXoaCSDT_Khoahoc.Count > 0)
                        {
                            foreach (var item in lstXoaCSDT_Khoahoc)
                            {
                                // intCountSoTS is a shared nullable field passed by ref, so it is
                                // reset before each call. A null result is stored as 0 for that
                                // centre and course.
                                intCountSoTS = 0;
                                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DemSoTSThemMoi(txtMaKySH_KySH.Text, item.MaCSDT, item.MaKhoaHoc, ref intCountSoTS);

                                item.SoLuongThiSinh = intCountSoTS.HasValue ? intCountSoTS.Value : 0;
                                // Each per-centre count is saved against the plan code in
                                // txtMaKHSH_KySH, not the period code.
                                item.MaKHSH = txtMaKHSH_KySH.Text.Trim();
                                KeHoachSH_CSDTBOBase.usp_KeHoachSH_CSDT_Insert_SoLuongTS(item);
                            }
                        }

                        // UpdateThongTinSoLuongTS catches its own errors, so the outer search and
                        // the centre list still reload if the total update fails.
                        UpdateThongTinSoLuongTS();
                        cmdTimKiem_Click(sender, e);
                        SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                        Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi mới trong kỳ sát hạch thành công.", "Thành công", Utils.GetUser(this.ParentForm));
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi mới trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Opens the restoration tab for the current period. If CheckKySH_ThemTS returns true for
        /// the period and code "30", the centre and course inputs are locked, a warning is shown
        /// and the tab is not opened. Otherwise the inputs are unlocked and the tab is filled.
        /// </summary>
        private void cmdThemTS_PhucHoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckKySH_ThemTS(txtMaKySH_KySH.Text, "30"))
                {
                    atxtCSDT_CSDT.Enabled = false;
                    cboKhoaHoc_CSDT.Enabled = false;

                    Utils.ShowMessageBox(Utils.MessType.Warning, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch.\nBạn không thể thêm thí sinh cho kỳ sát hạch này."));
                    return;
                }
                else
                {
                    atxtCSDT_CSDT.Enabled = true;
                    cboKhoaHoc_CSDT.Enabled = true;
                }

                // Saving stays enabled only for a period dated today or later; earlier periods can
                // still be searched here but not saved.
                if (dtpNgaySH_KySH.GetDateTimeValue() < DateTime.Today)
                {
                    cmdGhiLaiTS_Phuchoi.Enabled = false;
                }
                else
                {
                    cmdGhiLaiTS_Phuchoi.Enabled = true;
                }
                // The restoration search reads its period code from txtMaKySH_PhucHoi, so the code
                // is copied there before the searches below run.
                txtMaKySH_PhucHoi.Text = txtMaKySH_KySH.Text;
                txtMaKHSH_KySH.Text = txtMaKHSH_KySH.Text;

                // Licence classes and page lists are loaded before both searches, because the
                // searches read those combo boxes.
                LoadHangGPLX_Phuchoi();
                BindDataToDSTrang_HoiPhuc();
                BindDataToDSTrang_HoiPhuc_DaChon();
                TimKiem_PhucHoi();
                TimKiem_PhucHoi_DaChon();

                ToolTip tips = new ToolTip();
                tips.SetToolTip(cmdTimKiemTS_Phuchoi, "Tìm kiếm thông tin thí sinh thi cấp hồi phục giấy phép lái xe");
                tips.SetToolTip(cmdGhiLaiTS_Phuchoi, "Ghi lại thông tin danh sách thí sinh cấp hồi phục giấy phép lái xe");

                // Removing the tab before adding it keeps one copy and moves it to the end before
                // it is selected.
                tabThongTinChiTiet.TabPages.Remove(tabDSTSPhucHoi);
                tabThongTinChiTiet.TabPages.Add(tabDSTSPhucHoi);
                this.tabThongTinChiTiet.SelectedTab = this.tabDSTSPhucHoi;
                txtMaKySH_PhucHoi.Focus();
                Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp hồi phục thành công.", "Thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp hồi phục không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Runs the flag-1 search into dgvDanhSachTS_PhucHoi. Centre and course filters are passed
        /// as null, and the period code comes from txtMaKySH_PhucHoi rather than the main period
        /// box. Numbering and paging follow TimKiem, and errors propagate to the caller.
        /// </summary>
        private void TimKiem_PhucHoi()
        {
            IList<NguoiLX_HoSoEntity> lstTimKiem =
                        new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(1, null, null,
                            txtMaKySH_PhucHoi.Text,
                            txtHoVaTenTS_Phuchoi.Text,
                            cboHangGPLX_PhucHoi.SelectedValue == null ? null : cboHangGPLX_PhucHoi.SelectedValue.ToString()
                        );

            if (lstTimKiem.Count > 0)
            {
                int i = 1;
                foreach (NguoiLX_HoSoEntity item in lstTimKiem)
                {
                    item.STT = i;
                    i++;
                }
            }

            // Restoration paging uses its own _HoiPhuc fields and combo boxes.
            TotalRows_HoiPhuc = lstTimKiem.Count;
            PageSize_HoiPhuc = int.Parse(cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem.ToString());
            lblTongSoBanGhi_PhucHoi.Text = "Tổng số bản ghi: " + TotalRows_HoiPhuc.ToString();
            PageIndex_HoiPhuc = cbxTrang_HoiPhuc.SelectedIndex + 1;
            if (PageIndex_HoiPhuc == 0) PageIndex_HoiPhuc += 1;
            BindPage_HoiPhuc();

            if (lstTimKiem != null && lstTimKiem.Count > 0)
            {
                dgvDanhSachTS_PhucHoi.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi.DataSource = lstTimKiem;
            }
            else
            {
                dgvDanhSachTS_PhucHoi.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi.DataSource = null;
            }
        }

        /// <summary>
        /// Lists the restoration candidates attached to the period under code "30" into
        /// dgvDanhSachTS_PhucHoi_DaChon. The period code comes from txtMaKySH_KySH.
        /// </summary>
        private void TimKiem_PhucHoi_DaChon()
        {
            IList<NguoiLX_HoSoEntity> lstTimKiem =
                        new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30");

            if (lstTimKiem.Count > 0)
            {
                int i = 1;
                foreach (NguoiLX_HoSoEntity item in lstTimKiem)
                {
                    item.STT = i;
                    i++;
                }
            }

            TotalRows_HoiPhuc_DaChon = lstTimKiem.Count;
            PageSize_HoiPhuc_DaChon = int.Parse(cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedItem.ToString());
            lblTongSoBanGhi_PhucHoi_DaChon.Text = "Tổng số bản ghi: " + TotalRows_HoiPhuc_DaChon.ToString();
            PageIndex_HoiPhuc_DaChon = cbxTrang_HoiPhuc_DaChon.SelectedIndex + 1;
            if (PageIndex_HoiPhuc_DaChon == 0) PageIndex_HoiPhuc_DaChon += 1;
            BindPage_HoiPhuc_DaChon();

            if (lstTimKiem != null && lstTimKiem.Count > 0)
            {
                dgvDanhSachTS_PhucHoi_DaChon.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi_DaChon.DataSource = lstTimKiem;
            }
            else
            {
                dgvDanhSachTS_PhucHoi_DaChon.AutoGenerateColumns = false;
                dgvDanhSachTS_PhucHoi_DaChon.DataSource = null;
            }
        }

        /// <summary>
        /// Only this handler's catch guards the restoration search, and no log entry is written
        /// either way.
        /// </summary>
        private void cmdTimKiemTS_Phuchoi_Click(object sender, EventArgs e)
        {
            try
            {
                TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Follows the same save flow as cmdGhiLai_DSTS_Click but with flag 1. It does not recount
        /// per-centre totals and writes no success log; the failure log is written only from the
        /// catch.
        /// </summary>
        private void cmdGhiLaiTS_Phuchoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(dgvDanhSachTS_PhucHoi.TotalCheckedCheckBoxes > 0))
                {
                    MessageBox.Show("Bạn chưa chọn thí sinh để thêm vào danh sách.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                if (MessageBox.Show("Bạn có chắc chắn chọn các thí sinh này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    _lstDuyetPhucHoi.Clear();
                    foreach (DataGridViewRow item in dgvDanhSachTS_PhucHoi.Rows)
                    {
                        if (item.Cells[0].Value != null && (bool)item.Cells[0].Value == true)
                        {
                            NguoiLX_HoSoEntity _entity = new NguoiLX_HoSoEntity();
                            _entity.MaDK = item.Cells[MaDK_PhucHoi.Name].Value.ToString();
                            _entity.SoHoSo = item.Cells[SoHoSo_PhucHoi.Name].Value.ToString();
                            _entity = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(_entity);
                            // _lstDuyetPhucHoi is also cleared before each save, just like the
                            // new-candidate list.
                            _lstDuyetPhucHoi.Add(_entity);
                        }
                    }

                    if (_lstDuyetPhucHoi.Count > 0)
                    {
                        foreach (var item in _lstDuyetPhucHoi)
                        {
                            // Records are saved against txtMaKySH_KySH, while the search used the
                            // copy in txtMaKySH_PhucHoi; the two match after
                            // cmdThemTS_PhucHoi_Click.
                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(item, txtMaKySH_KySH.Text, 1);
                        }
                        _intSoTSPhucHoi = _lstDuyetPhucHoi.Count;
                        TimKiem_PhucHoi();
                        TimKiem_PhucHoi_DaChon();
                        UpdateThongTinSoLuongTS();
                        cmdTimKiem_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Cập nhật thông tin danh sách thí sinh thi cấp hồi phục trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Recomputes the period's candidate total as the count attached under code "29" plus the
        /// count under "30", and writes it to the plan named in txtMaKHSH_KySH. Example: 12 new and
        /// 3 restoration candidates store 15. The information box appears only when the update call
        /// returns true. Errors are shown here and not rethrown.
        /// </summary>
        private void UpdateThongTinSoLuongTS()
        {
            try
            {
                IList<NguoiLX_HoSoEntity> lstDungHang =
                        new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29");

                IList<NguoiLX_HoSoEntity> lstPhucHoi =
                        new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30");

                KeHoachSHEntity entity = new KeHoachSHEntity();
                entity.MaKHSH = txtMaKHSH_KySH.Text;
                entity.SoLuongThiSinh = (lstPhucHoi.Count + lstDungHang.Count);

                if (KeHoachSHBO.usp_KeHoachSH_Update_SoLuongTS_KySH(entity))
                    Utils.ShowMessageBox(Utils.MessType.Information, string.Format("Số lượng thí sinh trong kỳ sát hạch là [{0}].", entity.SoLuongThiSinh));
                Common.WriteLog(this, "Cập nhật thông tin số lượng thí sinh thi trong kỳ sát hạch không thành công.", "Thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Cập nhật thông tin số lượng thí sinh thi trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        #endregion

        /// <summary>
        /// Numbers every attached candidate of the period, unless CheckKySH returns true for it.
        /// The lists under "29" and "30" are joined in that order, so new candidates take the first
        /// numbers. Example: with 4 new and 2 restoration candidates, the restoration ones get
        /// "005" and "006".
        /// </summary>
        private void cmdSinhSBD_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckKySH(txtMaKySH_KySH.Text))
                {
                    atxtCSDT_CSDT.Enabled = false;
                    cboKhoaHoc_CSDT.Enabled = false;

                    Utils.ShowMessageBox(Utils.MessType.Warning, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch. Bạn không thể sinh số báo danh cho các thí sinh trong kỳ sát hạch này."));
                    return;
                }
                else
                {
                    atxtCSDT_CSDT.Enabled = true;
                    cboKhoaHoc_CSDT.Enabled = true;
                }

                List<NguoiLX_HoSoEntity> lstDungHang = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29").ToList();

                List<NguoiLX_HoSoEntity> lstPhucHoi = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30").ToList();

                List<NguoiLX_HoSoEntity> lstThiSinh = new List<NguoiLX_HoSoEntity>();
                lstThiSinh.AddRange(lstDungHang);
                lstThiSinh.AddRange(lstPhucHoi);

                // Each candidate is saved separately with its new SoBD. Numbering restarts at 1 on
                // every run, so running it again renumbers everyone from the current lists.
                if (lstThiSinh.Count > 0)
                {
                    int i = 1;
                    foreach (NguoiLX_HoSoEntity item in lstThiSinh)
                    {
                        item.SoBD = CreateSBD(i);
                        NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH(item);
                        i++;
                    }
                    Utils.ShowMessageBox(Utils.MessType.Information, string.Format("Sinh số báo danh cho [{0}] thí sinh trong kỳ sát hạch thành công.", lstThiSinh.Count.ToString()));

                    // Both attached grids are reloaded afterwards so the new numbers appear.
                    cmdTimKiem_Click(sender, e);
                    TimKiem_DaChon();
                    TimKiem_PhucHoi_DaChon();
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, string.Format("Kỳ sát hạch này chưa có thí sinh để sinh số báo danh."));
                    return;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Sinh số báo danh cho thí sinh trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Left-pads the running number with zeros to three digits: 7 gives "007", 42 gives "042",
        /// 100 stays "100", and 1234 keeps all four digits. The caller passes numbers from 1
        /// upward.
        /// </summary>
        private string CreateSBD(int intSTT)
        {
            string str_SBD = string.Empty;
            try
            {
                if (intSTT < 10)
                    str_SBD = "00" + intSTT.ToString();
                else if (intSTT < 100)
                    str_SBD = "0" + intSTT.ToString();
                else
                    str_SBD = intSTT.ToString();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }

            return str_SBD;
        }

        /// <summary>
        /// Stores the chosen folder in txtPathSave; cancelling the dialog leaves the existing path
        /// unchanged.
        /// </summary>
        private void cmdBrown_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtPathSave.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
    }
}
