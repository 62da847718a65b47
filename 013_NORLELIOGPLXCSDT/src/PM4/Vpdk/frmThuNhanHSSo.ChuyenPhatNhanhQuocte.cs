/*
 * Handles two parts of the intake form: the courier delivery section and the international licence
 * mode. The courier section is switched on and off by a checkbox, pre-filled from the applicant's
 * own fields and validated before use, and its commune field is filled by a picker, by typing or
 * by copying the residence unit. International mode loads the birthplace and signature image of an
 * existing record, validates the birthplace, and captures a new signature image into a dated
 * folder, saving its path on the record through the shared _dbVpdkCtx. Existing licences are
 * collected in the in-memory _lstGplxHienco list shown in dgvsGPLXHCarr, one entry per licence
 * class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using System.Linq;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Xml.Serialization;
using System.IO;
using System.Data.Linq;
using log4net;
using NORLELIO.GPLX.QTHT.BO;
using ViettelSig;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo : Form
    {
        #region Define methods

        /// <summary>
        /// Returns true at once when the courier box is unchecked or _isDichvuBuuChinh is off, so
        /// no courier field is checked then. Otherwise checks name, phone, detailed address and
        /// commune in that order, marks only the first missing one and returns false; any exception
        /// also gives false.
        /// </summary>
        private bool KiemTraThongTin_ChuyenPhatNhanh()
		{
			if (!chkChuyenPhatNhanh.Checked || !_isDichvuBuuChinh) return true;

			try
			{
				// Clears earlier marks so only the field from the current check is flagged.
				errorProvider_ChuyenPhatNhanh.Clear();

				//1. Kiểm tra thông tin: người nhận:
				if (String.IsNullOrEmpty(this.txtChuyenPhatNhanh_Ten.Text.Trim()))
				{
					errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_Ten,
						"Thiếu thông tin: Dịch vụ chuyển GPLX - Tên người nhận");
					return false;
				}
				//2. Kiểm tra thông tin: điện thoại:
				if (String.IsNullOrEmpty(this.txtChuyenPhatNhanh_DienThoai.Text.Trim()))
				{
					errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_DienThoai,
						"Thiếu thông tin: Dịch vụ chuyển GPLX - Điện thoại");
					return false;
				}
				//3. Kiểm tra thông tin: Địa chỉ chi tiết:
				if (String.IsNullOrEmpty(this.txtChuyenPhatNhanh_DiaChi.Text.Trim()))
				{
					errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_DiaChi,
						"Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ chi tiết nơi nhận GPLX");
					return false;
				}
				//4. Kiểm tra thông tin: Địa chỉ cấp xã
				if (this.txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
				{
					// The commune is judged by its selected Value, not its text, so typed text
					// with no chosen entry still fails here.
					errorProvider_ChuyenPhatNhanh.SetError(this.txtChuyenPhatNhanh_DiaChiDVHC,
						"Thiếu thông tin: Dịch vụ chuyển GPLX - Địa chỉ hành chính cấp xã/phường");
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Opens the unit picker modally, then searches units by the two codes it exposes. When at
		/// least one unit matches, it binds the results and selects the first; with no match the
		/// commune box is left as it was.
		/// </summary>
		private void btnChuyenPhatNhanh_TimDVHC_Click(object sender, EventArgs e)
		{
			try
			{
				frmPopupDVHC frm = new frmPopupDVHC();
				frm.ShowDialog();
				// Runs after the dialog closes however it was closed, using whatever strMaDVHC and
				// strMaDVQL hold at that point.
				IList<DM_DVHCEntity> _listTenDvhc = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);

				if (_listTenDvhc.Count > 0)
				{
					txtChuyenPhatNhanh_DiaChiDVHC.DataSource = (IList<DM_DVHCEntity>)_listTenDvhc;
					txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
					txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
					// Value and Text are set together so validation, which reads Value, passes and
					// the box shows TenDvhc.
					txtChuyenPhatNhanh_DiaChiDVHC.Value = _listTenDvhc[0];
					txtChuyenPhatNhanh_DiaChiDVHC.Text = ((DM_DVHCEntity)_listTenDvhc[0]).TenDvhc;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error: btnChuyenPhatNhanh_TimDVHC: " + ex.Message, "ChuyenPhatNhanh_TimDVHC");
			}
		}

		/// <summary>
		/// Enables or disables the courier inputs, then fills blank fields from the applicant when
		/// checked or wipes them when unchecked; exceptions are ignored.
		/// </summary>
		private void chkChuyenPhatNhanh_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
                this.EnabledControlsChuyenPhatNhanh(this.chkChuyenPhatNhanh.Checked);
				//
				if (chkChuyenPhatNhanh.Checked)
				{
					this.CopyThongTinNguoiDaNhap2ChuyenPhatNhanh();
				}
				else
				{
					this.ChuyenPhatNhanh_ClearData();
				}
			}
			catch
			{
			}
		}

        

        #region Clone functions old dvhc

        /// <summary>
        /// Value is nulled as well as Text, so a later validation sees the commune as missing.
        /// </summary>
        private void ChuyenPhatNhanh_ClearData()
        {
			txtChuyenPhatNhanh_Ten.Text = string.Empty;
			txtChuyenPhatNhanh_DiaChi.Text = string.Empty;
			txtChuyenPhatNhanh_DienThoai.Text = string.Empty;
			txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
			txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
        }

        /// <summary>
        /// Only blank fields are filled. For example, an empty recipient name with txtHoVaTen
        /// "Nguyen Van A" becomes "Nguyen Van A", while a name already typed is kept and trimmed.
        /// The detailed address comes from txtNoiCT in the same way.
        /// </summary>
        private void CopyThongTinNguoiDaNhap2ChuyenPhatNhanh()
        {
			//Clone thông tin Tên, Địa chỉ chi tiết từ thông tin cấp GPLX 
			//chuyển sang tab chuyển phát nhanh
			txtChuyenPhatNhanh_Ten.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_Ten.Text.Trim()) ? txtHoVaTen.Text : txtChuyenPhatNhanh_Ten.Text.Trim();
			// Phone has no source field here, so an empty phone stays empty and a filled one is
			// only trimmed.
			txtChuyenPhatNhanh_DienThoai.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_DienThoai.Text.Trim()) ? "" : txtChuyenPhatNhanh_DienThoai.Text.Trim();
			txtChuyenPhatNhanh_DiaChi.Text = string.IsNullOrEmpty(txtChuyenPhatNhanh_DiaChi.Text.Trim()) ? txtNoiCT.Text : txtChuyenPhatNhanh_DiaChi.Text.Trim();

			//Clone thông tin địa chỉ hành chính 
			if (txtChuyenPhatNhanh_DiaChiDVHC.Value == null)
			{
				// The commune is copied only when none is selected yet and the residence unit
				// atxMaNoiCT has one.
				if (atxMaNoiCT.Value != null)
				{
					string _maDV = ((DM_DVHC)(DM_DVHCEntity)atxMaNoiCT.Value).MaDV;
					string _maDVQL = ((DM_DVHC)(DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;
					string _maDvhc = ((DM_DVHC)(DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
					// Looks up rows with the same MaDVQL and MaDvhc as the residence unit and
					// projects them into new entity objects for binding.
					List<DM_DVHCEntity> lstResult = _dbVpdkCtx.DM_DVHCs
						.Where(dm => dm.MaDVQL.Equals(_maDVQL)
							&& dm.MaDvhc.Equals(_maDvhc))
						.Select(dm => new DM_DVHCEntity
						{
							MaDV = dm.MaDV,
							MaDVQL = dm.MaDVQL,
							MaDvhc = dm.MaDvhc,
							TenDvhc = dm.TenDvhc,
							TenDayDu = dm.TenDayDu,
							TenNganGon = dm.TenNganGon
						})
						.ToList();
					if (lstResult != null && lstResult.Count > 0)
					{
						txtChuyenPhatNhanh_DiaChiDVHC.DataSource = (IList<DM_DVHCEntity>)lstResult;
						txtChuyenPhatNhanh_DiaChiDVHC.Value = lstResult[0];
						// This path displays TenDayDu, the full name, whereas the picker and
						// typing handlers display TenDvhc.
						txtChuyenPhatNhanh_DiaChiDVHC.Text = ((DM_DVHC)lstResult[0]).TenDayDu;
					}
				}
			}
        }

		/// <summary>
		/// The four courier inputs and the picker button always share one enabled state, given by
		/// p.
		/// </summary>
		private void EnabledControlsChuyenPhatNhanh(bool p)
		{
			txtChuyenPhatNhanh_Ten.Enabled = p;
			txtChuyenPhatNhanh_DienThoai.Enabled = p;
			txtChuyenPhatNhanh_DiaChiDVHC.Enabled = p;
			txtChuyenPhatNhanh_DiaChi.Enabled = p;
			btnChuyenPhatNhanh_TimDVHC.Enabled = p;
		}
        #endregion

        #region Xử lý sự kiện tìm kiếm DVHC cho phần tiện ích chuyển phát nhanh

        /// <summary>
        /// On each key release, searches commune-level units by the trimmed text and rebinds the
        /// list on hits. With no hits it falls back to the residence unit, or clears both Text and
        /// Value, so a failed search never leaves an old selection behind. Exceptions are ignored.
        /// </summary>
        private void txtChuyenPhatNhanh_DiaChiDVHC_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				IList<DM_DVHCEntity> _listTenDvhc = DM_DVHCBO.Search_AuTo_Xa((txtChuyenPhatNhanh_DiaChiDVHC).Text.Trim());
				if (_listTenDvhc.Count > 0)
				{
					txtChuyenPhatNhanh_DiaChiDVHC.DataSource = (IList<DM_DVHCEntity>)_listTenDvhc;
					txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
					txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
					txtChuyenPhatNhanh_DiaChiDVHC.DataSource = (IList<DM_DVHCEntity>)_listTenDvhc;
					txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenDvhc";
					txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
				}
				else
				{
					//Lấy thông tin đơn vị hành chính từ textbox nơi cấp HS
					if (((DM_DVHCEntity)atxMaNoiCT.Value) != null)
					{
						// Text and Value are copied together so the display matches the value that
						// validation checks.
						txtChuyenPhatNhanh_DiaChiDVHC.Text = atxMaNoiCT.Text;
						txtChuyenPhatNhanh_DiaChiDVHC.Value = ((DM_DVHCEntity)atxMaNoiCT.Value);
					}
					else
					{
						txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
						txtChuyenPhatNhanh_DiaChiDVHC.Value = null;
					}
				}
			}
			catch
			{
			}
        }
        #endregion

        /// <summary>
        /// Acts only when the international option becomes checked; unchecking does nothing here.
        /// It sets NhomHS to 5, disables grbKySH, reloads the document types and clears the type
        /// and class selections and both grids.
        /// </summary>
        private void rdbQuocTe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbQuocTe.Checked)
                {
					NhomHS = 5;

					grbKySH.Enabled = false;
					
                    NapDanhMucLoaiHS();
					// The selections are reset after the reload, so they apply to the newly loaded
					// list.
					cboLoaiHS.SelectedValue = string.Empty;
					cboHangGPLX.SelectedValue = string.Empty;
					dgvsHoSo.DataSource = null;
					dgvsHS_GT.DataSource = null;

					lblNgayHH.Visible = false;
					tsbtnInGiayHen.Text = "In giấy hẹn trả";

					// Always true here because this runs only inside the Checked branch.
					btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
					this.DisplayGplxQuocteControls(true);					
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs a registration code and international mode. It builds
        /// &lt;DUONGDAN_ANH_CHUKY&gt;\&lt;yyyyMMdd&gt;, runs the capture, then expects
        /// &lt;folder&gt;\&lt;MaDK&gt;.jpg. For example, parameter C:\AnhCK and code 12345 give
        /// C:\AnhCK\&lt;yyyyMMdd&gt;\12345.jpg.
        /// </summary>
        private void btnThunhanAnhChukyNguoiLx_Click(object sender, EventArgs e)
        {
			//Create new file Anh_chu_ky\<Ngày hệ thống>\<ma_dk>.jpg
			string divideSep = Path.DirectorySeparatorChar.ToString();
			try
			{
				if (!string.IsNullOrEmpty(this.txtMaDK.Text) && this.rdbQuocTe.Checked)
				{
					StringBuilder str_duongdangAnhChuky = new StringBuilder("");
					str_duongdangAnhChuky.Append(QTHT_ThamSoHTBO.GetGiaTriThamSo("DUONGDAN_ANH_CHUKY"));
					str_duongdangAnhChuky.Append(divideSep);
					//<Ngày hệ thống>
					str_duongdangAnhChuky.Append(String.Format("{0:yyyyMMdd}", DateTime.Now));
					// The folder is created before capture so the tool has a place to write into.
					if (!Directory.Exists(str_duongdangAnhChuky.ToString()))
						Directory.CreateDirectory(str_duongdangAnhChuky.ToString());

					//Tạo file (bằng tool)--> Chờ hàm tạo trả về 1 file
					CallCreateChuKy(str_duongdangAnhChuky);

					str_duongdangAnhChuky.Append(divideSep);
					str_duongdangAnhChuky.Append(this.txtMaDK.Text);
					str_duongdangAnhChuky.Append(".jpg");
					// When the file is missing, the label is cleared and nothing is saved.
					if (!File.Exists(str_duongdangAnhChuky.ToString()))
					{
						Utils.ShowMessageBox(Utils.MessType.Warning, "Không tìm thấy ảnh chữ ký của người lái xe: " + str_duongdangAnhChuky.ToString());
						this.lblDuongDanAnhChuKy.Text = string.Empty;
						return;
					}
					else
					{
						//Cập nhật NGUOILX_ANHCHUKY
						this.lblDuongDanAnhChuKy.Text = str_duongdangAnhChuky.ToString();
						this.ViewAnhChuKy(this.lblDuongDanAnhChuKy.Text);

                        // A new data context replaces the shared _dbVpdkCtx, and later queries on
                        // the form use it. First throws when no record has this MaDK, and the
                        // catch below reports that.
                        _dbVpdkCtx = new GPLX_VPDKDataContext(_dbConnectionString);
                        NguoiLX_Hoso_Quocte model = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.First(p => p.MaDK.Equals(this.txtMaDK.Text.Trim()));

                        model.MaDK = this.txtMaDK.Text.Trim();
                        // The full file path is stored in ANH_CHU_KY and written by SubmitChanges.
                        model.ANH_CHU_KY = this.lblDuongDanAnhChuKy.Text.Trim();

                        _dbVpdkCtx.SubmitChanges();
					}
				}
				else
				{
					Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh chữ ký của Người lái xe");
				}
            }
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Xử lý load, tạo ảnh chữ ký

        /// <summary>
        /// Detaches the image before disposing it, so the picture box never holds a disposed image.
        /// Disposing also releases the lock that Image.FromFile keeps on the file.
        /// </summary>
        void ClearDisplayAnhChuKy()
        {
            try
            {
                Image oldImage = picAnhChuKy.Image;
                picAnhChuKy.Image = null;
                if (oldImage != null)
                    oldImage.Dispose();
            }
            catch { }
        }
        /// <summary>
        /// Makes the box visible, then loads and zooms the image only if the file exists; a load
        /// error leaves the box empty.
        /// </summary>
        private void ViewAnhChuKy(string duongdanAnhChuky)
        {
            this.picAnhChuKy.Visible = true;
            try
            {
				this.picAnhChuKy.Image = null;
				//
				if (System.IO.File.Exists(duongdanAnhChuky))
				{
					Image img = Image.FromFile(duongdanAnhChuky);
					this.picAnhChuKy.Image = img;
					this.picAnhChuKy.SizeMode = PictureBoxSizeMode.Zoom;
				}
			}
			catch
			{
				this.picAnhChuKy.Image = null;
			}
		}

		/// <summary>
		/// Clears the shown signature first, then opens the capture dialog with the folder, the
		/// registration code as name and "jpg" as format. Exceptions are ignored, so a failed
		/// capture shows up only as the missing-file warning in the caller.
		/// </summary>
		private void CallCreateChuKy(StringBuilder strDuongdanAnhChuky)
        {
            //1. Clear ảnh hiển thị
            ClearDisplayAnhChuKy();
            //2. Them moi anh chu ky
            try
            {
                SigDialog dlg = new ViettelSig.SigDialog();
                dlg.StartSig(strDuongdanAnhChuky.ToString(), this.txtMaDK.Text, "jpg");
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Birthplace is required only while autoNOI_SINH is visible, and then needs both text and
        /// a selected Value; when hidden the result is true. Any exception, for instance when no
        /// document type is selected, returns false.
        /// </summary>
        private bool KiemTraThongTin_GplxQuocte()
        {
			this.error_GplxQuocte.Clear();
            try
            {
				string cur_loaihoso = this.cboLoaiHS.SelectedValue.ToString();
				if (this.autoNOI_SINH.Visible)
				{
					if (String.IsNullOrEmpty(this.autoNOI_SINH.Text.Trim())
						|| this.autoNOI_SINH.Value == null)
					{
						error_GplxQuocte.SetError(this.autoNOI_SINH, "Thiếu thông tin: Nơi sinh");
						return false;
					}
					return true;
				}
				return true;
			}
			catch
			{
				return false;
			}
        }

        /// <summary>
        /// Runs only for a non-blank code in international mode; without a matching record nothing
        /// changes. Otherwise it sets the document type, resolves the stored NOI_SINH code to a
        /// unit shown by its short name, then loads the signature path and image.
        /// </summary>
        private void GplxQuocte_LoadData(string maDK, int loaiHoso)
        {
            try
            {
				if (!string.IsNullOrEmpty(maDK.Trim()) && this._isGplxQuocTe)
				{
					//Get info from table: NguoiLX_Hoso_Quocte
					NguoiLX_Hoso_Quocte _item = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.Where(q => q.MaDK.Equals(maDK))
						.FirstOrDefault();
					if (_item != null)
					{
                        this.autoNOI_SINH.Enabled = true;
						//Set loại hồ sơ
						cboLoaiHS.SelectedValue = loaiHoso;
						//
						string _noiSinh = string.IsNullOrEmpty(_item.NOI_SINH) ? string.Empty : _item.NOI_SINH;
						// The inner try stops a failed birthplace lookup from skipping the
						// signature loading below.
						try
						{
							DM_DVHCEntity country = DM_DVHCBO.SearchMaDVHC(_noiSinh);
							if (country != null)
							{
								this.autoNOI_SINH.Value = country;
								this.autoNOI_SINH.Text = country.TenNganGon;
							}
							else
							{
								this.autoNOI_SINH.Value = null;
							}
						}
						catch { }

						//Load thông tin ảnh chữ ký
						this.btnThunhanAnhChukyNguoiLx.Visible = true;
						this.picAnhChuKy.Image = null;
						this.lblDuongDanAnhChuKy.Text = string.IsNullOrEmpty(_item.ANH_CHU_KY) ? string.Empty : _item.ANH_CHU_KY;
						// An empty stored path counts as missing, so the warning then shows an
						// empty path.
						if (!System.IO.File.Exists(this.lblDuongDanAnhChuKy.Text))
						{
							Utils.ShowMessageBox(Utils.MessType.Warning, "Không tìm thấy ảnh chữ ký của người lái xe: " + this.lblDuongDanAnhChuKy.Text);
						}
						else
						{
							this.ViewAnhChuKy(this.lblDuongDanAnhChuKy.Text);
						}
					}
				}
			}
            catch (Exception ex)
            {
				MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Accepts letters and digits only; any other character, such as a space or dash, is
		/// dropped. The two handlers below follow the same rule.
		/// </summary>
		private void txtSoCM_HC_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsLetterOrDigit(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtCMNDCu_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsLetterOrDigit(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtSoGPLXHCarr_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsLetterOrDigit(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Resets every existing-licence input to its first item or an empty state and moves focus
		/// to the licence type.
		/// </summary>
		private void btnGplxDacoThemMoi_Click(object sender, EventArgs e)
		{
			try
			{
				this.cboLoaiGplxDaco.SelectedIndex = 0;
				this.txtSoGPLXHCarr.Text = "";
				this.cboHangGPLXHCarr.SelectedIndex = 0;
				this.dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
				this.dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
				this.dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
				this.atxtDonViCapGPLXHCarr.Text = "";
				this.atxtDonViCapGPLXHCarr.Value = null;
				this.cboNoiCapGPLXHCarr.SelectedIndex = 0;
				cboLoaiGplxDaco.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "btnGplxDacoThemMoi_Click");
			}
		}

		/// <summary>
		/// Builds one licence entry from the inputs, with dates as yyyy-MM-dd. MaDKOld is filled
		/// only when the typed number equals the looked-up licence's number, ignoring case. An
		/// existing entry of the same class is replaced and keeps its IDs. For example, saving
		/// class B2 twice leaves one B2 row with the first ID.
		/// </summary>
		private void btnGplxDacoLuu_Click(object sender, EventArgs e)
		{
			
			try
			{
				if (IsNullGPLXHC()) return;

                string noiCap = this.atxtDonViCapGPLXHCarr.Value == null ? " " : ((DM_DonViGTVT)(DM_DonViGTVTEntity)this.atxtDonViCapGPLXHCarr.Value).MaDV;

				var model = new GplxDaCoGridViewModel();
				model.IDs = System.Guid.NewGuid().ToString();
				model.MaDK = txtMaDK.Text;
                model.MaDKOld = _objTracuuCapdoiGplx != null && _objTracuuCapdoiGplx.SoGPLX.ToUpper() == txtSoGPLXHCarr.Text.ToUpper() ? _objTracuuCapdoiGplx.MaDK : "";
				model.SoGplx = txtSoGPLXHCarr.Text.Trim();
				model.Hang = cboHangGPLXHCarr.SelectedValue.ToString();
				model.NoiCap = this.atxtDonViCapGPLXHCarr.Value == null ? "" : ((DM_DonViGTVT)(DM_DonViGTVTEntity)this.atxtDonViCapGPLXHCarr.Value).MaDV;
				model.NoiCapNN = cboNoiCapGPLXHCarr.SelectedValue == null ? " " : cboNoiCapGPLXHCarr.SelectedValue.ToString();
				model.NgayCap = dtpNgayCapGPLXHCarr.GetDateTimeValue().ToString("yyyy-MM-dd");
				model.NgayHH = (dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue().HasValue ? dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue().Value.ToString("yyyy-MM-dd") : "");
				model.NgayTT = dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().HasValue ? dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue().Value.ToString("yyyy-MM-dd") : "";
				// The foreign expiry copies NgayHH only when a foreign issuing place is chosen;
				// the " " placeholder counts as none.
				model.NgayHHNN = string.IsNullOrWhiteSpace(model.NoiCapNN) || model.NoiCapNN == " " ? "" : model.NgayHH;
				// Stores the selected index as text, for example "1", not the item's value.
				model.LoaiGplx = cboLoaiGplxDaco.SelectedIndex.ToString();

                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    var item = _lstGplxHienco.FirstOrDefault(q => q.Hang == model.Hang);
                    if (item != null)
                    {
                        model.IDs = string.IsNullOrWhiteSpace(item.IDs) ? System.Guid.NewGuid().ToString() : item.IDs;
                        _lstGplxHienco.Remove(item);
                    }
                    
                }
                    
				_lstGplxHienco.Add(model);
				// DataSource is cleared first so the grid rebinds to the same list instance and
				// shows the added or replaced row.
				dgvsGPLXHCarr.DataSource = null;
				dgvsGPLXHCarr.AutoGenerateColumns = false;
				dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + _lstGplxHienco.Count.ToString();

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "btnGplxDacoLuu_Click");
			}
		}
        #endregion

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
