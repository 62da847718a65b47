/*
 * Sets up a data-entry user control when it loads. It binds the lookup combo boxes and
 * autocomplete pickers, then either loads stored data for the codes in txtMaDK and txtSoHS or
 * starts a blank entry, prefilled from obj or, failing that, from objtw. cmdLuuHS_Click validates
 * the form and then updates, or inserts, a person row and a record row. If the second insert
 * fails, it deletes the rows already written. Leaving a picker in an address set reloads the list
 * of the picker below it through the AutoNap methods, and fields such as bLoad, isEdit, MaDVHC,
 * obj and objtw are shared with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Drawing;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
        /// <summary>
        /// Order matters in this handler: every lookup list is bound before any SelectedValue or
        /// Value is assigned, so the values set afterwards can match a loaded item. Any exception
        /// thrown during setup is shown in an error message box and is not rethrown.
        /// </summary>
        private void ucThuNhanHS_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            try
            {
                sGoiTrucTiep = appConfig.getSettingValue("PM2_PM4_GoiTrucTiep");
                tabHS.SelectedIndex = 0;
                ((Controls.TabView.TabView)(this.Parent.Parent)).TabStripItemClosing += new NORLELIO.GPLX.Controls.TabView.TabStripItemClosingHandler(uMain_TabStripItemClosing);
                cboQuocTich.Focus();
                tuntip();
                // This must run before NapHangGPLX further down, because NapHangGPLX reads
                // cboLoaiHS.SelectedValue to choose which items it lists.
                NapDanhMucLoaiHS();
                NapDanhMucQuocTich();
                NapDanhMucHangGPLXHCarr();
                NapDanhMucNoiCapGPLXHCarr();
                AutoNapDV_GTVTarr();
                AutoNapDMHanhChinh();
                AutoNapDMHanhChinhCT();
                AutoNapDV_GTVT_NoiHocLai();
                ThuNhanHSo_Init();
                VisibleIsFalse();
                this.tspThongTinGV.Enabled = true;

                // bLoad decides between loading stored data for the current txtMaDK and txtSoHS
                // values and preparing a new entry.
                if (bLoad)
                    LoadDuLieuMacDinh(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                else
                {
                    NhapMoiHV();
                    NhapMoiHS();
                    NapKySatHach(sMaKySH);
                    // Rebinds cboHangGPLX to the items tied to the entry now selected in
                    // cboLoaiHS, which NapDanhMucLoaiHS bound above. If nothing is selected, the
                    // combo keeps its current list.
                    NapHangGPLX();
                    // obj is the prefill source when present, and objtw is used only when obj is
                    // null. With both null, the form keeps the blank state set just above.
                    if (obj != null)
                    {
                        if (!string.IsNullOrEmpty(obj.HoVaTen))
                        {
                            // Splits the full name at its last space: text after it goes to txtTen
                            // and text before it goes to txtHo. For example, "A B C" gives Ten "C"
                            // and Ho "A B".
                            txtTen.Text = obj.HoVaTen.Substring(obj.HoVaTen.LastIndexOf(" ")).Trim();
                            txtHo.Text = obj.HoVaTen.Substring(0, obj.HoVaTen.LastIndexOf(" ")).Trim();
                        }

                        // NgaySinh is read either as a 10-character date, with day at positions
                        // 0-1, month at 3-4 and year at 6-9 (so "05/03/1990" gives 05, 03 and
                        // 1990), or as a bare 4-character year. In the year-only case the day and
                        // month boxes are left empty.
                        txtNgay.Text = obj.NgaySinh.Length == 10 ? obj.NgaySinh.Substring(0, 2) : "";
                        txtThang.Text = obj.NgaySinh.Length == 10 ? obj.NgaySinh.Substring(3, 2) : "";
                        if (!string.IsNullOrEmpty(obj.NgaySinh))
                        {
                            if (obj.NgaySinh.Length == 4)
                            {
                                txtNam.Text = obj.NgaySinh;
                            }
                            else if (obj.NgaySinh.Length == 10)
                            {
                                txtNam.Text = obj.NgaySinh.Substring(6, 4);
                            }
                        }
                        // A null GioiTinh selects "M" in the gender combo.
                        cboGioiTinh.SelectedValue = obj.GioiTinh==null ? "M": obj.GioiTinh.ToString();
                        cboQuocTich.SelectedValue = obj.MaQuocTich;
                        txtSoCM_HC.Text = obj.SoCMT;

                        rtbGhiChuHV.Text = "";
                        // The photo is stored as Base64 text. It is decoded to bytes and handed to
                        // FreeImageLib.jp2ToBitmap, and Zoom scales the picture to fit the box
                        // while keeping its aspect ratio.
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(obj.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                        // Noi Cu Tru

                        try
                        {
                            // The length of NoiCT_MaDVQL picks the case. A 2-character code is
                            // loaded into the atxtTinh pickers and NoiCT_MaDVHC into the
                            // atxtQuan_Huyen pickers. A 3-character code goes into the
                            // atxtQuan_Huyen pickers, its parent into the atxtTinh pickers, and
                            // NoiCT_MaDVHC into the atxtXa_Phuong pickers. Any other length leaves
                            // the pickers as they are. The TT and CT sets always receive the same
                            // entities.
                            if (obj.NoiCT_MaDVQL.ToString().Length == 2)
                            {
                                DM_DVHCEntity objTP = BO.VPDK.DM_DVHCBO.SearchMaDVHC(obj.NoiCT_MaDVQL);
                                this.atxtTinh_TPTT.Value = objTP;
                                this.atxtTinh_TPTT.Text = objTP.TenNganGon;
                                // Loads the list under objTP into atxtQuan_HuyenTT before that
                                // picker's Value is set below, so the value belongs to the list
                                // being shown.
                                AutoNapDVHC_QH(objTP.MaDvhc);
                                this.atxtTinh_TPCT.Value = objTP;
                                this.atxtTinh_TPCT.Text = objTP.TenNganGon;
                                AutoNapDVHCCT_QH(objTP.MaDvhc);


                                DM_DVHCEntity objQH = BO.VPDK.DM_DVHCBO.SearchMaDVHC(obj.NoiCT_MaDVHC);
                                this.atxtQuan_HuyenTT.Value = objQH;
                                this.atxtQuan_HuyenTT.Text = objQH.TenNganGon;

                                this.atxtQuan_HuyenCT.Value = objQH;
                                this.atxtQuan_HuyenCT.Text = objQH.TenNganGon;

                            }
                            else if (obj.NoiCT_MaDVQL.ToString().Length == 3)
                            {

                                // Uses two lookups: SearchMaDVQL finds the entry for the
                                // 3-character code, its MaDVQL gives the parent code, and
                                // SearchMaDVHC loads that parent for the atxtTinh pickers.
                                DM_DVHCEntity objTP = BO.VPDK.DM_DVHCBO.SearchMaDVHC(BO.VPDK.DM_DVHCBO.SearchMaDVQL(obj.NoiCT_MaDVQL).MaDVQL);
                                this.atxtTinh_TPTT.Value = objTP;
                                this.atxtTinh_TPTT.Text = objTP.TenNganGon;
                                AutoNapDVHC_QH(objTP.MaDvhc);


                                this.atxtTinh_TPCT.Value = objTP;
                                this.atxtTinh_TPCT.Text = objTP.TenNganGon;
                                AutoNapDVHCCT_QH(objTP.MaDvhc);


                                DM_DVHCEntity objQH = BO.VPDK.DM_DVHCBO.SearchMaDVHC(obj.NoiCT_MaDVQL);
                                this.atxtQuan_HuyenTT.Value = objQH;
                                this.atxtQuan_HuyenTT.Text = objQH.TenNganGon;
                                // The list under objQH is loaded before objXP is assigned to the
                                // atxtXa_Phuong pickers further down.
                                AutoNapDVHC_XP(objQH.MaDvhc);


                                this.atxtQuan_HuyenCT.Value = objQH;
                                this.atxtQuan_HuyenCT.Text = objQH.TenNganGon;
                                AutoNapDVHCCT_XP(objQH.MaDvhc);


                                DM_DVHCEntity objXP = BO.VPDK.DM_DVHCBO.SearchMaDVHC(obj.NoiCT_MaDVHC);
                                this.atxtXa_PhuongTT.Value = objXP;
                                this.atxtXa_PhuongTT.Text = objXP.TenNganGon;

                                this.atxtXa_PhuongCT.Value = objXP;
                                this.atxtXa_PhuongCT.Text = objXP.TenNganGon;
                            }
                        }
                        catch (Exception ex) { ex.ToString(); }

                        // Both address text boxes are overwritten only when NoiCT is non-empty;
                        // otherwise they keep their current text.
                        if (!string.IsNullOrEmpty(obj.NoiCT))
                        {
                            txtDiaChiCT.Text = obj.NoiCT;
                            txtDiaChiTT.Text = obj.NoiCT;
                        }
                        dtpNgayNhanHS.Value = DateTime.Today;

                        //GPLX HCarr

                        cboHangGPLXHCarr.SelectedValue = obj.HangGPLX;
                        txtSoGPLXHCarr.Text = obj.SoGPLX;
                        dtpNgayCapGPLXHCarr.Value = obj.NgayCapGPLX;
                        // A missing expiry date is shown as DateTime.MinValue.
                        dtpNgayHetHanGPLXHCarr.Value = !obj.NgayHHGPLX.HasValue ? DateTime.MinValue : obj.NgayHHGPLX.Value;
                        // The years-of-driving box is the current year minus NamHocGPLX, so a
                        // value 10 years back shows "10". A null NamHocGPLX leaves the box empty.
                        txtSoNamLX.Text = obj.NamHocGPLX == null ? "" : (DateTime.Today.Year - obj.NamHocGPLX).ToString();

                    }
                    else if (objtw != null)
                    {
                        if (!string.IsNullOrEmpty(objtw.HoVaTen))
                        {
                            txtTen.Text = objtw.HoVaTen.Substring(objtw.HoVaTen.LastIndexOf(" ")).Trim();
                            txtHo.Text = objtw.HoVaTen.Substring(0, objtw.HoVaTen.LastIndexOf(" ")).Trim();
                        }
                        txtNgay.Text = objtw.NgaySinh.Length == 10 ? objtw.NgaySinh.Substring(0, 2) : "";
                        txtThang.Text = objtw.NgaySinh.Length == 10 ? objtw.NgaySinh.Substring(3, 2) : "";
                        if (!string.IsNullOrEmpty(objtw.NgaySinh))
                        {
                            if (objtw.NgaySinh.Length == 4)
                            {
                                txtNam.Text = objtw.NgaySinh;
                            }
                            else if (objtw.NgaySinh.Length == 10)
                            {
                                txtNam.Text = objtw.NgaySinh.Substring(6, 4);
                            }
                        }
                        cboGioiTinh.SelectedValue = objtw.GioiTinh == null ? "M" : objtw.GioiTinh.ToString();
                        cboQuocTich.SelectedValue = objtw.MaQuocTich;
                        txtSoCM_HC.Text = objtw.SoCMT;

                        rtbGhiChuHV.Text = "";
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objtw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                        // Noi Cu Tru
                        try
                        {
                            // These start as empty instances and are replaced by lookup results
                            // only in the case that matches the code length.
                            DM_DVHCEntity objTP = new DM_DVHCEntity();
                            DM_DVHCEntity objQH = new DM_DVHCEntity();
                            DM_DVHCEntity objXP = new DM_DVHCEntity();
                            if (objtw.NoiCT_MaDVQL.ToString().Length == 2)
                            {
                                objTP = BO.VPDK.DM_DVHCBO.SearchMaDVHC(objtw.NoiCT_MaDVQL);
                                this.atxtTinh_TPTT.Value = objTP;
                                this.atxtTinh_TPTT.Text = objTP.TenNganGon;
                                AutoNapDVHC_QH(objTP.MaDvhc);
                                atxtTinh_TPCT.Value = objTP;
                                this.atxtTinh_TPCT.Text = objTP.TenNganGon;
                                AutoNapDVHCCT_QH(objTP.MaDvhc);


                                objQH = BO.VPDK.DM_DVHCBO.SearchMaDVHC(objtw.NoiCT_MaDVHC);
                                this.atxtQuan_HuyenTT.Value = objQH;
                                this.atxtQuan_HuyenTT.Text = objQH.TenNganGon;

                                this.atxtQuan_HuyenCT.Value = objQH;
                                this.atxtQuan_HuyenCT.Text = objQH.TenNganGon;

                            }
                            else if (objtw.NoiCT_MaDVQL.ToString().Length == 3)
                            {

                                objTP = BO.VPDK.DM_DVHCBO.SearchMaDVHC(BO.VPDK.DM_DVHCBO.SearchMaDVQL(objtw.NoiCT_MaDVQL).MaDVQL);
                                this.atxtTinh_TPTT.Value = objTP;
                                this.atxtTinh_TPTT.Text = objTP.TenNganGon;
                                AutoNapDVHC_QH(objTP.MaDvhc);


                                atxtTinh_TPCT.Value = objTP;
                                this.atxtTinh_TPCT.Text = objTP.TenNganGon;
                                AutoNapDVHCCT_QH(objTP.MaDvhc);


                                objQH = BO.VPDK.DM_DVHCBO.SearchMaDVHC(objtw.NoiCT_MaDVQL);
                                this.atxtQuan_HuyenTT.Value = objQH;
                                this.atxtQuan_HuyenTT.Text = objQH.TenNganGon;
                                AutoNapDVHC_XP(objQH.MaDvhc);


                                this.atxtQuan_HuyenCT.Value = objQH;
                                this.atxtQuan_HuyenCT.Text = objQH.TenNganGon;

                                AutoNapDVHCCT_XP(objQH.MaDvhc);


                                objXP = BO.VPDK.DM_DVHCBO.SearchMaDVHC(objtw.NoiCT_MaDVHC);
                                atxtXa_PhuongTT.Value = objXP;
                                this.atxtXa_PhuongTT.Text = objXP.TenNganGon;

                                this.atxtXa_PhuongCT.Value = objXP;
                                this.atxtXa_PhuongCT.Text = objXP.TenNganGon;
                            }
                        }
                        catch (Exception ex) { ex.ToString(); }

                        if (!string.IsNullOrEmpty(objtw.NoiCT))
                        {
                            txtDiaChiCT.Text = objtw.NoiCT;
                            txtDiaChiTT.Text = objtw.NoiCT;
                        }
                        dtpNgayNhanHS.Value = DateTime.Today;

                        //GPLX HCarr
                        cboHangGPLXHCarr.SelectedValue = objtw.HangGPLX;
                        txtSoGPLXHCarr.Text = objtw.SoGPLX;
                        // Here a missing issue date also becomes DateTime.MinValue, the same way
                        // as the expiry date below it.
                        dtpNgayCapGPLXHCarr.Value = !objtw.NgayCapGPLX.HasValue ? DateTime.MinValue : objtw.NgayCapGPLX.Value;
                        dtpNgayHetHanGPLXHCarr.Value = !objtw.NgayHHGPLX.HasValue ? DateTime.MinValue : objtw.NgayHHGPLX.Value;
                        txtSoNamLX.Text = objtw.NamHocGPLX == null ? "" : (DateTime.Today.Year - objtw.NamHocGPLX).ToString();
                    }
                }

                // The PM2_PM4_GoiTrucTiep setting read at the start picks the captions of the
                // three photo buttons. "Y" gives the set that includes the Import caption, and any
                // other value gives the other set.
                if (!sGoiTrucTiep.Equals("Y"))
                {
                    cmd_YCNhanAnh.Text = "Yêu cầu nhận ảnh";
                    cmd_CapNhatAnh.Text = "Cập nhật ảnh";
                    cmd_TatCapNhat.Text = "Tắt cập nhật ảnh";
                }
                else
                {
                    cmd_YCNhanAnh.Text = "Thu nhận ảnh trực tiếp";
                    cmd_CapNhatAnh.Text = "Thu nhận ảnh gián tiếp";
                    cmd_TatCapNhat.Text = "Import ảnh";
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }


        /// <summary>
        /// Hides grbThongTinKhoaHoc, grbTTBoSung and grbKySH during load. The handler rethrows any
        /// exception to the Load handler's catch.
        /// </summary>
        private void VisibleIsFalse()
        {
            try
            {
                grbThongTinKhoaHoc.Visible = false;
                grbTTBoSung.Visible = false;
                grbKySH.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Clears the errNull_HS markers and returns false, which callers read as no date error.
        /// </summary>
        private bool InvalidLogicDateHS()
        {
            errNull_HS.Clear();
            return false;
        }

        /// <summary>
        /// An empty txtMaDK means a new entry, and any other value means an update, whatever isEdit
        /// held before. IsNull and InvalidLogicDate run first, and the save stops when either
        /// returns true.
        /// </summary>
        private void cmdLuuHS_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaDK.Text.Trim()))
            { isEdit = false; }
            else { isEdit = true;}
            if (IsNull()) { return; }
            if (InvalidLogicDate()) { return; }

            if (isEdit)
            {
                // The record is updated only after the person update succeeds. If that update
                // fails, the user sees MESSAGE_USESSES_EDIT and no log line is written.
                if (UpdateHocVien())
                {
                    UpdateHoSo();
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.MSG, MESSAGE_USESSES_EDIT);
                    return;
                }

                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", "");
            }
            else
            {
                // The person is inserted first and the record second. If InsertHocVien fails, the
                // method stops with nothing else done.
                if (!InsertHocVien()) return;
                if (!InsertHoSo())
                {
                    // When the record insert fails and both code boxes hold values, the rows for
                    // that MaDK and record number are deleted in this order: NguoiLXHS_GiayTo,
                    // then NguoiLX_HoSo, then NguoiLX. Both boxes are then cleared, so the next
                    // save is treated as a new entry again.
                    if (!string.IsNullOrEmpty(txtMaDK.Text) && !string.IsNullOrEmpty(txtSoHS.Text))
                    {
                        NguoiLXHS_GiayToEntity objLXHS = new NguoiLXHS_GiayToEntity();
                        objLXHS.MaDK = txtMaDK.Text.Trim();
                        objLXHS.SoHoSo = txtSoHS.Text.Trim();
                        BO.VPDK.NguoiLXHS_GiayToBO.DeleteRecord2(objLXHS);

                        NguoiLX_HoSoEntity objLXHS2 = new NguoiLX_HoSoEntity();
                        objLXHS2.MaDK = txtMaDK.Text.Trim();
                        objLXHS2.SoHoSo = txtSoHS.Text.Trim();
                        NguoiLX_HoSoBOBase.DeleteRecord(objLXHS2);

                        NguoiLXEntity objLX = new NguoiLXEntity();
                        objLX.MaDK = txtMaDK.Text.Trim();
                        NguoiLXBOBase.DeleteRecord(objLX);
                        txtMaDK.Text = String.Empty;
                        txtSoHS.Text = String.Empty;
                    }

                }
                else
                {
                    // After a successful insert the form switches to edit mode and BindData
                    // refreshes it, so the next save takes the update path.
                    isEdit = true;
                    BindData();
                    QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", "");
                }
            }
        }

        /// <summary>
        /// Reads the MA_VPDK parameter. rdbTongCucII stays visible only when the value is exactly 3
        /// characters and starts with "99": "991" keeps it, while "99" or "012" hides it. The list
        /// is built from the entries for that code and NhomHS.
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            try
            {
                string MADVKD = QTHT.BO.QTHT_ThamSoHTBO.GetThamSoByTen("MA_VPDK").GiaTriTS;
                if (!MADVKD.Length.Equals(3) || !"99".Equals(MADVKD.Substring(0,2)))
                {
                    rdbTongCucII.Visible = false;
                }
                Dictionary<string, int> dDict = new Dictionary<string, int>();
                IList<DM_LoaiHSoEntity> dlstItems = BO.VPDK.DM_LoaiHSoBO.SelectByMaVPDK(MADVKD, NhomHS);
                foreach (DM_LoaiHSoEntity item in dlstItems)
                {
                    // The dictionary is keyed by name, so two entries with the same TenLoaiHs make
                    // Add throw an ArgumentException. The catch below rethrows it to the Load
                    // handler.
                    dDict.Add(item.TenLoaiHs, item.MaLoaiHs);
                }
                // The combo is bound to the dictionary's key/value pairs: the name (Key) is shown
                // and the int code (Value) is used as SelectedValue.
                this.cboLoaiHS.DisplayMember = "Key";
                this.cboLoaiHS.ValueMember = "Value";
                this.cboLoaiHS.DataSource = dDict.ToList();    
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Binds cboHangGPLX to every entry SelectAll returns, with no filtering by cboLoaiHS.
        /// NapHangGPLX replaces this with a filtered list.
        /// </summary>
        private void NapDanhMucHangGPLX()
        {
            IList<DM_HangGPLXEntity> items = BO.VPDK.BASE.DM_HangGPLXBOBase.SelectAll();
            this.cboHangGPLX.DataSource = items;
            this.cboHangGPLX.DisplayMember = "TenHang";
            this.cboHangGPLX.ValueMember = "MaHang";
        }

        private void NapHangGPLX()
        {
            if (cboLoaiHS.SelectedValue != null)
            {
                // SelectedValue holds the int Value from the cboLoaiHS pair and is converted back
                // through its string form.
                int MaLoaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString());
                IList<DM_HangGPLXEntity> items = BO.VPDK.DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(MaLoaiHS);
                this.cboHangGPLX.DataSource = items;
                this.cboHangGPLX.DisplayMember = "TenHang";
                this.cboHangGPLX.ValueMember = "MaHang";
            }
        }

        private void NapDanhMucQuocTich()
        {
            IList<DM_QuocTichEntity> items = BO.VPDK.BASE.DM_QuocTichBOBase.SelectAll();
            this.cboQuocTich.DataSource = items;
            this.cboQuocTich.DisplayMember = "TenEN";
            this.cboQuocTich.ValueMember = "Ma";
        }

        /// <summary>
        /// Binds the TT top-level picker. AutoNapDMHanhChinhCT does the same for the CT picker
        /// through its own SearchTTP call.
        /// </summary>
        private void AutoNapDMHanhChinh()
        {
            IList<DM_DVHCEntity> items = BO.VPDK.DM_DVHCBO.SearchTTP();
            this.atxtTinh_TPTT.DataSource = items;
            this.atxtTinh_TPTT.DisplayMember = "TenNganGon";
            this.atxtTinh_TPTT.ValueMember = "MaDvhc";
        }

        private void AutoNapDMHanhChinhCT()
        {
            IList<DM_DVHCEntity> items = BO.VPDK.DM_DVHCBO.SearchTTP();
            this.atxtTinh_TPCT.DataSource = items;
            this.atxtTinh_TPCT.DisplayMember = "TenNganGon";
            this.atxtTinh_TPCT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Lists the entries under MaDVHC in atxtQuan_HuyenTT. The Leave handlers pass an empty
        /// string when nothing is chosen. The three sibling methods below fill atxtQuan_HuyenCT,
        /// atxtXa_PhuongTT and atxtXa_PhuongCT the same way.
        /// </summary>
        private void AutoNapDVHC_QH(string MaDVHC)
        {
            IList<DM_DVHCEntity> items = BO.VPDK.DM_DVHCBO.SearchDVHC(MaDVHC);
            this.atxtQuan_HuyenTT.DataSource = items;
            this.atxtQuan_HuyenTT.DisplayMember = "TenNganGon";
            this.atxtQuan_HuyenTT.ValueMember = "MaDvhc";
        }

        private void AutoNapDVHCCT_QH(string MaDVHC)
        {
            IList<DM_DVHCEntity> items = BO.VPDK.DM_DVHCBO.SearchDVHC(MaDVHC);
            this.atxtQuan_HuyenCT.DataSource = items;
            this.atxtQuan_HuyenCT.DisplayMember = "TenNganGon";
            this.atxtQuan_HuyenCT.ValueMember = "MaDvhc";
        }

        private void AutoNapDVHC_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> items = BO.VPDK.DM_DVHCBO.SearchDVHC(MaDVHC);
            this.atxtXa_PhuongTT.DataSource = items;
            this.atxtXa_PhuongTT.DisplayMember = "TenNganGon";
            this.atxtXa_PhuongTT.ValueMember = "MaDvhc";
        }

        private void AutoNapDVHCCT_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> items = BO.VPDK.DM_DVHCBO.SearchDVHC(MaDVHC);
            this.atxtXa_PhuongCT.DataSource = items;
            this.atxtXa_PhuongCT.DisplayMember = "TenNganGon";
            this.atxtXa_PhuongCT.ValueMember = "MaDvhc";
        }

        private void AutoNapDV_GTVT_NoiHocLai()
        {
            string MaLoaiDV = "DT";
            // Fills atxtNoiDaHocLX with the units that SearchDonViGTVT returns for the fixed type
            // code, showing TenDV and keeping MaDV as the value.
            IList<DM_DonViGTVTEntity> items =  BO.VPDK.DM_DonViGTVTBO.SearchDonViGTVT(MaLoaiDV); 
            this.atxtNoiDaHocLX.DataSource = items;
            this.atxtNoiDaHocLX.DisplayMember = "TenDV";
            this.atxtNoiDaHocLX.ValueMember = "MaDV";
        }

        /// <summary>
        /// Binds cboMaKhoaHoc to every entry from KhoaHocBOBase.SelectAll, showing TenKH.
        /// </summary>
        private void NapKhoaHoc()
        {
            IList<DAL.CSDT.Entities.KhoaHocEntity> items = BO.CSDT.BASE.KhoaHocBOBase.SelectAll();
            this.cboMaKhoaHoc.DataSource = items;
            this.cboMaKhoaHoc.DisplayMember = "TenKH";
            this.cboMaKhoaHoc.ValueMember = "MaKH";
        }

        /// <summary>
        /// Unlike NapKhoaHoc, this shows MaKH rather than TenKH and loads only what SearchMaKH
        /// returns for the given parameter. The parameter named obj hides the field of the same
        /// name.
        /// </summary>
        private void NapKhoaHocNew(KhoaHocEntity obj)
        {
            IList<KhoaHocEntity> items = BO.VPDK.KhoaHocBO.SearchMaKH(obj);
            this.cboMaKhoaHoc.DataSource = items;
            this.cboMaKhoaHoc.DisplayMember = "MaKH";
            this.cboMaKhoaHoc.ValueMember = "MaKH";
        }

        

        /// <summary>
        /// Resets the form to a blank new entry. It clears the fields, the three error providers
        /// and the iLstGPLXHCs list behind dgvsGPLXHCarr, returns to the first tab and re-enables
        /// the action buttons, so the next save inserts.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            NhapMoiHV();
            NhapMoiHS();
            isEdit = false;
            errNull_HV.Clear();
            errNull_HS.Clear();
            errNullGPLXHC.Clear();
            iLstGPLXHCs = new List<GPLXHCEntity>();
            dgvsGPLXHCarr.DataSource = null;
            tabHS.SelectedIndex = 0;
            cmdLuuHS.Enabled = true;
            cmd_YCNhanAnh.Enabled = true;
            cmd_CapNhatAnh.Enabled = true;
            cmd_InToKhai.Enabled = true;
            cmdInGiayHen.Enabled = true;
            cmd_TatCapNhat.Enabled = true;
            cmd_ThemGPLXHC.Enabled = true;
        }

        /// <summary>
        /// On leaving atxtTinh_TPTT, the chosen entity's MaDvhc is stored in the shared MaDVHC
        /// field and atxtQuan_HuyenTT is reloaded for it. With no selection, MaDVHC becomes "" and
        /// the reload uses "".
        /// </summary>
        private void atxtTinh_TPTT_Leave(object sender, EventArgs e)
        {
            if (this.atxtTinh_TPTT.Value != null)
            {
                DM_DVHCEntity objTP = (DM_DVHCEntity)this.atxtTinh_TPTT.Value;
                this.MaDVHC = objTP.MaDvhc;
            }
            else
            {
                this.MaDVHC = "";
            }
            AutoNapDVHC_QH(this.MaDVHC);
        }

        /// <summary>
        /// Works the same way as the handler above, but for the CT set. MaDVHC is shared by all
        /// three handlers, so it holds the code from whichever picker was left last.
        /// </summary>
        private void atxtTinh_TPCT_Leave(object sender, EventArgs e)
        {
            if (this.atxtTinh_TPCT.Value != null)
            {
                DM_DVHCEntity objTP = (DM_DVHCEntity)this.atxtTinh_TPCT.Value;
                this.MaDVHC = objTP.MaDvhc;
            }
            else
            {
                this.MaDVHC = "";
            }
            AutoNapDVHCCT_QH(this.MaDVHC);
        }

        /// <summary>
        /// Reloads atxtXa_PhuongTT for the chosen atxtQuan_HuyenTT entry. The cast expects Value to
        /// hold a DM_DVHCEntity, as the prefill code assigns.
        /// </summary>
        private void atxtQuan_HuyenTT_Leave(object sender, EventArgs e)
        {
            if (this.atxtQuan_HuyenTT.Value != null)
            {
                DM_DVHCEntity objQH = (DM_DVHCEntity)this.atxtQuan_HuyenTT.Value;
                this.MaDVHC = objQH.MaDvhc;
            }
            else
            {
                this.MaDVHC = "";
            }
            AutoNapDVHC_XP(this.MaDVHC);
        }
    }
}
