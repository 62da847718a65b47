/*
 * Resets a licence-dossier intake form and pre-fills it from one of two lookup results. NhapMoiHS
 * clears every input and sets a few defaults. LoadDuLieuMacDinhGPLXHC calls it first, then copies
 * fields from _ObjTraCuuCapDoiSo or, if that is null, from _ObjTraCuuCapDoiTw. Address and
 * issuing-unit codes are resolved through DmDvhcBO, DmDvGtvtBO or DM_DonViGTVTBOBase using
 * _dbConnectionString. Most steps sit in their own empty catch, so a failed lookup or image decode
 * leaves only that control blank and the load carries on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.XML;
using Saraff.Twain;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Clears the dossier inputs. It sets txtNguoinhanHoso to _UserLogin, cboQuocTich to "VNM",
        /// cboInGplx to its first item and dtpNgayNhanHS to the date returned by
        /// NguoiLX_HoSoBO.GetNgayHeThong. The whole body shares one empty catch, so a throwing step
        /// leaves every later control unreset, with no message.
        /// </summary>
        private void NhapMoiHS()
        {
            try
            {
                txtMaDK.Text = string.Empty;
                txtSoHS.Text = string.Empty;
                txtNguoinhanHoso.Text = _UserLogin;
                txtHoVaTen.Text = string.Empty;
                txtHovatenIn.Text = string.Empty;
                cboQuocTich.SelectedValue = "VNM";
                txtSoCM_HC.Text = string.Empty;
                txtCMNDCu.Text = string.Empty;
                cboGioiTinh.SelectedValue = string.Empty;
                atxNoiCapCMT.Text = string.Empty;
                // DateTime.MinValue is the value passed here, and to every other nullable date
                // picker in this file, to mean no date.
                dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                atxMaNoiTT.Text = string.Empty;
                txtNoiTT.Text = string.Empty;
                atxMaNoiCT.Text = string.Empty;
                txtNoiCT.Text = string.Empty;
                AnhChanDung.Image = null;
                txtGplxDaCoSoGplx.Text = string.Empty;
                atxtGplxDaCoDonViCap.Text = string.Empty;
                cboGplxDaCoHangGplx.SelectedValue = string.Empty;
                cboGplxDaCoNoiCapNN.SelectedValue = string.Empty;
                txtSoNamLX.Text = string.Empty;
                txtNamCapDau.Text = string.Empty;
                txtSoKmLX.Text = string.Empty;
                txtNamDaHocLX.Text = string.Empty;
                atxtNoiDaHocLX.Text = string.Empty;
                txtLyDo.Text = string.Empty;
                txtMucDich.Text = string.Empty;
                cboMaKySH.SelectedValue = string.Empty;
                dgvsHS_GT.DataSource = null;
                txtTrungTamSH.Text = string.Empty;
                dtpNgaySH.SetDateTimeNullableValue(DateTime.MinValue);
                // Takes the receiving date from the business layer rather than the local clock.
                // LoadDuLieuMacDinhGPLXHC later replaces it with DateTime.Today.
                dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong());
                dtpGplxDaCoNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
                dtpGplxDaCoNgayHH.SetDateTimeNullableValue(DateTime.MinValue);
                dtpGplxDaCoNgayTT.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                // Only direct TextBox children of grbTTBoSung are cleared. Text boxes inside
                // nested containers and controls of other types keep their values.
                foreach (Control p in grbTTBoSung.Controls)
                    if (p is TextBox)
                        p.Text = string.Empty;
                dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                // txtMaDK and txtSoHS are blanked and made read-only here, so a new dossier starts
                // with no user-entered code or number.
                txtMaDK.ReadOnly = true;
                txtSoHS.ReadOnly = true;
                txtChuyenPhatNhanh_DiaChi.Text = string.Empty;
                txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
                txtChuyenPhatNhanh_DienThoai.Text = string.Empty;
                txtChuyenPhatNhanh_Ten.Text = string.Empty;
                lblDuongDanAnhChuKy.Text = string.Empty;
                autoNOI_SINH.Text = string.Empty;
                // Index 0 requires cboInGplx to have at least one item. If it has none, the
                // exception lands in the empty catch below, and because this is the last step
                // nothing else is skipped.
                cboInGplx.SelectedIndex = 0;
            }
            catch
            { }
        }

        /// <summary>
        /// Fills the form from a lookup result. _ObjTraCuuCapDoiSo wins when both are set,
        /// _ObjTraCuuCapDoiTw is used only when the first is null, and with both null the form is
        /// just reset. The Tw branch differs in four ways: no separate printed name, a default
        /// gender, no length check on the unit code, and a different issuing-unit lookup.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {
                #region Yêu cầu bổ sung
                // Resetting first means fields missing from the source stay blank instead of
                // keeping values from the previously shown dossier.
                NhapMoiHS();
                DM_DVHCEntity tinhentity = new DM_DVHCEntity();
                if (_ObjTraCuuCapDoiSo != null)
                {
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.HoVaTen))
                        txtHoVaTen.Text = _ObjTraCuuCapDoiSo.HoVaTen.ToString();

                    // The printed name prefers HoVaTenIn. Otherwise it uses HoVaTen cut to 25
                    // characters, so a 30-character name keeps its first 25 and a 20-character
                    // name is copied whole.
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.HoVaTenIn))
                        txtHovatenIn.Text = _ObjTraCuuCapDoiSo.HoVaTenIn.ToString();
                    else if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.HoVaTen))
                    {
                        if (_ObjTraCuuCapDoiSo.HoVaTen.ToString().Length > 25)
                            txtHovatenIn.Text = _ObjTraCuuCapDoiSo.HoVaTen.ToString().Substring(0, 25);
                        else
                            txtHovatenIn.Text = _ObjTraCuuCapDoiSo.HoVaTen.ToString();
                    }

                    string convert_date = string.Empty;
                    DateTime convertNgaySinh = DateTime.MinValue;
                    // Birth dates come in three shapes, told apart by untrimmed length. Four
                    // characters is a bare year padded to 31 December, so "1985" becomes
                    // "19851231". Eight characters are read as yyyyMMdd, and ten as dd/MM/yyyy, so
                    // "05/03/1990" is 5 March 1990. Any other length keeps DateTime.MinValue. A
                    // malformed value of a matching length makes ParseExact throw, which jumps to
                    // the outer catch and skips every later field.
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.NgaySinh))
                    {
                        if (_ObjTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            convert_date = _ObjTraCuuCapDoiSo.NgaySinh + "1231";
                            convertNgaySinh = DateTime.ParseExact(convert_date, "yyyyMMdd", null);
                        }
                        else if (_ObjTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            convert_date = _ObjTraCuuCapDoiSo.NgaySinh.Trim();
                            convertNgaySinh = DateTime.ParseExact(convert_date, "yyyyMMdd", null);
                        }
                        else if (_ObjTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            convert_date = _ObjTraCuuCapDoiSo.NgaySinh.Trim();
                            convertNgaySinh = DateTime.ParseExact(convert_date, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(convertNgaySinh);
                    cboGioiTinh.SelectedValue = _ObjTraCuuCapDoiSo.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = _ObjTraCuuCapDoiSo.MaQuocTich;
                    txtSoCM_HC.Text = _ObjTraCuuCapDoiSo.SoCMT;
                    try
                    {
                        // Blank or whitespace photo strings are skipped. Otherwise the base64 text
                        // is decoded to bytes and passed to jp2ToBitmap, and a decode failure is
                        // swallowed so only the photo stays empty.
                        if (!string.IsNullOrWhiteSpace(_ObjTraCuuCapDoiSo.AnhChanDung))
                        {
                            AnhChanDung.Image = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(Convert.FromBase64String(_ObjTraCuuCapDoiSo.AnhChanDung));
                            AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                    }
                    catch { }

                    try
                    {
                        // Both address pickers are emptied before the lookup so that a failed or
                        // empty lookup does not leave entries from earlier data.
                        atxMaNoiTT.DataSource = null;
                        atxMaNoiTT.Value = null;
                        atxMaNoiTT.Text = "";
                        atxMaNoiCT.DataSource = null;
                        atxMaNoiCT.Value = null;
                        atxMaNoiCT.Text = "";
                        // The unit lookup runs only when NoiCT_MaDVQL has a three-character string
                        // form; other lengths leave both pickers empty.
                        if (_ObjTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            var objDmDvhcDto = DmDvhcBO.VPDK_GET_OneDvhc(_dbConnectionString, _ObjTraCuuCapDoiSo.NoiCT_MaDVHC, _ObjTraCuuCapDoiSo.NoiCT_MaDVQL);
                            if (objDmDvhcDto != null && objDmDvhcDto.Count > 0)
                            {
                                // The same result list feeds both the TT and CT pickers, and its
                                // first entry becomes the selection in each.
                                atxMaNoiTT.DataSource = objDmDvhcDto;
                                atxMaNoiCT.DataSource = objDmDvhcDto;
                                atxMaNoiTT.Value = objDmDvhcDto[0];
                                atxMaNoiTT.Text = objDmDvhcDto[0].TenDvhc;
                                atxMaNoiCT.Value = objDmDvhcDto[0];
                                atxMaNoiCT.Text = objDmDvhcDto[0].TenDvhc;
                            }
                        }
                    }
                    catch
                    {
                    }

                    // The single NoiCT value fills both txtNoiCT and txtNoiTT; when it is empty
                    // both keep the blanks from the reset.
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiSo.NoiCT))
                    {
                        txtNoiCT.Text = _ObjTraCuuCapDoiSo.NoiCT;
                        txtNoiTT.Text = _ObjTraCuuCapDoiSo.NoiCT;
                    }
                    // Overrides the system date set by NhapMoiHS with the local machine's date.
                    dtpNgayNhanHS.Value = System.DateTime.Today;
                    try
                    {
                        // NoiCapGPLX
                        atxtGplxDaCoDonViCap.Value = null;
                        atxtGplxDaCoDonViCap.Text = "";
                        if (!string.IsNullOrWhiteSpace(_ObjTraCuuCapDoiSo.NoiCapGPLX))
                        {
                            // Resolves the issuing-unit code through DmDvGtvtBO; only the first
                            // match is shown, and no match leaves the picker blank.
                            var objDmDvGTVT = DmDvGtvtBO.VPDK_GET_OneDvGtvt(_dbConnectionString, _ObjTraCuuCapDoiSo.NoiCapGPLX);
                            if (objDmDvGTVT != null && objDmDvGTVT.Count > 0)
                            {
                                atxtGplxDaCoDonViCap.Value = objDmDvGTVT[0];
                                atxtGplxDaCoDonViCap.Text = objDmDvGTVT[0].TenDV;
                            }
                        }
                    }
                    catch { }
                    cboGplxDaCoHangGplx.SelectedValue = _ObjTraCuuCapDoiSo.HangGPLX;
                    txtGplxDaCoSoGplx.Text = _ObjTraCuuCapDoiSo.SoGPLX;
                    // Unlike the reset, this sets Value directly, passing DateTime.MinValue when
                    // NgayHHGPLX has no value.
                    dtpGplxDaCoNgayHH.Value = _ObjTraCuuCapDoiSo.NgayHHGPLX.HasValue ? _ObjTraCuuCapDoiSo.NgayHHGPLX.Value : DateTime.MinValue;
                    // Years of driving are the current year minus NamHocGPLX, so a NamHocGPLX ten
                    // below the current year gives "10". A null NamHocGPLX gives an empty box.
                    txtSoNamLX.Text = _ObjTraCuuCapDoiSo.NamHocGPLX != null ? (System.DateTime.Today.Year - _ObjTraCuuCapDoiSo.NamHocGPLX).ToString() : string.Empty;
                }
                else if (this._ObjTraCuuCapDoiTw != null)
                {
                    // In this branch the printed name always comes from HoVaTen, cut to 25
                    // characters, since no separate printed-name field is read.
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiTw.HoVaTen))
                    {
                        txtHoVaTen.Text = _ObjTraCuuCapDoiTw.HoVaTen.ToString();
                        if (_ObjTraCuuCapDoiTw.HoVaTen.ToString().Length > 25)
                            txtHovatenIn.Text = _ObjTraCuuCapDoiTw.HoVaTen.ToString().Substring(0, 25);
                        else
                            txtHovatenIn.Text = _ObjTraCuuCapDoiTw.HoVaTen.ToString();
                    }

                    string convert_date = string.Empty;
                    DateTime convertNgaySinh = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiTw.NgaySinh))
                    {
                        if (_ObjTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            convert_date = _ObjTraCuuCapDoiTw.NgaySinh + "1231";
                            convertNgaySinh = DateTime.ParseExact(convert_date, "yyyyMMdd", null);
                        }
                        else if (_ObjTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            convert_date = _ObjTraCuuCapDoiTw.NgaySinh.Trim();
                            convertNgaySinh = DateTime.ParseExact(convert_date, "yyyyMMdd", null);
                        }
                        else if (_ObjTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            convert_date = _ObjTraCuuCapDoiTw.NgaySinh.Trim();
                            convertNgaySinh = DateTime.ParseExact(convert_date, "dd/MM/yyyy", null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(convertNgaySinh);
                    // A null GioiTinh falls back to "M" here, whereas the other branch uses
                    // GioiTinh as it stands.
                    cboGioiTinh.SelectedValue = _ObjTraCuuCapDoiTw.GioiTinh.HasValue ? _ObjTraCuuCapDoiTw.GioiTinh.ToString() : "M";
                    cboQuocTich.SelectedValue = _ObjTraCuuCapDoiTw.MaQuocTich;
                    txtSoCM_HC.Text = _ObjTraCuuCapDoiTw.SoCMT;
                    try
                    {
                        // With no blank check, a null or empty photo string fails inside this try
                        // and is swallowed, leaving the photo empty.
                        AnhChanDung.Image = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(Convert.FromBase64String(_ObjTraCuuCapDoiTw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch { }

                    try
                    {
                        atxMaNoiTT.DataSource = null;
                        atxMaNoiTT.Value = null;
                        atxMaNoiTT.Text = "";
                        atxMaNoiCT.DataSource = null;
                        atxMaNoiCT.Value = null;
                        atxMaNoiCT.Text = "";
                        // NoiCT_MaDVHC
                        var objDmDvhc = DmDvhcBO.VPDK_GET_OneDvhc(_dbConnectionString, _ObjTraCuuCapDoiTw.NoiCT_MaDVHC, _ObjTraCuuCapDoiTw.NoiCT_MaDVQL);
                        if (objDmDvhc != null && objDmDvhc.Count > 0)
                        {
                            atxMaNoiTT.DataSource = objDmDvhc;
                            atxMaNoiTT.Value = objDmDvhc[0];
                            atxMaNoiTT.Text = objDmDvhc[0].TenDvhc;
                            atxMaNoiCT.DataSource = objDmDvhc;
                            atxMaNoiCT.Value = objDmDvhc[0];
                            atxMaNoiCT.Text = objDmDvhc[0].TenDvhc;
                        }
                    }
                    catch (Exception)
                    { }

                    if (!string.IsNullOrEmpty(_ObjTraCuuCapDoiTw.NoiCT))
                    {
                        txtNoiCT.Text = _ObjTraCuuCapDoiTw.NoiCT;
                        txtNoiTT.Text = _ObjTraCuuCapDoiTw.NoiCT;
                    }
                    dtpNgayNhanHS.Value = System.DateTime.Today;
                    // The issuing unit is fetched by building an entity with MaDV and calling
                    // SelectById; only a null code skips the lookup.
                    try
                    {
                        // NoiCapGPLX
                        DM_DonViGTVTEntity ent = new DM_DonViGTVTEntity()
                        {
                            MaDV = _ObjTraCuuCapDoiTw.NoiCapGPLX
                        };
                        if (ent.MaDV != null)
                        {
                            ent = DM_DonViGTVTBOBase.SelectById(ent);
                            atxtGplxDaCoDonViCap.Value = ent;
                            atxtGplxDaCoDonViCap.Text = ent.TenDV;
                        }
                    }
                    catch { }
                    cboGplxDaCoHangGplx.SelectedValue = _ObjTraCuuCapDoiTw.HangGPLX;
                    txtGplxDaCoSoGplx.Text = _ObjTraCuuCapDoiTw.SoGPLX;
                    dtpGplxDaCoNgayHH.Value = _ObjTraCuuCapDoiTw.NgayHHGPLX.HasValue ? _ObjTraCuuCapDoiTw.NgayHHGPLX.Value : DateTime.MinValue;
                    // Same year difference as the other branch; a null NamHocGPLX gives "".
                    txtSoNamLX.Text = _ObjTraCuuCapDoiTw.NamHocGPLX != null ? (System.DateTime.Today.Year - _ObjTraCuuCapDoiTw.NamHocGPLX).ToString() : "";
                }
                #endregion
            }
            catch (Exception oEx)
            {
                // Reached by failures outside the inner catches, such as an unparseable birth
                // date. The message is shown and the remaining fields keep their reset values.
                MessageBox.Show(oEx.Message);
            }
        }
    }
}
