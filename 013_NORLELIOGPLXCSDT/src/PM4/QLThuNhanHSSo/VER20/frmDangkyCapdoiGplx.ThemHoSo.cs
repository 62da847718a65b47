/*
 * Saves the registration form for a licence issue or exchange: one part writes the driver record,
 * another writes the dossier and its ticked documents. InsertHocVien asks the data layer for a new
 * record and puts the returned code into txtMaDK. InsertHoSo reads that box, so the driver must be
 * saved before the dossier. UpdateHocVien also keys on txtMaDK, loading the stored driver and
 * overwriting the fields taken from the form. The three methods share form fields such as
 * blTrangThai, strNguoiTao and strNoiNhanHS; the driver methods let exceptions reach their caller,
 * while InsertHoSo shows, logs and swallows its own.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.VPDK;
using DAL = NORLELIO.GPLX.DAL.VPDK.Entities;
using LINQ = NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using QTHT = NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.BO.DM;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmDangkyCapdoiGplx : Form
    {
        /// <summary>
        /// Builds a new driver entity from the form and sends it to NguoiLXBO.InsertRecord2 with an
        /// empty MaDK. It stores the code that call returns in txtMaDK and returns true only when
        /// that code is not empty.
        /// </summary>
        private bool InsertHocVien()
        {
            // thông tin nơi thường trú - địa danh
            string strMaDVHCTT = ((LINQ.DM_DVHC)this.atxMaNoiTT.Value).MaDvhc;
            string strMaDVHCCT = ((LINQ.DM_DVHC)this.atxMaNoiCT.Value).MaDvhc;
            //Đơn vị quản lý
            string strMaDVQLTT = ((LINQ.DM_DVHC)this.atxMaNoiTT.Value).MaDVQL;
            string strMaDVQLCT = ((LINQ.DM_DVHC)this.atxMaNoiCT.Value).MaDVQL;
            //Nơi cấp CMT
            string strNoiCapCMT = this.atxNoiCapCMT.Text.Trim() == ""
                                      ? null
                                      : ((LINQ.DM_DVHC)this.atxNoiCapCMT.Value).MaDvhc;

            bool Result = false;
            try
            {
                DAL.NguoiLXEntity objAdd = new DAL.NguoiLXEntity();
                objAdd.MaDK = "";//Autonumber

                // MaDK_DVCC3 comes from the looked-up licence record when one is loaded, otherwise
                // it is an empty string.
                objAdd.MaDK_DVCC3 = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK_DVCC3 : string.Empty;
                objAdd.DonViNhanHSo = strNoiNhanHS;

                //Tách Họ, Tên đệm và Tên
                string fullname = this.txtHoVaTen.Text.Trim();
                // Splits at the last space: "Nguyen Van An" gives TenNLX "An" and HoDemNLX "Nguyen
                // Van". A single word such as "An" fills both fields with that same word.
                if (fullname.LastIndexOf(" ") == -1)
                {
                    // không có Họ
                    objAdd.TenNLX = fullname;
                    objAdd.HoDemNLX = fullname;
                }
                else
                {
                    // có Họ Đệm + Tên
                    objAdd.TenNLX = fullname.Substring(fullname.LastIndexOf(" ")).Trim();
                    objAdd.HoDemNLX = fullname.Substring(0, fullname.LastIndexOf(" ")).Trim();
                }
                objAdd.HoVaTen = fullname;

                objAdd.HoVaTenIn = this.txtHovatenIn.Text.Trim();
                // Convert.ToChar on a string needs exactly one character, so a selected value of
                // any other length throws.
                objAdd.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objAdd.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // Stored as text with a four-digit year, two-digit month and two-digit day and no
                // separators.
                objAdd.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objAdd.NoiTT_MaDVHC = strMaDVHCTT;
                objAdd.NoiTT_MaDVQL = strMaDVQLTT;
                objAdd.NoiTT = this.txtNoiTT.Text.Trim();
                objAdd.NoiCT_MaDVHC = strMaDVHCCT;
                objAdd.NoiCT_MaDVQL = strMaDVQLCT;
                objAdd.NoiCT = this.txtNoiCT.Text.Trim();
                objAdd.SoCMT = txtSoCM_HC.Text;
                objAdd.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objAdd.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                // NoiCapCMT is null when the issuing-place box is blank; otherwise it is the
                // MaDvhc of the selected item.
                objAdd.NoiCapCMT = strNoiCapCMT;

                objAdd.TrangThai = blTrangThai;
                objAdd.NguoiTao = strNguoiTao;
                // NgayTao comes from dtTmpNgayTao, while NgaySua is today's date with the time
                // part cut off by .Date.
                objAdd.NgayTao = dtTmpNgayTao;
                objAdd.NgaySua = DateTime.Now.Date;

                // InsertRecord2 returns the generated MaDK, which is written straight into
                // txtMaDK. InsertHoSo and UpdateHocVien read the key from that box.
                this.txtMaDK.Text = NguoiLXBO.InsertRecord2(objAdd);
                Result = (!this.txtMaDK.Text.Equals(string.Empty));

                if (Result)
                {
                    return true;
                }
                else
                {
                    return false;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves a new dossier for the driver whose code is in txtMaDK. It then replaces the
        /// dossier's document rows with the ticked grid rows and refreshes the receipt date. Any
        /// exception, such as a number box holding non-digits, is shown, logged and turned into
        /// false.
        /// </summary>
        private bool InsertHoSo()
        {
            try
            {
                string strShgplx = "";
                // strHang is a form field, not a local. It is cleared here and refilled by
                // GetGPLXHCInfo, so other members see the value left by this call.
                strHang = "";
                string strHangCapGPLX = "";
                string strNoiCapGPLXDaCo = "";
                string strNgayCapGPLX = "";
                string strNgayHHGPLXDaCo = "";
                string strNgayTTGPLXDaCo = "";

                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    // GetGPLXHCInfo runs only when held licences are listed. Otherwise all seven
                    // strings stay empty and the SoGPLXDaCo block below is skipped.
                    GetGPLXHCInfo(_lstGplxHienco, ref strShgplx, ref strHang, ref strHangCapGPLX, ref strNoiCapGPLXDaCo,
                                  ref strNgayCapGPLX, ref strNgayTTGPLXDaCo, ref strNgayHHGPLXDaCo);
                }

                // Null when no training unit is chosen; otherwise the MaDV of the selected
                // DM_DonViGTVT.
                string strNoiDaHocLX = this.atxtNoiDaHocLX.Value == null ? null : ((LINQ.DM_DonViGTVT)this.atxtNoiDaHocLX.Value).MaDV;

                DAL.NguoiLX_HoSoEntity objADD = new DAL.NguoiLX_HoSoEntity();
                objADD.MaDK = txtMaDK.Text.Trim();
                objADD.SoHoSo = txtSoHS.Text.Trim();
                objADD.MaJaltaVo = strMaJaltaVo;
                objADD.MaCSDT = null;
                objADD.MaDVNhanHSo = strNoiNhanHS;
                objADD.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                objADD.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());

                // GiayCNSK becomes true when any ticked row in dgvsHS_GT has MaGT 3. Column 0
                // holds the tick, and a null cell counts as unticked. The loop stops at the first
                // match.
                objADD.GiayCNSK = false;
                for (int i = 0; i < this.dgvsHS_GT.RowCount; i++)
                {
                    if (this.dgvsHS_GT.Rows[i].Cells[0].Value != null && this.dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(this.dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value) == 3)
                        {
                            objADD.GiayCNSK = true;
                            break;
                        }
                    }
                }

                objADD.TT_XuLy = strTrangThaiXL;

                // Runs only when a held licence number was found. Each Substring(1, Length - 1)
                // keeps all but the first character, so "xABC" is stored as "ABC". Each of the
                // seven strings must therefore hold at least one character here.
                if (!string.IsNullOrEmpty(strShgplx))
                {
                    objADD.SoGPLXDaCo = strShgplx.Substring(1, strShgplx.Length - 1);
                    objADD.DonViCapGPLXDaCo = strHangCapGPLX.Substring(1, strHangCapGPLX.Length - 1);
                    objADD.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    objADD.NoiCapGPLXDaCo = strNoiCapGPLXDaCo.Substring(1, strNoiCapGPLXDaCo.Length - 1);
                    objADD.NgayCapGPLXDaCo = strNgayCapGPLX.Substring(1, strNgayCapGPLX.Length - 1);
                    objADD.NgayHHGPLXDaCo = strNgayHHGPLXDaCo.Substring(1, strNgayHHGPLXDaCo.Length - 1);
                    objADD.NgayTTGPLXDaCo = strNgayTTGPLXDaCo.Substring(1, strNgayTTGPLXDaCo.Length - 1);
                }


                objADD.NamcapLandau = this.txtNamCapDau.Text.Trim();
                // An empty box gives null. Any other text goes through Convert.ToInt32, which
                // throws on non-digits and sends control to the catch below; the same holds for
                // the next two boxes.
                if (!this.txtSoNamLX.Text.Trim().Equals(string.Empty))
                    objADD.SoNamLX = Convert.ToInt32(this.txtSoNamLX.Text.Trim());
                else
                    objADD.SoNamLX = null;
                if (!this.txtSoKmLX.Text.Trim().Equals(string.Empty))
                    objADD.SoKmLXAnToan = Convert.ToInt32(this.txtSoKmLX.Text.Trim());
                else
                    objADD.SoKmLXAnToan = null;
                if (!this.txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                    objADD.NamHocLX = Convert.ToInt32(this.txtNamDaHocLX.Text.Trim());
                else
                    objADD.NamHocLX = null;
                objADD.DonViHocLX = strNoiDaHocLX;
                objADD.LyDoCapDoi = this.txtLyDo.Text.Trim();
                objADD.MucDichCapDoi = this.txtMucDich.Text.Trim();
                objADD.GhiChu = this.txtGhiChu.Text.Trim();
                // Test content is read only while the grbKySH group is enabled.
                if (this.grbKySH.Enabled)
                {
                    // MaKySH is null when no test session is selected.
                    objADD.MaKySH = this.cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // The road test box counts as in UpdateHoSo. With a combination not listed,
                    // such as nothing ticked, NoiDungSH is not assigned here. It is also not
                    // assigned when the test group is disabled.
                    if (this.chkSHLyThuyet.Checked && this.chkSHThucHanh.Checked && this.chkSathachDuong.Checked)
                    {
                        // Codes by ticked boxes (theory, practical, road): all three give 4,
                        // theory and practical 3, theory alone 2, practical and road 5, road alone
                        // 6, practical alone 7.
                        objADD.NoiDungSH = 4;
                    }
                    else if (this.chkSHLyThuyet.Checked && this.chkSHThucHanh.Checked && !this.chkSathachDuong.Checked)
                    {
                        objADD.NoiDungSH = 3; // sát hạch lý thuyết và thực hành
                    }
                    else if (this.chkSHLyThuyet.Checked && !this.chkSHThucHanh.Checked && !this.chkSathachDuong.Checked)
                    {
                        objADD.NoiDungSH = 2; // sát hạch lý thuyết
                    }
                    else if (!this.chkSHLyThuyet.Checked && this.chkSHThucHanh.Checked && this.chkSathachDuong.Checked)
                    {
                        objADD.NoiDungSH = 5;
                    }
                    else if (!this.chkSHLyThuyet.Checked && !this.chkSHThucHanh.Checked && this.chkSathachDuong.Checked)
                    {
                        objADD.NoiDungSH = 6;
                    }
                    else if (!this.chkSHLyThuyet.Checked && this.chkSHThucHanh.Checked && !this.chkSathachDuong.Checked)
                    {
                        objADD.NoiDungSH = 7;
                    }
                }

                objADD.HangGPLX = this.cboHangGPLX.SelectedValue == null ? null : this.cboHangGPLX.SelectedValue.ToString();
                objADD.NgayHenTra = this.dtpNgayTraGPLXDukien.GetDateTimeNullableValue();

                objADD.TrangThai = blTrangThai;
                objADD.NguoiTao = strNguoiTao;
                objADD.NguoiSua = strNguoiTao;
                // Creation and change dates each come from their own GetNgayHeThong call. Creator,
                // editor and receiver are all strNguoiTao.
                objADD.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                objADD.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                objADD.NguoiNhanHSo = strNguoiTao;

                // InsertRecord2 returns the saved dossier number, which replaces txtSoHS. An empty
                // result means nothing was saved, so the method warns and stops before touching
                // documents.
                string strResult = NguoiLX_HoSoBO.InsertRecord2(objADD);
                if (!strResult.Equals(string.Empty))
                {
                    txtSoHS.Text = strResult;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, MESSAGE_USESSES_HS);
                    return false;
                }

                //Thêm mới giấy tờ 
                bool bResult = false;
                // One entity carries MaDK and SoHoSo for the delete and is then reused for every
                // insert. Only MaGT, TenGT and TrangThai are overwritten for each row.
                DAL.NguoiLXHS_GiayToEntity objAddGT = new DAL.NguoiLXHS_GiayToEntity();
                objAddGT.MaDK = txtMaDK.Text.Trim();
                objAddGT.SoHoSo = txtSoHS.Text.Trim();
                // Existing document rows for this dossier are deleted first. If the delete reports
                // false, no rows are inserted and the warning below is shown.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(objAddGT))
                {
                    bResult = true;
                }

                if (bResult)
                {
                    for (int i = 0; i < this.dgvsHS_GT.RowCount; i++)
                    {
                        if (this.dgvsHS_GT.Rows[i].Cells[0].Value != null && this.dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            objAddGT.MaGT = Convert.ToInt32(this.dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value);
                            objAddGT.TenGT = this.dgvsHS_GT.Rows[i].Cells[this.TenGT.Name].Value.ToString();
                            objAddGT.TrangThai = true;

                            // The first failed insert stops the loop, and rows inserted before it
                            // are not removed here. With no ticked rows, bResult stays true from
                            // the delete and the method still succeeds.
                            if (NguoiLXHS_GiayToBO.InsertRecord(objAddGT))
                            {
                                bResult = true;
                            }
                            else
                            {
                                bResult = false;
                                break;
                            }
                        }
                    }

                    // Cập nhật lại ngày nhận hồ sơ gần nhất ở form
                    if (bResult)
                    {
                        DAL.NguoiLX_HoSoEntity objHS = new DAL.NguoiLX_HoSoEntity();
                        objHS.MaDK = txtMaDK.Text.Trim();
                        objHS.SoHoSo = txtSoHS.Text.Trim();
                        // The dossier is read back by MaDK and SoHoSo so that the form shows the
                        // receipt date as stored rather than as typed.
                        this.dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.SelectById(objHS).NgayNhanHSo);

                        Utils.ShowMessageBox(Utils.MessType.MESSAGE, MESSAGE_SUSSES_HS);
                    }
                }

                if (!bResult)
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, MESSAGE_USESSES_HS);
                    return false;
                }

                // Success is logged only after the dossier and every ticked document were saved.
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                // The error is logged with the exception message after it is shown, and false
                // tells the caller nothing more should follow.
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));

                return false;
            }
        }

        /// <summary>
        /// Loads the stored driver by the code in txtMaDK, overwrites the fields taken from the
        /// form and saves it with NguoiLXBO.UpdateRecord, returning its result. Fields not set
        /// here, such as NgayTao, NguoiTao, MaDK_DVCC3 and DonViNhanHSo, keep their loaded values.
        /// Exceptions go to the caller.
        /// </summary>
        private bool UpdateHocVien()
        {
            //thong tin nơi thường trú - địa danh
            string strMaDVHCTT = ((LINQ.DM_DVHC)this.atxMaNoiTT.Value).MaDvhc;
            string strMaDVHCCT = ((LINQ.DM_DVHC)this.atxMaNoiCT.Value).MaDvhc;
            //Đơn vị quản lý
            string strMaDVQLTT = ((LINQ.DM_DVHC)this.atxMaNoiTT.Value).MaDVQL;
            string strMaDVQLCT = ((LINQ.DM_DVHC)this.atxMaNoiCT.Value).MaDVQL;
            //tỉnh cấp giấy chứng minh
            string strNoiCapCMT = this.atxNoiCapCMT.Text.Trim() == ""
                                 ? null
                                 : ((LINQ.DM_DVHC)this.atxNoiCapCMT.Value).MaDvhc;
            try
            {
                DAL.NguoiLXEntity objUpdate = new DAL.NguoiLXEntity();
                objUpdate.MaDK = txtMaDK.Text.Trim();
                // SelectById replaces the key-only entity with the stored record, so only the
                // fields assigned below change.
                objUpdate = NguoiLXBO.SelectById(objUpdate);
                //Tách Họ, Tên đệm và Tên
                string fullname = this.txtHoVaTen.Text.Trim();
                // Same last-space split as in InsertHocVien, so a one-word name again fills both
                // TenNLX and HoDemNLX.
                if (fullname.LastIndexOf(" ") == -1)
                {
                    // không có Họ
                    objUpdate.TenNLX = fullname;
                    objUpdate.HoDemNLX = fullname;
                }
                else
                {
                    // có Họ Đệm + Tên
                    objUpdate.TenNLX = fullname.Substring(fullname.LastIndexOf(" ")).Trim();
                    objUpdate.HoDemNLX = fullname.Substring(0, fullname.LastIndexOf(" ")).Trim();
                }
                objUpdate.HoVaTen = fullname;

                objUpdate.HoVaTenIn = this.txtHovatenIn.Text.Trim();
                objUpdate.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objUpdate.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                objUpdate.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objUpdate.NoiTT_MaDVHC = strMaDVHCTT;
                objUpdate.NoiTT_MaDVQL = strMaDVQLTT;
                objUpdate.NoiTT = this.txtNoiTT.Text.Trim();
                objUpdate.NoiCT_MaDVHC = strMaDVHCCT;
                objUpdate.NoiCT_MaDVQL = strMaDVQLCT;
                objUpdate.NoiCT = this.txtNoiCT.Text.Trim();
                objUpdate.SoCMT = txtSoCM_HC.Text;
                objUpdate.SO_CMND_CU = txtCMNDCu.Text.Trim();
                objUpdate.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objUpdate.NoiCapCMT = strNoiCapCMT;
                objUpdate.TrangThai = blTrangThai;
                objUpdate.NguoiSua = strNguoiTao;
                // NgaySua is today's date without time; the creation fields are left as loaded.
                objUpdate.NgaySua = DateTime.Now.Date;

                if (NguoiLXBO.UpdateRecord(objUpdate))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
