/*
 * Moves a learner's existing driving licences between a pipe-delimited string model and a
 * per-licence grid list held in _lstGplxHienco, and saves a new learner and application from the
 * form's controls. SetGPLXHCInfo splits the delimited fields into grid rows, and GetGPLXHCInfo
 * joins the rows back into delimited strings for InsertHoSo. InsertHocVien must run before
 * InsertHoSo, because the registration code it gets back is written into txtMaDK and InsertHoSo
 * reads it from there. UpdateHocVien instead loads the stored learner by txtMaDK and overwrites
 * the editable fields. InsertHocVien and UpdateHocVien let exceptions reach the caller, while
 * InsertHoSo catches them, shows them and returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Replaces _lstGplxHienco with one grid row per pipe-separated part of model.Hang, reading
        /// the other fields at the same index. It returns the same list it stores, so the caller
        /// and the field share one instance.
        /// </summary>
        private List<GplxDaCoGridViewModel> SetGPLXHCInfo(GplxDaCoGridViewModel model)
        {
            // The field is reset before the check, so an empty Hang leaves an empty list rather
            // than the previous rows or null.
            _lstGplxHienco = new List<GplxDaCoGridViewModel>();
            if (!string.IsNullOrEmpty(model.Hang))
            {
                // Only Hang's part count drives the loop, so each other field needs at least as
                // many parts; otherwise arrX[i] throws IndexOutOfRangeException. A null field
                // throws NullReferenceException on Split.
                var arrSoGplx = model.SoGplx.Split('|');
                var arrHangGplx = model.Hang.Split('|');
                var arrNoiGplx = model.NoiCap.Split('|');
                var arrNoiCapNN = model.NoiCapNN.Split('|');
                var arrNgayCapGplx = model.NgayCap.Split('|');
                var arrNgayTTGplx = model.NgayTT.Split('|');
                var arrNgayHHGplx = model.NgayHH.Split('|');
                for (int i = 0; i < arrHangGplx.Length; i++)
                {
                    GplxDaCoGridViewModel gplxDaCoGridViewModel = new GplxDaCoGridViewModel();
                    // Each row gets a fresh GUID, so rows built from the same model on two calls
                    // never share an IDs value.
                    gplxDaCoGridViewModel.IDs = Guid.NewGuid().ToString();
                    gplxDaCoGridViewModel.MaDK = txtMaDK.Text;
                    // MaDKOld falls back to "" when there is no lookup result or its MaDK is
                    // empty.
                    gplxDaCoGridViewModel.MaDKOld = _objTracuuCapdoiGplx != null && _objTracuuCapdoiGplx.MaDK != "" ? _objTracuuCapdoiGplx.MaDK : "";
                    // A licence number exactly 12 characters long gets type "0"; any other length,
                    // including empty, gets "1".
                    gplxDaCoGridViewModel.LoaiGplx = arrSoGplx[i].Length.Equals(12) ? "0" : "1";
                    gplxDaCoGridViewModel.SoGplx = arrSoGplx[i];
                    gplxDaCoGridViewModel.Hang = arrHangGplx[i];
                    gplxDaCoGridViewModel.NoiCap = arrNoiGplx[i];
                    gplxDaCoGridViewModel.NoiCapNN = arrNoiCapNN[i];
                    
                    // Dates come in as yyyyMMdd and are shown as yyyy-MM-dd; for example
                    // "20200115" becomes "2020-01-15". Text in any other format makes ParseExact
                    // throw FormatException. Here only blank maps to "", so an NgayCap of
                    // "99991231" is shown as "9999-12-31".
                    gplxDaCoGridViewModel.NgayCap = string.IsNullOrWhiteSpace(arrNgayCapGplx[i]) ? ""
                                    : DateTime.ParseExact(arrNgayCapGplx[i], "yyyyMMdd", null).ToString("yyyy-MM-dd");

                    // "99991231" is the placeholder GetGPLXHCInfo writes for an empty date, so
                    // treating it as blank lets a row keep an empty expiry date through a save and
                    // reload.
                    gplxDaCoGridViewModel.NgayHH = string.IsNullOrWhiteSpace(arrNgayHHGplx[i]) || "99991231".Equals(arrNgayHHGplx[i]) ? ""
                                    : DateTime.ParseExact(arrNgayHHGplx[i], "yyyyMMdd", null).ToString("yyyy-MM-dd");

                    if (!string.IsNullOrWhiteSpace(gplxDaCoGridViewModel.NoiCapNN)) gplxDaCoGridViewModel.NgayHHNN = gplxDaCoGridViewModel.NgayHH;

                    // NgayTT is read here from the NgayTT list, so the grid's NgayHH keeps the
                    // date read from the NgayHH list. NgayHHNN keeps the value read from the
                    // NgayHH list, but only when NoiCapNN is set.
                    gplxDaCoGridViewModel.NgayTT = string.IsNullOrWhiteSpace(arrNgayTTGplx[i]) || "99991231".Equals(arrNgayTTGplx[i]) ? ""
                                    : DateTime.ParseExact(arrNgayTTGplx[i], "yyyyMMdd", null).ToString("yyyy-MM-dd");

                    _lstGplxHienco.Add(gplxDaCoGridViewModel);
                }
            }
            // An empty list, never null, comes back when Hang is empty.
            return _lstGplxHienco;



        }
        /// <summary>
        /// Reverses SetGPLXHCInfo: it joins every row of _lstGplxHienco into one model whose fields
        /// are pipe-joined strings. It returns null when the list is null or empty.
        /// </summary>
        private GplxDaCoGridViewModel GetGPLXHCInfo()
        {
            GplxDaCoGridViewModel model = new GplxDaCoGridViewModel();
            if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
            {
                foreach (var item in _lstGplxHienco)
                {
                    // Each field starts null and the pipe is written before each value, so every
                    // string begins with "|". For rows with Hang "B2" and "C", Hang becomes
                    // "|B2|C". InsertHoSo removes that first character.
                    model.SoGplx = $"{model.SoGplx}|{item.SoGplx}";
                    model.Hang = $"{model.Hang}|{item.Hang}";
                    model.NoiCap = $"{model.NoiCap}|{item.NoiCap}";
                    model.NoiCapNN = $"{model.NoiCapNN}|{item.NoiCapNN}";
                    // Empty dates are written as "99991231" and others lose their dashes, so
                    // "2020-01-15" becomes "20200115". This keeps one part per row, so index i
                    // still lines up across fields.
                    model.NgayCap = $"{model.NgayCap}|{(string.IsNullOrWhiteSpace(item.NgayCap) ? "99991231" : item.NgayCap.Replace("-", ""))}";
                    model.NgayTT = $"{model.NgayTT}|{(string.IsNullOrWhiteSpace(item.NgayTT) ? "99991231" : item.NgayTT.Replace("-", ""))}";
                    model.NgayHH = $"{model.NgayHH}|{(string.IsNullOrWhiteSpace(item.NgayHH) ? "99991231" : item.NgayHH.Replace("-", ""))}";
                    // NgayHHNN only gets a part for rows that have NoiCapNN. Its part count can
                    // therefore be lower than the row count, and its indexes need not match the
                    // other fields.
                    if (!string.IsNullOrWhiteSpace(item.NoiCapNN)) model.NgayHHNN = $"{model.NgayHHNN}|{(string.IsNullOrWhiteSpace(item.NgayHHNN) ? "99991231" : item.NgayHHNN.Replace("-", ""))}";
                    model.SoSeri = $"{model.SoSeri}|{item.SoSeri}";
                    model.LoaiGplx = $"{model.LoaiGplx}|{item.LoaiGplx}";
                }
                return model;
            }
            return null;
        }

        /// <summary>
        /// Builds a new learner record from the form controls and returns true when the insert
        /// hands back a non-empty registration code. The four location pickers are read before the
        /// try block, so an empty picker raises its exception straight to the caller.
        /// </summary>
        private bool InsertHocVien()
        {
            string strMaNoiTT_MaDVHC = ((DM_DVHC)atxMaNoiTT.Value).MaDvhc;
            string strMaNoiCT_MaDVHC = ((DM_DVHC)atxMaNoiCT.Value).MaDvhc;
            string strNoiTT_MaDVQL = ((DM_DVHC)atxMaNoiTT.Value).MaDVQL;
            string strNoiCT_MaDVQL = ((DM_DVHC)atxMaNoiCT.Value).MaDVQL;
            // The ID-issuing place is optional: blank text stores null instead of reading the
            // picker's value.
            string strNoiCapCMT = atxNoiCapCMT.Text.Trim() == "" ? null : ((DM_DVHC)atxNoiCapCMT.Value).MaDvhc;

            bool blSucces = false;
            try
            {
                NguoiLXEntity objLXInfo = new NguoiLXEntity();
                // MaDK starts empty because the code is assigned by InsertRecord2 and returned
                // from it.
                objLXInfo.MaDK = "";
                objLXInfo.MaDK_DVCC3 = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK_DVCC3 : string.Empty;
                objLXInfo.DonViNhanHSo = strNoiNhanHS;
                var tmpFullname = txtHoVaTen.Text.Trim();
                // The last space splits the full name: "A B C" gives TenNLX "C" and HoDemNLX "A
                // B". A name with no space fills both fields with the whole name.
                if (tmpFullname.LastIndexOf(" ") == -1)
                {
                    objLXInfo.TenNLX = tmpFullname;
                    objLXInfo.HoDemNLX = tmpFullname;
                }
                else
                {
                    objLXInfo.TenNLX = tmpFullname.Substring(tmpFullname.LastIndexOf(" ")).Trim();
                    objLXInfo.HoDemNLX = tmpFullname.Substring(0, tmpFullname.LastIndexOf(" ")).Trim();
                }

                objLXInfo.HoVaTen = tmpFullname;
                objLXInfo.HoVaTenIn = txtHovatenIn.Text.Trim();
                objLXInfo.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objLXInfo.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as a yyyyMMdd string, not as a DateTime.
                objLXInfo.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objLXInfo.NoiTT_MaDVHC = strMaNoiTT_MaDVHC;
                objLXInfo.NoiTT_MaDVQL = strNoiTT_MaDVQL;
                objLXInfo.NoiTT = txtNoiTT.Text.Trim();
                objLXInfo.NoiCT_MaDVHC = strMaNoiCT_MaDVHC;
                objLXInfo.NoiCT_MaDVQL = strNoiCT_MaDVQL;
                objLXInfo.NoiCT = txtNoiCT.Text.Trim();
                objLXInfo.SoCMT = txtSoCM_HC.Text;
                objLXInfo.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objLXInfo.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objLXInfo.NoiCapCMT = strNoiCapCMT;
                objLXInfo.TrangThai = blTrangThai;
                objLXInfo.NguoiTao = strNguoiTao;
                objLXInfo.NgayTao = dtTmpNgayTao;
                objLXInfo.NgaySua = DateTime.Now.Date;
                // The returned code goes into txtMaDK, which is where InsertHoSo and UpdateHocVien
                // take the learner's key from.
                txtMaDK.Text = NguoiLXBO.InsertRecord2(objLXInfo);
                blSucces = txtMaDK.Text.Equals(string.Empty) ? false : true;

                if (blSucces)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts the application for the learner in txtMaDK, then replaces its list of submitted
        /// documents with the rows checked in dgvsHS_GT. It returns false and warns when any step
        /// reports failure. Any exception, including a non-numeric year or distance, is shown,
        /// logged and turned into false.
        /// </summary>
        private bool InsertHoSo()
        {
            try
            {
                // An empty training-unit picker stores null as DonViHocLX.
                string strMaDVChuyenDon = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVT)atxtNoiDaHocLX.Value).MaDV;
                NguoiLX_HoSoEntity objLX_HoSo = new NguoiLX_HoSoEntity();
                objLX_HoSo.MaDK = txtMaDK.Text.Trim();
                objLX_HoSo.SoHoSo = txtSoHS.Text.Trim();
                objLX_HoSo.MaJaltaVo = strMaJaltaVo;
                objLX_HoSo.MaCSDT = null;
                objLX_HoSo.MaDVNhanHSo = strNoiNhanHS;
                objLX_HoSo.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                objLX_HoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                objLX_HoSo.GiayCNSK = new bool?(false);
                objLX_HoSo.TT_XuLy = strTrangThaiXL;
                GplxDaCoGridViewModel objGPLXHC = GetGPLXHCInfo();
                if (objGPLXHC != null && !string.IsNullOrWhiteSpace(objGPLXHC.Hang))
                {
                    // Substring(1, Length - 1) removes the leading "|" that GetGPLXHCInfo adds, so
                    // "|B2|C" is stored as "B2|C". NgayHHNN from the joined model is not copied to
                    // the application.
                    objLX_HoSo.SoGPLXDaCo = objGPLXHC.SoGplx.Substring(1, objGPLXHC.SoGplx.Length - 1);
                    objLX_HoSo.DonViCapGPLXDaCo = objGPLXHC.NoiCap.Substring(1, objGPLXHC.NoiCap.Length - 1);
                    objLX_HoSo.HangGPLXDaCo = objGPLXHC.Hang.Substring(1, objGPLXHC.Hang.Length - 1);
                    objLX_HoSo.NoiCapGPLXDaCo = objGPLXHC.NoiCapNN.Substring(1, objGPLXHC.NoiCapNN.Length - 1);
                    objLX_HoSo.NgayCapGPLXDaCo = objGPLXHC.NgayCap.Substring(1, objGPLXHC.NgayCap.Length - 1);
                    objLX_HoSo.NgayHHGPLXDaCo = objGPLXHC.NgayHH.Substring(1, objGPLXHC.NgayHH.Length - 1);
                    objLX_HoSo.NgayTTGPLXDaCo = objGPLXHC.NgayTT.Substring(1, objGPLXHC.NgayTT.Length - 1);
                }
                objLX_HoSo.NamcapLandau = txtNamCapDau.Text.Trim();
                // Each optional numeric box stores null when blank and is parsed with
                // Convert.ToInt32 otherwise.
                if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
                {
                    objLX_HoSo.SoNamLX = new int?(Convert.ToInt32(txtSoNamLX.Text.Trim()));
                }
                else
                {
                    objLX_HoSo.SoNamLX = new int?();
                }
                if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
                {
                    objLX_HoSo.SoKmLXAnToan = new int?(Convert.ToInt32(txtSoKmLX.Text.Trim()));
                }
                else
                {
                    objLX_HoSo.SoKmLXAnToan = new int?();
                }
                if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                {
                    objLX_HoSo.NamHocLX = new int?(Convert.ToInt32(txtNamDaHocLX.Text.Trim()));
                }
                else
                {
                    objLX_HoSo.NamHocLX = new int?();
                }
                objLX_HoSo.DonViHocLX = strMaDVChuyenDon;
                objLX_HoSo.LyDoCapDoi = txtLyDo.Text.Trim();
                objLX_HoSo.MucDichCapDoi = txtMucDich.Text.Trim();
                objLX_HoSo.GhiChu = txtGhiChu.Text.Trim();
                // The exam session and content are only set while the session group box is
                // enabled; otherwise they keep the entity's defaults.
                if (grbKySH.Enabled)
                {
                    objLX_HoSo.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // Theory and practice gives 3, theory only gives 2, and practice only gives 7.
                    // With neither box checked, NoiDungSH is left unset.
                    if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked)
                    {
                        objLX_HoSo.NoiDungSH = new int?(3);
                    }
                    else if (chkSHLyThuyet.Checked & !chkSHThucHanh.Checked)
                    {
                        objLX_HoSo.NoiDungSH = new int?(2);
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked)
                    {
                        objLX_HoSo.NoiDungSH = new int?(7);
                    }
                }

                objLX_HoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                objLX_HoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                objLX_HoSo.TrangThai = new bool?(blTrangThai);
                objLX_HoSo.NguoiTao = strNguoiTao;
                objLX_HoSo.NguoiSua = strNguoiTao;
                objLX_HoSo.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                objLX_HoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                objLX_HoSo.NguoiNhanHSo = strNguoiTao;
                // The print option is stored as the combo's selected index, so -1 is stored when
                // nothing is selected.
                objLX_HoSo.IN_GPLX = new int?(cboInGplx.SelectedIndex);
                // The insert returns the application number; an empty result stops the method here
                // with a warning.
                var strSoHS = NguoiLX_HoSoBO.InsertRecord2(objLX_HoSo);
                if (!strSoHS.Equals(string.Empty))
                {
                    txtSoHS.Text = strSoHS;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_HS);
                    return false;
                }
                bool blSucces = false;
                NguoiLXHS_GiayToEntity objGiayToInfo = new NguoiLXHS_GiayToEntity();
                objGiayToInfo.MaDK = txtMaDK.Text.Trim();
                objGiayToInfo.SoHoSo = txtSoHS.Text.Trim();
                // Existing document rows for this learner and application are deleted first. If
                // the delete reports false, no documents are inserted and the warning below is
                // shown.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(objGiayToInfo)) blSucces = true;
                if (blSucces)
                {
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        // Only rows whose first cell holds boolean true count as submitted; a null
                        // or unchecked cell is skipped.
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            // The same entity is reused for every row, with only MaGT, TenGT and
                            // TrangThai overwritten, while MaDK and SoHoSo stay as set above.
                            objGiayToInfo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            objGiayToInfo.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            objGiayToInfo.TrangThai = true;

                            if (NguoiLXHS_GiayToBOBase.InsertRecord(objGiayToInfo))
                            {
                                blSucces = true;
                                // The first failed document insert ends the loop with blSucces
                                // false. The application already written by InsertRecord2 is not
                                // removed by this method. With no checked rows, blSucces keeps the
                                // true from the delete.
                                continue;
                            }
                            else { blSucces = false; break; }
                        }

                    }
                    if (blSucces)
                    {
                        NguoiLX_HoSoEntity objHoSoEntity = new NguoiLX_HoSoEntity();
                        objHoSoEntity.MaDK = txtMaDK.Text.Trim();
                        objHoSoEntity.SoHoSo = txtSoHS.Text.Trim();
                        // The receipt date is read back from the stored application, so the picker
                        // shows the value that was actually saved.
                        dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBOBase.SelectById(objHoSoEntity).NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.Info, MESSAGE_SUSSES_HS);
                    }
                }

                // This covers both a failed delete and a failed document insert.
                if (!blSucces)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_HS);
                    return false;
                }
                Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", Utils.GetUser(ParentForm));
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(ParentForm));
                return false;
            }
        }

        /// <summary>
        /// Updates the learner whose key is in txtMaDK: it loads the stored entity and overwrites
        /// the editable fields on that object. Fields not set here, such as MaDK_DVCC3,
        /// DonViNhanHSo, NguoiTao and NgayTao, keep the loaded values. It returns the result of
        /// UpdateRecord.
        /// </summary>
        private bool UpdateHocVien()
        {
            string strMaNoiTT_MaDVHC = ((DM_DVHC)atxMaNoiTT.Value).MaDvhc;
            string strMaNoiCT_MaDVHC = ((DM_DVHC)atxMaNoiCT.Value).MaDvhc;
            string strNoiTT_MaDVQL = ((DM_DVHC)atxMaNoiTT.Value).MaDVQL;
            string strNoiCT_MaDVQL = ((DM_DVHC)atxMaNoiCT.Value).MaDVQL;
            string strNoiCapCMT = atxNoiCapCMT.Text.Trim() == "" ? null : ((DM_DVHC)atxNoiCapCMT.Value).MaDvhc;

            try
            {
                NguoiLXEntity objLXInfo = new NguoiLXEntity();
                objLXInfo.MaDK = txtMaDK.Text.Trim();
                // The loaded entity replaces the key-only object, so the writes below apply to the
                // full stored record.
                objLXInfo = NguoiLXBOBase.SelectById(objLXInfo);
                var tmpFullname = txtHoVaTen.Text.Trim();
                if (tmpFullname.LastIndexOf(" ") == -1)
                {
                    objLXInfo.TenNLX = tmpFullname;
                    objLXInfo.HoDemNLX = tmpFullname;
                }
                else
                {
                    objLXInfo.TenNLX = tmpFullname.Substring(tmpFullname.LastIndexOf(" ")).Trim();
                    objLXInfo.HoDemNLX = tmpFullname.Substring(0, tmpFullname.LastIndexOf(" ")).Trim();
                }

                objLXInfo.HoVaTen = tmpFullname;
                objLXInfo.HoVaTenIn = txtHovatenIn.Text.Trim();
                objLXInfo.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objLXInfo.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                objLXInfo.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objLXInfo.NoiTT_MaDVHC = strMaNoiTT_MaDVHC;
                objLXInfo.NoiTT_MaDVQL = strNoiTT_MaDVQL;
                objLXInfo.NoiTT = txtNoiTT.Text.Trim();
                objLXInfo.NoiCT_MaDVHC = strMaNoiCT_MaDVHC;
                objLXInfo.NoiCT_MaDVQL = strNoiCT_MaDVQL;
                objLXInfo.NoiCT = txtNoiCT.Text.Trim();
                objLXInfo.SoCMT = txtSoCM_HC.Text;
                objLXInfo.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objLXInfo.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objLXInfo.NoiCapCMT = strNoiCapCMT;
                objLXInfo.TrangThai = blTrangThai;
                // The current user is recorded as the editor and today's date without time as
                // NgaySua; the creator fields are left as loaded.
                objLXInfo.NguoiSua = strNguoiTao;
                objLXInfo.NgaySua = DateTime.Now.Date;

                return NguoiLXBOBase.UpdateRecord(objLXInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
