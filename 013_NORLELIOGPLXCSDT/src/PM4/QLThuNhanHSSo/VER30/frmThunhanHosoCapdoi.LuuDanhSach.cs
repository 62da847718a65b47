/*
 * Validates and saves a driving-licence exchange dossier, pages the list of received dossiers and
 * opens photo capture for the current one. Saving runs IsNull first, and IsNull calls
 * ValidNgaySinh and CheckGPLXHC against the existing licences in _lstGplxHienco. isEdit, set from
 * whether txtMaDK holds a code, decides between update and insert; after an insert the form
 * switches to edit so a second save updates. strMaDK and strSoHoSo hold the grid row chosen by
 * clicks and are read by the edit and view handlers. The _iSelectedPage, _iPageSize, _iPageCount
 * and _iRowsCount fields are shared by BindData and the paging handlers, and BindData recomputes
 * them after every change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using DM_DVHCEntity = NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity;
using DM_HangGPLXEntity = NORLELIO.GPLX.DAL.VPDK.Entities.DM_HangGPLXEntity;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.DAL.VPDK;


namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
	public partial class frmThunhanHosoCapdoi : Form
	{

		//Kiem tra nhap thieu cac thong tin chinh
		private bool IsNull()
		{
			// true means at least one check failed. Every check runs, even after a failure, so all
			// offending controls get an error icon at once.
			bool result = false;
			try
			{
				// Both providers are cleared first so icons from an earlier attempt do not remain
				// on fields that are now correct.
				this.errNull_HS.Clear();
				this.errNullGPLXHC.Clear();

				//Kiem tra nhap Ho va ten
				if (this.txtHoVaTen.Text == "")
				{
					this.errNull_HS.SetError(this.txtHoVaTen, "Bắt buộc nhập Họ và Tên");
					result = true;
				}
				//Kiem tra nhap thieu quoc tich
				if (this.cboQuocTich.Text.Trim() == "")
				{
					errNull_HS.SetError(this.cboQuocTich, "Bắt buộc nhập Quốc Tịch");
					result = true;
				}

                if (this.cboGioiTinh.Text.Trim() == "")
                {
                    errNull_HS.SetError(this.cboGioiTinh, "Bắt buộc nhập Giới tính");
                    result = true;
                }

				//Kiem tra nhap Ngay sinh
				if (dtpNgaySinh.GetDateTimeNullableValue() == null)
				{
					this.errNull_HS.SetError(this.dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh");
					result = true;
				}
				else
				{
                    // Adding 18 years to the birth date and comparing with now rejects anyone
                    // whose 18th birthday is still ahead, e.g. born 2010-06-01 gives 2028-06-01,
                    // which is later than any current date before then.
                    if (this.dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                    {
                        this.errNull_HS.SetError(this.dtpNgaySinh, "Chưa đủ tuổi lái xe!");
                        result = true;
                    }
                    else
                    {
                        // ValidNgaySinh is OR-ed in so it can only add a failure, never clear one
                        // already found.
                        result = ValidNgaySinh() || result;
                    }

                    // Age 55 or over is reached when birth date plus 55 years is on or before now;
                    // with class E or FE chosen this is an error.
                    if (cboGioiTinh.SelectedValue.ToString() == "M" && dtpNgaySinh.GetDateTimeValue().AddYears(55) <= DateTime.Now)
                    {
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nam giới quá 55 tuổi không được cấp bằng hạng E hoặc FE!");
                            result = true;
                        }

                    }

                    if (cboGioiTinh.SelectedValue.ToString() == "F" && dtpNgaySinh.GetDateTimeValue().AddYears(50) <= DateTime.Now)
                    {
                        if (cboHangGPLX.SelectedValue.ToString() == "E" || cboHangGPLX.SelectedValue.ToString() == "FE")
                        {
                            errNull_HS.SetError(cboHangGPLX, "Nữ giới quá 50 tuổi không được cấp bằng hạng E hoặc FE!");
                            result = true;
                        }
                    }
				}
				//Kiem tra nhap SCMT hay Ho chieu
				if (txtSoCM_HC.Text.Trim() == "")
				{
					errNull_HS.SetError(this.txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu");
					result = true;
				}


				//Kiem tra ngay cap so CMT
				if (this.dtpNgayCapCMT.GetText().Replace("/", "").Trim() != "")
				{
					if (dtpNgayCapCMT.GetDateTimeValue() > DateTime.Now.Date)
					{
						errNull_HS.SetError(this.dtpNgayCapCMT, "Ngày cấp CMND/ HC phải trước ngày hiện tại!");
						result = true;
					}
				}
				if (atxtTinh_NCap.Text.Trim() != "" && this.atxtTinh_NCap.Value == null)
				{
					errNull_HS.SetError(this.atxtTinh_NCap, "Nơi cấp không chính xác");
					result = true;
				}
				//Kiem tra " Noi tru tru"
				if (this.atxMaNoiTT.Text.Trim() == "")
				{
					errNull_HS.SetError(this.atxMaNoiTT, "Bắt buộc nhập địa chỉ");
					result = true;
				}
				if (atxMaNoiCT.Text.Trim() == "")
				{
					errNull_HS.SetError(this.atxMaNoiCT, "Bắt buộc nhập địa chỉ");
					result = true;
				}
				//Kiem tra " Noi thuong tru"
				if (atxMaNoiTT.Text.Trim().Length > 0)
				{
					if (this.atxMaNoiTT.Value == null)
					{
						errNull_HS.SetError(this.atxMaNoiTT, "Xã/ Phường không chính xác");
						result = true;
					}
				}
				if (atxMaNoiCT.Text.Trim().Length > 0)
				{
					if (this.atxMaNoiCT.Value == null)
					{
						errNull_HS.SetError(this.atxMaNoiCT, "Xã/ Phường không chính xác");
						result = true;
					}
				}
				//check loại hồ sơ
				if (this.cboLoaiHS.Text.Trim() == "")
				{
					this.errNull_HS.SetError(this.cboLoaiHS, "Bắt buộc chọn loại Hồ sơ");
					result = true;
				}
				//Kiem tra nguoi dung phai chon toi thieu mot noi dung sat hach( CB or LT)
				if (this.cboLoaiHS.Text.Trim() != "" && "4511".IndexOf(this.cboLoaiHS.SelectedValue.ToString(), 0) >= 0)
				{
					if (!this.chkSHLyThuyet.Checked && !this.chkSHThucHanh.Checked && !this.chkSathachDuong.Checked)
					{
						this.errNull_HS.SetError(this.chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
						this.errNull_HS.SetError(this.chkSHThucHanh, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành");
						result = true;
					}
				}
				//Kiem tra nhap thieu hang xe
				if (this.cboHangGPLX.Text.Trim() == "")
				{
					this.errNull_HS.SetError(this.cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký");
					result = true;
				}
				//Kiem tra Ngay nhan ho so
				if (this.dtpNgayNhanHS.GetDateTimeNullableValue() == null)
				{
					this.errNull_HS.SetError(this.dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ");
					result = true;
				}

				// NGHIEP VU =========================
				if (this.dgvsGPLXHCarr.DataSource == null || !(this.dgvsGPLXHCarr.RowCount > 0))
				{
				}
				else
				{
					// CheckGPLXHC returns true when no existing licence covers the chosen class,
					// so true here is the failure.
					if (this.CheckGPLXHC())
					{
						errNull_HS.SetError(this.cboHangGPLX, "Giấy phép lái xe hiện có phải lái được GPLX cấp đổi hoặc cấp lại");
						result = true;
					}
					if (string.IsNullOrEmpty(txtNamCapDau.Text.Trim()))
					{
						errNullGPLXHC.SetError(this.txtNamCapDau, "Bạn phải nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
						result = true;
					}
					else if (!string.IsNullOrEmpty(dtpNgaySinh.GetText().Replace("/", "")) && Convert.ToInt32(dtpNgaySinh.GetText().Replace("/", "").Substring(4, 4)) > Convert.ToInt32(txtNamCapDau.Text.Trim()))
					{
						errNullGPLXHC.SetError(this.txtNamCapDau, "Bạn phải đủ 18 tuổi mới được cấp GPLX!");
						result = true;
					}
					else if (Convert.ToInt32(DateTime.Now.Year.ToString()) < Convert.ToInt32(txtNamCapDau.Text.Trim()))
					{
						errNullGPLXHC.SetError(this.txtNamCapDau, "'Năm trúng tuyển hạng cao nhất của GPLX đến đổi' phải trước năm hiện tại!");
						result = true;
					}
				}

				// The 'Trích ngang' type is required only when _isTalvovik is set. Index 0 counts as
				// nothing chosen.
				if (_isTalvovik)
				{
					if (cboMaTrichNgang.SelectedIndex == 0)
					{
						errNull_HS.SetError(this.cboMaTrichNgang, "Bạn phải chọn Loại 'Trích ngang'!");
						result = true;
					}
				}
				return result;
			}
			catch
			{
				// Any exception counts as a failed check, so the save stops instead of writing
				// partly checked data.
				result = true;
				return result;
			}
		}

		/// <summary>
		/// Returns false when the selected class is found among the classes covered by the existing
		/// licences, and records that licence's NgayTrungTuyen in dtNgayTT_CapDoi.
		/// </summary>
		private bool CheckGPLXHC()
		{
			try
			{
				bool isUpdateEnabled = true;
				// The text grows across all licences looped so far, so a later licence is also
				// matched against classes contributed by earlier ones.
				string hangTrichNgang = string.Empty;
				foreach (var entity in _lstGplxHienco)
				{
					foreach (DM_HangGPLXEntity objHangGPLX in iLstDM_HangGPLX)
					{
						if (entity.HangGPLXHC == objHangGPLX.MaHang)
						{
							// Each category's GhiChu holds the classes that category covers; a
							// trailing comma is added so entries stay separated. For "B1,B2," the
							// split yields "B1", "B2" and an empty string.
							hangTrichNgang = hangTrichNgang + objHangGPLX.GhiChu + ",";
							break;
						}
					}
					// Each part is trimmed before comparing, so "B1, B2" still matches "B2".
					if (cboHangGPLX.SelectedValue != null && Array.Exists(hangTrichNgang.Split(','), h => h.Trim() == cboHangGPLX.SelectedValue.ToString()))
					{
						isUpdateEnabled = false;
						dtNgayTT_CapDoi = (DateTime)entity.NgayTrungTuyen;
						break;
					}
				}
				return isUpdateEnabled;
			}
			catch (Exception)
			{
				// An exception is reported as not covered, which makes IsNull show the class
				// error.
				return true;
			}
		}

		/// <summary>
		/// Returns true, after setting the error on the birth date, as soon as any existing licence
		/// was issued before the holder turned 18.
		/// </summary>
		private bool ValidNgaySinh()
		{
			bool isTrue = false;
			int iYear = 18;
			DateTime date = dtpNgaySinh.GetDateTimeValue();
			date = date.AddYears(iYear);
			foreach (GPLXHCEntity entity in _lstGplxHienco)
			{
				// Birth 1990-05-03 gives 2008-05-03; a licence issued 2008-01-10 is earlier, so
				// the check fails.
				if (date > entity.NgayCap)
				{
					this.errNull_HS.SetError(this.dtpNgaySinh, "Giấy phép lái xe hiện có số " + entity.SoGPLXHC + " cấp trước khi học viên đủ 18 tuổi");
					return true;
				}
			}
			return isTrue;
		}

		//Cap nhat Hoc vien so moi
		//Cap nhật học viên mới
		private void cmdLuuHS_Click(object sender, EventArgs e)
		{
			try
			{
				this.txtTenRutGon.ReadOnly = true;			
				// An empty registration code means the record has not been saved yet, so the click
				// inserts; any code means it updates.
				if (string.IsNullOrEmpty(txtMaDK.Text.Trim()))
				{
					isEdit = false;
				}
				else
				{
					isEdit = true;
				}
				// Nothing is written while any validation error is shown.
				if (this.IsNull())
				{
					return;
				}
				if (isEdit)
				{
					if (UpdateHocVien() == true)
					{
						//Cap nhat vao Bang NguoiLX_HoSo
						UpdateHoSo();

						// Runs only after both the learner and the dossier updates have been sent.
						this.UpdateHosoTalvovik(txtMaDK.Text.Trim());
					}
					else
					{
						Utils.ShowMessageBox(Utils.MessType.WARNING, frmThunhanHosoCapdoi.MESSAGE_USESSES_EDIT);
						return;
					}
				}
				else
				{
					if (!this.InsertHocVien())
					{
						return;
					}
					// When the dossier insert fails after the learner insert, the rows already
					// written for these codes are deleted: documents first, then the dossier, then
					// the learner. Both codes are then cleared so the next save inserts again.
					if (this.InsertHoSo() == false)
					{
						if (!string.IsNullOrEmpty(this.txtMaDK.Text) && !string.IsNullOrEmpty(this.txtSoHS.Text))
						{
							NguoiLXHS_GiayToEntity pEntity = new NguoiLXHS_GiayToEntity();
							pEntity.MaDK = this.txtMaDK.Text.Trim();
							pEntity.SoHoSo = this.txtSoHS.Text.Trim();
							NguoiLXHS_GiayToBO.DeleteRecord2(pEntity);

							NguoiLX_HoSoEntity objHS = new NguoiLX_HoSoEntity();
							objHS.MaDK = this.txtMaDK.Text.Trim();
							objHS.SoHoSo = this.txtSoHS.Text.Trim();
							NguoiLX_HoSoBOBase.DeleteRecord(objHS);
						
							NguoiLXEntity objHV = new NguoiLXEntity();
                            objHV.MaDK = this.txtMaDK.Text.Trim();
							NguoiLXBOBase.DeleteRecord(objHV);
							txtMaDK.Text=String.Empty;
							txtSoHS.Text=String.Empty;
						}
						return;
					}
                    // Reached only when both inserts succeeded and txtMaDK holds the new code.
                    this.UpdateHosoTalvovik(txtMaDK.Text.Trim());
					if (_objTracuuCapdoiGplx != null && !string.IsNullOrEmpty(_objTracuuCapdoiGplx.AnhChanDung))
					{							
						if (MessageBox.Show("Bạn có muốn sử dụng lại ảnh chân dung không?", "Xác nhận sử dụng lại ảnh chân dung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
						}
					}
					// From here on the same record is updated, not inserted again.
					isEdit = true;
				}
				//Load lai du lieu trong de xem
				this.BindData();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}




		//Tao mot them ho so moi
		//Nhập mới Hồ sơ
		private void cmdNhapMoiHS_Click(object sender, System.EventArgs e)
		{
			try
			{
				// NhapMoiHS empties the entry fields before the document list is reloaded for the
				// now empty codes.
				NhapMoiHS();
				isEdit = false;
				this.bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());		

				//Su dung trong trich ngang cap doi
				this.dgvsGPLXHCarr.DataSource = null;
				// A fresh list replaces the existing licences so CheckGPLXHC and ValidNgaySinh see
				// none until new ones are added.
				this._lstGplxHienco = new List<GPLXHCEntity>();
				this.cmd_ThemGPLXHC.Enabled = true;
				this.cmd_CapNhatAnh.Enabled = true;
				this.cmdLuuHS.Enabled = true;
				cmd_TatCapNhat.Enabled = true;
				cmd_YCNhanAnh.Enabled = true;
				this.errNull_HS.Clear();
				this.errNullGPLXHC.Clear();

				// Index 0 is the "nothing chosen" entry that IsNull rejects when _isTalvovik is set.
				cboMaTrichNgang.SelectedIndex = 0;

			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
			}
		}

		#region nhập số nguyên
		private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and control keys such as Backspace reach the text box; other keys are
			// swallowed by setting Handled.
			if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;
		}

		private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;
		}

		private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;
		}
		#endregion

		//Tai du lieu danh sach hoc vien du vao BinData
		private void loadDSHocVien()
		{
			try
			{
				// Resets paging to page 1 with 20 rows per page and an empty page label before the
				// first load.
				this.tspThongTinGV.Visible = true;
				this._iPageCount = 0;
				this._iRowsCount = 0;
				this._iSelectedPage = 1;
				_iPageSize = int.Parse("20");
				txtTrang.Text = "";

				this.BindData();


			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}
		}

		private void BindData()
		{
			try
			{
				// The search filter takes the dossier type, class, receiving officer and the
				// received date from the form, with processing state "01" fixed.
				NguoiLX_HoSoEntity objHS = new NguoiLX_HoSoEntity();
				objHS.MaLoaiHs = Convert.ToInt32(this.cboLoaiHS.SelectedValue);
				objHS.HangGPLX = this.cboHangGPLX.SelectedValue==null?string.Empty:this.cboHangGPLX.SelectedValue.ToString();
				objHS.TT_XuLy = "01";
				objHS.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
				if (objHS.NgayHenTra == null)
					objHS.NgayHenTra = DateTime.Now;
				objHS.NguoiNhanHSo = this.txtNguoinhanHoso.Text.Trim();
				// Search3 returns only the page given by _iPageSize and _iSelectedPage; each row
				// also carries the overall total and the count of dossiers still without a photo.
				var _SearchResult = NguoiLX_HoSoBO.Search3(objHS, _iPageSize, _iSelectedPage);
				DateTimeFormatInfo provider = new DateTimeFormatInfo();
				provider.ShortDatePattern = "dd/MM/yyyy";
				foreach (var o in _SearchResult)
				{
					if (o.NgaySinh.ToString().Length == 8)
					{
						// An 8-character date stored as yyyyMMdd is rewritten as dd/MM/yyyy, e.g.
						// "19900503" becomes "03/05/1990"; other lengths are left as they are.
						o.NgaySinh = o.NgaySinh.ToString().Substring(6, 2) + "/" + o.NgaySinh.ToString().Substring(4, 2) + "/" + o.NgaySinh.ToString().Substring(0, 4);
					}
					Convert.ToDateTime(o.NgayNhanHSo, provider);
				}
				this.dgvsHoSo.AutoGenerateColumns = false;
				if (_SearchResult.Count == 0)
				{
					this.dgvsHoSo.DataSource = _SearchResult;
					this._iRowsCount = 0;
					this._iPageCount = 0;
					lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: 0/0";
					this.txtTrang.Text = string.Empty;
					strMaDK = string.Empty;
					strSoHoSo = string.Empty;
				}
				else
				{
					this.dgvsHoSo.DataSource = _SearchResult;					
					// The total row count is read from the first row of the page, not from the
					// page's own length.
					this._iRowsCount = _SearchResult.Count == 0 ? 0 : int.Parse(_SearchResult[0].TotalNumber.ToString());
					lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + _SearchResult[0].SoBanGhiChuaNhanAnh + "/" + this._iRowsCount.ToString();
					// The page count rounds up: 45 rows at 20 per page gives 45 / 20 + 1 = 3,
					// while 40 rows divide evenly and give 2.
					if (this._iRowsCount % this._iPageSize != 0)
					{
						this._iPageCount = this._iRowsCount / this._iPageSize + 1;
					}
					else if ((this._iRowsCount > 0))
					{
						this._iPageCount = (this._iRowsCount / this._iPageSize) == 0 ? 1 : this._iRowsCount / this._iPageSize;
					}
					else
					{
						this._iPageCount = 0;
					}

					if (this._iRowsCount > 0)
					{
						this.txtTrang.Text = "Trang " + this._iSelectedPage.ToString() + "/" + this._iPageCount.ToString();
						// The first row on the page becomes the default selection for the edit and
						// view handlers.
						strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
						strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
					}
					else
					{
						this.txtTrang.Text = string.Empty;
						strMaDK = string.Empty;
						strSoHoSo = string.Empty;
					}
				}
				// Navigation buttons are enabled from the recomputed page count, which keeps the
				// previous and next handlers inside 1 to _iPageCount.
				this.btnFist.Enabled = this._iSelectedPage > 1;
				this.btnPre.Enabled = this._iSelectedPage > 1;
				this.btnNext.Enabled = this._iSelectedPage < this._iPageCount;
				this.btnLast.Enabled = this._iSelectedPage < this._iPageCount;

			}
			catch (System.Exception exc)
			{
				MessageBox.Show(exc.ToString());
			}
		}


		private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả") == true)
				{
					// "Tất cả" ("all") sets the page size one above the current total so that
					// every row fits on one page.
					this._iPageSize = this._iRowsCount + 1;
				}
				else
				{
					// Any other entry must be a number of rows; a non-numeric one throws and is
					// reported by the catch.
					this._iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
				}
				// A grid that lists rows reloads from page 1; the size set while the form loads
				// reloads nothing, so an opened record keeps its codes.
				_iSelectedPage = 1;
				if (this._iRowsCount > 0)
					this.BindData();
			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}
		}

		private void btnFist_Click(object sender, EventArgs e)
		{
			try
			{
				this._iSelectedPage = 1;
				this.BindData();
			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}
		}

		private void btnPre_Click(object sender, EventArgs e)
		{
			try
			{
				// No lower bound is checked here; BindData disables this button on page 1.
				this._iSelectedPage--;
				this.BindData();
			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				// BindData disables this button on the last page, so the page cannot pass
				// _iPageCount through the UI.
				this._iSelectedPage++;
				this.BindData();
			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}
		}
		private void btnLast_Click(object sender, EventArgs e)
		{
			try
			{
				// Jumps to the page count computed by the last BindData.
				this._iSelectedPage = this._iPageCount;
				this.BindData();
			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}
		}

		private void tbnDeletes_Click(object sender, EventArgs e)
		{
			// Stays true when the selected row has no registration code, because then no delete is
			// attempted.
			bool returnValue = true;
			NguoiLX_HoSoEntity pEntity = new NguoiLX_HoSoEntity();
			try
			{
				if (this.dgvsHoSo.RowCount > 0)
				{
					if (this.dgvsHoSo.SelectedRows.Count <= 0)
					{
						MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
						return;
					}
					if (!Utils.MessageBoxConfirm("Hồ sơ")) return;

					// Only the first selected row is deleted, even if several are selected.
					DataGridViewRow row = dgvsHoSo.SelectedRows[0];
					pEntity.MaDK = row.Cells[MaDK.Name].Value != null ? row.Cells[MaDK.Name].Value.ToString() : string.Empty;
					if (!string.IsNullOrEmpty(pEntity.MaDK))
						returnValue = NguoiLXBO.DeleteRecord2(pEntity);
				}
				else
				{
					Utils.ShowMessageBox(Utils.MessType.WARNING, "Chưa có bản ghi nào được chọn, hãy chọn");
					return;
				}
				// A true result, or a skipped call, shows the DEL_MESSAGE_USESSES warning; false
				// shows the DEL_MESSAGE_SUSSES notice. The list is reloaded in both cases.
				if (returnValue)
				{
					Utils.ShowMessageBox(Utils.MessType.WARNING, frmThunhanHosoCapdoi.DEL_MESSAGE_USESSES);
				}

				else
				{
					Utils.ShowMessageBox(Utils.MessType.NOTIFY, frmThunhanHosoCapdoi.DEL_MESSAGE_SUSSES);
				}
				this.BindData();
			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}

		}

		private void tbnEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// With no row chosen yet, the first grid row is used.
				if (string.IsNullOrEmpty(strMaDK) && dgvsHoSo.RowCount > 0)
				{
					strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
					strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
				}

				if (!string.IsNullOrEmpty(strMaDK))
				{
					errNull_HS.Clear();
					errNullGPLXHC.Clear();
					// The form is emptied before loading so no field from a previous dossier
					// remains.
					NhapMoiHS();
					LoadDuLieuMacDinh(strMaDK, strSoHoSo);
					isEdit = true;
				}
				else
				{
					Utils.ShowMessageBox(Utils.MessType.WARNING, "Bạn chưa chọn bản để xem!");
				}
			}
			catch (Exception)
			{
			}
		}

		private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
				if (e.RowIndex >= 0)
				{
					// The codes are taken from the clicked row; a click on the header row, index
					// -1, keeps the previous selection.
					strMaDK = this.dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
					strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
				}
				if (strMaDK.Equals(string.Empty))
				{
					Utils.ShowMessageBox(Utils.MessType.WARNING, "Hãy chọn một bản ghi để xem thông tin chi tiết");
				}
				else
				{
					this.isEdit = true;
					this.LoadDuLieuMacDinh(strMaDK, strSoHoSo);
					// Unlike the edit button, opening by double-click also calls TTXuLy04 after
					// loading.
					this.TTXuLy04();
					this.errNull_HS.Clear();
					this.errNullGPLXHC.Clear();
				}
			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}
		}

		private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
				if (e.RowIndex >= 0)
				{
					// Only records which row is current, for later use by the edit button and the
					// delete handler.
					strMaDK = this.dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
					strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
				}


			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
			}
		}

		private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtMaDK.Text.Length > 0)
				{
					// The configured camera type picks the capture dialog; an unmatched value
					// opens none, but the stored photo is still reloaded below.
					string hangmayanh = NORLELIO.GPLX.COMMON.appConfig.getSettingValue(NORLELIO.GPLX.COMMON.appConfig.Keys.PM2.HangMayAnh);
					if (hangmayanh == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
					{
						NORLELIO.GPLX.CSDT.PM2.frmThuNhanTuWC frm0 = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanTuWC(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
						frm0.StartPosition = FormStartPosition.CenterScreen;
						frm0.ShowDialog();
					}
					else if (hangmayanh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
					{
						NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep frm = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
						frm.StartPosition = FormStartPosition.CenterScreen;
						frm.ShowDialog();
					}
					else if (hangmayanh == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
					{
						NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS frm1 = new NORLELIO.GPLX.CaptureImage.frmThuNhanTrucTiepEOS(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
						frm1.StartPosition = FormStartPosition.CenterScreen;
						frm1.ShowDialog();
					}

					// After the dialog closes the dossier is read again by its codes, so a photo
					// saved by the dialog is shown at once.
					NguoiLX_HoSoEntity objHS = new NguoiLX_HoSoEntity();
					NguoiLX_HoSoEntity objHS_Where = new NguoiLX_HoSoEntity();
					objHS_Where.MaDK = this.txtMaDK.Text.Trim();
					objHS_Where.SoHoSo = this.txtSoHS.Text.Trim();
					objHS = NguoiLX_HoSoBOBase.SelectById(objHS_Where);
					if (!string.IsNullOrEmpty(objHS.DuongDanAnh))
					{
						// The stored path points to a JPEG 2000 file, decoded to a bitmap for the
						// picture box.
						displayImage = FreeImageLib.jp2ToBitmap(objHS.DuongDanAnh);
						AnhChanDung.Image = displayImage;
					}
					else
					{
						AnhChanDung.Image = null;
					}
					
				}
				else
				{
					Utils.ShowMessageBox(Utils.MessType.WARNING, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
				}
			}
			catch (Exception)
			{

			}
		}
	}
}
