/*
 * Saves this form's application record (NguoiLX_HoSoEntity), its ticked supporting documents and
 * the applicant's person record through the NORLELIO business objects. InsertHoSo and UpdateHoSo
 * take the same path. First they collect existing-licence data through GetGPLXHCInfo. Then they
 * copy the form controls into one entity, save it through NguoiLX_HoSoBO, and replace the document
 * rows with the ticked rows of dgvsHS_GT. The form field strHang is shared state that each of
 * these two methods resets and refills. The form fields blTrangThai, strMaJaltaVo and strNoiNhanHS
 * are set elsewhere and only read here. UpdateHocVien separately rewrites the NguoiLXEntity for
 * the same MaDK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Data;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    /// <summary>
    /// Form thu nhan ho so
    /// </summary>
    public partial class frmThunhanHosoCapdoi : Form
    {

        /// <summary>
        /// Creates a new application from the form, then its document list. It returns true only
        /// when the insert gives back an application number, the old-document delete succeeds and
        /// every ticked document row is inserted. Any exception shows an error and returns false,
        /// including a non-numeric year of study.
        /// </summary>
        private Boolean InsertHoSo()
        {
            try
            {
                string strSoGPLX = "";
                // strHang is a form field, not a local. It is reset here so that a licence class
                // from an earlier save is not carried over when _lstGplxHienco is null or empty.
                strHang = "";
                string strDVCap = "";
                string strNoiCap = "";
                string strNgayCap = "";
                string strNgayHH = "";
                string strNgayTT = "";
                // GetGPLXHCInfo fills the seven strings by reference only when there are existing
                // licences. Otherwise they stay empty, and the existing-licence fields further
                // down are left unset.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    GetGPLXHCInfo(_lstGplxHienco, ref strSoGPLX, ref strHang, ref strDVCap, ref strNoiCap, ref strNgayCap, ref strNgayTT, ref strNgayHH );
                }

                // atxtNoiDaHocLX holds a DM_DonViGTVTEntity when a unit is chosen. With no choice,
                // the unit code is null instead of the cast throwing.
                string maDvDaHocLx = this.atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)this.atxtNoiDaHocLX.Value).MaDV;
                NguoiLX_HoSoEntity nguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
                nguoiLX_HoSoEntity.MaDK = this.txtMaDK.Text.Trim();
                nguoiLX_HoSoEntity.SoHoSo = this.txtSoHS.Text.Trim();
                nguoiLX_HoSoEntity.MaJaltaVo = this.strMaJaltaVo;
                // On insert no MaCSDT is stored, while UpdateHoSo writes the form field strMaCSDT.
                nguoiLX_HoSoEntity.MaCSDT = null;
                nguoiLX_HoSoEntity.MaDVNhanHSo = this.strNoiNhanHS;
                nguoiLX_HoSoEntity.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // cboLoaiHS must have a selected value. A null SelectedValue or a non-numeric one
                // throws here, and the catch reports it before anything has been saved.
                nguoiLX_HoSoEntity.MaLoaiHs = Convert.ToInt32(this.cboLoaiHS.SelectedValue.ToString().Trim());
                nguoiLX_HoSoEntity.GiayCNSK = false;
                #region Kiểm tra xem có hay không loại giấy tờ là CN sức khỏe
                // GiayCNSK turns true at the first ticked row whose MaGT is 3. Column 0 holds the
                // tick, and a cell counts only when its value equals the boxed bool true, so null
                // or unticked cells are skipped.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && (dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true) && Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value) == 3))
                    {
                        nguoiLX_HoSoEntity.GiayCNSK = true;
                        break;
                    }
                }
                #endregion
                nguoiLX_HoSoEntity.TT_XuLy = strTrangThaiXL;
                // Only the licence number decides whether the seven existing-licence fields are
                // copied. Each copy drops its first character, so a string of length 5 keeps its
                // last 4. Every string must therefore be at least one character long here: an
                // empty one makes Substring(1, -1) throw, and the catch reports it.
                if (!String.IsNullOrEmpty(strSoGPLX))
                {
                    nguoiLX_HoSoEntity.SoGPLXDaCo = strSoGPLX.Substring(1, strSoGPLX.Length - 1);
                    nguoiLX_HoSoEntity.DonViCapGPLXDaCo = strDVCap.Substring(1, strDVCap.Length - 1);
                    nguoiLX_HoSoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    nguoiLX_HoSoEntity.NoiCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    nguoiLX_HoSoEntity.NgayCapGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    nguoiLX_HoSoEntity.NgayHHGPLXDaCo = strNgayHH.Substring(1, strNgayHH.Length - 1);
                    nguoiLX_HoSoEntity.NgayTTGPLXDaCo = strNgayTT.Substring(1, strNgayTT.Length - 1);
                }
                // A blank first-issue year is stored as null. The reason, purpose and note boxes
                // below follow the same rule.
                nguoiLX_HoSoEntity.NamcapLandau = String.IsNullOrEmpty(txtNamCapDau.Text.Trim()) ? null : txtNamCapDau.Text.Trim();
                nguoiLX_HoSoEntity.SoNamLX = null;
                nguoiLX_HoSoEntity.SoKmLXAnToan = null;
                // A non-numeric year of study throws a FormatException. Since this runs before
                // InsertRecord2, nothing is saved and the catch shows the error.
                if (!txtNamDaHocLX.Text.Trim().Equals(String.Empty))
                {
                    nguoiLX_HoSoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    nguoiLX_HoSoEntity.NamHocLX = null;

                }
                nguoiLX_HoSoEntity.DonViHocLX = maDvDaHocLx;
                nguoiLX_HoSoEntity.LyDoCapDoi = String.IsNullOrEmpty(txtLyDo.Text.Trim()) ? null : txtLyDo.Text.Trim();
                nguoiLX_HoSoEntity.MucDichCapDoi = String.IsNullOrEmpty(txtMucDich.Text.Trim()) ? null : txtMucDich.Text.Trim();
                nguoiLX_HoSoEntity.GhiChu = String.IsNullOrEmpty(txtGhiChu.Text.Trim()) ? null : txtGhiChu.Text.Trim();
                #region Kiểm tra các loại nội dung sát hạch đăng ký
                // NoiDungSH is set only while grbKySH is enabled. The road-test tick counts as in
                // UpdateHoSo: all three give 4, theory only 2, theory and practical 3, practical
                // and road 5, road only 6, practical only 7. Any other mix, such as nothing
                // ticked, keeps the value left by the entity constructor.
                if (grbKySH.Enabled)
                {
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked == false)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked == false && chkSathachDuong.Checked == false)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 2;
                    }
                    else if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 5;
                    }
                    else if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked == false && chkSathachDuong.Checked)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 6;
                    }
                    else if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked && chkSathachDuong.Checked == false)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 7;
                    }
                }
                #endregion
                // With no licence class selected, null is stored; otherwise the text of the
                // selected value is stored.
                nguoiLX_HoSoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                nguoiLX_HoSoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                // blTrangThai is a form field. UpdateHocVien writes the same value to the person
                // record.
                nguoiLX_HoSoEntity.TrangThai = blTrangThai;
                nguoiLX_HoSoEntity.NguoiTao = txtNguoinhanHoso.Text;
                nguoiLX_HoSoEntity.NguoiSua = txtNguoinhanHoso.Text;

                // The creation and modification times are both taken from
                // NguoiLX_HoSoBO.GetNgayHeThong, through two separate calls.
                nguoiLX_HoSoEntity.NgayTao =NguoiLX_HoSoBO.GetNgayHeThong();
                nguoiLX_HoSoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();

                nguoiLX_HoSoEntity.NguoiNhanHSo = txtNguoinhanHoso.Text;

                // InsertRecord2 returns the number under which the application was stored. It is
                // written back into txtSoHS so that the document rows below use it rather than
                // what was typed. An empty result stops here with a warning, and no document rows
                // are touched.
                string soHoso = NguoiLX_HoSoBO.InsertRecord2(nguoiLX_HoSoEntity);
                if (!soHoso.Equals(String.Empty))
                {
                    txtSoHS.Text = soHoso;
                }
                else
                {
                    Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.warning, MESSAGE_USESSES_HS);
                    return false;
                }
                bool blFlagAddNLXHS_GT = false;

                #region Thêm danh sách giấy tờ hồ sơ
                // One entity is reused for the delete and for every insert. MaDK and SoHoSo stay
                // fixed, and only MaGT, TenGT and TrangThai change per row.
                NguoiLXHS_GiayToEntity nguoiLXHS_GiayToEntity = new NguoiLXHS_GiayToEntity();
                nguoiLXHS_GiayToEntity.MaDK = this.txtMaDK.Text.Trim();
                nguoiLXHS_GiayToEntity.SoHoSo = this.txtSoHS.Text.Trim();
                //Xóa dữ liệu cũ
                if (NguoiLXHS_GiayToBO.DeleteRecord2(nguoiLXHS_GiayToEntity))
                {
                    blFlagAddNLXHS_GT = true;
                }
                // Document rows are inserted only after DeleteRecord2 reported success for this
                // MaDK and SoHoSo. If it returns false, the flag stays false and the method ends
                // with the warning below.
                if (blFlagAddNLXHS_GT)
                {
                    //Thêm mới
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            nguoiLXHS_GiayToEntity.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value);
                            nguoiLXHS_GiayToEntity.TenGT = dgvsHS_GT.Rows[i].Cells[this.TenGT.Name].Value.ToString();
                            nguoiLXHS_GiayToEntity.TrangThai = true;
                            // The first failed insert sets the flag false and ends the loop, so
                            // the remaining ticked rows are not tried. With no ticked rows at all,
                            // the flag stays true from the delete and the save counts as
                            // successful.
                            if (NguoiLXHS_GiayToBOBase.InsertRecord(nguoiLXHS_GiayToEntity))
                            {
                                blFlagAddNLXHS_GT = true;
                            }
                            else
                            {
                                blFlagAddNLXHS_GT = false;
                                break;
                            }
                        }
                    }

                    // The stored record is read back by MaDK and SoHoSo, so the date picker shows
                    // NgayNhanHSo as the database returns it.
                    if (blFlagAddNLXHS_GT)
                    {
                        NguoiLX_HoSoEntity nlxhs = new NguoiLX_HoSoEntity();
                        nlxhs.MaDK = this.txtMaDK.Text.Trim();
                        nlxhs.SoHoSo = this.txtSoHS.Text.Trim();
                        nlxhs = NguoiLX_HoSoBOBase.SelectById(nlxhs);
                        dtpNgayNhanHS.SetDateTimeValue(nlxhs.NgayNhanHSo);
                        Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.info, MESSAGE_SUSSES_HS);
                    }

                }
                #endregion
                // The flag is false here when DeleteRecord2 failed or a document insert failed.
                // The application row created by InsertRecord2 is not removed in this method.
                if (!blFlagAddNLXHS_GT)
                {
                    Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.warning, MESSAGE_USESSES_HS);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error, ex);
                return false;
            }

        }

        /// <summary>
        /// Rewrites the person record for txtMaDK. It loads the stored NguoiLXEntity, overwrites
        /// the name, sex, nationality, birth date, address and identity-card fields from the form,
        /// and returns what NguoiLXBOBase.UpdateRecord returns. Exceptions inside the try give
        /// false without any message.
        /// </summary>
        private bool UpdateHocVien()
        {
            // These reads run before the try. atxMaNoiTT and atxMaNoiCT must hold DM_DVHCEntity
            // values, because a null Value throws to the caller instead of returning false.
            string strMaDVHC_HKTT = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
            string strMaDVHC_HKTT_CT = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;

            string strMaDVQL_HKTT = ((DM_DVHCEntity)this.atxMaNoiTT.Value).MaDVQL;
            string strMaDVQL_HKTT_CT = ((DM_DVHCEntity)this.atxMaNoiCT.Value).MaDVQL;

            // The issuing province is read only when its box has text. Blank text gives null
            // without the Value being cast.
            string strMaDVHC_CapCMT = atxtTinh_NCap.Text.Trim() == "" ? null : ((DM_DVHCEntity)atxtTinh_NCap.Value).MaDvhc;
            try
            {

                NguoiLXEntity nguoiLXEntity = new NguoiLXEntity();
                nguoiLXEntity.MaDK = String.Copy(txtMaDK.Text.Trim());
                nguoiLXEntity = NguoiLXBOBase.SelectById(nguoiLXEntity);
                string strHovaTen = txtHoVaTen.Text.Trim();
                // The last space splits the full name: "A B C" gives TenNLX "C" and HoDemNLX "A
                // B". With no space, as in "A", both parts get the whole name. An empty name also
                // takes this branch and stores empty strings.
                if (strHovaTen.LastIndexOf(" ") == -1)
                {
                    nguoiLXEntity.TenNLX = strHovaTen;
                    nguoiLXEntity.HoDemNLX = strHovaTen;
                }
                else
                {
                    nguoiLXEntity.TenNLX = strHovaTen.Substring(strHovaTen.LastIndexOf(" ")).Trim();
                    nguoiLXEntity.HoDemNLX = strHovaTen.Substring(0, strHovaTen.LastIndexOf(" ")).Trim();
                }
                nguoiLXEntity.HoVaTen = strHovaTen;
                nguoiLXEntity.HoVaTenIn = txtTenRutGon.Text.Trim();
                // Convert.ToChar needs a one-character string. Any other length throws, and the
                // catch returns false.
                nguoiLXEntity.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                nguoiLXEntity.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as an eight-digit string, so 5 March 1990 becomes
                // "19900305".
                nguoiLXEntity.NgaySinh = String.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());

                nguoiLXEntity.NoiTT_MaDVHC = strMaDVHC_HKTT;
                nguoiLXEntity.NoiTT_MaDVQL = strMaDVQL_HKTT;
                nguoiLXEntity.NoiTT = txtNoiTT.Text.Trim();

                nguoiLXEntity.NoiCT_MaDVHC = strMaDVHC_HKTT_CT;
                nguoiLXEntity.NoiCT_MaDVQL = strMaDVQL_HKTT_CT;
                nguoiLXEntity.NoiCT = txtNoiCT.Text.Trim();

                nguoiLXEntity.SoCMT = this.txtSoCM_HC.Text;
                nguoiLXEntity.NgayCapCMT = this.dtpNgayCapCMT.GetDateTimeNullableValue();
                nguoiLXEntity.NoiCapCMT = strMaDVHC_CapCMT;
                nguoiLXEntity.TrangThai = blTrangThai;
                nguoiLXEntity.NguoiSua = txtNguoinhanHoso.Text;
                // The modification date comes from the local clock cut to midnight, whereas the
                // application methods call GetNgayHeThong.
                nguoiLXEntity.NgaySua = DateTime.Now.Date;
                if (NguoiLXBOBase.UpdateRecord(nguoiLXEntity))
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
        /// Cap nhat thong tin ho so
        /// </summary>
        private void UpdateHoSo()
        {
            // Loads the stored application by MaDK and SoHoSo and overwrites only the fields set
            // below. NgayNhanHSo, TT_XuLy, NguoiTao, NgayTao, NguoiNhanHSo and TrangThai keep
            // their stored values. Failures show a message and return, and nothing is reported
            // back to the caller.
            try
            {
                string strSoGPLX = string.Empty;
                // strHang is reset, as in InsertHoSo, so a licence class from an earlier save is
                // not reused when there are no existing licences.
                strHang = string.Empty;
                string strDVCap = string.Empty;
                string strNoiCap = string.Empty;
                string strNgayCap = string.Empty;
                string strNgayHH = string.Empty;
                string strNgayTT = string.Empty;
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    GetGPLXHCInfo(_lstGplxHienco,  ref strSoGPLX, ref strHang, ref strDVCap, ref strNoiCap, ref strNgayCap, ref strNgayTT, ref strNgayHH);
                }

                string maDvDaHocLx = this.atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)this.atxtNoiDaHocLX.Value).MaDV;
                // This new entity is replaced by the SelectById result below; nlx_hs only carries
                // the key used for the lookup.
                NguoiLX_HoSoEntity nguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
                #region Tạo mới đối tượng để update thông tin hồ sơ
                NguoiLX_HoSoEntity nlx_hs = new NguoiLX_HoSoEntity();
                nlx_hs.MaDK = txtMaDK.Text.Trim();
                nlx_hs.SoHoSo = txtSoHS.Text.Trim();
                nguoiLX_HoSoEntity = NguoiLX_HoSoBOBase.SelectById(nlx_hs);
                #endregion
                nguoiLX_HoSoEntity.MaDK = txtMaDK.Text.Trim();
                nguoiLX_HoSoEntity.SoHoSo = txtSoHS.Text.Trim();
                nguoiLX_HoSoEntity.MaJaltaVo = this.strMaJaltaVo;
                // Unlike the insert, MaCSDT is taken from the form field strMaCSDT.
                nguoiLX_HoSoEntity.MaCSDT = this.strMaCSDT;
                nguoiLX_HoSoEntity.MaDVNhanHSo = this.strNoiNhanHS;
                nguoiLX_HoSoEntity.MaLoaiHs = Convert.ToInt32(this.cboLoaiHS.SelectedValue.ToString().Trim());
                nguoiLX_HoSoEntity.GiayCNSK = false;
                #region Kiểm tra xem có hay không loại giấy tờ là CN sức khỏe
                for (int i = 0; i < dgvsHS_GT.RowCount; i ++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && (dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true) && Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value) == 3))
                    {
                        nguoiLX_HoSoEntity.GiayCNSK = true;
                        break;
                    }                    
                }
                #endregion
                // As on insert, each existing-licence string loses its first character, and every
                // one must be non-empty once the licence number is non-empty.
                if (!String.IsNullOrEmpty(strSoGPLX))
                {
                    nguoiLX_HoSoEntity.SoGPLXDaCo = strSoGPLX.Substring(1, strSoGPLX.Length - 1);
                    nguoiLX_HoSoEntity.DonViCapGPLXDaCo = strDVCap.Substring(1, strDVCap.Length - 1);
                    nguoiLX_HoSoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    nguoiLX_HoSoEntity.NoiCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    nguoiLX_HoSoEntity.NgayCapGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    nguoiLX_HoSoEntity.NgayHHGPLXDaCo = strNgayHH.Substring(1, strNgayHH.Length - 1);
                    nguoiLX_HoSoEntity.NgayTTGPLXDaCo = strNgayTT.Substring(1, strNgayTT.Length - 1);
                }
                // Unlike InsertHoSo, blank boxes for first-issue year, reason, purpose and note
                // store an empty string rather than null.
                nguoiLX_HoSoEntity.NamcapLandau = this.txtNamCapDau.Text.Trim();
                nguoiLX_HoSoEntity.SoNamLX = null;
                nguoiLX_HoSoEntity.SoKmLXAnToan = null;
                if (!txtNamDaHocLX.Text.Trim().Equals(String.Empty))
                {
                    nguoiLX_HoSoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    nguoiLX_HoSoEntity.NamHocLX = null;

                }
                nguoiLX_HoSoEntity.DonViHocLX = maDvDaHocLx;
                nguoiLX_HoSoEntity.LyDoCapDoi = this.txtLyDo.Text.Trim();
                nguoiLX_HoSoEntity.MucDichCapDoi = this.txtMucDich.Text.Trim();
                nguoiLX_HoSoEntity.GhiChu = this.txtGhiChu.Text.Trim();
                #region Kiểm tra các loại nội dung sát hạch đăng ký
                if (grbKySH.Enabled)
                {
                    // As on insert, the road-test tick is also checked. Theory, practical and road
                    // give 4; theory only 2; theory and practical 3; practical and road 5; road
                    // only 6; practical only 7. Theory with road but without practical, or nothing
                    // ticked, matches no branch, so the value loaded from the database is kept.
                    if (this.chkSHLyThuyet.Checked && this.chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 4;
                    }
                    else if (this.chkSHLyThuyet.Checked && this.chkSHThucHanh.Checked == false && chkSathachDuong.Checked == false)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 2;
                    }
                    else if (this.chkSHLyThuyet.Checked && this.chkSHThucHanh.Checked && chkSathachDuong.Checked == false)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 3;
                    }
                    else if (this.chkSHLyThuyet.Checked == false && this.chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 5;
                    }
                    else if (this.chkSHLyThuyet.Checked == false && this.chkSHThucHanh.Checked == false && chkSathachDuong.Checked)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 6;
                    }
                    else if (this.chkSHLyThuyet.Checked == false && this.chkSHThucHanh.Checked && chkSathachDuong.Checked == false)
                    {
                        nguoiLX_HoSoEntity.NoiDungSH = 7;
                    }
                }
                #endregion
                nguoiLX_HoSoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                nguoiLX_HoSoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                nguoiLX_HoSoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                nguoiLX_HoSoEntity.NguoiSua = txtNguoinhanHoso.Text;
                #region Update cho hồ sơ hiện có
                // UpdateRecord2 returns a string, and null or empty is taken as failure. In that
                // case the method stops before any document row is touched.
                string madk = NguoiLX_HoSoBO.UpdateRecord2(nguoiLX_HoSoEntity);

                #endregion
                if (String.IsNullOrEmpty(madk))
                {
                    Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.warning, MESSAGE_USESSES_EDIT);
                    return;
                }
                #region Cập nhật danh sách giấy tờ hồ sơ
                NguoiLXHS_GiayToEntity nguoiLXHS_GiayToEntity = new NguoiLXHS_GiayToEntity();
                nguoiLXHS_GiayToEntity.MaDK = this.txtMaDK.Text.Trim();
                nguoiLXHS_GiayToEntity.SoHoSo = this.txtSoHS.Text.Trim();
                // The old document rows are deleted before re-insertion. If the delete reports
                // false, the application row has already been updated but its documents are left
                // as they were.
                if (!NguoiLXHS_GiayToBO.DeleteRecord2(nguoiLXHS_GiayToEntity))
                {
                    Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.warning, MESSAGE_USESSES_EDIT);
                    return;
                }
                bool blflagResult = true;
                // As in InsertHoSo, the first failed insert ends the loop. With no ticked rows,
                // the flag stays true and success is shown.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && (dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true)))
                    {
                        nguoiLXHS_GiayToEntity.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value);
                        nguoiLXHS_GiayToEntity.TenGT = dgvsHS_GT.Rows[i].Cells[this.TenGT.Name].Value.ToString();
                        nguoiLXHS_GiayToEntity.TrangThai = true;
                        if (NguoiLXHS_GiayToBOBase.InsertRecord(nguoiLXHS_GiayToEntity))
                        {
                            blflagResult = true;
                        }
                        else
                        {
                            blflagResult = false;
                            break;
                        }
                    }
                }
                // A document failure shows MESSAGE_USESSES_EDIT1, a different text from the
                // earlier failures, at a point where the application row itself has already been
                // updated.
                if (blflagResult)
                {
                    Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.info, MESSAGE_SUSSES_EDIT);
                }
                else
                {
                    Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.warning, MESSAGE_USESSES_EDIT1);
                }
                #endregion
                // This log entry is written after either message above, but not when an earlier
                // failure returned early.
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                // Any exception is shown and logged with its message, under the user taken from
                // the parent form.
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Update hồ sơ người lái xe lên hệ thống Hà Nội
        /// </summary>
        /// <param name="sMaDK"></param>
        /// <returns></returns>
        private bool UpdateHosoTalvovik(string sMaDK)
        {
            // When _isTalvovik is false, nothing is done and true is returned.
            if (_isTalvovik)
            {
                try
                {
                    // A new data context is opened from _sConnString on each call and kept in the
                    // field _dbVpdkCtx.
                    _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                    // FirstOrDefault gives null when no application has this MaDK. In that case
                    // nothing is submitted and true is still returned.
                    NguoiLX_HoSo objUpdate = _dbVpdkCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(sMaDK)).FirstOrDefault();
                    if(objUpdate != null)                    
                        _dbVpdkCtx.SubmitChanges();
                    return true;
                }
                catch
                {
                    // Any exception while connecting, querying or submitting is turned into false.
                    return false;
                }

            }
            return true;
        }

    }
}
