/*
 * Saves an applicant and their dossier, fills the lookup lists behind the combo and auto-complete
 * boxes, cascades administrative-unit choices, ticks the documents already filed for a dossier and
 * prints an appointment slip. Saving writes the person record first and the dossier only after
 * that succeeds; if a new dossier fails to insert, the rows just created are deleted again using
 * the codes in txtMaDK and txtSoHS. The value selected in cboLoaiHS decides which groups are
 * visible, which course list loads, which document list binds and which report prints. The
 * handlers share state through the fields isEdit, iLoaiHS, MaDVHC and _lstLoaiHS and through the
 * text boxes themselves.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using System.IO;
using NORLELIO.GPLX.CSDT.Reports;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;
using System.Drawing;
using DM_DonViGTVTBO = NORLELIO.GPLX.BO.CSDT.DM_DonViGTVTBO;
using QTHT_ThamSoHTEntity = NORLELIO.GPLX.QTHT.LINQDATA.Entities.QTHT_ThamSoHTEntity;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    public partial class ucThuNhanHS : UserControl
    {
        /// <summary>
        /// Whether txtMaDK is blank decides between insert and update, and IsNull and
        /// InvalidLogicDate must both pass before anything is written. In both branches the dossier
        /// write runs only after the person write has returned true.
        /// </summary>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            try
            {               
                //Kiểm tra trước khi lưu thông tin
                if (string.IsNullOrEmpty(txtMaDK.Text.Trim())) { isEdit = false; }
                else { isEdit = true; }

                if (IsNull() || InvalidLogicDate())
                {
                    return;
                }

                //Lưu thông tin học viên trước
                //Nếu thành công thì lưu Hồ sơ học viên.
                //Sẽ không lưu được hồ sơ trong TH ko lưu được thông tin học viên

                if (isEdit)//Là sửa HS
                {
                    //Sửa thông tin học viên.
                    if (UpdateHocVien())
                    {
                        //Sửa Hồ sơ
                        UpdateHoSo();
                    }
                    else
                    {
                        // When the person update fails, the dossier is left untouched. The success
                        // log below is written as soon as the person update succeeds, because the
                        // result of UpdateHoSo is not checked.
                        Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                        return;
                    }
                    Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", "");
                }
                else//Thêm mới HS
                {
                    //Thêm mới thông tin học viên
                    if (InsertHocVien())
                    {
                        //Thêm mới hồ sơ
                        if (InsertHoSo())
                        {
                            Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", "");
                            // Switching to edit mode means a second click on the same form goes
                            // down the update branch, as long as txtMaDK now holds a code.
                            isEdit = true;
                        }
                        else//Nếu không thêm mới được hồ sơ thì xóa hết thông tin vừa thêm mới
                        {
                            //Xóa bản ghi trong NGUOILX_HOSOGT
                            if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                            {
                                // Rollback deletes rows in the reverse of the order they were
                                // created: document links, then the dossier, then the person. It
                                // runs only when both codes are non-blank; otherwise nothing is
                                // deleted and the method just returns.
                                NguoiLXHS_GiayToEntity objNguoiLXHS_GiayTo = new NguoiLXHS_GiayToEntity();
                                objNguoiLXHS_GiayTo.MaDK = txtMaDK.Text.Trim();
                                objNguoiLXHS_GiayTo.SoHoSo = txtSoHS.Text.Trim();
                                NguoiLXHS_GiayToBO.DeleteRecord2(objNguoiLXHS_GiayTo);

                                //Xóa bản ghi trong NGUOILX_HOSO
                                NguoiLX_HoSoEntity objNguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
                                objNguoiLX_HoSoEntity.MaDK = txtMaDK.Text.Trim();
                                objNguoiLX_HoSoEntity.SoHoSo = txtSoHS.Text.Trim();
                                NguoiLX_HoSoBO.DeleteRecord(objNguoiLX_HoSoEntity);

                                //Xóa bản ghi trong NGUOILX
                                NguoiLXEntity objNguoiLXEntity = new NguoiLXEntity();
                                objNguoiLXEntity.MaDK = txtMaDK.Text.Trim();
                                NguoiLXBO.DeleteRecord(objNguoiLXEntity);

                                //Clear textbox Sohoso và textbox Madk
                                txtMaDK.Text = string.Empty;
                                txtSoHS.Text = string.Empty;
                            }

                            return;
                        }
                    }
                    else
                    {
                        // When the person insert fails, this method returns without a message or a
                        // log entry of its own.
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged here and also shown to the user.
                Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới/ Cập nhật thông tin Hồ sơ cá nhân", "lỗi:" + System.Environment.NewLine 
                    + ex.Message, "");
                // Only ex.Message is shown here, while the print handler shows the full
                // ex.ToString().
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + System.Environment.NewLine + ex.Message);
            }

        }

        #region NẠP DỮ LIỆU

        /// <summary>
        /// Nạp danh mục loại hồ sơ .
        /// Nạp được tất cả các loại hồ sơ thuộc đơn vị đăng ký
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            // The registration-office code is read from the system parameter MA_VPDK on every
            // call. The dossier-type list itself is fetched only when the _lstLoaiHS cache is null
            // or empty, so later calls reuse the first result.
            try
            {
                string vpdkMa = ((QTHT_ThamSoHTEntity)(QTHT_ThamSoHTBO.GetThamSoByTen("MA_VPDK"))).GiaTriTS;
                Dictionary<string, int> obj = new Dictionary<string, int>();

                if (_lstLoaiHS == null || (_lstLoaiHS != null && _lstLoaiHS.Count <= 0))
                    _lstLoaiHS = DM_LoaiHSoBO.SelectByMaVPDK(vpdkMa);

                foreach (DM_LoaiHSoEntity d in _lstLoaiHS)
                {
                    // Names become dictionary keys, so two dossier types with the same TenLoaiHs
                    // make Add throw ArgumentException, and the catch below passes it on to the
                    // caller.
                    obj.Add(d.TenLoaiHs, d.MaLoaiHs);
                }
                // The source is a List of KeyValuePair, so "Key" shows the type name and "Value"
                // yields the integer type code that the rest of the control converts with
                // Convert.ToInt32.
                cboLoaiHS.DisplayMember = "Key";
                cboLoaiHS.ValueMember = "Value";
                cboLoaiHS.DataSource = obj.ToList();
            }
            catch { throw; }
        }


        /// <summary>
        /// Loads every licence class, with no filter by dossier type.
        /// </summary>
        private void NapDanhMucHangGPLX()
        {
            IList<DM_HangGPLXEntity> lstLoaiHS = DM_HangGPLXBO.SelectAll();
            this.cboHangGPLX.DataSource = lstLoaiHS;
            this.cboHangGPLX.DisplayMember = "TenHang";
            this.cboHangGPLX.ValueMember = "MaHang";


        }

        /// <summary>
        /// Narrows the class list to those linked to the selected dossier type. Convert.ToInt32
        /// turns a null SelectedValue into 0, so with nothing selected the search runs for type 0.
        /// </summary>
        private void NapHangGPLX()
        {
            int iMaLoaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue);
            IList<DM_HangGPLXEntity> lstLoaiHS = DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(iMaLoaiHS);
            this.cboHangGPLX.DataSource = lstLoaiHS;
            this.cboHangGPLX.DisplayMember = "TenHang";
            this.cboHangGPLX.ValueMember = "MaHang";
        }

        /// <summary>
        /// The combo shows the English nationality name and returns the code in Ma.
        /// </summary>
        private void NapDanhMucQuocTich()
        {
            IList<DM_QuocTichEntity> lstQuocTich = DM_QuocTichBO.SelectAll();
            this.cboQuocTich.DataSource = lstQuocTich;
            this.cboQuocTich.DisplayMember = "TenEN";
            this.cboQuocTich.ValueMember = "Ma";
        }
        /// <summary>
        /// Fills the first level of one of two parallel province → district → ward chains, the TT
        /// chain. The CT chain below loads the same top-level list independently.
        /// </summary>
        private void AutoNapDMHanhChinh()
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchTTP();

            this.atxtTinh_TPTT.DataSource = lstDVHC;
            this.atxtTinh_TPTT.DisplayMember = "TenNganGon";
            this.atxtTinh_TPTT.ValueMember = "MaDvhc";
        }
        private void AutoNapDMHanhChinhCT()
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchTTP();

            this.atxtTinh_TPCT.DataSource = lstDVHC;
            this.atxtTinh_TPCT.DisplayMember = "TenNganGon";
            this.atxtTinh_TPCT.ValueMember = "MaDvhc";
        }
        /// <summary>
        /// Loads the children of the given unit code into the TT district box. The Leave handlers
        /// call it with "" when no province was picked.
        /// </summary>
        private void AutoNapDVHC_QH(String MaDVHC)
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);

            this.atxtQuan_HuyenTT.DataSource = lstDVHC;
            this.atxtQuan_HuyenTT.DisplayMember = "TenNganGon";
            this.atxtQuan_HuyenTT.ValueMember = "MaDvhc";
        }
        private void AutoNapDVHCCT_QH(String MaDVHC)
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);

            this.atxtQuan_HuyenCT.DataSource = lstDVHC;
            this.atxtQuan_HuyenCT.DisplayMember = "TenNganGon";
            this.atxtQuan_HuyenCT.ValueMember = "MaDvhc";
        }
        /// <summary>
        /// Third level of the TT chain, fed by the district chosen in atxtQuan_HuyenTT.
        /// </summary>
        private void AutoNapDVHC_XP(String MaDVHC)
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);

            this.atxtXa_PhuongTT.DataSource = lstDVHC;
            this.atxtXa_PhuongTT.DisplayMember = "TenNganGon";
            this.atxtXa_PhuongTT.ValueMember = "MaDvhc";
        }
        private void AutoNapDVHCCT_XP(String MaDVHC)
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);

            this.atxtXa_PhuongCT.DataSource = lstDVHC;
            this.atxtXa_PhuongCT.DisplayMember = "TenNganGon";
            this.atxtXa_PhuongCT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Fills the former-training-place box from a unit search with the fixed code "DT".
        /// </summary>
        private void AutoNapDV_GTVT_NoiHocLai()
        {
            string MaDV = "DT";
            IList<DM_DonViGTVTEntity> lstDVHC = DM_DonViGTVTBO.SearchDonViGTVT(MaDV);

            this.atxtNoiDaHocLX.DataSource = lstDVHC;
            this.atxtNoiDaHocLX.DisplayMember = "TenDV";
            this.atxtNoiDaHocLX.ValueMember = "MaDV";
        }

        /// <summary>
        /// Loads every course and shows its name.
        /// </summary>
        private void NapKhoaHoc()
        {
            IList<KhoaHocEntity> lstKhoaHoc = KhoaHocBO.SelectAll();
            this.cboMaKhoaHoc.DataSource = lstKhoaHoc;
            this.cboMaKhoaHoc.DisplayMember = "TenKH";
            this.cboMaKhoaHoc.ValueMember = "MaKH";
        }

        /// <summary>
        /// Loads only the courses matching the criteria object, which XuLyKhoaHoc fills with a date
        /// and a licence class. Unlike NapKhoaHoc, it shows the course code instead of the name.
        /// </summary>
        private void NapKhoaHocNew(KhoaHocEntity obj)
        {
            IList<KhoaHocEntity> lstKhoaHoc = KhoaHocBO.SearchMaKH(obj);
            this.cboMaKhoaHoc.DataSource = lstKhoaHoc;
            this.cboMaKhoaHoc.DisplayMember = "MaKH";
            this.cboMaKhoaHoc.ValueMember = "MaKH";
        }
        #endregion

        #region SỰ KIỆN
        /// <summary>
        /// Each Leave handler stores the picked unit's code in the shared field MaDVHC and reloads
        /// the next level of its own chain. An empty pick stores "", and the child list is still
        /// reloaded with it.
        /// </summary>
        private void atxtTinh_TPTT_Leave(object sender, EventArgs e)
        {
            if (atxtTinh_TPTT.Value != null)
            {
                // The selected value is cast to DM_DVHCEntity and then read through DM_DVHC to get
                // MaDvhc.
                MaDVHC = ((DM_DVHC)((DM_DVHCEntity)atxtTinh_TPTT.Value)).MaDvhc;
            }
            else
            {
                MaDVHC = "";
            }
            AutoNapDVHC_QH(MaDVHC);
        }
        private void atxtTinh_TPCT_Leave(object sender, EventArgs e)
        {
            if (atxtTinh_TPCT.Value != null)
            {
                MaDVHC = ((DM_DVHC)((DM_DVHCEntity)atxtTinh_TPCT.Value)).MaDvhc;
            }
            else
            {
                MaDVHC = "";
            }
            AutoNapDVHCCT_QH(MaDVHC);
        }
        /// <summary>
        /// Second step of the TT chain. Because MaDVHC is shared by all four handlers, it holds the
        /// code from whichever box was left last.
        /// </summary>
        private void atxtQuan_HuyenTT_Leave(object sender, EventArgs e)
        {
            if (atxtQuan_HuyenTT.Value != null)
            {
                MaDVHC = ((DM_DVHC)((DM_DVHCEntity)atxtQuan_HuyenTT.Value)).MaDvhc;
            }
            else
            {
                MaDVHC = "";
            }
            AutoNapDVHC_XP(MaDVHC);
        }
        private void atxtQuan_HuyenCT_Leave(object sender, EventArgs e)
        {
            if (atxtQuan_HuyenCT.Value != null)
            {
                MaDVHC = ((DM_DVHC)((DM_DVHCEntity)atxtQuan_HuyenCT.Value)).MaDvhc;
            }
            else
            {
                MaDVHC = "";
            }
            AutoNapDVHCCT_XP(MaDVHC);
        }
        #endregion

        /// <summary>
        /// Shows the documents required for the selected dossier type and licence class. In edit
        /// mode it also ticks column 0 on every row whose MaGT appears among the documents already
        /// saved for MaDKText and SoHoSoText. For example, with grid rows for MaGT 3, 5 and 7 and a
        /// saved list holding only 5, only the row for 5 is ticked.
        /// </summary>
        private void bindHS_GT(String MaDKText, String SoHoSoText)
        {
            try
            {

                // An empty type or class selection becomes 0 or "" before the search, so the
                // lookup still runs with those values.
                int LoaiHS = cboLoaiHS.SelectedValue == null ? 0 : System.Convert.ToInt32(cboLoaiHS.SelectedValue);
                string HangGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
                IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> hsgts = DM_LoaiHSo_GiayToBO.SearchMaLoaiHS(LoaiHS, HangGPLX);
                dgvsHS_GT.AutoGenerateColumns = false;
                // Outside the edit branch, the grid is bound only while it has no rows, so rows
                // already on screen are not replaced when the selection changes.
                if (dgvsHS_GT.RowCount < 1)
                {
                    if (hsgts.Count > 0)
                        dgvsHS_GT.DataSource = hsgts;
                    else
                        dgvsHS_GT.DataSource = null;
                }
                // Saved ticks are applied only when iLoaiHS is 0 or equals the type currently
                // selected. Otherwise the grid shows whatever the previous step left in it, with
                // no ticks added.
                if (isEdit && (iLoaiHS == 0 || iLoaiHS == System.Convert.ToInt32(cboLoaiHS.SelectedValue) ))
                {
                    if (hsgts.Count > 0)
                        dgvsHS_GT.DataSource = hsgts;
                    else
                        dgvsHS_GT.DataSource = null;

                    NguoiLXHS_GiayToEntity objSearch = new NguoiLXHS_GiayToEntity();
                    objSearch.MaDK = MaDKText;
                    objSearch.SoHoSo = SoHoSoText;

                    IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> lst = NguoiLXHS_GiayToBO.Search_HSGT(objSearch);


                    dgvsHS_GT.AutoGenerateColumns = true;
                    string sMaGT;
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        // Codes are matched by their string form. The MaGT cell must hold a value,
                        // because ToString is called on it directly.
                        sMaGT = dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value.ToString();
                        for (int j = 0; j < lst.Count; j++)
                        {
                            if (sMaGT.Equals(lst[j].MaGT.ToString()))
                            {
                                dgvsHS_GT.Rows[i].Cells[0].Value = true;
                                break;
                            }
                        }
                    }
                }
                // Commits the ticked values to any cell currently being edited so the grid redraws
                // them.
                dgvsHS_GT.RefreshEdit();


            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Checks that a dossier type, a registration code and a dossier number are present, then
        /// picks one of three slip reports by dossier type. Each choice also requires its own date
        /// or exam session before loading.
        /// </summary>
        private void cmdInGiayHen_Click(object sender, EventArgs e)
        {
            if (cboLoaiHS.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }

            if (string.IsNullOrEmpty(txtMaDK.Text))
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có mã đăng ký");
                txtMaDK.Select();
                return;
            }

            if (string.IsNullOrEmpty(txtSoHS.Text))
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có số Hồ sơ");
                txtSoHS.Select();
                return;
            }
            try
            {
                // Early returns inside this try still pass through the finally below, which
                // restores the default cursor.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                frmBaoCao frm = new frmBaoCao();
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                String MaDK = txtMaDK.Text;
                String SoHoSo = txtSoHS.Text;

                // The value is wrapped in commas so one code cannot match inside another. Value 1
                // becomes ",1,", which is found in ",1,2,3,"; value 11 becomes ",11,", which is
                // not found there but is found in the second list.
                if (",1,2,3,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                {
                    if (!dtpNgayKG.GetDateTimeNullableValue().HasValue)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có thông tin ngày khai giảng");
                        dtpNgayKG.Select();
                        return;
                    }

                    // Report files are resolved relative to the folder of the running executable.
                    rpt.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM4\Reports\rptGiayHenKG.rpt");
                    frm.Text = "Giấy hẹn dự khai giảng";
                }
                else if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                {
                    if (cboMaKySH.SelectedValue == null)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có thông tin Kỳ sát hạch");
                        cboMaKySH.Select();
                        return;
                    }

                    rpt.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM4\Reports\rptGiayHenSH.rpt");
                    // These parameter names have to match the ones defined in the loaded report,
                    // and each report gets only the extra parameters of its own branch.
                    rpt.SetParameterValue("@p_NgaySH", dtpNgaySH.GetDateTimeNullableValue());
                    rpt.SetParameterValue("@p_TTSH", txtTrungTamSH.Text.Trim());
                    frm.Text = "Giấy hẹn dự sát hạch";
                }
                else
                {
                    if (!dtpNgayTraGPLXDukien.GetDateTimeNullableValue().HasValue)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có thông tin ngày trả GPLX dự kiến");
                        dtpNgayTraGPLXDukien.Select();
                        return;
                    }

                    rpt.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM4\Reports\rptGiayHenTra.rpt");
                    rpt.SetParameterValue("@p_ngaytra", dtpNgayTraGPLXDukien.GetDateTimeNullableValue());
                    frm.Text = "Giấy hẹn trả GPLX";
                }

                // Whichever report was loaded gets the application's connection string before the
                // shared parameters are set. If that fails, the slip is not shown.
                if (!rptUtils.ConnectTo(ref rpt, Common.GetConnectionString()))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + System.Environment.NewLine
                                          + "Không kết nối được với CSDL báo cáo");
                    return;
                }

                // The registration code and dossier number are passed to all three reports.
                rpt.SetParameterValue("@p_MaDK", MaDK);
                rpt.SetParameterValue("@p_SoHoSo", SoHoSo);

                frm.crystalReportViewer1.ReportSource = rpt;
                // The viewer is modal, so the wait cursor stays on this control until the dialog
                // closes and the finally block runs.
                frm.ShowDialog();

            }

            catch (System.Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + System.Environment.NewLine + ex.ToString());
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        #region HÀM XỬ LÝ
        /// <summary>
        /// Type values 1 to 3 hide the supplementary group and every other value shows it. Values
        /// 4, 5 and 8 to 11, the same set that prints the exam slip, show the exam-session group.
        /// For example, 6 shows the supplementary group and hides the exam group. With no
        /// selection, both groups keep their current visibility.
        /// </summary>
        private void VisibleLoaiHS()
        {
            if (cboLoaiHS.SelectedValue != null)
            {
                if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 4 &&
                    Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 0)
                {
                    grbTTBoSung.Visible = false;
                }
                else
                {
                    grbTTBoSung.Visible = true;
                }
                // && binds tighter than ||, so this reads as (3 < v < 6) or (7 < v < 12).
                if ((Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 3 &&
                    Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 6) ||
                    Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 7 &&
                    Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 12)
                {
                    grbKySH.Visible = true;
                }
                else
                {
                    grbKySH.Visible = false;
                }
            }
            //Nếu groupbox Bổ sung nằm trên groupbox GPLX hiện có thì đổi vị trí hai groupbox
            int x = grbTTBoSung.Location.X;
            int y = grbTTBoSung.Location.Y;
            // After a swap the supplementary group sits below the licence group, so calling this
            // again leaves the positions unchanged.
            if (grbTTBoSung.Location.Y < grbGPLXHC.Location.Y)
            {
                this.grbTTBoSung.Location = new System.Drawing.Point(grbGPLXHC.Location.X, grbGPLXHC.Location.Y);
                this.grbGPLXHC.Location = new System.Drawing.Point(x, y);
            }

        }
        private void Visible_grbGPLXHC()
        {
            if (cboHangGPLX.SelectedValue.ToString() == "A1"
                && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) == 1) //loại hồ sơ CM
            {
                grbGPLXHC.Visible = true;
            }
            else
            {
                grbGPLXHC.Visible = true;
            }
        }
        #endregion

        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

            }
            catch (System.Exception)
            {
            }

        }

        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            try
            {

            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the document grid and the course list before calling BindData. The KeyUp
        /// handler below runs the same three steps in the same order.
        /// </summary>
        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            XuLyKhoaHoc();
            BindData();
        }

        /// <summary>
        /// Copies the opening date and training class of the selected course into the form, but
        /// only for dossier types 3 or below. With no course selected, it resets the date picker
        /// with DateTime.MinValue and blanks the class box.
        /// </summary>
        private void XuLyTT_KhoaHoc()
        {
            try
            {

                if (cboMaKhoaHoc.SelectedValue != null && cboMaKhoaHoc.SelectedValue.ToString() != string.Empty)
                {
                    NORLELIO.GPLX.DAL.CSDT.Entities.KhoaHocEntity obj = (NORLELIO.GPLX.DAL.CSDT.Entities.KhoaHocEntity)cboMaKhoaHoc.SelectedItem;
                    if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 3)
                    {

                    }
                    else
                    {
                        if (obj != null)
                        {
                            // A course without an opening date resets the picker the same way as
                            // having no course.
                            if (!obj.NgayKG.HasValue)
                            {
                                dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                            }
                            else
                            {
                                dtpNgayKG.SetDateTimeValue(Convert.ToDateTime(obj.NgayKG));
                            }

                            if (obj.HangDT == null)
                            {
                                txtHangDT.Text = "";
                            }
                            else
                            {
                                txtHangDT.Text = obj.HangDT;
                            }
                        }
                    }
                }
                else
                {
                    dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                    txtHangDT.Text = string.Empty;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Runs only for dossier types 3 or below with a non-blank licence class. It searches
        /// courses by the receipt date and the class, rebinds the course combo, and then copies
        /// details from the course the combo selects after the rebind. For other types, or a blank
        /// class, the course list and the fields are left as they are.
        /// </summary>
        private void XuLyKhoaHoc()
        {
            try
            {
                KhoaHocEntity objSearch = new KhoaHocEntity();
                // The receipt date is passed as the course's opening-date criterion.
                objSearch.NgayKG = dtpNgayNhanHS.GetDateTimeNullableValue(); ;
                if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) <= 3 && cboHangGPLX.SelectedValue != null
                    && cboHangGPLX.SelectedValue.ToString().Trim() != String.Empty)
                {
                    objSearch.HangGPLX = cboHangGPLX.SelectedValue.ToString();
                    NapKhoaHocNew(objSearch);
                    if (cboMaKhoaHoc.SelectedValue != null && cboMaKhoaHoc.SelectedValue.ToString() != string.Empty)
                    {
                        NORLELIO.GPLX.DAL.CSDT.Entities.KhoaHocEntity obj = (NORLELIO.GPLX.DAL.CSDT.Entities.KhoaHocEntity)cboMaKhoaHoc.SelectedItem;
                        if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 3)
                        {

                        }
                        else
                        {
                            if (obj != null)
                            {
                                if (!obj.NgayKG.HasValue)
                                {
                                    dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                                }
                                else
                                {
                                    dtpNgayKG.SetDateTimeValue(Convert.ToDateTime(obj.NgayKG));
                                }

                                if (obj.HangDT == null)
                                {
                                    txtHangDT.Text = "";
                                }
                                else
                                {
                                    txtHangDT.Text = obj.HangDT;
                                }
                            }
                        }
                    }
                    else
                    {
                        // If the rebind leaves no course selected, the opening date and training
                        // class are cleared so no values from an earlier course remain.
                        dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                        txtHangDT.Text = string.Empty;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            XuLyKhoaHoc();
            BindData();
        }


        /// <summary>
        /// Accepts digits and control keys such as Backspace and rejects every other typed
        /// character. Char.IsNumber also lets through other Unicode numeric characters, not only 0
        /// to 9. The handlers below apply the same rule to their own boxes.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtThang_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtNam_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Copies the chosen course's details into the form before BindData and shows any exception
        /// with its full text.
        /// </summary>
        private void cboMaKhoaHoc_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                XuLyTT_KhoaHoc();
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

    }
}
