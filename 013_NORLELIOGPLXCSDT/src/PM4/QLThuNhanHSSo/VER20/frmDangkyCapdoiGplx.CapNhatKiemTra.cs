/*
 * Validates the form for an existing-licence change or reissue application and writes its edits
 * back to the stored record. IsNull runs every field check and marks each failing control through
 * errNull_HS or errNullGPLXHC, calling ValidNgaySinh and CheckGPLXHC for the checks against the
 * list of licences already held. UpdateHoSo loads the stored application by MaDK and SoHoSo,
 * overwrites it from the controls, saves it, then deletes and re-inserts its checked document
 * rows. The fields _lstGplxHienco, strHang and dtNgayTT_CapDoi are shared with other members of
 * the form. UpdateHosoTalvovik acts only when _isTalvovik is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.HelpForm;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.DMDC.Entities;
using NORLELIO.GPLX.BO.DMDC;
using NORLELIO.GPLX.DAL.Master.Entities;
using NORLELIO.GPLX.DAL.QTHT.Entities;
using NORLELIO.GPLX.BO.Master;
using NORLELIO.GPLX.DAL.Master.LINQDATA;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
	public partial class frmDangkyCapdoiGplx : Form
	{
		#region Update tim hinh
		private bool UpdateHoSo()
		{
		    try
		    {
                string soGplxDaCo = string.Empty;
                // strHang is a form field, so it is emptied here before being passed by ref below;
                // otherwise classes from an earlier call could carry over.
                strHang = string.Empty;
                string donViCapGplxDaCo = string.Empty;
                string noiCapGplxDaCo = string.Empty;

                string ngayCapGplxDaCo = string.Empty;
                string ngayTtGplxDaCo = string.Empty;
                string ngayHetHanGplxDaCo = string.Empty;

                // With no held licences the seven strings stay empty, and the block that copies
                // them is skipped, so the stored SoGPLXDaCo and related fields keep their loaded
                // values.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    GetGPLXHCInfo(_lstGplxHienco, ref soGplxDaCo, ref strHang, ref donViCapGplxDaCo,
                        ref noiCapGplxDaCo, ref ngayCapGplxDaCo, ref ngayTtGplxDaCo, ref ngayHetHanGplxDaCo);
                }
                // An empty lookup box gives a null unit code rather than a cast failure.
                string MaDVHocLX = atxtNoiDaHocLX.Value == null ? null
                                   : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;
                #region Update thông tin người đánh nhận hồ sơ
                NguoiLX_HoSoEntity objNguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
                NguoiLX_HoSoEntity objTmp = new NguoiLX_HoSoEntity();

                objTmp.MaDK = txtMaDK.Text.Trim();
                objTmp.SoHoSo = txtSoHS.Text.Trim();

                // The stored row is loaded first so that any field not assigned below keeps its
                // saved value.
                objNguoiLX_HoSoEntity = NguoiLX_HoSoBOBase.SelectById(objTmp);

                objNguoiLX_HoSoEntity.MaDK = txtMaDK.Text.Trim();
                objNguoiLX_HoSoEntity.SoHoSo = txtSoHS.Text.Trim();
                objNguoiLX_HoSoEntity.MaJaltaVo = strMaJaltaVo;
                objNguoiLX_HoSoEntity.MaCSDT = strMaCSDT;
                objNguoiLX_HoSoEntity.MaDVNhanHSo = strNoiNhanHS;
                // A non-numeric selected value throws here, and the catch shows it before anything
                // has been written.
                objNguoiLX_HoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                objNguoiLX_HoSoEntity.GiayCNSK = false;
                // GiayCNSK becomes true only when some row is ticked in its first column and its
                // MaGT cell converts to 3; the loop stops at the first such row.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        if (Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
                        {
                            objNguoiLX_HoSoEntity.GiayCNSK = true;
                            break;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(soGplxDaCo))
                {
                    // Each of these seven values loses its first character, so a string of length
                    // n keeps its last n-1 characters; only soGplxDaCo is tested for emptiness.
                    objNguoiLX_HoSoEntity.SoGPLXDaCo = soGplxDaCo.Substring(1, soGplxDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.DonViCapGPLXDaCo = donViCapGplxDaCo.Substring(1, donViCapGplxDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    objNguoiLX_HoSoEntity.NoiCapGPLXDaCo = noiCapGplxDaCo.Substring(1, noiCapGplxDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.NgayCapGPLXDaCo = ngayCapGplxDaCo.Substring(1, ngayCapGplxDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.NgayHHGPLXDaCo = ngayHetHanGplxDaCo.Substring(1, ngayHetHanGplxDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.NgayTTGPLXDaCo = ngayTtGplxDaCo.Substring(1, ngayTtGplxDaCo.Length - 1);
                }
                objNguoiLX_HoSoEntity.NamcapLandau = txtNamCapDau.Text.Trim();
                // Empty text stores null; text that is not an integer throws and ends the method
                // in the catch without saving.
                if (!txtSoNamLX.Text.Trim().Equals(String.Empty))
                {
                    objNguoiLX_HoSoEntity.SoNamLX = (Convert.ToInt32(txtSoNamLX.Text.Trim()));
                }
                else
                {
                    objNguoiLX_HoSoEntity.SoNamLX = null;
                }

                if (!txtSoKmLX.Text.Trim().Equals(String.Empty))
                {
                    objNguoiLX_HoSoEntity.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else
                {
                    objNguoiLX_HoSoEntity.SoKmLXAnToan = null;
                }

                if (!txtNamDaHocLX.Text.Trim().Equals(String.Empty))
                {
                    objNguoiLX_HoSoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    objNguoiLX_HoSoEntity.NamHocLX = null;
                }
                objNguoiLX_HoSoEntity.DonViHocLX = MaDVHocLX;
                objNguoiLX_HoSoEntity.LyDoCapDoi = txtLyDo.Text.Trim();
                objNguoiLX_HoSoEntity.MucDichCapDoi = txtMucDich.Text.Trim();
                objNguoiLX_HoSoEntity.GhiChu = txtGhiChu.Text.Trim();
                // When the group is disabled, MaKySH and NoiDungSH keep the values loaded from the
                // stored row.
                if (grbKySH.Enabled)
                {
                    objNguoiLX_HoSoEntity.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // Codes by ticked boxes (theory, practice, road): all three give 4, theory
                    // only 2, theory and practice 3, practice and road 5, road only 6, practice
                    // only 7. None ticked, or theory with road, matches no branch and leaves the
                    // loaded NoiDungSH.
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        objNguoiLX_HoSoEntity.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        objNguoiLX_HoSoEntity.NoiDungSH = 2;
                    }
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        objNguoiLX_HoSoEntity.NoiDungSH = 3;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        objNguoiLX_HoSoEntity.NoiDungSH = 5;
                    }
                    else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        objNguoiLX_HoSoEntity.NoiDungSH = 6;
                    }
                    else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        objNguoiLX_HoSoEntity.NoiDungSH = 7;
                    }
                }
                objNguoiLX_HoSoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                objNguoiLX_HoSoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                // NgayTao comes from the receipt date picker and NgaySua from GetNgayHeThong, with
                // strNguoiTao recorded as the editor.
                objNguoiLX_HoSoEntity.NgayTao = dtpNgayNhanHS.GetDateTimeValue();
                objNguoiLX_HoSoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                objNguoiLX_HoSoEntity.NguoiSua = strNguoiTao;
                string str;
                str = NguoiLX_HoSoBO.UpdateRecord2(objNguoiLX_HoSoEntity);
                // UpdateRecord2 reports failure by returning null or an empty string.
                if (string.IsNullOrEmpty(str))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                    return false;
                }
                #endregion

                #region ADD Giay to lan luot
                NguoiLXHS_GiayToEntity objNguoiLXHS_GiayTo = new NguoiLXHS_GiayToEntity();
                objNguoiLXHS_GiayTo.MaDK = txtMaDK.Text.Trim();
                objNguoiLXHS_GiayTo.SoHoSo = txtSoHS.Text.Trim();
                // All document rows for this MaDK and SoHoSo are deleted first, so the set saved
                // afterwards is exactly the ticked rows; if the delete fails, no row is inserted.
                if (!NguoiLXHS_GiayToBO.DeleteRecord2(objNguoiLXHS_GiayTo))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                    return false;
                }

                bool blnFlag = true;
                // One entity object is reused, with only MaGT, TenGT and TrangThai changing per
                // row; the first failed insert stops the loop and leaves the earlier inserts in
                // place.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        objNguoiLXHS_GiayTo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                        objNguoiLXHS_GiayTo.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                        objNguoiLXHS_GiayTo.TrangThai = true;
                        if (NguoiLXHS_GiayToBOBase.InsertRecord(objNguoiLXHS_GiayTo))
                        {
                            blnFlag = true;
                        }
                        else
                        {
                            blnFlag = false;
                            break;
                        }
                    }
                }
                #endregion

                // blnFlag only chooses the message; the method still logs success and returns true
                // once the main record has been saved.
                if (blnFlag)
                {
                    Utils.ShowMessageBox(Utils.MessType.Information, MESSAGE_SUSSES_EDIT);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT1);
                }
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(ParentForm));
                return true;
		    }
            catch (Exception ex)
		    {
                // Any exception, including one raised after UpdateRecord2 has saved the main
                // record, is shown, logged and reported as false.
                Utils.ShowMessageBox(Utils.MessType.Exception, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(ParentForm));
                return false;
		    }
		}
        #endregion


		/// <summary>
		/// Returns true without doing anything outside the _isTalvovik setting; inside it, a fresh
		/// data context is created on every call and any exception gives false.
		/// </summary>
		private bool UpdateHosoTalvovik(string sMaDK)
		{
			if (_isTalvovik)
			{
				try
				{
					// The new context replaces whatever _dbVpdkCtx held before, so later users of
					// that field see this one.
					_dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
					// Only the first record whose MaDK matches is taken.
					var objNguoiLxHs = _dbVpdkCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(sMaDK)).FirstOrDefault();

					if (objNguoiLxHs != null)
					{
						_dbVpdkCtx.SubmitChanges();
					}
					return true;
				}
				catch
				{
					return false;
				}
			}
			else
				return true;
		}

		private bool IsNull()
		{
			// isNull means at least one check failed; every check runs, so all failing controls
			// are marked in one pass.
			bool isNull = false;
			try
			{
				#region validate
				// Both providers are cleared first so that marks from an earlier validation do not
				// remain.
				errNull_HS.Clear();
				errNullGPLXHC.Clear();
				if (txtHoVaTen.Text == "")
				{
					errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
					isNull = true;
				}
				if (cboQuocTich.Text.Trim() == "")
				{
					errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch");
					isNull = true;
				}
				if (cboGioiTinh.Text.Trim() == "")
				{
					errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính");
					isNull = true;
				}
				if (!dtpNgaySinh.GetDateTimeNullableValue().HasValue)
				{
					errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
					isNull = true;
				}
				else
				{
					// A birth date plus 18 years that is still in the future marks the applicant
					// as under age; only otherwise is it compared with the held licences.
					if (dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
					{
						errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!");
						isNull = true;
					}
					else // kiem tra ngay sinh phai nho hon ngay cap GPLX cu
					{
						if (ValidNgaySinh())
						{
							isNull = true;
						}
					}

					// The test is <=, so a man who turned 55 today is already refused class E or
					// FE; the women's limit below works the same way at 50.
					if (cboGioiTinh.SelectedValue.ToString() == "M" && dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
					{
						if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
						{
							errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
							isNull = true;
						}
					}

					if (cboGioiTinh.SelectedValue.ToString() == "F" && dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
					{
						if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
						{
							errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
							isNull = true;
						}
					}
				}
				if (txtSoCM_HC.Text.Trim() == "")
				{
					errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
					isNull = true;
				}

				// Text that is empty once the slashes are removed counts as no date and skips this
				// check.
				if (dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
				{
					if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
					{
						errNull_HS.SetError(dtpNgayCapCMT, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
						isNull = true;
					}
				}
				// Text typed without choosing an entry from the lookup leaves Value null and is
				// flagged.
				if (atxNoiCapCMT.Text.Trim() != "" && (DM_DVHCEntity)atxNoiCapCMT.Value == null)
				{
					errNull_HS.SetError(atxNoiCapCMT, "Nơi cấp không chính xác");
					isNull = true;
				}
				if (string.IsNullOrEmpty(txtSoCM_HC.Text.Trim()))
				{
					errNull_HS.SetError(txtCMNDCu, "Thiếu thông tin Số CMND/Hộ chiếu của lần cấp GPLX trước");
					isNull = true;
				}
				if (atxMaNoiTT.Text.Trim() == "")
				{
					errNull_HS.SetError(atxMaNoiTT, "Bắt buộc nhập địa chỉ");
					isNull = true;
				}

				if (atxMaNoiCT.Text.Trim() == "")
				{
					errNull_HS.SetError(atxMaNoiCT, "Bắt buộc nhập địa chỉ");
					isNull = true;
				}

				if (atxMaNoiTT.Text.Trim().Length > 0)
				{
					if ((DM_DVHCEntity)atxMaNoiTT.Value == null)
					{
						errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác");
						isNull = true;
					}
				}
				if (atxMaNoiCT.Text.Trim().Length > 0)
				{
					if ((DM_DVHCEntity)atxMaNoiCT.Value == null)
					{
						errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác");
						isNull = true;
					}
				}
				if (cboLoaiHS.Text.Trim() == "")
				{
					errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
					isNull = true;
				}
				// This is a substring test on "4511": a value of "5" is found at index 1 and "1"
				// at index 2, so either requires a theory or practice box, while "2" gives -1 and
				// skips the check.
				if (cboLoaiHS.Text.Trim() != "" && !("4511".IndexOf(cboLoaiHS.SelectedValue.ToString(), 0) < 0))
				{
					if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked)
					{
						errNull_HS.SetError(chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch" +
															" là lý thuyết hoặc thực hành");
						errNull_HS.SetError(chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch" +
															" là lý thuyết hoặc thực hành");
						isNull = true;
					}
				}
				if (cboHangGPLX.Text.Trim() == "")
				{
					errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
					isNull = true;
				}
				
				if (!dtpNgayNhanHS.GetDateTimeNullableValue().HasValue)
				{
					errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
					isNull = true;
				}
				// A null or empty list of held licences is flagged here; CheckGPLXHC below then
				// throws on the null list and also returns true.
				if (_lstGplxHienco == null || _lstGplxHienco.Count < 1)
				{
					errNull_HS.SetError(cmd_ThemGPLXHC, "Bạn phải nhập GPLX hiện có");
					isNull = true;
				}

				// CheckGPLXHC returns true when no held licence covers the chosen class.
				if (CheckGPLXHC())
				{
					errNull_HS.SetError(cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
					isNull = true;
				}

				// With the slash-stripped birth date read as ddMMyyyy, characters 4 to 7 are the
				// year, so 05/09/1990 gives 1990; only years are compared, and non-numeric input
				// throws into the catch.
				if (string.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
				{
					errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
					isNull = true;
				}
				else if (!string.IsNullOrEmpty(dtpNgaySinh.GetText().Replace("/", ""))
					&& Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim()))
				{
					errNullGPLXHC.SetError(txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
					isNull = true;
				}
				else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(txtNamCapDau.Text.Trim()))
				{
					errNullGPLXHC.SetError(txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'" +
														" phải trước năm hiện tại!");
					isNull = true;
				}

				if (_isTalvovik)
				{
					// Index 0 of the extract list is taken as no choice.
					if (cboMaTrichNgang.SelectedIndex == 0)
					{
						errNull_HS.SetError(cboMaTrichNgang, "Bạn phải chọn Loại 'Trích ngang'!");
						isNull = true;
					}
				}
				#endregion
				return isNull;
			}
			catch
			{
				// Any exception, such as a null SelectedValue, makes the form count as invalid.
				isNull = true;
				return isNull;
			}
		}

		private bool CheckGPLXHC()
		{
		    try
		    {
                // bRet starts true, meaning no held licence covers the chosen class, and becomes
                // false only on a match.
                bool bRet = true;
                string strHangHienCo = string.Empty;
                foreach (GPLXHCEntity gplxHc in _lstGplxHienco)
                {
                    foreach (DM_HangGPLXEntity hangGplx in iLstDM_HangGPLX)
                    {
                        if (gplxHc.HangGPLXHC == hangGplx.MaHang)
                        {
                            // Each GhiChu of a matching class is appended with a trailing comma,
                            // and the wanted class must equal one entry of this accumulated text.
                            strHangHienCo = strHangHienCo + hangGplx.GhiChu + ",";
                            // Only the first class entry with this code is used for each licence.
                            break;
                        }
                    }
                    // Example: a GhiChu of "B1,B2" gives "B1,B2,", which splits into "B1", "B2"
                    // and an empty entry, so a chosen "B2" matches. The check runs after each
                    // licence on the text gathered so far.
                    if (cboHangGPLX.SelectedValue != null && Array.Exists(strHangHienCo.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString()))
                    {
                        bRet = false;
                        // The pass date of the licence that produced the match is kept for later
                        // use; a null NgayTrungTuyen throws and the catch returns true.
                        dtNgayTT_CapDoi = gplxHc.NgayTrungTuyen.Value;
                        break;
                    }
                }
                return bRet;
		    }
		    catch (Exception)
		    {
		        // Any failure, such as a null _lstGplxHienco, is reported as not covered.
		        return true;
		    }
		}

		private bool ValidNgaySinh()
		{
			bool bRet = false;
			DateTime ngayCap;
			DateTime ngaySinh = dtpNgaySinh.GetDateTimeValue();
			// ngayCap is the date the applicant turns 18, e.g. a birth date plus 18 years.
			ngayCap = ngaySinh.AddYears(18);

			foreach (GPLXHCEntity objTmp in _lstGplxHienco)
			{
				ngaySinh = ngayCap;
				// The first held licence issued before that 18th birthday is marked on the birth
				// date control and makes the method return true, which the caller counts as
				// invalid; a null list throws into IsNull's catch.
				if (ngaySinh > objTmp.NgayCap)
				{
					errNull_HS.SetError(dtpNgaySinh, "Giấy phép lái xe hiện có số "
																	+ objTmp.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
					return true;
				}
			}
			return bRet;
		}
	}
}
