/*
 * Saves a learner and their application from the form's controls. InsertHocVien builds a
 * NguoiLXEntity and writes the generated MaDK into txtMaDK. InsertHoSo reads that MaDK to store
 * the application record and then rewrites its document rows. UpdateHocVien reloads the learner by
 * MaDK and overwrites its editable fields. The textbox is the shared state, so the learner insert
 * has to come before the application insert; the learner methods let exceptions reach the caller,
 * while InsertHoSo catches them, shows and logs the error, and returns false.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.XML;
using log4net;
using Newtonsoft.Json;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
	public partial class frmThuNhanHSSo : Form
	{
		/// <summary>
		/// Returns true when NguoiLXBO.InsertRecord2 hands back a non-empty MaDK, which is left in
		/// txtMaDK for InsertHoSo and UpdateHocVien to read.
		/// </summary>
		private bool InsertHocVien()
		{
			// Both residence pickers are cast without a null check, so each must hold a selected
			// DM_DVHCEntity; each one supplies both the area code and its managing unit code.
			string maDvhc_NoiTT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
			string maDvhc_NoiCT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
			string maDonVi_NoiTT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL;
			string maDonVi_NoiCT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;

			// The issuing place is optional: a blank box stores null and Value is not read.
			string maDvhc_NoiCapCMT = atxNoiCapCMT.Text.Trim() == "" ? null : ((DM_DVHCEntity)atxNoiCapCMT.Value).MaDvhc;
			bool blTmp = false;
			try
			{
				NguoiLXEntity objNguoiLX = new NguoiLXEntity();
				// Left empty here, because the real code comes back from InsertRecord2.
				objNguoiLX.MaDK = "";
				// Empty string when no licence lookup result is held.
				objNguoiLX.MaDK_DVCC3 = _ObjTracuuCapdoiGplx != null ? _ObjTracuuCapdoiGplx.MaDK_DVCC3 : string.Empty;
				objNguoiLX.DonViNhanHSo = _MaDonViNhanHoSo;
				string strHoVaTen = txtHoVaTen.Text.Trim();
				// The name splits at its last space, so "A B C" gives TenNLX "C" and HoDemNLX "A
				// B"; a one-word name fills both fields with that word.
				if (strHoVaTen.LastIndexOf(" ") == -1)
				{
					objNguoiLX.TenNLX = strHoVaTen;
					objNguoiLX.HoDemNLX = strHoVaTen;
				}
				else
				{
					objNguoiLX.TenNLX = strHoVaTen.Substring(strHoVaTen.LastIndexOf(" ")).Trim();
					objNguoiLX.HoDemNLX = strHoVaTen.Substring(0, strHoVaTen.LastIndexOf(" ")).Trim();
				}
				objNguoiLX.HoVaTen = strHoVaTen;
				objNguoiLX.HoVaTenIn = txtHovatenIn.Text.Trim();
				// Convert.ToChar needs the selected value to be exactly one character, otherwise
				// it throws.
				objNguoiLX.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
				objNguoiLX.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
				// The birth date is stored as eight-digit yyyyMMdd text, not as a DateTime.
				objNguoiLX.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
				objNguoiLX.NoiTT_MaDVHC = maDvhc_NoiTT;
				objNguoiLX.NoiTT_MaDVQL = maDonVi_NoiTT;
				objNguoiLX.NoiTT = txtNoiTT.Text.Trim();
				objNguoiLX.NoiCT_MaDVHC = maDvhc_NoiCT;
				objNguoiLX.NoiCT_MaDVQL = maDonVi_NoiCT;
				objNguoiLX.NoiCT = txtNoiCT.Text.Trim();
				objNguoiLX.SoCMT = txtSoCM_HC.Text;
				objNguoiLX.SO_CMND_CU = txtCMNDCu.Text.Trim();
				objNguoiLX.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
				objNguoiLX.NoiCapCMT = maDvhc_NoiCapCMT;
				objNguoiLX.TrangThai = blTrangThai;
				objNguoiLX.NguoiTao = _UserLogin;
				// NgayTao comes from the dtTmpNgayTao field, while NgaySua is today's date with
				// the time cut off.
				objNguoiLX.NgayTao = dtTmpNgayTao;
				objNguoiLX.NgaySua = DateTime.Now.Date;
				txtMaDK.Text = NguoiLXBO.InsertRecord2(objNguoiLX);
				// An empty return means the insert gave no code; false goes back with no message,
				// leaving the reaction to the caller.
				blTmp = txtMaDK.Text.Equals(string.Empty) ? false : true;
				if (blTmp)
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
				// Rethrows, so the caller sees any failure from the casts, parsing or insert.
				throw ex;
			}
		}
		/// <summary>
		/// Stores the application for the MaDK in txtMaDK, then replaces its document rows; returns
		/// false after a warning or error message on any failure, and true after logging success.
		/// </summary>
		private bool InsertHoSo()
		{
			try
			{
				string SoGPLXDaCo = "";
				// strHang is a field, reset here before GetGPLXHCInfo fills it by ref along with
				// the local strings.
				strHang = "";
				string DonViCapGPLXDaCo = "";
				string NoiCapGPLXDaCo = "";
				string NgayCapGPLXDaCo = "";
				string NgayHHGPLXDaCo = "";
				string NgayTTGPLXDaCo = "";
				if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
				{
					GetGPLXHCInfo(_lstGplxHienco, ref SoGPLXDaCo, ref strHang, ref DonViCapGPLXDaCo, ref NoiCapGPLXDaCo, ref NgayCapGPLXDaCo, ref NgayTTGPLXDaCo, ref NgayHHGPLXDaCo);
				}

				// Null when no training unit is chosen; otherwise that unit's MaDV.
				string maloaiDK = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;
				NguoiLX_HoSoEntity obj = new NguoiLX_HoSoEntity();
				obj.MaDK = txtMaDK.Text.Trim();
				obj.SoHoSo = txtSoHS.Text.Trim();
				obj.MaJaltaVo = strMaJaltaVo;
				obj.MaCSDT = null;
				obj.MaDVNhanHSo = _MaDonViNhanHoSo;
				obj.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
				obj.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
				obj.GiayCNSK = false;
				// GiayCNSK becomes true only if a ticked row has MaGT 3; the loop stops at the
				// first match.
				for (int i = 0; i < dgvsHS_GT.RowCount; i++)
				{
					if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true) &&
						Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
					{
						obj.GiayCNSK = true;
						break;
					}
				}
				obj.TT_XuLy = strTrangThaiXL;
				// Thông tin GPLX hiện có
				if (!string.IsNullOrEmpty(SoGPLXDaCo))
				{
					// Each string drops its first character. This runs only when SoGPLXDaCo is
					// non-empty, and each of the other strings must then hold at least one
					// character or Substring throws into the catch below.
					obj.SoGPLXDaCo = SoGPLXDaCo.Substring(1, SoGPLXDaCo.Length - 1);
					obj.DonViCapGPLXDaCo = DonViCapGPLXDaCo.Substring(1, DonViCapGPLXDaCo.Length - 1);
					obj.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
					obj.NoiCapGPLXDaCo = NoiCapGPLXDaCo.Substring(1, NoiCapGPLXDaCo.Length - 1);
					obj.NgayCapGPLXDaCo = NgayCapGPLXDaCo.Substring(1, NgayCapGPLXDaCo.Length - 1);
					obj.NgayHHGPLXDaCo = NgayHHGPLXDaCo.Substring(1, NgayHHGPLXDaCo.Length - 1);
					obj.NgayTTGPLXDaCo = NgayTTGPLXDaCo.Substring(1, NgayTTGPLXDaCo.Length - 1);
				}
				obj.NamcapLandau = txtNamCapDau.Text.Trim();
				// Blank boxes give null; non-numeric text makes Convert.ToInt32 throw, which the
				// catch turns into an error message and false.
				if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
					obj.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
				else
					obj.SoNamLX = null;
				if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
					obj.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
				else
					obj.SoKmLXAnToan = null;
				if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
					obj.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
				else
					obj.NamHocLX = null;
				obj.DonViHocLX = maloaiDK;
				obj.LyDoCapDoi = txtLyDo.Text.Trim();
				obj.MucDichCapDoi = txtMucDich.Text.Trim();
				obj.GhiChu = txtGhiChu.Text.Trim();
				// When the group box is disabled, MaKySH and NoiDungSH keep the entity's defaults.
				if (grbKySH.Enabled)
				{
					obj.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
					// Retraining content codes, the road test box counting as in UpdateHoSo: all
					// three give 4, theory and practice 3, theory only 2, practice and road 5, road
					// only 6, practice only 7. Any other mix leaves NoiDungSH not set.
					if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
						obj.NoiDungSH = 4;
					else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
						obj.NoiDungSH = 3;
					else if (chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
						obj.NoiDungSH = 2;
					else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
						obj.NoiDungSH = 5;
					else if (!chkSHLyThuyet.Checked && !chkSHThucHanh.Checked && chkSathachDuong.Checked)
						obj.NoiDungSH = 6;
					else if (!chkSHLyThuyet.Checked && chkSHThucHanh.Checked && !chkSathachDuong.Checked)
						obj.NoiDungSH = 7;
				}
				obj.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
				obj.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
				obj.TrangThai = blTrangThai;
				obj.NguoiTao = _UserLogin;
				obj.NguoiSua = _UserLogin;
				// Both timestamps come from GetNgayHeThong rather than the local clock used by the
				// learner methods.
				obj.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
				obj.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
				obj.NguoiNhanHSo = _UserLogin;
				// IN_GPLX stores the combo's position index, not a selected value.
				obj.IN_GPLX = cboInGplx.SelectedIndex;
				// InsertRecord2 returns the stored SoHoSo, which is copied into txtSoHS so the
				// document rows below carry it.
				string strSoHS = NguoiLX_HoSoBO.InsertRecord2(obj);
				if (!strSoHS.Equals(string.Empty))
				{
					txtSoHS.Text = strSoHS;
				}
				else
				{
					Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_HS);
					return false;
				}

				bool blTmp = false;
				// A separate LINQ to SQL context on _dbConnectionString, disposed when the block
				// ends.
				using (VpdkDbDataClassesDataContext vDb = new VpdkDbDataClassesDataContext(_dbConnectionString))
				{
					NguoiLX_HoSo ohs = vDb.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == txtMaDK.Text.Trim());
					// If no application row is found for the MaDK, blTmp stays false and the
					// method warns and returns false.
					if (ohs != null)
					{
						//upddate graytos
						var obGT = vDb.NguoiLXHS_GiayTos.Where(x => x.MaDK == txtMaDK.Text.Trim()).ToList();
						if (obGT.Count > 0)
						{
							// Every existing document row for this MaDK is removed before the
							// ticked ones are inserted.
							vDb.NguoiLXHS_GiayTos.DeleteAllOnSubmit(obGT);
						}
						// Cell 0 must hold a bool when set, or the cast throws; each ticked row
						// becomes a document row with an empty TenGT.
						foreach (DataGridViewRow row in dgvsHS_GT.Rows)
						{
							bool blChon = row.Cells[0].Value != null ? (bool)row.Cells[0].Value : false;
							if (blChon)
							{
								var objGiayTo = new NguoiLXHS_GiayTo()
											{
												MaDK = txtMaDK.Text.Trim(),
												MaGT = Convert.ToInt32(row.Cells[MaGT.Name].Value),
												TenGT = "",
												SoHoSo = txtSoHS.Text.Trim(),
												TrangThai = true
											};
								vDb.NguoiLXHS_GiayTos.InsertOnSubmit(objGiayTo);
							}
						}
						// A single SubmitChanges sends the deletes and inserts together, and LINQ
						// to SQL wraps them in one transaction when none is open.
						vDb.SubmitChanges();
						blTmp = true;

						// The picker is set back to the receipt date as stored in the database.
						dtpNgayNhanHS.SetDateTimeValue(ohs.NgayNhanHSo);
					}
				}
				if (blTmp)
				{
					QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "thành công", Utils.GetUser(ParentForm));
					return true;
				}
				else
				{
					Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_HS);
					return false;
				}
			}
			catch (Exception ex)
			{
				Utils.ShowMessageBox(Utils.MessType.Error, ex);
				QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Thêm mới thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(ParentForm));
				return false;
			}

		}
		/// <summary>
		/// Loads the current learner by MaDK and overwrites the same form-backed fields
		/// InsertHocVien sets; MaDK_DVCC3, DonViNhanHSo, NguoiTao and NgayTao keep their stored
		/// values. Returns UpdateRecord's result.
		/// </summary>
		private bool UpdateHocVien()
		{
			string maDvhc_NoiTT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
			string maDvhc_NoiCT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
			string maDonVi_NoiTT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL;
			string maDonVi_NoiCT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;

			string maDvhc_NoiCapCMT = atxNoiCapCMT.Text.Trim() == "" ? null : ((DM_DVHCEntity)atxNoiCapCMT.Value).MaDvhc;
			try
			{
				NguoiLXEntity objNguoiLX = new NguoiLXEntity();
				objNguoiLX.MaDK = txtMaDK.Text.Trim();
				// SelectById replaces the object, so every field set next lands on the loaded
				// record.
				objNguoiLX = NguoiLXBOBase.SelectById(objNguoiLX);
				string strHoVaTen = txtHoVaTen.Text.Trim();
				// Same last-space split as InsertHocVien.
				if (strHoVaTen.LastIndexOf(" ") == -1)
				{
					objNguoiLX.TenNLX = strHoVaTen;
					objNguoiLX.HoDemNLX = strHoVaTen;
				}
				else
				{
					objNguoiLX.TenNLX = strHoVaTen.Substring(strHoVaTen.LastIndexOf(" ")).Trim();
					objNguoiLX.HoDemNLX = strHoVaTen.Substring(0, strHoVaTen.LastIndexOf(" ")).Trim();
				}
				objNguoiLX.HoVaTen = strHoVaTen;
				objNguoiLX.HoVaTenIn = txtHovatenIn.Text.Trim();
				objNguoiLX.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
				objNguoiLX.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
				objNguoiLX.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
				objNguoiLX.NoiTT_MaDVHC = maDvhc_NoiTT;
				objNguoiLX.NoiTT_MaDVQL = maDonVi_NoiTT;
				objNguoiLX.NoiTT = txtNoiTT.Text.Trim();
				objNguoiLX.NoiCT_MaDVHC = maDvhc_NoiCT;
				objNguoiLX.NoiCT_MaDVQL = maDonVi_NoiCT;
				objNguoiLX.NoiCT = txtNoiCT.Text.Trim();
				objNguoiLX.SoCMT = txtSoCM_HC.Text;
				objNguoiLX.SO_CMND_CU = txtCMNDCu.Text.Trim();
				objNguoiLX.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
				objNguoiLX.NoiCapCMT = maDvhc_NoiCapCMT;
				objNguoiLX.TrangThai = blTrangThai;
				objNguoiLX.NguoiSua = _UserLogin;
				objNguoiLX.NgaySua = DateTime.Now.Date;
				if (NguoiLXBOBase.UpdateRecord(objNguoiLX))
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
				// Rethrows to the caller, as InsertHocVien does.
				throw ex;
			}
		}

	}
}
