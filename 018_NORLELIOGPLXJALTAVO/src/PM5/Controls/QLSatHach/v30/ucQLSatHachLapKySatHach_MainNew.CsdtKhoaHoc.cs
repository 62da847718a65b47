/*
 * Manages the training-centre and course list of an exam plan on this user control, and the
 * new-candidate tab that depends on it. Removing pairs from the grid skips any pair that a
 * stored-procedure check reports as in use. Adding courses from a picker dialog is refused once
 * the session has a decision number. After each change the centre grid is reloaded through
 * SelectDanhSachCSDT, and the course combo is rebuilt from the reloaded grid rows before TimKiem
 * and TimKiem_DaChon refresh the candidate lists. Two text boxes hold the shared keys:
 * txtMaKHSH_KySH holds the plan code and txtMaKySH_KySH holds the session code. The fields
 * IsExistSoBD, IsExistCheckKHSH_CSDT and intSoHocVien receive results from procedures passed by
 * ref.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using System.Collections;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.QLSatHach;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_MainNew : UserControl
    {
        #region 420tts   
        /// <summary>
        /// Removes each selected row's centre/course pair from the plan. Each pair lands in one of
        /// two lists, built as "MaCSDT/MaKhoaHoc;" entries (for example "C1/K1;C2/K2;"), and the
        /// lists are reported in separate messages.
        /// </summary>
        private void tsbXoaCSDT_KySH_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row nothing is checked or deleted.
                if (dgvsDanhSachCoSoDaoTao.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn cơ sở đào tạo để xóa thông tin ra khỏi kỳ sát hạch.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Bạn có chắc chắn xóa thông tin của cơ sở đào tạo đã chọn hay không ?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                  
                    string strMess = string.Empty;
                    string strNotDelete = string.Empty;
                    KeHoachSH_CSDTEntity modelKeHoach;
                    foreach (DataGridViewRow selectRow in dgvsDanhSachCoSoDaoTao.SelectedRows)
                    {

                        modelKeHoach = new KeHoachSH_CSDTEntity();
                        modelKeHoach.MaKHSH = txtMaKHSH_KySH.Text.ToString();
                        // A null MaCSDT or MaKhoaHoc cell makes ToString throw; the outer catch
                        // then stops the loop, and rows already deleted stay deleted.
                        modelKeHoach.MaCSDT = this.dgvsDanhSachCoSoDaoTao.Rows[selectRow.Index].Cells[MaCSDT_CSDT.Name].Value.ToString();

                        modelKeHoach.MaKhoaHoc = this.dgvsDanhSachCoSoDaoTao.Rows[selectRow.Index].Cells[MaKhoaHoc_CSDT.Name].Value.ToString();

                        
                        // The check receives the session code, while the entity carries the plan
                        // code. IsExistSoBD is a field overwritten on every iteration, and a
                        // positive value puts the pair in the not-deleted list.
                        NguoiLX_HoSoBO.usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD(txtMaKySH_KySH.Text, modelKeHoach.MaCSDT, modelKeHoach.MaKhoaHoc, ref IsExistSoBD);
                        if (IsExistSoBD > 0){
                            strNotDelete += modelKeHoach.MaCSDT + "/" + modelKeHoach.MaKhoaHoc + ";";
                        }
                        else
                        {
                            // A delete that returns false goes into neither list, so that pair is
                            // not mentioned in either message.
                            if (KeHoachSH_CSDTBOBase.usp_KeHoachSH_CSDT_Xoa_CSDT(modelKeHoach, this.txtMaKySH_KySH.Text))
                            {
                                strMess += modelKeHoach.MaCSDT + "/" + modelKeHoach.MaKhoaHoc + ";";
                            }
                        }
                                              
                    }
                    // Both messages can appear after one click when some pairs were deleted and
                    // others were blocked.
                    if (!string.IsNullOrEmpty(strMess))
                    {
                        MessageBox.Show(string.Format("Xóa thành công thông tin cơ sở đào tạo [{0}] \ncủa kỳ sát hạch [{1}].", strMess, this.txtMaKHSH_KySH.Text), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (!string.IsNullOrEmpty(strNotDelete))
                    {
                        MessageBox.Show(string.Format("Xóa không thành công thông tin cơ sở đào tạo [{0}] \ncủa kỳ sát hạch [{1}] do thông tin này đã được sử dụng.", strNotDelete, this.txtMaKHSH_KySH.Text), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The grid is reloaded first because the course combo below is built from its
                    // rows; building it earlier would still list the removed courses.
                    SelectDanhSachCSDT(this.txtMaKHSH_KySH.Text);

                    List<KeHoachSH_CSDTEntity> ListDsachCSDT = new List<KeHoachSH_CSDTEntity>();
                    foreach (DataGridViewRow item in this.dgvsDanhSachCoSoDaoTao.Rows)
                    {
                        KeHoachSH_CSDTEntity modelCSDT = new KeHoachSH_CSDTEntity();
                        modelCSDT.MaKhoaHoc = item.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                        ListDsachCSDT.Add(modelCSDT);
                    }
                    // When rows exist, a "-- Tất cả --" placeholder goes in at index 0. MaKhoaHoc
                    // is both the display and value member, so the placeholder's value is its own
                    // text.
                    if ((ListDsachCSDT.Count > 0) && (ListDsachCSDT != null))
                    {
                        KeHoachSH_CSDTEntity modelKHSH = new KeHoachSH_CSDTEntity();
                        modelKHSH.MaKhoaHoc = "-- Tất cả --";
                        ListDsachCSDT.Insert(0, modelKHSH);

                        this.cboKhoaHoc_ThemMoiTS.DataSource = ListDsachCSDT;
                        this.cboKhoaHoc_ThemMoiTS.DisplayMember = "MaKhoaHoc";
                        this.cboKhoaHoc_ThemMoiTS.ValueMember = "MaKhoaHoc";
                    }
                    else
                    {
                        // With an empty grid the combo gets only the placeholder, and
                        // DisplayMember and ValueMember keep whatever they were last set to.
                        KeHoachSH_CSDTEntity modelKHSH = new KeHoachSH_CSDTEntity();
                        modelKHSH.MaKhoaHoc = "-- Tất cả --";
                        ListDsachCSDT.Insert(0, modelKHSH);
                        cboKhoaHoc_ThemMoiTS.DataSource = ListDsachCSDT;
                    }
                   
                    // Both candidate lists are refreshed after the course combo changes.
                    TimKiem();
                    TimKiem_DaChon();
                   
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one partway through the loop, ends the operation
                // without showing the success or failure summaries.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void atxtTTSH_KySH_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the new-candidate tab for the current session. CheckKySH_ThemTS with code "29"
        /// returning true blocks the whole action. The save button is enabled only when the exam
        /// date is today or later; for example, yesterday's date disables it.
        /// </summary>
        private void cmdThemDSThiSinh_CSDT_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckKySH_ThemTS(txtMaKySH_KySH.Text ,"29"))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch. Bạn không thể thêm thí sinh cho kỳ sát hạch này."));
                    return;
                }
                if (dtpNgaySH_KySH.GetDateTimeValue() < DateTime.Today)
                {
                    cmdGhiLai_DSTS.Enabled = false;
                }
                else
                {
                    cmdGhiLai_DSTS.Enabled = true;
                }

                // The centre list comes from the plan code. LoadHangGPLX and both page bindings
                // run before the empty check below, so they have already run even when the method
                // returns early.
                IList<KeHoachSH_CSDTEntity> ListCSDT_KhoaHoc = KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(txtMaKHSH_KySH.Text).ToList();
                LoadHangGPLX();
                BindDataToDSTrang();
                BindDataToDSTrang_DaChon();

                // The placeholder gets an empty MaCSDT, so choosing "all" gives an empty selected
                // value. An empty list returns before the tab is shown.
                if ((ListCSDT_KhoaHoc.Count > 0) && (ListCSDT_KhoaHoc != null))
                {
                    KeHoachSH_CSDTEntity modelDM_CSDT = new KeHoachSH_CSDTEntity();
                    modelDM_CSDT.MaCSDT = "";
                    modelDM_CSDT.TenCSDT = "-- Tất cả --";
                    ListCSDT_KhoaHoc.Insert(0, modelDM_CSDT);

                    cbxCSDT_DSTS.DataSource = ListCSDT_KhoaHoc;
                    cbxCSDT_DSTS.DisplayMember = "TenCSDT";
                    cbxCSDT_DSTS.ValueMember = "MaCSDT";
                }
                else
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo trước khi nhập thông tin thí sinh.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                // This rebuilds the course combo the same way as the delete handler, but with no
                // else branch. An empty grid therefore leaves the combo's previous data source in
                // place.
                List<KeHoachSH_CSDTEntity> ListDsachCSDT = new List<KeHoachSH_CSDTEntity>();
                foreach (DataGridViewRow item in this.dgvsDanhSachCoSoDaoTao.Rows)
                {
                    KeHoachSH_CSDTEntity modelCSDT = new KeHoachSH_CSDTEntity();
                    modelCSDT.MaKhoaHoc = item.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                    ListDsachCSDT.Add(modelCSDT);
                }
                if ((ListDsachCSDT.Count > 0) && (ListDsachCSDT != null))
                {
                    KeHoachSH_CSDTEntity modelKHSH = new KeHoachSH_CSDTEntity();
                    modelKHSH.MaKhoaHoc = "-- Tất cả --";
                    ListDsachCSDT.Insert(0, modelKHSH);

                    this.cboKhoaHoc_ThemMoiTS.DataSource = ListDsachCSDT;
                    this.cboKhoaHoc_ThemMoiTS.DisplayMember = "MaKhoaHoc";
                    this.cboKhoaHoc_ThemMoiTS.ValueMember = "MaKhoaHoc";
                }

                TimKiem();
                TimKiem_DaChon();
                // A new ToolTip object is created on every click.
                ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
                toolTip1.SetToolTip(this.cmdTimKiemTS, "Tìm kiếm thông tin thí sinh thi cấp mới giấy phép lái xe");
                toolTip1.SetToolTip(this.cmdGhiLai_DSTS, "Ghi lại thông tin danh sách thí sinh thi cấp mới giấy phép lái xe");

                // Removing and then re-adding the page places it last in the tab strip before it
                // is selected.
                tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                tabThongTinChiTiet.TabPages.Add(tabDSTSCapMoi);
                tabThongTinChiTiet.SelectedTab = tabDSTSCapMoi;
                cbxCSDT_DSTS.Focus();
                // Success is logged with the user taken from the parent form; the catch logs the
                // failure with the same user.
                Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp mới thành công.", "Thành công", Utils.GetUser(ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp mới không thành công.", "Lỗi", Utils.GetUser(ParentForm));
            }

        }
        /// <summary>
        /// Reloads the centre combo from the plan each time the new-candidate tab is selected, so
        /// it reflects centres added or removed since the last visit. An empty list only shows a
        /// message; the tab stays selected.
        /// </summary>
        private void tabThongTinChiTiet_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tabThongTinChiTiet.SelectedTab == tabDSTSCapMoi)
            {
                IList<KeHoachSH_CSDTEntity> ListCSDT_KhoaHoc = KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(txtMaKHSH_KySH.Text).ToList();
                if ((ListCSDT_KhoaHoc.Count > 0) && (ListCSDT_KhoaHoc != null))
                {
                    KeHoachSH_CSDTEntity modelDM_CSDT = new KeHoachSH_CSDTEntity();
                    modelDM_CSDT.MaCSDT = "";
                    modelDM_CSDT.TenCSDT = "-- Tất cả --";
                    ListCSDT_KhoaHoc.Insert(0, modelDM_CSDT);

                    cbxCSDT_DSTS.DataSource = ListCSDT_KhoaHoc;
                    cbxCSDT_DSTS.DisplayMember = "TenCSDT";
                    cbxCSDT_DSTS.ValueMember = "MaCSDT";
                }
                else
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo trước khi nhập thông tin thí sinh.", "Thông báo", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// A blank minutes box becomes "00" when focus leaves it.
        /// </summary>
        private void ntxPhutSH_KySH_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.ntxPhutSH_KySH.Text))
            {
                this.ntxPhutSH_KySH.Text = "00";
            }
        }

        private void atxtTTSH_KySH_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Loads the city list, using administrative-unit type "TINH", only while the box has no
        /// value or text. This keeps a user's choice from being replaced. The list is also kept in
        /// Tag.
        /// </summary>
        private void AutoLoadTP()
        {
            try
            {
                if ((atxtThanhPho.Value == null) || (atxtThanhPho.Text.Equals("")))
                {
                    DM_DVHCEntity modelDVHC = new DM_DVHCEntity();
                    modelDVHC.LoaiDonViHanhChinh = "TINH";
                    var listDVHC = DM_DVHCBO.Search(modelDVHC);

                    atxtThanhPho.DataSource = listDVHC;
                    atxtThanhPho.DisplayMember = "TenNganGon";
                    atxtThanhPho.ValueMember = "MaDvhc";
                    this.atxtThanhPho.Tag = listDVHC;
                }

            }
            catch (Exception Ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, Ex);
            }

        }
        private void atxtThanhPho_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the city box calls AutoLoadTTSH_KySH; any error it raises is shown here.
                AutoLoadTTSH_KySH();
            }
            catch (Exception Ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, Ex);
            }
        }
        private void dgvsKySatHachDuKien_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit handler receives null sender and event args, so it cannot rely on them.
            tsbSuaKySH_Click(null,null);
        }
        private void dgvsKySatHachDuKien_SelectionChanged(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// After confirmation, runs the registration-number procedure for the current session code
        /// through _dbCtx.
        /// </summary>
        private void btnSinhSoBaoDanh_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Bạn có chắc chắn muốn sử dụng chức năng này để sinh số báo danh không?", "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
                {
                    this.Cursor = Cursors.WaitCursor;
                    _dbCtx.usp_NguoiLX_HoSo_CreateSoBD(this.txtMaKySH_KySH.Text);
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Sinh số báo danh thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
               
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The finally block restores the cursor even when the procedure throws.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Shows the centre/course pairs of the planned session whose row is entered.
        /// IsLoadGridKySh suppresses this while that grid is being filled. Row index -1 is ignored,
        /// and the entered row index is used rather than the selection.
        /// </summary>
        private void dgvsKySatHachDuKien_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (IsLoadGridKySh)
                    return;
                if (dgvsKySatHachDuKien.SelectedRows.Count > 0)
                {
                    int curIdx = e.RowIndex;
                    if (curIdx == -1) return;
                    ViewGiridCsdtKh(curIdx);
                }
            }
            catch (Exception ex) 
            { 

                // This catches the exception rethrown by ViewGiridCsdtKh and shows its full text.
                MessageBox.Show("dgvsKySatHachDuKien_RowEnter() => " + ex.ToString() , "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }
        /// <summary>
        /// Clears and refills dgv2CsdtKhoahoc from the plan code stored in the given row, using its
        /// own data context on the connection string from ConnectionBO.
        /// </summary>
        private void ViewGiridCsdtKh(int idx)//Load grid cơ sở đào tạo -  Khóa học.
        {
            try
            {
                this.dgv2CsdtKhoahoc.Rows.Clear();
                string strMaKhsh = dgvsKySatHachDuKien.Rows[idx].Cells[this.dgv1MaKHSH.Name].Value == null ? "" : dgvsKySatHachDuKien.Rows[idx].Cells[this.dgv1MaKHSH.Name].Value.ToString();
                // A null or blank plan code leaves the grid empty.
                if (string.IsNullOrWhiteSpace(strMaKhsh)) return;
                string strConn = LORMETEC.GPLX.DAL.QTHT.BO.ConnectionBO.GetConnectionString();
                using (LORMETEC.GPLX.DAL.TELVIREX.DAO.TelvirexDbDataClassesDataContext db = new LORMETEC.GPLX.DAL.TELVIREX.DAO.TelvirexDbDataClassesDataContext(strConn))
                {
                    var q = (from t1 in db.KeHoachSH_CSDTs
                             where t1.MaKHSH == strMaKhsh
                             select new { t1.MaCSDT,t1.MaKhoaHoc }).ToList();
                    if (q != null && q.Count > 0)
                    {
                        foreach (var item in q)
                        {
                            // The second column reads "code - TenDV" when the unit lookup finds a
                            // record, and otherwise just the code; for example C1 with name X
                            // shows "C1 - X". The lookup runs twice for each row.
                            string cmt = (LORMETEC.GPLX.DAL.DanhMuc.BO.DmDvGtvtBO.GetOne(item.MaCSDT) == null ? item.MaCSDT : item.MaCSDT + " - " + LORMETEC.GPLX.DAL.DanhMuc.BO.DmDvGtvtBO.GetOne(item.MaCSDT).TenDV);
                            object[] r = { item.MaKhoaHoc, cmt };
                            this.dgv2CsdtKhoahoc.Rows.Add(r);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // The message is prefixed with the method name and passed on to the caller's
                // catch.
                throw new Exception("ViewGiridCsdtKh() => " + Ex.Message);
            }
        }
        /// <summary>
        /// Adds courses picked in the dialog to the plan. A session code must be present. The
        /// dialog receives the _strMaKySH field rather than the text box value.
        /// </summary>
        private void tbsThemCsdtKhoahoc_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaKySH_KySH.Text))
            {
                MessageBox.Show("Bạn chưa chọn kỳ sát hạch để thao tác.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmThemCsdtBc2Khoahoc OBJFM31 = new frmThemCsdtBc2Khoahoc(_sConnString, this._sUserLogin, this._strMaKySH);
            OBJFM31.ShowDialog();
            if (OBJFM31.ListKhoaHoc != null && OBJFM31.ListKhoaHoc.Count > 0)
            {
                try
                {
                    KySHEntity eKySH = new KySHEntity() { MaKySH = txtMaKySH_KySH.Text };
                    eKySH = KySHBOBase.SelectById(eKySH);
                    // A non-empty decision number blocks the update. The check runs after the
                    // dialog closes, so the picks are discarded.
                    if (!string.IsNullOrEmpty(eKySH.SoQD))
                    {
                        string strMessage2 = string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch số [{0}] ngày [{1}]. \nBạn không thể cập nhật thông tin cho kỳ sát hạch này.", eKySH.SoQD, string.Format("{0:dd/MM/yyyy}", eKySH.NgayQD));
                        MessageBox.Show(strMessage2, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // STT advances only for accepted courses; for example, three picks with the
                    // middle one declined are numbered 1 and 2.
                    int stt = 1;
                    List<KeHoachSH_CSDTEntity> _ltDSKHSHCSDT = new List<KeHoachSH_CSDTEntity>();
                    foreach (ThemKhoaHocVaoKySH OBJ in OBJFM31.ListKhoaHoc)
                    {
                        string strMaKhoaHoc = OBJ.MaKhoaHoc;
                        string strMaCSDT = OBJ.MaCSDT;
                        // CheckCSDT shows its own message for a duplicate, and the course is
                        // skipped without asking.
                        if (CheckCSDT(strMaCSDT, strMaKhoaHoc)) continue;

                        if (MessageBox.Show("Bạn có chắc chắn lưu thông tin khóa học '" + strMaKhoaHoc + "' vào kỳ sát hạch không ?", "Thông báo", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                        {
                            continue;
                        }

                        // Binding grid view
                        _ltDSKHSHCSDT.Add(
                            new KeHoachSH_CSDTEntity()
                            {
                                STT = stt,
                                MaCSDT = OBJ.MaCSDT,
                                TenCSDT = OBJ.TenCSDT,
                                MaKhoaHoc = OBJ.MaKhoaHoc,
                                SoLuongThiSinh = OBJ.TongSoThiSinh
                            });
                        stt++;

                        //Save record to database
                        KeHoachSH_CSDTEntity eKHSHCSDT = new KeHoachSH_CSDTEntity();
                        eKHSHCSDT.MaKHSH = txtMaKHSH_KySH.Text;
                        eKHSHCSDT.MaCSDT = strMaCSDT;
                        eKHSHCSDT.MaKhoaHoc = strMaKhoaHoc;

                        // The field is reset before the ref call so that a value left from the
                        // previous course is not reused; a null result is stored as 0.
                        intSoHocVien = 0;
                        NguoiLX_HoSoBO.usp_NguoiLX_HoSo_SelectSoHocVien_KhoaHoc(strMaKhoaHoc, txtMaKHSH_KySH.Text, ref intSoHocVien);

                        eKHSHCSDT.SoLuongThiSinh = intSoHocVien.HasValue ? intSoHocVien.Value : 0;

                        if (KeHoachSH_CSDTBOBase.InsertRecord(eKHSHCSDT))
                        {

                        }
                    }
                    // The grid first shows the accepted courses, then SelectDanhSachCSDT reloads
                    // it from the plan and the search is rerun.
                    this.dgvsDanhSachCoSoDaoTao.DataSource = _ltDSKHSHCSDT;

                    SelectDanhSachCSDT(txtMaKHSH_KySH.Text);
                    cmdTimKiem_Click(sender, e);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// Returns true, after showing a message, when the centre/course pair already belongs to
        /// the current plan. It returns false when the check call returns false or when the shared
        /// count field IsExistCheckKHSH_CSDT is 0 or less.
        /// </summary>
        private bool CheckCSDT(string _maCSDT, string _maKhoaHoc)
        {
            KeHoachSH_CSDTEntity mod = new KeHoachSH_CSDTEntity();
            mod.MaKHSH = this.txtMaKHSH_KySH.Text;
            mod.MaCSDT = _maCSDT;
            mod.MaKhoaHoc = _maKhoaHoc;
            if (KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CheckDaTonTai(mod, ref IsExistCheckKHSH_CSDT))
            {
                if (IsExistCheckKHSH_CSDT > 0)
                {
                    MessageBox.Show("Khóa học '" + _maKhoaHoc + "' đã được chọn để lấy thông tin cho kỳ sát hạch.", "Thông báo", MessageBoxButtons.OK);
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
