/*
 * Reads the learner and application fields of this control, checks them and writes them through
 * the business-object classes. InsertHocVien builds a NguoiLXEntity from the personal fields, then
 * puts the registration code it gets back into txtMaDK. InsertHoSo reads txtMaDK to insert the
 * application record, so it must run after that code is in place. It then replaces the
 * application's document list with the checked rows of dgvsHS_GT. UpdateHocVien loads the existing
 * driver by txtMaDK and overwrites the same personal fields. Both driver methods use NgaySinh to
 * check the birth date, and it reports problems through errNull_HV.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    public partial class ucThuNhanHS : UserControl
    {
        #region[User-define]
        /// <summary>
        /// Returns the birth date as a string, or null when the input is rejected, after setting an
        /// error on the relevant boxes. A four-digit year alone is returned as is, and a full date
        /// comes back as yyyyMMdd. Any exception, such as a non-numeric year or an impossible day,
        /// ends in the catch block, which flags all three boxes.
        /// </summary>
        private string NgaySinh()
        {
            try
            {
                string Nam = txtNam.Text.Trim();
                string Thang = txtThang.Text.Trim();
                string Ngay = txtNgay.Text.Trim();
                // Only the case where all three boxes are empty is handled here. If the year is
                // empty but the day or month is not, Convert.ToInt32 on the empty year throws and
                // the catch block reports it.
                if ((txtNam.Text.Trim().Length + txtNgay.Text.Trim().Length + txtThang.Text.Trim().Length) == 0)
                {
                    errNull_HV.SetError(txtNam, "Bạn chưa nhập ngày tháng năm sinh");
                    errNull_HV.SetError(txtThang, "Bạn chưa nhập ngày tháng năm sinh");
                    errNull_HV.SetError(txtNgay, "Bạn chưa nhập ngày tháng năm sinh");
                    return null;
                }
                string ngay;
                int iNam = Convert.ToInt32(Nam);
                int currntDate = DateTime.Now.Year;
                // The age check uses only the year, so day and month never affect it. A year
                // exactly 18 less than the current year passes even if the birthday has not yet
                // come.
                if (currntDate - iNam < 18)
                {
                    errNull_HV.SetError(txtNam, "Chưa đủ tuổi lái xe");
                    return null;
                }

                // The length check comes after the age check. A two-digit year such as 90 converts
                // to 90 and passes the age test, and is only rejected here.
                if (Nam.Length == 4)//Co nhap ngay sinh
                {
                    // The day and month must be both filled or both empty. Filling only one of
                    // them is rejected.
                    if ((Ngay.Length > 0 && Thang.Length < 1) || ((Ngay.Length < 1) && (Thang.Length > 0)))
                    {
                        errNull_HV.SetError(txtThang, "Bạn có thể chỉ nhập năm sinh hoặc phải nhập đủ ngày, tháng, năm");
                        errNull_HV.SetError(txtNgay, "Bạn có thể chỉ nhập năm sinh hoặc phải nhập đủ ngày, tháng, năm");
                        return null;
                    }
                    if ((Ngay.Length < 1) && (Thang.Length < 1))
                    {
                        return Nam;
                    }
                    
                    // Single digits are zero-padded to match the MM and dd patterns. For example,
                    // day "5" and month "3" become "05" and "03", so the date ends in "0305".
                    if (Ngay.Length == 1)
                    {
                        Ngay = "0" + Ngay;
                    }
                    if (Thang.Length == 1)
                    {
                        Thang = "0" + Thang;
                    }
                    ngay = Nam + "/" + Thang + "/" + Ngay;
                    // The parsed value is not used. The call only makes an impossible date, such
                    // as day 31 of month 2, throw into the catch block.
                    DateTime di = DateTime.ParseExact(ngay, "yyyy/MM/dd", null);
                    // The stored form has no separators: year, then two-digit month, then
                    // two-digit day.
                    ngay = Nam + Thang + Ngay;
                }
                else
                {
                    errNull_HV.SetError(txtNam, "Năm sinh phải nhập đủ 4 chữ số");
                    return null;
                }
                return ngay;
            }
            catch
            {
                errNull_HV.SetError(txtNam, "Không tồn tại Ngày tháng năm sinh này");
                errNull_HV.SetError(txtThang, "Không tồn tại Ngày tháng năm sinh này");
                errNull_HV.SetError(txtNgay, "Không tồn tại Ngày tháng năm sinh này");
                return null;
            }
        }
        /// <summary>
        /// Chuc nang nay la noi hoc vien
        /// </summary>
        /// <returns></returns>
        private bool InsertHocVien()
        {
            // The ward pickers may be empty and become null here. The district and province
            // pickers must hold a value, because they are read without a null check and before the
            // try block.
            string soXa = (atxtXa_PhuongTT.Value == null) ? null : atxtXa_PhuongTT.Value.MaDvhc;
            string xaCT = (atxtXa_PhuongCT.Value == null) ? null : atxtXa_PhuongCT.Value.MaDvhc;
            string stringwed2 = atxtQuan_HuyenTT.Value.MaDvhc;
            string stringwed3 = atxtQuan_HuyenCT.Value.MaDvhc;
            string stringwed4 = atxtTinh_TPTT.Value.MaDvhc;
            string stringwed5 = atxtTinh_TPCT.Value.MaDvhc;
            bool result = false;
            try
            {
                NguoiLXEntity nguoiLXCSDTCode = new NguoiLXEntity();
                nguoiLXCSDTCode.MaDK = "";
                nguoiLXCSDTCode.DonViNhanHSo = strNoiNhanHS;
                nguoiLXCSDTCode.HoDemNLX = txtHo.Text.Trim();
                nguoiLXCSDTCode.TenNLX = txtTen.Text.Trim();
                nguoiLXCSDTCode.HoVaTen = txtHo.Text.Trim() + " " + txtTen.Text.Trim();
                nguoiLXCSDTCode.HoVaTenIn = nguoiLXCSDTCode.HoVaTen;
                nguoiLXCSDTCode.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                nguoiLXCSDTCode.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // A rejected birth date stops the insert before anything is written. The errors
                // have already been set by NgaySinh.
                if (NgaySinh() == null)
                {
                    return false;
                }
                nguoiLXCSDTCode.NgaySinh = NgaySinh();
                // The address is stored as a code and its parent code. With a ward chosen, these
                // are the ward and the district. Without one, they are the district and the
                // province.
                if (soXa == null)
                {
                    nguoiLXCSDTCode.NoiTT_MaDVHC = stringwed2;
                    nguoiLXCSDTCode.NoiTT_MaDVQL = stringwed4;
                }
                else
                {
                    nguoiLXCSDTCode.NoiTT_MaDVHC = soXa;
                    nguoiLXCSDTCode.NoiTT_MaDVQL = stringwed2;
                }
                nguoiLXCSDTCode.NoiTT = txtDiaChiTT.Text.Trim();
                if (xaCT == null)
                {
                    nguoiLXCSDTCode.NoiCT_MaDVHC = stringwed3;
                    nguoiLXCSDTCode.NoiCT_MaDVQL = stringwed5;
                }
                else
                {
                    nguoiLXCSDTCode.NoiCT_MaDVHC = xaCT;
                    nguoiLXCSDTCode.NoiCT_MaDVQL = stringwed3;
                }
                nguoiLXCSDTCode.NoiCT = txtDiaChiCT.Text.Trim();
                nguoiLXCSDTCode.SoCMT = txtSoCM_HC.Text;
                nguoiLXCSDTCode.NgayCapCMT = dtpexNgayCap.GetDateTimeNullableValue();
                nguoiLXCSDTCode.NoiCapCMT = txtNoiCap.Text;
                nguoiLXCSDTCode.GhiChu = rtbGhiChuHV.Text;
                nguoiLXCSDTCode.TrangThai = blTrangThai;
                nguoiLXCSDTCode.NguoiTao = strNguoiTao;
                nguoiLXCSDTCode.NgayTao = dtTmpNgayTao;
                nguoiLXCSDTCode.NgaySua = DateTime.Now.Date;
                
                // MaDK is left empty on the entity, and the insert returns the new registration
                // code. An empty return is treated as failure. The code is kept in txtMaDK because
                // InsertHoSo and UpdateHocVien read it from there.
                txtMaDK.Text = NguoiLXBO.InsertRecord2(nguoiLXCSDTCode);
                result = !txtMaDK.Text.Equals(string.Empty);
                if (result)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts the application record for the learner in txtMaDK. It then rebuilds its document
        /// list and shows a message box for each outcome. It returns false on any failure, and
        /// exceptions are shown as a failure message.
        /// </summary>
        private bool InsertHoSo()
        {
            try
            {
                string soGPLX_DaCos = "";
                // strHang is a field, not a local, so this reset also clears any previous value
                // seen elsewhere in the control. GetGPLXHCInfo fills it together with the other
                // strings passed by ref.
                strHang = "";
                string DonViCapCus = "";
                string NoiCapCus = "";
                string NgayCapCus = "";
                string NgayHHCus = "";
                string NgayTTCus = "";
                if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
                {
                    GetGPLXHCInfo(iLstGPLXHCs, ref soGPLX_DaCos, ref strHang, ref DonViCapCus, ref NoiCapCus, ref NgayCapCus, ref NgayTTCus, ref NgayHHCus);
                }

                string strMaCSDTDH = (atxtNoiDaHocLX.Value == null) ? null : atxtNoiDaHocLX.Value.MaDV;

                #region Ho so cho Hoc vien
                NguoiLX_HoSoEntity nguoiLX_HSCSDTCode = new NguoiLX_HoSoEntity();
                nguoiLX_HSCSDTCode.MaDK = txtMaDK.Text.Trim();
                nguoiLX_HSCSDTCode.SoHoSo = txtSoHS.Text.Trim();
                nguoiLX_HSCSDTCode.MaJaltaVo = strMaJaltaVo;
                nguoiLX_HSCSDTCode.MaCSDT = strMaCSDT;
                nguoiLX_HSCSDTCode.MaDVNhanHSo = strNoiNhanHS;
                nguoiLX_HSCSDTCode.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // The same selected value is converted twice. Types up to 3 also record the
                // training class and course. Other types leave both unset.
                nguoiLX_HSCSDTCode.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                nguoiLX_HSCSDTCode.GiayCNSK = chkGKSK.Checked;
                nguoiLX_HSCSDTCode.TT_XuLy = strTrangThaiXL;
                if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim()) <= 3)
                {
                    nguoiLX_HSCSDTCode.HangDaoTao = string.IsNullOrEmpty(txtHangDT.Text.Trim()) ? null : txtHangDT.Text.Trim();
                    nguoiLX_HSCSDTCode.MaKhoaHoc = (cboMaKhoaHoc.SelectedValue == null) ? null : cboMaKhoaHoc.SelectedValue.ToString();
                }

                if (!string.IsNullOrEmpty(soGPLX_DaCos))
                {
                    // Each string from GetGPLXHCInfo is stored without its first character. The
                    // check is made on the licence-number string only, while the other strings are
                    // trimmed the same way.
                    nguoiLX_HSCSDTCode.SoGPLXDaCo = soGPLX_DaCos.Substring(1, soGPLX_DaCos.Length - 1);
                    nguoiLX_HSCSDTCode.DonViCapGPLXDaCo = DonViCapCus.Substring(1, DonViCapCus.Length - 1);
                    nguoiLX_HSCSDTCode.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    nguoiLX_HSCSDTCode.NoiCapGPLXDaCo = NoiCapCus.Substring(1, NoiCapCus.Length - 1);
                    nguoiLX_HSCSDTCode.NgayCapGPLXDaCo = NgayCapCus.Substring(1, NgayCapCus.Length - 1);
                    nguoiLX_HSCSDTCode.NgayHHGPLXDaCo = NgayHHCus.Substring(1, NgayHHCus.Length - 1);
                    nguoiLX_HSCSDTCode.NgayTTGPLXDaCo = NgayTTCus.Substring(1, NgayTTCus.Length - 1);
                }
                // The years-driven field falls back to null on bad input. The kilometre field
                // below uses Convert.ToInt32 directly, so non-numeric text there throws into the
                // outer catch.
                nguoiLX_HSCSDTCode.SoNamLX = Set2IntNullable(txtSoNamLX.Text);
                if (!string.IsNullOrEmpty(txtSoKmLX.Text))
                {
                    nguoiLX_HSCSDTCode.SoKmLXAnToan =  Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else
                {
                    nguoiLX_HSCSDTCode.SoKmLXAnToan = null;
                }

                // The extra group's fields are written only while that group box is visible.
                // Otherwise they keep the entity's defaults.
                if (grbTTBoSung.Visible)
                {
                    if (!string.IsNullOrEmpty(txtNamDaHocLX.Text))
                    {
                        // A bad year-of-study value is stored as null instead of aborting the
                        // whole insert.
                        try { nguoiLX_HSCSDTCode.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim()); }
                        catch { nguoiLX_HSCSDTCode.NamHocLX = null; }
                    }
                    else
                    {
                        nguoiLX_HSCSDTCode.NamHocLX = null;
                    }
                    nguoiLX_HSCSDTCode.DonViHocLX = strMaCSDTDH;
                    nguoiLX_HSCSDTCode.LyDoCapDoi = txtLyDo.Text.Trim();
                    nguoiLX_HSCSDTCode.MucDichCapDoi = txtMucDich.Text.Trim();
                }
                if (grbKySH.Visible)
                {
                    nguoiLX_HSCSDTCode.MaKySH = (cboMaKySH.SelectedValue == null) ? null : cboMaKySH.SelectedValue.ToString();
                }
                nguoiLX_HSCSDTCode.HangGPLX = (cboHangGPLX.SelectedValue == null) ? null : cboHangGPLX.SelectedValue.ToString();
                nguoiLX_HSCSDTCode.GhiChu = rtbGhiChuHS.Text.Trim();
                nguoiLX_HSCSDTCode.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                nguoiLX_HSCSDTCode.TrangThai = blTrangThai;
                nguoiLX_HSCSDTCode.NguoiTao = strNguoiTao;
                nguoiLX_HSCSDTCode.NguoiNhanHSo = strNguoiTao;
                nguoiLX_HSCSDTCode.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                nguoiLX_HSCSDTCode.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                #endregion
                
                string HoSoCSDT;
                // The insert returns the file number, which is written back into txtSoHS. The
                // document records below are keyed by txtMaDK and txtSoHS.
                HoSoCSDT = NguoiLX_HoSoBO.InsertRecord2(nguoiLX_HSCSDTCode);
                if (!HoSoCSDT.Equals(string.Empty))
                {
                    txtSoHS.Text = HoSoCSDT;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_HS);
                    return false;
                }

                #region[Giay To]
                bool rs = false;
               
                NguoiLXHS_GiayToEntity nguoiLXHS_GiayToEntity = new NguoiLXHS_GiayToEntity();

                nguoiLXHS_GiayToEntity.MaDK = txtMaDK.Text.Trim();
                nguoiLXHS_GiayToEntity.SoHoSo = txtSoHS.Text.Trim();

                // Existing document rows for this registration and file are deleted first, so the
                // checked grid rows replace them rather than add to them. If the delete returns
                // false, no documents are inserted and the error message is shown.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(nguoiLXHS_GiayToEntity))
                {
                    rs = true;
                }
                if (rs)
                {
                    // Column 0 holds the check box. The same entity is reused for each checked
                    // row, with only MaGT, TenGT and TrangThai overwritten. The loop stops at the
                    // first failed insert. With no rows checked, rs stays true from the delete and
                    // the method succeeds.
                    for(int i=0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            nguoiLXHS_GiayToEntity.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            nguoiLXHS_GiayToEntity.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            nguoiLXHS_GiayToEntity.TrangThai = true;

                            if (BO.CSDT.BASE.NguoiLXHS_GiayToBOBase.InsertRecord(nguoiLXHS_GiayToEntity))
                            {
                                rs = true;
                            }
                            else
                            {
                                rs = false;
                                break;
                            }
                        }
                    }

                    if (rs)
                    {
                        //refresh data
                        NguoiLX_HoSoEntity nguoiLX_HSCSD = new NguoiLX_HoSoEntity();
                        nguoiLX_HSCSD.MaDK = txtMaDK.Text.Trim();
                        nguoiLX_HSCSD.SoHoSo = txtSoHS.Text.Trim();
                        // The file is read back by MaDK and SoHoSo so the date picker shows the
                        // received date as stored, not as typed.
                        dtpNgayNhanHS.SetDateTimeValue(BO.CSDT.BASE.NguoiLX_HoSoBOBase.SelectById(nguoiLX_HSCSD).NgayNhanHSo);
                        Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES_HS);
                    }
                }

                if (!rs)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_HS);
                    return false;
                }
                #endregion
                // ghi LOG
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Failure, ex);

                // ghi LOG
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "lỗi: " + DateTime.Today.ToString() + " - " + ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// Returns null when conversion throws. For example, "12" gives 12, while "" or "abc"
        /// throws a FormatException and gives null.
        /// </summary>
        private int? Set2IntNullable(object obj)
        {
            try
            {
                return Convert.ToInt32(obj);
            }
            catch
            {
                return null;
            }
            
        }
        /// <summary>
        /// Updates the driver record whose code is in txtMaDK, filling in the personal fields from
        /// the form. It uses the same address and birth-date rules as InsertHocVien and returns
        /// false on any failure, without a message box.
        /// </summary>
        private bool UpdateHocVien()
        {
            string soXa = (atxtXa_PhuongTT.Value == null) ? null : atxtXa_PhuongTT.Value.MaDvhc;
            string xaCT = (atxtXa_PhuongCT.Value == null) ? null : atxtXa_PhuongCT.Value.MaDvhc;
            string stringwed2 = atxtQuan_HuyenTT.Value.MaDvhc;
            string stringwed3 = atxtQuan_HuyenCT.Value.MaDvhc;
            string stringwed4 = atxtTinh_TPTT.Value.MaDvhc;
            string stringwed5 = atxtTinh_TPCT.Value.MaDvhc;
            try
            {
                #region[NguoiLX]
                NguoiLXEntity Entity5 = new NguoiLXEntity();
                Entity5.MaDK = txtMaDK.Text.Trim();
                // The existing record is loaded first, so fields not set below, such as NgayTao,
                // keep their stored values.
                Entity5 = BO.CSDT.BASE.NguoiLXBOBase.SelectById(Entity5);
                Entity5.HoDemNLX = txtHo.Text.Trim();
                Entity5.TenNLX = txtTen.Text.Trim();
                Entity5.HoVaTen = txtHo.Text.Trim() + " " + txtTen.Text.Trim();
                Entity5.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                Entity5.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // As in InsertHocVien, an invalid date stops the update instead of being written
                // as null.
                string strNgaySinh = NgaySinh();
                if (strNgaySinh == null)
                {
                    return false;
                }
                Entity5.NgaySinh = strNgaySinh;
                if (soXa == null)
                {
                    Entity5.NoiTT_MaDVHC = stringwed2;
                    Entity5.NoiTT_MaDVQL = stringwed4;
                }
                else
                {
                    Entity5.NoiTT_MaDVHC = soXa;
                    Entity5.NoiTT_MaDVQL = stringwed2;
                }
                Entity5.NoiTT = txtDiaChiTT.Text.Trim();
                if (xaCT == null)
                {
                    Entity5.NoiCT_MaDVHC = stringwed3;
                    Entity5.NoiCT_MaDVQL = stringwed5;
                }
                else
                {
                    Entity5.NoiCT_MaDVHC = xaCT;
                    Entity5.NoiCT_MaDVQL = stringwed3;
                }
                Entity5.NoiCT = txtDiaChiCT.Text.Trim();
                Entity5.SoCMT = txtSoCM_HC.Text;
                Entity5.NgayCapCMT = dtpexNgayCap.GetDateTimeNullableValue();
                Entity5.NoiCapCMT = txtNoiCap.Text;
                Entity5.GhiChu = rtbGhiChuHV.Text;
                Entity5.TrangThai = blTrangThai;
                Entity5.NguoiTao = strNguoiTao;
                Entity5.NgaySua = DateTime.Today;
                if (BO.CSDT.BASE.NguoiLXBOBase.UpdateRecord(Entity5))
                {
                    return true;
                }
                else
                {
                    return false;
                }
                #endregion
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

    }
}
