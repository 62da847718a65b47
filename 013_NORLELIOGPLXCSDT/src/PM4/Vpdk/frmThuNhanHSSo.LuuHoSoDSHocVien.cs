/*
 * Collects the driving-licence application form into one DTO graph and saves it, sends a status
 * update for an online service record, resets the form for a new record, limits three text boxes
 * to digit input, and pages the grid of received records. SaveHoSoGplxInfo fills HoSoGplxDto from
 * the controls, calls GET_ListGplxDaCoFromGridView and GET_ListGiayToKemTheoFromGridView for its
 * child lists, and passes everything to HosoGplxBO.VPDK_SAVE_HoSoGplxInfo in one call. For paging,
 * loadDSHocVien or a paging button sets _iSelectedPage and _iPageSize, then LOAD_GridViewHoso
 * queries one page and SET_PagingGridViewHoso works out the page count, page label and button
 * states. These methods share form fields such as _lstGplxHienco, _objTracuuCapdoiGplx,
 * _ObjGplxOld, strMaDK and strSoHoSo with the rest of the form class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO;
using log4net;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using LORMETEC.GPLX.DAL.VPDK.BO;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using NORLELIO.GPLX.XML;
using System.Security.Cryptography;
using System.Globalization;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo
    {
        /// <summary>
        /// Update trang thai xu ly dich vu cong online
        /// </summary>
        private void UpdateTrangThaiXuLyHoSoOnline()
        {
            // Every exception is caught and dropped, so callers get no sign that the update did
            // not go through, for example when no row is selected in dgvsGPLXHCarr and
            // SelectedRows[0] throws.
            try
            {
                DichVuBuuChinhEntity busCPNEntity = new DichVuBuuChinhEntity();
                busCPNEntity.MaDK = CommonBO.GetStringValueFromGrid(txtMaDK.Text);
                busCPNEntity.MaDK_DVC = CommonBO.GetStringValueFromGrid(lblMaDK_DVC.Text);
                // Reads the licence number from the first selected row of the held-licence grid,
                // so a row must be selected before this runs.
                busCPNEntity.SoGPLX = CommonBO.GetStringValueFromGrid(dgvsGPLXHCarr.SelectedRows[0].Cells[SoGPLXHC.Name].Value);
                busCPNEntity.BuuChinhDiaChi = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DiaChi.Text.Trim());
                busCPNEntity.BuuChinhDienThoai = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_DienThoai.Text.Trim());
                busCPNEntity.BuuChinhTen = CommonBO.GetStringValueFromGrid(txtChuyenPhatNhanh_Ten.Text.Trim());
                // The "as" cast gives null when the control holds no DM_DVHCEntity, and the unit
                // code then falls back to an empty string instead of throwing.
                busCPNEntity.BuuChinhMaDVHC = (txtChuyenPhatNhanh_DiaChiDVHC.Value as DM_DVHCEntity) != null ? (txtChuyenPhatNhanh_DiaChiDVHC.Value as DM_DVHCEntity).MaDV : string.Empty;
                busCPNEntity.TrangThai = "4";
                DichVuBuuChinhBO.UpdateTrangthaiXulyHosoDVCC3(busCPNEntity);

            }
            catch
            {

            }
        }
        /// <summary>
        /// Has no try block and does no validation of its own, so any bad control value surfaces as
        /// an exception to the caller. The direct casts of atxMaNoiTT, atxMaNoiCT and atxNoiCapCMT
        /// values, cboQuocTich.SelectedValue and the NgayCapCMT .Value all throw when the control
        /// is empty, so these must be filled before calling.
        /// </summary>
        private void SaveHoSoGplxInfo()
        {
            //Thong tin bang NGUOILX_Hoso
            HoSoGplxDto objHoSoGplx = new HoSoGplxDto();
            // The full name is split at its last space: "Nguyen Van An" trims and uppercases to
            // "NGUYEN VAN AN", the last space is at index 10, so HoDemNLX is "NGUYEN VAN" and
            // TenNLX is "AN". A one-word name has no space, so both fields get the whole name.
            objHoSoGplx.ObjNguoiLxDto = new NguoiLxDto()
            {
                MaDK = txtMaDK.Text,
                DonViNhanHSo = strNoiNhanHS,

                //Thong tin nguoi lx
                HoDemNLX = txtHoVaTen.Text.Trim().ToUpper().LastIndexOf(" ") == -1 ? txtHoVaTen.Text.Trim().ToUpper() : txtHoVaTen.Text.Trim().ToUpper().Substring(0, txtHoVaTen.Text.Trim().LastIndexOf(" ")).Trim(),
                TenNLX = txtHoVaTen.Text.Trim().ToUpper().LastIndexOf(" ") == -1 ? txtHoVaTen.Text.Trim().ToUpper() : txtHoVaTen.Text.Trim().ToUpper().Substring(txtHoVaTen.Text.Trim().LastIndexOf(" ")).Trim(),
                HoVaTen = txtHoVaTen.Text.Trim().ToUpper(),
                MaQuocTich = cboQuocTich.SelectedValue.ToString(),
                NgaySinh = dtpNgaySinh.GetDateTimeValue().ToString("yyyyMMdd"),

                NoiTT = txtNoiTT.Text.Trim(),
                NoiTT_MaDVHC = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc,
                NoiTT_MaDVQL = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL,

                NoiCT = txtNoiCT.Text.Trim(),
                NoiCT_MaDVHC = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc,
                NoiCT_MaDVQL = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL,

                SoCMT = txtSoCM_HC.Text.ToUpper(),
                NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue().Value,
                NoiCapCMT = ((DM_DVHCEntity)atxNoiCapCMT.Value).MaDV,
                GhiChu = "",
                TrangThai = true,
                NguoiTao = _UserLogin,
                NguoiSua = _UserLogin,
                NgayTao = DateTime.Now,
                NgaySua = DateTime.Now,
                GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue),
                HoVaTenIn = txtHovatenIn.Text.Trim().ToUpper(),
                IN_GPLX = cboInGplx.SelectedIndex,

                //Thong tin cho TH lam lai giay phep lai xe

                MaDKOld = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK : "",
                HoVaTenOld = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.HoVaTen : "",
                NgaySinhOld = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.NgaySinh.ToString("yyyyMMdd") : "",
                SO_CMND_CU = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.SoCMT : "",
                LOAI_CMND = cboLoaiCmnd.SelectedIndex.ToString()
            };

            //Thong tin bang Nguoilx_hoso
            objHoSoGplx.ObjNguoiLxHoSoDto = new NguoiLxHoSoDto()
            {
                MaDK = txtMaDK.Text,

                SOSERI_GPLX_DACO = _ObjGplxOld != null ? _ObjGplxOld.SoSeri : "",
                SoGplxOld = _ObjGplxOld != null ? _ObjGplxOld.SoGplx : "",

                SoHoSo = txtSoHS.Text.Trim(),
                MaCSDT = "",
                MaJaltaVo = strMaJaltaVo,
                MaDVNhanHSo = strNoiNhanHS,
                NgayNhanHSo = DateTime.Now,
                NguoiNhanHSo = _UserLogin,
                NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue(),
                MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()),
                TT_XuLy = strTrangThaiXL,
                DuongDanAnh = "",
                ChatLuongAnh = 0,
                NgayThuNhanAnh = null,
                NguoiThuNhanAnh = "",

                SoGPLXDaCo = "",
                HangGPLXDaCo = "",
                DonViCapGPLXDaCo = "",
                NoiCapGPLXDaCo = "",
                NgayCapGPLXDaCo = "",
                NgayHHGPLXDaCo = "",
                NgayTTGPLXDaCo = "",
                DonViHocLX = atxtNoiDaHocLX.Value != null ? (atxtNoiDaHocLX.Value as DM_DonViGTVTEntity).MaDV : "",
                NamHocLX = string.IsNullOrWhiteSpace(txtNamDaHocLX.Text) ? 0 : Convert.ToInt32(txtNamDaHocLX.Text),
                HangGPLX = cboHangGPLX.SelectedValue.ToString(),
                SoNamLX = string.IsNullOrWhiteSpace(txtSoNamLX.Text) ? 0 : Convert.ToInt32(txtSoNamLX.Text),
                SoKmLXAnToan = string.IsNullOrWhiteSpace(txtSoKmLX.Text) ? 0 : Convert.ToInt32(txtSoKmLX.Text),
                LyDoCapDoi = txtLyDo.Text,
                MucDichCapDoi =txtMucDich.Text,
                NoiDungSH = 0,
                GhiChu = txtGhiChu.Text,
                MaHTCap = ((DM_LoaiHSo)cboLoaiHS.SelectedItem).MaHTCap,
                NamcapLandau = txtNamCapDau.Text
            };

            //Update GPLXHienco them vao DB via SP
            objHoSoGplx.ListGplxDaCos = GET_ListGplxDaCoFromGridView();
            GplxDaCoGridViewModel objGplxHC = GetGPLXHCInfo();
            // The block runs only when a class is present. Each Substring(1, Length - 1) keeps
            // everything after the first character, so "_B2" becomes "B2". An empty or null field
            // among the other six throws.
            if (objGplxHC != null && !string.IsNullOrWhiteSpace(objGplxHC.Hang))
            {
                // Bo dau _
                objHoSoGplx.ObjNguoiLxHoSoDto.SoGPLXDaCo = objGplxHC.SoGplx.Substring(1, objGplxHC.SoGplx.Length - 1);
                objHoSoGplx.ObjNguoiLxHoSoDto.DonViCapGPLXDaCo = objGplxHC.NoiCap.Substring(1, objGplxHC.NoiCap.Length - 1);
                objHoSoGplx.ObjNguoiLxHoSoDto.HangGPLXDaCo = objGplxHC.Hang.Substring(1, objGplxHC.Hang.Length - 1);
                objHoSoGplx.ObjNguoiLxHoSoDto.NoiCapGPLXDaCo = objGplxHC.NoiCapNN.Substring(1, objGplxHC.NoiCapNN.Length - 1);
                objHoSoGplx.ObjNguoiLxHoSoDto.NgayCapGPLXDaCo = objGplxHC.NgayCap.Substring(1, objGplxHC.NgayCap.Length - 1);
                objHoSoGplx.ObjNguoiLxHoSoDto.NgayHHGPLXDaCo = objGplxHC.NgayHH.Substring(1, objGplxHC.NgayHH.Length - 1);
                objHoSoGplx.ObjNguoiLxHoSoDto.NgayTTGPLXDaCo = objGplxHC.NgayTT.Substring(1, objGplxHC.NgayTT.Length - 1);
            }

            // A blank text box was already mapped to 0 above. Here 0 becomes null, so a blank box
            // and a typed "0" are stored the same way.
            if (objHoSoGplx.ObjNguoiLxHoSoDto.NamHocLX == 0)
            {
                objHoSoGplx.ObjNguoiLxHoSoDto.NamHocLX = null;
            }

            if (objHoSoGplx.ObjNguoiLxHoSoDto.SoNamLX == 0)
            {
                objHoSoGplx.ObjNguoiLxHoSoDto.SoNamLX = null;
            }

            if (objHoSoGplx.ObjNguoiLxHoSoDto.SoKmLXAnToan == 0)
            {
                objHoSoGplx.ObjNguoiLxHoSoDto.SoKmLXAnToan = null;
            }

            //Thong tin nang hang
            if (rdbPhaiSH.Checked)
            {
                // With no exam session selected the code is stored as an empty string. NoiDungSH
                // keeps its initial 0 when rdbPhaiSH is not checked.
                objHoSoGplx.ObjNguoiLxHoSoDto.MaKySH = cboMaKySH.SelectedValue == null ? "" : cboMaKySH.SelectedValue.ToString();
                objHoSoGplx.ObjNguoiLxHoSoDto.NoiDungSH = GET_NoiDungSatHach();
            }


            //Thong tin Giay to kem theo                  
            objHoSoGplx.ListGiayTos = GET_ListGiayToKemTheoFromGridView();

            //Thong tin Qoctce
            if (rdbQuocTe.Checked)
            {
                // The international-licence record is built only when rdbQuocTe is checked.
                // autoNOI_SINH must then hold a DM_DVHCEntity, or the cast and .MaDvhc throw.
                objHoSoGplx.ObjQuocTe = new LORMETEC.GPLX.DAL.VPDK.DTO.NguoiLxHoSoQuocTeDto();
                objHoSoGplx.ObjQuocTe.MaDK = txtMaDK.Text;
                objHoSoGplx.ObjQuocTe.NOI_SINH = ((DM_DVHCEntity)autoNOI_SINH.Value).MaDvhc;
            }
            else
            {
                objHoSoGplx.ObjQuocTe = null;
            }

            // Thong Tin CPN
            if (chkChuyenPhatNhanh.Checked)
            {
                // Delivery details are attached only when the courier box is checked. Otherwise
                // ObjBuuChinh is set to null so that no stale object is sent.
                objHoSoGplx.ObjBuuChinh = new NguoiLxHoSoBuuChinhDto();
                objHoSoGplx.ObjBuuChinh.MADK = txtMaDK.Text;
                // The online-service code comes from the re-issue lookup object and is blank when
                // no lookup was loaded.
                objHoSoGplx.ObjBuuChinh.MADK_DVCC3 = _objTracuuCapdoiGplx != null ? _objTracuuCapdoiGplx.MaDK_DVCC3 : "";
                objHoSoGplx.ObjBuuChinh.TEN = txtChuyenPhatNhanh_Ten.Text.Trim().ToUpper();
                objHoSoGplx.ObjBuuChinh.DIEN_THOAI = txtChuyenPhatNhanh_DienThoai.Text.Trim();
                objHoSoGplx.ObjBuuChinh.DIACHI = txtChuyenPhatNhanh_DiaChi.Text.Trim();
                objHoSoGplx.ObjBuuChinh.MA_DVHC = txtChuyenPhatNhanh_DiaChiDVHC.Value != null ? (txtChuyenPhatNhanh_DiaChiDVHC.Value as DM_DVHCEntity).MaDV : "";
                objHoSoGplx.ObjBuuChinh.TRANG_THAI = "0"; // Mac dinh chua cap nhat
            }
            else
            {
                objHoSoGplx.ObjBuuChinh = null;
            }

            // All parts of objHoSoGplx (person, application, held licences, documents,
            // international and courier data) are handed over together. Any failure propagates to
            // the caller.
            HosoGplxBO.VPDK_SAVE_HoSoGplxInfo(_dbConnectionString, objHoSoGplx);
        }

        /// <summary>
        /// Builds its items from _lstGplxHienco, not from the grid rows. The grid's RowCount only
        /// gates the loop, so an empty grid returns an empty list even when the backing list has
        /// items.
        /// </summary>
        private List<NguoiLxGplxDaCoDto> GET_ListGplxDaCoFromGridView()
        {
            List<NguoiLxGplxDaCoDto> result = new List<NguoiLxGplxDaCoDto>();

            if (_lstGplxHienco != null && _lstGplxHienco.Count > 0 && dgvsGPLXHCarr.RowCount > 0)
            {
                foreach (GplxDaCoGridViewModel item in _lstGplxHienco)
                {
                    NguoiLxGplxDaCoDto objGplxHoco = new NguoiLxGplxDaCoDto()
                    {
                        LOAI_GPLX_DACO = string.IsNullOrWhiteSpace(item.LoaiGplx) ? 0 : Convert.ToInt32(item.LoaiGplx),
                        IDs = item.IDs,
                        MaDK = txtMaDK.Text,
                        HangGplx = item.Hang,
                        SoGplx = item.SoGplx,
                        SoSeri = item.SoSeri,
                        NoiCapGplxVN = item.NoiCap,
                        NoiCapGplxNN = item.NoiCapNN
                    };

                    // Dates must be exactly "yyyy-MM-dd", for example "2015-03-20". Any other
                    // shape throws FormatException, and a blank value becomes null.
                    if (string.IsNullOrWhiteSpace(item.NgayTT))
                        objGplxHoco.NgayTT = null;
                    else
                        objGplxHoco.NgayTT = DateTime.ParseExact(item.NgayTT, "yyyy-MM-dd", null);

                    if (string.IsNullOrWhiteSpace(item.NgayCap))
                        objGplxHoco.NgayCap = null;
                    else
                        objGplxHoco.NgayCap = DateTime.ParseExact(item.NgayCap, "yyyy-MM-dd", null);

                    if (string.IsNullOrWhiteSpace(item.NgayHH))
                        objGplxHoco.NgayHH = null;
                    else
                        objGplxHoco.NgayHH = DateTime.ParseExact(item.NgayHH, "yyyy-MM-dd", null);

                    // The foreign expiry date reuses NgayHH whenever a foreign issuing place is
                    // filled, so it must be set after NgayHH.
                    if (string.IsNullOrWhiteSpace(item.NoiCapNN))
                        objGplxHoco.NgayHHNN = null;
                    else
                        objGplxHoco.NgayHHNN = objGplxHoco.NgayHH;

                    //Thong tin lam lai ve GPLX da bi giu hoac cap lai 
                    if (_objTracuuCapdoiGplx != null)
                    {
                        // When a re-issue lookup is loaded, every item gets the same old
                        // registration code, name, ID number and serial. The lookup's serial
                        // replaces the SoSeri set from the item.
                        objGplxHoco.MaDKOld = _objTracuuCapdoiGplx.MaDK;
                        objGplxHoco.HoVaTen = _objTracuuCapdoiGplx.HoVaTen;
                        // "Nam" maps to 'M'. Any other non-blank text maps to 'F', and a blank
                        // value leaves gender null.
                        if (string.IsNullOrWhiteSpace(_objTracuuCapdoiGplx.GioiTinhString))
                            objGplxHoco.GioiTinh = null;
                        else
                            objGplxHoco.GioiTinh = "Nam".Equals(_objTracuuCapdoiGplx.GioiTinhString) ? Convert.ToChar("M") : Convert.ToChar("F");

                        objGplxHoco.SoCMT = _objTracuuCapdoiGplx.SoCMT;
                        objGplxHoco.SoSeri = _objTracuuCapdoiGplx.SoSeri;
                    }

                    result.Add(objGplxHoco);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns only rows whose first cell holds the boolean true. A null cell, false or a
        /// string value is skipped, and an unbound or empty grid returns an empty list.
        /// </summary>
        private List<NguoiLxHoSoGiayToDto> GET_ListGiayToKemTheoFromGridView()
        {
            List<NguoiLxHoSoGiayToDto> result = new List<NguoiLxHoSoGiayToDto>();

            if (dgvsHS_GT.DataSource != null && dgvsHS_GT.RowCount > 0)
            {
                foreach (DataGridViewRow r in dgvsHS_GT.Rows)
                {
                    if (r.Cells[0].Value != null && r.Cells[0].Value.Equals(true))
                    {
                        NguoiLxHoSoGiayToDto obj = new NguoiLxHoSoGiayToDto()
                        {
                            MaGT = Convert.ToInt32(r.Cells[MaGT.Name].Value),
                            TenGT = r.Cells[TenGT.Name].Value.ToString(),
                            IsChecked = true
                        };

                        result.Add(obj);
                    }
                }
            }

            return result;
        }

        private bool KiemTraThongTin_ChonInGplx()
        {
            // An index below 1 covers both no selection (-1) and the first entry (0), and both
            // fail the check.
            int index = cboInGplx.SelectedIndex;
            // Clears earlier error icons so that a passing check leaves none behind.
            errNullGPLXHC.Clear();
            try
            {
                if (index < 1)
                {
                    errNullGPLXHC.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên");
                    return false;
                }
                return true;

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// NhapMoiHS runs first. bindHS_GT then receives the current txtMaDK and txtSoHS values
        /// before txtMaDK is blanked at the end of this method. Any exception is swallowed, which
        /// can leave the form half reset.
        /// </summary>
        private void cmdNhapMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                NhapMoiHS();
                isEdit = false;
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                dgvsGPLXHCarr.DataSource = null;
                // A fresh empty list replaces the held-licence data, so a later save does not
                // carry licences from the previous record.
                _lstGplxHienco = new List<GplxDaCoGridViewModel>();
                cmd_ThemGPLXHC.Enabled = true;
                cmd_CapNhatAnh.Enabled = true;
                cmdLuuHS.Enabled = true;
                cmd_TatCapNhat.Enabled = true;
                cmd_YCNhanAnh.Enabled = true;

                rdbQuocTe.Visible = _isGplxQuocTe;
                btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                // The international-licence controls follow rdbQuocTe, which is only shown when
                // _isGplxQuocTe is true.
                autoNOI_SINH.Enabled = rdbQuocTe.Checked;

                errorProvider_ChuyenPhatNhanh.Clear();
                errNull_HS.Clear();
                errNullGPLXHC.Clear();

                cboLoaiCmnd.SelectedIndex = 0;
                cboLoaiGplxDaco.SelectedIndex = 0;
                cboMaTrichNgang.SelectedIndex = 0;

                txtHoVaTen.Focus();
                txtMaDK.Text = "";

                // Clearing both lookup objects makes SaveHoSoGplxInfo write empty "old" fields for
                // the next record.
                _objTracuuCapdoiGplx = null;
                _ObjGplxOld = null;
            }
            catch
            {

            }

        }

        /// <summary>
        /// Digits and control keys such as Backspace pass through. Every other key press is marked
        /// handled, so it never reaches the text box. The next two handlers behave the same way.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        //Hien thi danh sach
        private void loadDSHocVien()
        {
            // Resets counts and returns to page 1 with 20 rows per page before the query, so
            // SET_PagingGridViewHoso recomputes everything from the new result.
            try
            {
                tspThongTinGV.Visible = true;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse("20");
                txtTrang.Text = string.Empty;
                LOAD_GridViewHoso();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }

        /// <summary>
        /// Queries one page (_iPageSize rows, page _iSelectedPage) of records in status "01" for
        /// the selected type, class and receiver. Errors are shown as a raw message box and do not
        /// propagate.
        /// </summary>
        void LOAD_GridViewHoso()
        {
            try
            {
                NguoiLX_HoSoEntity objHoSoEntity = new NguoiLX_HoSoEntity();
                objHoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                objHoSoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? string.Empty : cboHangGPLX.SelectedValue.ToString();
                objHoSoEntity.TT_XuLy = "01";
                // The date picker feeds the NgayHenTra filter. An empty picker falls back to the
                // current date and time.
                objHoSoEntity.NgayHenTra = dtpNgayNhanHS.GetDateTimeNullableValue();
                if (!objHoSoEntity.NgayHenTra.HasValue)
                {
                    objHoSoEntity.NgayHenTra = DateTime.Now;
                }
                objHoSoEntity.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
                IList<usp_NguoiLX_HoSo_Search3Result> lstResult = NguoiLX_HoSoBO.Search3(objHoSoEntity, _iPageSize, _iSelectedPage);

                DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                dtfi.ShortDatePattern = "dd/MM/yyyy";

                foreach (usp_NguoiLX_HoSo_Search3Result hosoResult in lstResult)
                {
                    // An 8-character birth date is taken as yyyyMMdd and rewritten for display:
                    // "19900215" becomes "15/02/1990". Other lengths are left as they are.
                    if (hosoResult.NgaySinh.ToString().Length == 8)
                    {
                        hosoResult.NgaySinh = hosoResult.NgaySinh.ToString().Substring(6, 2) + "/" +
                                     hosoResult.NgaySinh.ToString().Substring(4, 2) + "/" +
                                     hosoResult.NgaySinh.ToString().Substring(0, 4);
                    }

                    Convert.ToDateTime(hosoResult.NgayNhanHSo, dtfi);
                }
                dgvsHoSo.AutoGenerateColumns = false;
                // Setting DataSource to null before assigning the new list makes the grid rebind
                // even when the list object looks the same.
                dgvsHoSo.DataSource = null;
                dgvsHoSo.DataSource = lstResult;
                // The overall total and the count without a photo are read from the first returned
                // row only. An empty page gives 0 for both.
                int iTotal = lstResult.Count > 0 && lstResult[0].TotalNumber.HasValue ? Convert.ToInt32(lstResult[0].TotalNumber.Value) : 0;
                int iCount = lstResult.Count;
                int iSoBanGhiChuaNhanAnh = lstResult.Count > 0 && lstResult[0].SoBanGhiChuaNhanAnh.HasValue ? lstResult[0].SoBanGhiChuaNhanAnh.Value : 0;
                SET_PagingGridViewHoso(iCount, iTotal, iSoBanGhiChuaNhanAnh);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        void SET_PagingGridViewHoso(int iCount, int iTotal, int iSoBanGhiChuaThuNhanAnh)
        {
            // When the requested page comes back empty, the row count is taken as 0 even if a
            // total was reported, which also empties the page label and disables paging.
            _iRowsCount = iCount == 0 ? 0 : iTotal;
            lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + iSoBanGhiChuaThuNhanAnh.ToString() + "/" + _iRowsCount.ToString();
            // The page count rounds up. With 45 rows and 20 per page, 45 % 20 = 5, so 45 / 20 + 1
            // = 3 pages. With 40 rows it is 40 / 20 = 2, and with 0 rows it is 0.
            if (_iRowsCount % _iPageSize != 0)
            {
                _iPageCount = _iRowsCount / _iPageSize + 1;
            }
            else if (_iRowsCount > 0)
            {
                _iPageCount = _iRowsCount / _iPageSize == 0 ? 1 : _iRowsCount / _iPageSize;
            }
            else
            {
                _iPageCount = 0;
            }

            if (_iRowsCount > 0)
            {
                txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();
                // The first displayed row's codes are stored as the current record. This is safe
                // only because _iRowsCount > 0 implies the page returned rows.
                strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
            }
            else
            {
                txtTrang.Text = string.Empty;
                strMaDK = string.Empty;
                strSoHoSo = string.Empty;
            }

            // First and Previous are enabled only above page 1, and Next and Last only below the
            // last page. This keeps the increment and decrement handlers within 1.._iPageCount.
            btnFist.Enabled = (_iSelectedPage > 1);
            btnPre.Enabled = (_iSelectedPage > 1);
            btnNext.Enabled = (_iSelectedPage < _iPageCount);
            btnLast.Enabled = (_iSelectedPage < _iPageCount);
        }
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // "Tất cả" sets the page size one above the current total, so every row fits on
                // one page. A grid that lists rows then reloads from page 1. The size set while
                // the form loads reloads nothing, so an opened record keeps its codes.
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    // For example, 57 rows give a page size of 58, so 57 % 58 != 0 yields 57 / 58
                    // + 1 = 1 page. With no rows the size becomes 1.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    // A non-numeric item makes int.Parse throw, and the catch below shows it.
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }

                _iSelectedPage = 1;
                if (_iRowsCount > 0)
                    LOAD_GridViewHoso();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }
        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = 1;
                LOAD_GridViewHoso();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // Going below page 1 is prevented only by SET_PagingGridViewHoso disabling this
                // button there.
                _iSelectedPage--;
                LOAD_GridViewHoso();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }

        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Relies on Next being disabled on the last page, so the page index does not run
                // past _iPageCount.
                _iSelectedPage++;
                LOAD_GridViewHoso();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }

        }
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the page count computed by the last load. If the total has changed
                // since then, the page asked for may not match the new count.
                _iSelectedPage = _iPageCount;
                LOAD_GridViewHoso();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }

        }
    }
}
