/*
 * Fills, clears and sets up the dossier-intake control's tabs for one driver and one dossier.
 * ThuNhanHSo_Init reads system parameters, binds fixed combo and grid settings and enables or
 * disables the action buttons from the stored dossier's processing state. LoadDuLieuMacDinh then
 * either copies a stored person and dossier into the controls when isEdit is true, or calls
 * NhapMoiHV and NhapMoiHS to blank both tabs for a new entry. The New button runs the same two
 * reset methods, clears isEdit and the earlier-licence list, and turns every action button back
 * on. The shared fields isEdit, iLoaiHS, iLstGPLXHCs, sMaKySH and blTrangThai carry the loaded
 * state for the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CaptureImage;
using DM_DonViGTVTBO = NORLELIO.GPLX.BO.CSDT.DM_DonViGTVTBO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    public partial class ucThuNhanHS : UserControl
    {
        /// <summary>
        /// Loads the person by MaDKText and the dossier by the pair MaDKText and SoHoSoText, each
        /// through its SelectById, and spreads their columns over the controls. Any exception is
        /// caught at the end and shown with its message, so boxes filled before the failure keep
        /// their new values.
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                // isEdit is the only switch between loading stored data and starting a blank
                // entry.
                if (isEdit)
                {
                    NguoiLXEntity objNguoiLX = new NguoiLXEntity();
                    objNguoiLX.MaDK = MaDKText;
                    objNguoiLX = NguoiLXBO.SelectById(objNguoiLX);
                    txtHo.Text = objNguoiLX.HoDemNLX;
                    txtTen.Text = objNguoiLX.TenNLX;
                    cboQuocTich.SelectedValue = objNguoiLX.MaQuocTich;
                    // NgaySinh is read as digits in year, month, day order. "19850312" gives year
                    // "1985", month "03" and day "12". A four- to seven-character value fills only
                    // the year, and anything shorter leaves all three boxes as they were.
                    if (objNguoiLX.NgaySinh.Trim().Length > 3)
                    {
                        txtNam.Text = objNguoiLX.NgaySinh.Trim().Substring(0, 4);
                    }
                    if (objNguoiLX.NgaySinh.Trim().Length == 8)
                    {
                        txtThang.Text = objNguoiLX.NgaySinh.Trim().Substring(4, 2);
                        txtNgay.Text = objNguoiLX.NgaySinh.Trim().Substring(6, 2);
                    }

                    #region show dia chi thuong tru
                    DM_DVHCEntity part1 = new DM_DVHCEntity();
                    DM_DVHCEntity part2 = new DM_DVHCEntity();
                    DM_DVHCEntity part3 = new DM_DVHCEntity();
                    // The digit count of NoiTT_MaDVQL picks how deep the address goes. With 2
                    // digits it is used directly as the province code and NoiTT_MaDVHC as the
                    // district, and the commune box is left alone. With 3 digits it is the
                    // district code, whose parent code from SearchMaDVQL gives the province, and
                    // NoiTT_MaDVHC is the commune. Any other length fills none of the three boxes.
                    if (objNguoiLX.NoiTT_MaDVQL.ToString().Length == 2)
                    {
                        part1 = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiTT_MaDVQL);
                        atxtTinh_TPTT.Value = part1;
                        atxtTinh_TPTT.Text = part1.TenNganGon;
                        // The loader runs with the province code before the district box is
                        // filled. The same order (province, loader, district, loader, commune) is
                        // kept in every branch.
                        AutoNapDVHC_QH(part1.MaDvhc);

                        part2 = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiTT_MaDVHC);
                        atxtQuan_HuyenTT.Value = part2;
                        atxtQuan_HuyenTT.Text = part2.TenNganGon;
                    }
                    else if (objNguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        // SearchMaDVQL maps the 3-digit district code to a record whose MaDVQL is
                        // then looked up as the province.
                        part1 = DM_DVHCBO.SearchMaDVHC(DM_DVHCBO.SearchMaDVQL(objNguoiLX.NoiTT_MaDVQL).MaDVQL);
                        atxtTinh_TPTT.Value = part1;
                        atxtTinh_TPTT.Text = part1.TenNganGon;
                        AutoNapDVHC_QH(part1.MaDvhc);

                        part2 = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiTT_MaDVQL);
                        atxtQuan_HuyenTT.Value = part2;
                        atxtQuan_HuyenTT.Text = part2.TenNganGon;
                        AutoNapDVHC_XP(part2.MaDvhc);

                        part3 = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiTT_MaDVHC);
                        atxtXa_PhuongTT.Value = part3;
                        atxtXa_PhuongTT.Text = part3.TenNganGon;
                    }
                    #endregion

                    #region show dia chi co trong
                    DM_DVHCEntity part4 = new DM_DVHCEntity();
                    DM_DVHCEntity part5 = new DM_DVHCEntity();
                    DM_DVHCEntity part6 = new DM_DVHCEntity();
                    // The residence address follows the same 2- or 3-digit rule as the permanent
                    // address above, using the NoiCT columns and the CT boxes.
                    if (objNguoiLX.NoiCT_MaDVQL.ToString().Length == 2)
                    {
                        part4 = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCT_MaDVQL);
                        atxtTinh_TPCT.Value = part4;
                        atxtTinh_TPCT.Text = part4.TenNganGon;
                        AutoNapDVHC_QH(part4.MaDvhc);

                        part5 = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCT_MaDVHC);
                        atxtQuan_HuyenCT.Value = part5;
                        atxtQuan_HuyenCT.Text = part5.TenNganGon;
                    }
                    else if (objNguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        part4 = DM_DVHCBO.SearchMaDVHC(DM_DVHCBO.SearchMaDVQL(objNguoiLX.NoiCT_MaDVQL).MaDVQL);
                        atxtTinh_TPCT.Value = part4;
                        atxtTinh_TPCT.Text = part4.TenNganGon;
                        AutoNapDVHC_QH(part4.MaDvhc);

                        part5 = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCT_MaDVQL);
                        atxtQuan_HuyenCT.Value = part5;
                        atxtQuan_HuyenCT.Text = part5.TenNganGon;
                        AutoNapDVHC_XP(part5.MaDvhc);

                        part6 = DM_DVHCBO.SearchMaDVHC(objNguoiLX.NoiCT_MaDVHC);
                        atxtXa_PhuongCT.Value = part6;
                        atxtXa_PhuongCT.Text = part6.TenNganGon;
                    }
                    #endregion

                    txtDiaChiTT.Text = objNguoiLX.NoiTT;
                    txtDiaChiCT.Text = objNguoiLX.NoiCT;
                    txtSoCM_HC.Text = objNguoiLX.SoCMT;
                    // A missing date is passed to the nullable setter as DateTime.MinValue. Every
                    // date picker in this file uses that convention for "no date".
                    if (objNguoiLX.NgayCapCMT == null)
                    {
                        dtpexNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpexNgayCap.SetDateTimeValue(Convert.ToDateTime(objNguoiLX.NgayCapCMT));
                    }
                    txtNoiCap.Text = objNguoiLX.NoiCapCMT;
                    rtbGhiChuHV.Text = objNguoiLX.GhiChu;
                    // GioiTinh is turned to text so it can match the "M"/"F" values bound to the
                    // gender combo in ThuNhanHSo_Init.
                    cboGioiTinh.SelectedValue = objNguoiLX.GioiTinh.ToString();
                    // Keeps the person's stored status in the shared field, where other members of
                    // the class can read it.
                    blTrangThai = objNguoiLX.TrangThai;

                    //load hs
                    NguoiLX_HoSoEntity objNguoiLX_HS = new NguoiLX_HoSoEntity();
                    objNguoiLX_HS.MaDK = MaDKText;
                    objNguoiLX_HS.SoHoSo = SoHoSoText;
                    dtpNgayNhanHS.Value = NguoiLX_HoSoBO.GetNgayHeThong();
                    objNguoiLX_HS = NguoiLX_HoSoBO.SelectById(objNguoiLX_HS);
                    txtMaDK.Text = objNguoiLX_HS.MaDK;
                    txtSoHS.Text = objNguoiLX_HS.SoHoSo;
                    if (!string.IsNullOrEmpty(objNguoiLX_HS.DuongDanAnh))
                    {
                        // The stored image path is converted to a bitmap by jp2ToBitmap. The
                        // result is kept in displayImage as well as shown, and an empty path
                        // clears the picture.
                        displayImage = FreeImageLib.jp2ToBitmap(objNguoiLX_HS.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                        AnhChanDung.Image = null;

                    if (objNguoiLX_HS.NgayNhanHSo == null)
                    {
                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(objNguoiLX_HS.NgayNhanHSo));
                    }

                    bool bCheck = false;
                    // The type combo's DataSource must already be a List<KeyValuePair<string,
                    // int>>. Otherwise the cast throws and the outer catch ends the load here.
                    List<KeyValuePair<string, int>> obj = (List<KeyValuePair<string, int>>)(cboLoaiHS.DataSource);
                    foreach (KeyValuePair<string, int> oItem in obj)
                    {
                        if (oItem.Value == objNguoiLX_HS.MaLoaiHs)
                        {
                            bCheck = true;
                            break;
                        }
                    }

                    // The stored type is selected only if it is in the list. If it is not, a
                    // message is shown and the combo keeps its previous selection, but loading
                    // continues.
                    if (bCheck)
                    {
                        cboLoaiHS.SelectedValue = objNguoiLX_HS.MaLoaiHs;
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Information, "Dữ liệu không hợp lệ:" + Environment.NewLine + "Không tồn tại loại hồ sơ của người lái này trong CSDL");
                    }
                    VisibleLoaiHS();
                    NapHangGPLX();
                    // iLoaiHS keeps the stored type even when the combo could not select it, and
                    // the course branch below tests this field.
                    iLoaiHS = objNguoiLX_HS.MaLoaiHs;
                    // A null stored flag leaves the box unticked.
                    chkGKSK.Checked = objNguoiLX_HS.GiayCNSK == true;
                    cboHangGPLX.SelectedValue = ((objNguoiLX_HS.HangGPLX == null) ? string.Empty : objNguoiLX_HS.HangGPLX);

                    // Each earlier-licence field is passed as text, a null one (no licence held)
                    // as "". SetGPLXHCInfo turns these parallel strings into the list of earlier
                    // licences shown in the grid.
                    string strCol1 = Convert.ToString(objNguoiLX_HS.SoGPLXDaCo);
                    string strCol2 = Convert.ToString(objNguoiLX_HS.HangGPLXDaCo);
                    string strCol3 = Convert.ToString(objNguoiLX_HS.DonViCapGPLXDaCo);
                    string strCol4 = Convert.ToString(objNguoiLX_HS.NoiCapGPLXDaCo);
                    string strCol5 = Convert.ToString(objNguoiLX_HS.NgayCapGPLXDaCo);
                    string strCol6 = Convert.ToString(objNguoiLX_HS.NgayTTGPLXDaCo);
                    string strCol7 = Convert.ToString(objNguoiLX_HS.NgayHHGPLXDaCo);
                    iLstGPLXHCs = new List<GPLXHCEntity>();
                    iLstGPLXHCs = SetGPLXHCInfo(strCol1, strCol2, strCol3, strCol4, strCol5, strCol6, strCol7);

                    // Unbinding first and turning off AutoGenerateColumns makes the grid show the
                    // new list only through its designed columns.
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    dgvsGPLXHCarr.DataSource = iLstGPLXHCs;

                    // Only types up to 3 load a course. The course list is reloaded for the
                    // selected licence class and the date received before the stored MaKhoaHoc is
                    // selected. Without a selected class the list is not reloaded.
                    if (iLoaiHS <= 3)
                    {
                        if (cboHangGPLX.SelectedValue != null)
                        {
                            KhoaHocEntity objKH_SearchCond = new KhoaHocEntity();
                            objKH_SearchCond.HangGPLX = cboHangGPLX.SelectedValue.ToString();
                            objKH_SearchCond.NgayKG = dtpNgayNhanHS.GetDateTimeNullableValue();
                            NapKhoaHocNew(objKH_SearchCond);
                        }

                        cboMaKhoaHoc.SelectedValue = (objNguoiLX_HS.MaKhoaHoc == null) ? string.Empty : objNguoiLX_HS.MaKhoaHoc;

                        // The selected item is the course entity itself. When it is null, the
                        // course start date and training class boxes keep their earlier values.
                        KhoaHocEntity objKH = (KhoaHocEntity)cboMaKhoaHoc.SelectedItem;
                        if (objKH != null)
                        {
                            if (objKH.NgayKG == null)
                            {
                                dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                            }
                            else
                            {
                                dtpNgayKG.SetDateTimeValue(Convert.ToDateTime(objKH.NgayKG));
                            }
                            if (objKH.HangDT == null)
                            {
                                txtHangDT.Text = "";
                            }
                            else
                            {
                                txtHangDT.Text = objKH.HangDT;
                            }
                        }
                    }

                    //atxtNoiDaHocLX
                    DM_DonViGTVTEntity donvigtvt = new DM_DonViGTVTEntity();
                    txtNamDaHocLX.Text = objNguoiLX_HS.NamHocLX.ToString();
                    donvigtvt.MaDV = objNguoiLX_HS.DonViHocLX;
                    // The place where the driver studied is looked up only when a unit code is
                    // stored. Otherwise atxtNoiDaHocLX keeps its current text and value.
                    if (donvigtvt.MaDV != null)
                    {
                        donvigtvt = DM_DonViGTVTBO.SelectById(donvigtvt);
                        atxtNoiDaHocLX.Value = donvigtvt;
                        atxtNoiDaHocLX.Text = donvigtvt.TenDV;
                    }
                    txtSoNamLX.Text = objNguoiLX_HS.SoNamLX.ToString();
                    txtSoKmLX.Text = objNguoiLX_HS.SoKmLXAnToan.ToString();
                    txtLyDo.Text = objNguoiLX_HS.LyDoCapDoi;
                    txtMucDich.Text = objNguoiLX_HS.MucDichCapDoi;
                    // sMaKySH keeps the stored exam session code whatever the dossier type.
                    sMaKySH = objNguoiLX_HS.MaKySH;

                    // This reads the combo's current value, which is the stored type only when it
                    // was found in the list above. Types 4 and 5, or 9 and 10, load the exam
                    // session. For example 5 and 9 call XuLy_KySatHach, while 6, 7 and 8 do not.
                    if ((Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) >= 4 && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 6) ||
                        (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) >= 9 && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) <= 10))
                    {
                        XuLy_KySatHach(objNguoiLX_HS.MaKySH);
                    }

                    if (objNguoiLX_HS.NgayHenTra == null)
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(objNguoiLX_HS.NgayHenTra));
                    }
                    rtbGhiChuHS.Text = objNguoiLX_HS.GhiChu;
                    // The person's creation date is kept in dtTmpNgayTao.
                    dtTmpNgayTao = objNguoiLX.NgayTao;
                }
                else
                {
                    // New entry: both tabs are blanked, person first, then dossier.
                    NhapMoiHV();
                    NhapMoiHS();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Information, "Không tải được dữ liệu hồ sơ:" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Clears the person tab. Nationality is reset to "VNM" instead of left empty. Only the
        /// Text of the six address boxes is cleared here, not their Value.
        /// </summary>
        private void NhapMoiHV()
        {
            #region tab HT
            txtMaDK.Text = ""; txtSoHS.Text = "";
            txtHo.Text = ""; txtTen.Text = "";
            cboQuocTich.SelectedValue = "VNM";
            txtNam.Text = ""; txtNgay.Text = ""; txtThang.Text = "";
            txtSoCM_HC.Text = ""; cboGioiTinh.SelectedValue = string.Empty;
            txtNoiCap.Text = ""; dtpexNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
            rtbGhiChuHV.Text = "";
            #endregion

            #region tab TT
            atxtTinh_TPTT.Text = ""; atxtQuan_HuyenTT.Text = ""; atxtXa_PhuongTT.Text = "";
            txtDiaChiTT.Text = "";
            atxtTinh_TPCT.Text = ""; atxtQuan_HuyenCT.Text = ""; atxtXa_PhuongCT.Text = "";
            txtDiaChiCT.Text = "";
            #endregion

            /* khu phan xu ly hinh anh */
            AnhChanDung.Image = null;

            // The registration and dossier number boxes stay read-only in every state set in this
            // file.
            txtMaDK.ReadOnly = true;
            txtSoHS.ReadOnly = true;
        }

        /// <summary>
        /// Clears the dossier tab, including the entry fields for an earlier licence and the
        /// attached-papers grid. The date received is set to the system date returned by
        /// GetNgayHeThong rather than left empty.
        /// </summary>
        private void NhapMoiHS()
        {
            #region thong tin bo sung
            rtbGhiChuHS.Text = "";

            txtSoGPLXHCarr.Text = "";
            atxtDonViCapGPLXHCarr.Text = "";
            cboHangGPLXHCarr.SelectedValue = string.Empty;
            cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
            txtSoNamLX.Text = "";
            txtSoKmLX.Text = "";
            txtNamDaHocLX.Text = "";
            atxtNoiDaHocLX.Text = "";
            txtLyDo.Text = "";
            txtMucDich.Text = "";
            cboMaKySH.SelectedValue = string.Empty;

            dgvsHS_GT.DataSource = null;

            dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
            chkGKSK.Checked = false;
            #endregion

            dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong());

            //thong tin gplxhc
            dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);

            chkCopyNoiDangKy.Checked = false;

            chkGKSK.Checked = false;

            txtMaDK.ReadOnly = true;
            txtSoHS.ReadOnly = true;
        }

        /// <summary>
        /// Reads the office, department and training-facility codes from system parameters, along
        /// with the current user of the parent form, into the fields used by the rest of the class.
        /// It also fixes grid, combo and read-only settings and sets the buttons' initial state.
        /// Any exception is shown as an error.
        /// </summary>
        public void ThuNhanHSo_Init()
        {
            try
            {
                strNoiNhanHS = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                strMaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                strMaCSDT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_CSDT");
                strNguoiTao = Utils.GetUser(ParentForm);

                #region Khoi tao datagridview trong tab hs
                // Starting at index 1 leaves the first column of the attached-papers grid
                // editable, while every later column is made read-only and centred.
                for (int i = 1; i < dgvsHS_GT.ColumnCount; i++)
                {
                    dgvsHS_GT.Columns[i].ReadOnly = true;
                    dgvsHS_GT.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                dgvsHS_GT.AutoGenerateColumns = false;

                #endregion

                #region Khoi tao combo tab HT
                // Each gender entry shows its Key ("Nam" or "Nữ") and stores its Value ("M" or
                // "F").
                ArrayList arrGoiTinh = new ArrayList();
                arrGoiTinh.AddRange(new DictionaryEntry[]
                    {
                        new DictionaryEntry("Nam", "M"),
                        new DictionaryEntry("Nữ", "F")
                });

                cboGioiTinh.DataSource = arrGoiTinh;
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";
                #endregion

                dtpexNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                txtMaDK.ReadOnly = true;
                txtSoHS.ReadOnly = true;
                dtpNgayNhanHS.ReadOnly = true;
                txtHangDT.ReadOnly = true;
                dtpNgayKG.ReadOnly = true;
                dtpNgaySH.ReadOnly = true;

                /*neu set tham so TRUC_TIEP la Y -> cac nut cap nhat HT & HS luon luon Enable
                  neu set tham so TRUC_TIEP la N -> khi xem chi tiet thi cac nut cap nhat HT & HSo se bi Disable*/
                if (!sGoiTrucTiep.Equals("Y"))
                {
                    cmd_TatCapNhat.Enabled = false;
                    cmd_CapNhatAnh.Enabled = true;
                }
                else
                {
                    cmd_TatCapNhat.Enabled = true;
                    cmd_CapNhatAnh.Enabled = true;
                }

                // Kiem tra ho so tu FM nhan ve xem da hoan thanh chua neu hoan thanh thi khong cho nhap & luu
                NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
                // The check uses whatever txtMaDK and txtSoHS hold when Init runs. It reflects a
                // stored dossier only if those boxes were filled before the call.
                objHoSo.MaDK = txtMaDK.Text.Trim();
                objHoSo.SoHoSo = txtSoHS.Text.Trim();
                objHoSo = NguoiLX_HoSoBO.SelectById(objHoSo);
                // A null result from SelectById means no stored dossier, and iTTXuLy stays null.
                string iTTXuLy = objHoSo == null ? null : Convert.ToString(objHoSo.TT_XuLy);
                // TT_XuLy is compared as the text "05". In that state every save, print, photo and
                // update button is disabled. Any other state of a stored dossier re-enables them
                // all, which overrides the TRUC_TIEP setting above; a new dossier (none found)
                // keeps it.
                if (iTTXuLy == "05")
                {
                    cmdLuuHS.Enabled = false;
                    cmd_ThemGPLXHC.Enabled = false;
                    cmd_YCNhanAnh.Enabled = false;
                    cmd_CapNhatAnh.Enabled = false;
                    cmd_InToKhai.Enabled = false;
                    cmdInGiayHen.Enabled = false;
                    cmd_TatCapNhat.Enabled = false;
                }
                else if (iTTXuLy != null)
                {
                    cmdLuuHS.Enabled = true;
                    cmd_YCNhanAnh.Enabled = true;
                    cmd_CapNhatAnh.Enabled = true;
                    cmd_InToKhai.Enabled = true;
                    cmdInGiayHen.Enabled = true;
                    cmd_TatCapNhat.Enabled = true;
                    cmd_ThemGPLXHC.Enabled = true;
                }

                #region Khoi tao datagridview trong tab lich su xu ly
                // The processing-history grid gets the same setup as the attached-papers grid:
                // column 0 is left editable and the rest are read-only and centred.
                for (int i = 1; i < dgvsHoSo.ColumnCount; i++)
                {
                    dgvsHoSo.Columns[i].ReadOnly = true;
                    dgvsHoSo.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                dgvsHoSo.AutoGenerateColumns = false;
                // Page sizes are added as strings, so the default is selected with the string
                // "20". The items are appended rather than replaced, so each later call to Init
                // adds the five sizes again.
                object[] objRow = { "20", "30", "40", "50", "100" };
                cmbSoBanGhi_Trang.Items.AddRange(objRow);
                cmbSoBanGhi_Trang.SelectedItem = "20";

                #endregion
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Hides the supplementary-information and exam-session group boxes. The catch rethrows
        /// unchanged, so any exception reaches the caller as it was.
        /// </summary>
        private void VisibleIsFalse()
        {
            #region tab hs
            try
            {                
                grbTTBoSung.Visible = false;
                grbKySH.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
            #endregion
        }
        /// <summary>
        /// Starts a new entry from the New button. Both tabs are cleared the same way as in the
        /// non-edit load.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            NhapMoiHV();
            NhapMoiHS();

            // With isEdit false, the next run of LoadDuLieuMacDinh takes the blank-entry path
            // instead of loading stored data.
            isEdit = false;
            // The three error providers are cleared so markers left from checking the previous
            // record do not carry over to the blank form.
            errNull_HV.Clear();
            errNull_HS.Clear();
            errNullGPLXHC.Clear();

            // A fresh empty list replaces the earlier licences of the previous record, and the
            // grid is unbound from the old list.
            iLstGPLXHCs = new List<GPLXHCEntity>();

            //load grid hạng GPLXHC, LichSuXuLy
            dgvsGPLXHCarr.DataSource = null;

            tabHS.SelectedIndex = 0;
            //bat cac nut bi khoa khi click nut them moi
            cmdLuuHS.Enabled = true;
            cmd_ThemGPLXHC.Enabled = true;
            cmd_YCNhanAnh.Enabled = true;
            cmd_CapNhatAnh.Enabled = true;
            cmd_InToKhai.Enabled = true;
            cmdInGiayHen.Enabled = true;
            cmd_TatCapNhat.Enabled = true;
        }
    }
}
