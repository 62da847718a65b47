/*
 * Fills and resets the form used to take in a licence renewal application. It loads the lookup
 * lists behind the combo and auto-complete boxes, clears every field for a new record, and copies
 * a looked-up licence holder into the form. The prefill reads objTraCuuCapDoiSo first and falls
 * back to objTraCuuCapDoiTw only when the first is null. It always clears the form through
 * NhapMoiHS before copying, so values from an earlier holder do not survive. The SelectedValue
 * assignments in the reset and the prefill only match items once the lists are bound, and
 * NapHangGPLX reads cboLoaiHS, so NapDanhMucLoaiHS has to fill that combo first.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.IO;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;

using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;

using DM_DonViGTVTBO = NORLELIO.GPLX.BO.VPDK.DM_DonViGTVTBO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        //Lay gia tri ky sat hach tu dich vu mo rong
        private NORLELIO.GPLX.CSDT.TracuuGplxSo.ObjKySatHachSo[] TraCuuKySH(KySHEntity fillter)
        {

            // Returns an empty array, never null, when the URL does not answer 200 OK or when
            // anything throws, so callers can loop over the result without a null check.
            try
            {
                // Both filter codes are blanked on the caller's own object before the call. The
                // query is therefore sent with empty codes whatever the caller filled in, and the
                // caller sees the cleared values afterwards.
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;
                // The endpoint is read from the system parameter URL_TRACUU_JALTAVO on every call
                // and put into hServices.Url, so a changed parameter takes effect on the next
                // lookup.
                string Url = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                hServices.Url = Url;
                // The probe is a separate round trip made before the real call. When it fails, the
                // empty array below is returned and the service is not called.
                if (ServiceExists(Url))
                {
                    // strMaJaltaVo is passed twice, once as is and once through Utils.EncodeTo64,
                    // together with the two blanked codes.
                    return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, Utils.EncodeTo64(strMaJaltaVo));
                }
                return (new NORLELIO.GPLX.CSDT.TracuuGplxSo.ObjKySatHachSo[0]);
            }
            catch (Exception ex)
            {
                // An exception from the service call itself ends in the same empty result as an
                // unreachable URL, so the caller cannot tell the two cases apart.
                return (new NORLELIO.GPLX.CSDT.TracuuGplxSo.ObjKySatHachSo[0]);
            }

        }

        /// <summary>
        /// Binds the issuing-unit auto-complete box to the units of type "SO", shown by TenDV and
        /// keyed by MaDV. The prefill later sets its Value to one unit looked up by code.
        /// </summary>
        private void AutoNapDV_GTVTarr()
        {
            string LoaiDonVi = "SO";
            IList<DM_DonViGTVTEntity> lstDV_GTVTarr = DM_DonViGTVTBO.SearchDonViGTVT(LoaiDonVi);
            atxtDonViCapGPLXHCarr.DataSource = lstDV_GTVTarr;
            atxtDonViCapGPLXHCarr.DisplayMember = "TenDV";
            atxtDonViCapGPLXHCarr.ValueMember = "MaDV";
        }

        /// <summary>
        /// Binds the ID-card issuing place box to the list from DM_DVHCBO.SearchTTP, shown by short
        /// name and keyed by MaDvhc.
        /// </summary>
        private void AutoNapDMHanhChinh()
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchTTP();
            atxtTinh_NCap.DataSource = lstDVHC;
            atxtTinh_NCap.DisplayMember = "TenNganGon";
            atxtTinh_NCap.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Uses the same display and key fields as the issuing-unit box, but draws from a different
        /// unit type.
        /// </summary>
        private void AutoNapDV_GTVT_NoiHocLai()
        {
            string LoaiDonVi = "DT"; //Don vi dao tao
            IList<DM_DonViGTVTEntity> lstDVHC = DM_DonViGTVTBO.SearchDonViGTVT(LoaiDonVi);
            atxtNoiDaHocLX.DataSource = lstDVHC;
            atxtNoiDaHocLX.DisplayMember = "TenDV";
            atxtNoiDaHocLX.ValueMember = "MaDV";
        }

        /// <summary>
        /// Loads the units under the given administrative code into the residence box. The prefill
        /// can later rebind this box to its own list.
        /// </summary>
        private void AutoNapDVHC_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);
            this.atxMaNoiTT.DataSource = lstDVHC;
            this.atxMaNoiTT.DisplayMember = "TenNganGon";
            this.atxMaNoiTT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Runs its own query so the current-address box gets a list instance separate from the
        /// residence box.
        /// </summary>
        private void AutoNapDVHCCT_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);
            this.atxMaNoiCT.DataSource = lstDVHC;
            this.atxMaNoiCT.DisplayMember = "TenNganGon";
            this.atxMaNoiCT.ValueMember = "MaDvhc";
        }

        private void NhapMoiHS()
        {
            // Any exception while resetting is caught and dropped, which leaves the fields after
            // the failing one unchanged.
            try
            {
                /*HS Chung*/
                this.txtMaDK.Text = string.Empty;
                this.txtSoHS.Text = string.Empty;
                // The receiver field is refilled with strNguoiTao rather than cleared, so each new
                // record starts with the current creator name.
                this.txtNguoinhanHoso.Text = strNguoiTao;
                this.txtHoVaTen.Text = string.Empty;
                this.txtTenRutGon.Text = string.Empty;
                this.cboQuocTich.SelectedValue = "VNM";
                this.txtSoCM_HC.Text = string.Empty;
                this.cboGioiTinh.SelectedValue = string.Empty;
                this.atxtTinh_NCap.Text = string.Empty;
                // Date pickers are reset by passing DateTime.MinValue to SetDateTimeNullableValue,
                // the same value the prefill uses when no date is known.
                this.dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                this.atxMaNoiTT.Text = string.Empty;
                this.txtNoiTT.Text = string.Empty;
                this.atxMaNoiCT.Text = string.Empty;
                this.txtNoiCT.Text = string.Empty;
                this.AnhChanDung.Image = null;

                /*Bo sung GPLXHC*/
                this.txtSoGPLXHCarr.Text = string.Empty;
                this.atxtDonViCapGPLXHCarr.Text = string.Empty;
                this.cboHangGPLXHCarr.SelectedValue = string.Empty;
                // string.Empty picks the blank first entry that NapDanhMucNoiCapGPLXHCarr adds to
                // this list.
                this.cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                this.txtNamCapDau.Text = string.Empty;

                /*Bo sung DX cac loai*/
                this.txtNamDaHocLX.Text = string.Empty;
                this.atxtNoiDaHocLX.Text = string.Empty;
                this.txtLyDo.Text = string.Empty;
                this.txtMucDich.Text = string.Empty;
                this.dgvsHS_GT.DataSource = null;
                // The reception date comes from NguoiLX_HoSoBO.GetNgayHeThong, not from the local
                // clock. The prefill later overwrites it with DateTime.Today.
                this.dtpNgayNhanHS.SetDateTimeValue(NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.GetNgayHeThong());
                this.dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                this.dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                this.dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                this.dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                // Only direct children of grbTTBoSung are visited, so a text box inside a nested
                // container in that group is not cleared by this loop.
                foreach (Control ctrl in grbTTBoSung.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // The registration code and file number are left read-only after the reset, so the
                // user cannot type into them.
                this.txtMaDK.ReadOnly = true;
                this.txtSoHS.ReadOnly = true;



            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Clears the form through NhapMoiHS, then copies a holder found by lookup;
        /// objTraCuuCapDoiSo wins when both sources are set. The second branch differs: it defaults
        /// gender to "M", always derives the short name from the full name, and does not set the
        /// licence issue date.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {
                this.NhapMoiHS();
                // entity holds the first administrative unit found for the address and is reused
                // by both address boxes.
                DM_DVHCEntity entity = new DM_DVHCEntity();

                if (objTraCuuCapDoiSo != null)
                {
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        this.txtHoVaTen.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                    }

                    // The short name prefers HoVaTenIn. Without it, the full name is cut to 25
                    // characters, so a 30-character name keeps only its first 25.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTenIn))
                    {
                        this.txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTenIn.ToString();
                    }
                    else if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        if (objTraCuuCapDoiSo.HoVaTen.ToString().Length > 25)
                        {
                            this.txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            this.txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                        }
                    }

                    string stringNgaySinh = string.Empty;
                    var dtNgaySinh = DateTime.MinValue;
                    // The birth date is accepted in three shapes, chosen by length. A 4-character
                    // year such as "1980" becomes "19801231" and parses to 31 December 1980. Eight
                    // characters parse as yyyyMMdd and ten as dd/MM/yyyy. Any other length leaves
                    // DateTime.MinValue.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NgaySinh))
                    {
                        if (objTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            stringNgaySinh = objTraCuuCapDoiSo.NgaySinh + "1231";
                            // ParseExact throws FormatException on a value such as "198A". The
                            // outer catch then shows the message, and every field after this point
                            // stays as NhapMoiHS left it.
                            dtNgaySinh = DateTime.ParseExact(stringNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            // The length is tested before Trim, so spaces around the value count
                            // toward the 8 or 10 characters.
                            stringNgaySinh = objTraCuuCapDoiSo.NgaySinh.Trim();
                            dtNgaySinh = DateTime.ParseExact(stringNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            stringNgaySinh = objTraCuuCapDoiSo.NgaySinh.Trim();
                            dtNgaySinh = DateTime.ParseExact(stringNgaySinh, "dd/MM/yyyy", null);
                        }
                    }

                    this.dtpNgaySinh.SetDateTimeNullableValue(dtNgaySinh);
                    // A null gender becomes string.Empty here, while the second branch uses "M".
                    this.cboGioiTinh.SelectedValue = objTraCuuCapDoiSo.GioiTinh == null ? string.Empty : objTraCuuCapDoiSo.GioiTinh.ToString();
                    this.cboQuocTich.SelectedValue = objTraCuuCapDoiSo.MaQuocTich;


                    this.txtSoCM_HC.Text = objTraCuuCapDoiSo.SoCMT;

                    try
                    {
                        // The photo arrives as Base64 text, is decoded to bytes and then converted
                        // by FreeImageLib.jp2ToBitmap. A missing or undecodable photo is ignored,
                        // and the picture stays empty from the reset.
                        this.AnhChanDung.Image = FreeImageLib.jp2ToBitmap(System.Convert.FromBase64String(objTraCuuCapDoiSo.AnhChanDung));
                        this.AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;

                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // Address units are looked up only when NoiCT_MaDVQL has exactly three
                        // characters. The residence and the current address then both take the
                        // first unit found.
                        if (objTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> lstXA = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            // The same query runs twice so that the two boxes get separate list
                            // instances rather than sharing one data source.
                            IList<DM_DVHCEntity> lstXA1 = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            this.atxMaNoiTT.DataSource = lstXA;
                            this.atxMaNoiCT.DataSource = lstXA1;
                            // An empty result makes this index throw. The catch drops the
                            // exception, so both boxes are bound but have no value set.
                            entity = lstXA[0];
                            this.atxMaNoiTT.Value = entity;
                            this.atxMaNoiTT.Text = entity.TenDvhc;
                            this.atxMaNoiCT.Value = entity;
                            this.atxMaNoiCT.Text = entity.TenDvhc;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    // The free-text current address is copied into the residence text as well, so
                    // both start out the same.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NoiCT))
                    {
                        this.txtNoiCT.Text = objTraCuuCapDoiSo.NoiCT;
                        this.txtNoiTT.Text = objTraCuuCapDoiSo.NoiCT;
                    }

                    // DateTime.Today replaces the system date that NhapMoiHS put in this picker,
                    // so a loaded holder gets the reception date from the local clock.
                    this.dtpNgayNhanHS.Value = DateTime.Today;

                    /*Bo sung GPLXHC*/
                    try
                    {
                        // The issuing unit is resolved by id from NoiCapGPLX. A null code skips
                        // the lookup, and a failing lookup leaves the box empty.
                        DM_DonViGTVTEntity entityDVGTVT = new DM_DonViGTVTEntity();
                        entityDVGTVT.MaDV = objTraCuuCapDoiSo.NoiCapGPLX;
                        if (entityDVGTVT.MaDV != null)
                        {
                            entityDVGTVT = DM_DonViGTVTBOBase.SelectById(entityDVGTVT);
                            this.atxtDonViCapGPLXHCarr.Value = entityDVGTVT;
                            this.atxtDonViCapGPLXHCarr.Text = entityDVGTVT.TenDV;
                        }
                    }
                    catch
                    {
                    }

                    this.cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiSo.HangGPLX;
                    this.txtSoGPLXHCarr.Text = objTraCuuCapDoiSo.SoGPLX;
                    this.dtpNgayCapGPLXHCarr.Value = objTraCuuCapDoiSo.NgayCapGPLX;
                    // A null expiry date is shown as DateTime.MinValue, the same value the reset
                    // uses.
                    this.dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiSo.NgayHHGPLX == null ? DateTime.MinValue : objTraCuuCapDoiSo.NgayHHGPLX.Value;
                }
                else if (objTraCuuCapDoiTw != null)
                {
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.HoVaTen))
                    {
                        this.txtHoVaTen.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        // There is no separate printed name in this branch, so the short name is
                        // always the full name cut to 25 characters.
                        if (objTraCuuCapDoiTw.HoVaTen.ToString().Length > 25)
                        {
                            this.txtTenRutGon.Text = objTraCuuCapDoiTw.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            this.txtTenRutGon.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        }
                    }

                    string stringNgaySinh = string.Empty;
                    var dtNgaySinh = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NgaySinh))
                    {
                        if (objTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            stringNgaySinh = objTraCuuCapDoiTw.NgaySinh + "1231";
                            dtNgaySinh = DateTime.ParseExact(stringNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            stringNgaySinh = objTraCuuCapDoiTw.NgaySinh.Trim();
                            dtNgaySinh = DateTime.ParseExact(stringNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            stringNgaySinh = objTraCuuCapDoiTw.NgaySinh.Trim();
                            dtNgaySinh = DateTime.ParseExact(stringNgaySinh, "dd/MM/yyyy", null);
                        }
                    }

                    this.dtpNgaySinh.SetDateTimeNullableValue(dtNgaySinh);
                    // A null gender defaults to "M" in this branch.
                    this.cboGioiTinh.SelectedValue = objTraCuuCapDoiTw.GioiTinh == null ? "M" : objTraCuuCapDoiTw.GioiTinh.ToString();
                    this.cboQuocTich.SelectedValue = objTraCuuCapDoiTw.MaQuocTich;

                    this.txtSoCM_HC.Text = objTraCuuCapDoiTw.SoCMT;

                    try
                    {
                        this.AnhChanDung.Image = FreeImageLib.jp2ToBitmap(System.Convert.FromBase64String(objTraCuuCapDoiTw.AnhChanDung));
                        this.AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;

                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // entity is renewed before the lookup. The address logic below matches the
                        // first branch, including the three-character test and the first-result
                        // choice.
                        entity = new DM_DVHCEntity();
                        if (objTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> lstXA = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> lstXA1 = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            this.atxMaNoiTT.DataSource = lstXA;
                            this.atxMaNoiCT.DataSource = lstXA1;
                            entity = lstXA[0];
                            this.atxMaNoiTT.Value = entity;
                            this.atxMaNoiTT.Text = entity.TenDvhc;
                            this.atxMaNoiCT.Value = entity;
                            this.atxMaNoiCT.Text = entity.TenDvhc;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NoiCT))
                    {
                        this.txtNoiCT.Text = objTraCuuCapDoiTw.NoiCT;
                        this.txtNoiTT.Text = objTraCuuCapDoiTw.NoiCT;
                    }

                    this.dtpNgayNhanHS.Value = DateTime.Today;

                    /*Bo sung GPLXHC*/
                    try
                    {
                        DM_DonViGTVTEntity entityDVGTVT = new DM_DonViGTVTEntity();
                        entityDVGTVT.MaDV = objTraCuuCapDoiTw.NoiCapGPLX;
                        if (entityDVGTVT.MaDV != null)
                        {
                            entityDVGTVT = DM_DonViGTVTBOBase.SelectById(entityDVGTVT);
                            this.atxtDonViCapGPLXHCarr.Value = entityDVGTVT;
                            this.atxtDonViCapGPLXHCarr.Text = entityDVGTVT.TenDV;
                        }
                    }
                    catch
                    {
                    }

                    this.cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiTw.HangGPLX;
                    this.txtSoGPLXHCarr.Text = objTraCuuCapDoiTw.SoGPLX;
                    // This branch sets no licence issue date, so dtpNgayCapGPLXHCarr keeps the
                    // value from NhapMoiHS.
                    this.dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiTw.NgayHHGPLX == null ? DateTime.MinValue : objTraCuuCapDoiTw.NgayHHGPLX.Value;
                }

            }
            catch (Exception ex)
            {
                // Errors not caught by the inner blocks, such as a birth date that fails to parse,
                // are shown in a message box, and the remaining fields stay unfilled.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// phương thức check Url
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool ServiceExists(string url)
        {
            // Sends one GET request with the configured timeout. It reports true only for a 200 OK
            // response, and every exception gives false.
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                int webServiceTimeout = System.Convert.ToInt32(NORLELIO.GPLX.COMMON.appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));
                // HttpWebRequest.Timeout is in milliseconds, so a setting of 5000 waits five
                // seconds. The setting is read inside the try, so a missing or non-numeric value
                // also returns false.
                request.Timeout = webServiceTimeout;
                // Error statuses such as 404 or 500 make GetResponse throw WebException instead of
                // returning, so they reach the catch below. The using block closes the response on
                // the normal path.
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                        return false;
                }
                return true;
            }
            catch (WebException ex)
            {
                // WebException covers timeouts, refused connections and error statuses alike.
                return false;
            }
            catch (Exception ex)
            {
                // Any other failure also reports the service as missing, for example a URL that
                // does not produce an HttpWebRequest.
                return false;
            }
        }

        /// <summary>
        /// Fills cboLoaiHS with the application types for the office code in system parameter
        /// MA_VPDK and the group NhomHS. Each entry is keyed by its display label, with the type
        /// code as value.
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            try
            {
                string MaVPDK = ((QTHT_ThamSoHT)QTHT_ThamSoHTBO.GetThamSoByTen("MA_VPDK")).GiaTriTS;
                var dicLoaiHS = new Dictionary<string, int>();
                foreach (DM_LoaiHSoEntity entity in DM_LoaiHSoBO.SelectByMaVPDK(MaVPDK, this.NhomHS))
                {
                    //TalvoVik
                    if (_isTalvovik)
                    {
                        // When _isTalvovik is set, only the seven types tested below are kept,
                        // each under a fixed label in place of TenLoaiHs. Every other type in the
                        // result is dropped.
                        string strTenLoaiHS = entity.TenLoaiHs;
                        int maLoaiHS = entity.MaLoaiHs;
                        // Đổi theo yêu cầu Hà nội
                        if (entity.MaLoaiHs.Equals((int)LoaiHoSo.DoiGPLXGTVT))
                        {
                            strTenLoaiHS = "Đổi GPLX do ngành GTVT cấp";
                            maLoaiHS = (int)LoaiHoSo.DoiGPLXGTVT;
                            // Dictionary.Add throws ArgumentException when the same label comes
                            // twice, for example if the query returns the same type code twice.
                            // The catch below passes it on to the caller.
                            dicLoaiHS.Add(strTenLoaiHS, maLoaiHS);
                        }
                        if (entity.MaLoaiHs.Equals((int)LoaiHoSo.DoiGPLXCA))
                        {
                            strTenLoaiHS = "Đổi GPLX do ngành Công an cấp";
                            maLoaiHS = (int)LoaiHoSo.DoiGPLXCA;
                            dicLoaiHS.Add(strTenLoaiHS, maLoaiHS);
                        }
                        if (entity.MaLoaiHs.Equals((int)LoaiHoSo.DoiGPLXQuanSu))
                        {
                            strTenLoaiHS = "Đổi GPLX Quân sự do Bộ Quốc phòng cấp";
                            maLoaiHS = (int)LoaiHoSo.DoiGPLXQuanSu;
                            dicLoaiHS.Add(strTenLoaiHS, maLoaiHS);
                        }

                        if (entity.MaLoaiHs.Equals((int)LoaiHoSo.CapLaiGPLXGTVT))
                        {
                            strTenLoaiHS = "Cấp lại GPLX do ngành giao thông quản lý";
                            maLoaiHS = (int)LoaiHoSo.CapLaiGPLXGTVT;
                            dicLoaiHS.Add(strTenLoaiHS, maLoaiHS);
                        }

                        if (entity.MaLoaiHs.Equals((int)LoaiHoSo.ThiLaiLythuyetTH))
                        {
                            strTenLoaiHS = "Sát hạch lại để cấp GPLX";
                            maLoaiHS = (int)LoaiHoSo.ThiLaiLythuyetTH;
                            dicLoaiHS.Add(strTenLoaiHS, maLoaiHS);
                        }

                        //Đổi GPLX nước ngoài lấy GPLX Việt Nam
                        if (entity.MaLoaiHs.Equals((int)LoaiHoSo.DoiGPLXNuocNgoai))
                        {
                            strTenLoaiHS = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp";
                            maLoaiHS = (int)LoaiHoSo.DoiGPLXNuocNgoai;
                            dicLoaiHS.Add(strTenLoaiHS, maLoaiHS);
                        }

                        //Đổi GPLX nước ngoài lấy GPLXViệt Nam cấp cho khách du lịch lái xe vào VN
                        if (entity.MaLoaiHs.Equals((int)LoaiHoSo.DoiGPLNuocNgoaiLayGPLXVinhThoi))
                        {
                            strTenLoaiHS = "Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam";
                            maLoaiHS = (int)LoaiHoSo.DoiGPLNuocNgoaiLayGPLXVinhThoi;
                            dicLoaiHS.Add(strTenLoaiHS, maLoaiHS);
                        }
                    }
                    else
                    {
                        // Here the stored name is the key, so two types with the same name also
                        // throw on Add.
                        dicLoaiHS.Add(entity.TenLoaiHs, entity.MaLoaiHs);
                    }
                }
                // DisplayMember and ValueMember are set before DataSource. Each bound item is a
                // KeyValuePair, shown by Key and valued by the integer type code that NapHangGPLX
                // reads back.
                this.cboLoaiHS.DisplayMember = "Key";
                this.cboLoaiHS.ValueMember = "Value";
                this.cboLoaiHS.DataSource = dicLoaiHS.ToList();
            }
            catch
            {
                // The bare rethrow keeps the original exception and stack for the caller, which
                // must handle it.
                throw;
            }
        }

        /// <summary>
        /// Binds nationality by Vietnamese name keyed by Ma and selects "VNM", the same default
        /// NhapMoiHS restores.
        /// </summary>
        private void NapDanhMucQuocTich()
        {
            IList<DM_QuocTichEntity> lstQT = DM_QuocTichBO.SelectAll();
            cboQuocTich.DataSource = lstQT;
            cboQuocTich.DisplayMember = "TenVN";
            cboQuocTich.ValueMember = "Ma";
            cboQuocTich.SelectedValue = "VNM";
        }




        #region Cai bo sung GPLXHC

        /// <summary>
        /// Lists every licence class, using MaHang both as the shown text and as the value that the
        /// prefill matches HangGPLX against.
        /// </summary>
        private void NapDanhMucHangGPLXHCarr()
        {
            IList<DM_HangGPLXEntity> lstHangGPLXHC = DM_HangGPLXBO.SelectAll();
            this.cboHangGPLXHCarr.DataSource = lstHangGPLXHC;
            this.cboHangGPLXHCarr.DisplayMember = "MaHang";
            this.cboHangGPLXHCarr.ValueMember = "MaHang";
        }

        /// <summary>
        /// Builds the foreign issuing-place list: a blank entry first, then each nationality except
        /// "VNM" as a DictionaryEntry of TenVN and Ma.
        /// </summary>
        private void NapDanhMucNoiCapGPLXHCarr()
        {
            try
            {
                ArrayList strlcboNoiCapGPLX = new ArrayList();
                // This blank entry is the one that SelectedValue = string.Empty selects in
                // NhapMoiHS.
                strlcboNoiCapGPLX.Add(new DictionaryEntry(string.Empty, string.Empty));
                IList<DM_QuocTichEntity> lstQT = DM_QuocTichBO.SelectAll();
                foreach (DM_QuocTichEntity entity in lstQT)
                {
                    if (entity.Ma != "VNM")
                    {
                        DictionaryEntry myDEbeef = new DictionaryEntry(entity.TenVN, entity.Ma);
                        strlcboNoiCapGPLX.Add(myDEbeef);
                    }
                }
                this.cboNoiCapGPLXHCarr.DataSource = strlcboNoiCapGPLX;
                this.cboNoiCapGPLXHCarr.DisplayMember = "Key";
                this.cboNoiCapGPLXHCarr.ValueMember = "Value";
            }
            catch
            {
                throw;
            }
        }

        #endregion


        /// <summary>
        /// Reloads cboHangGPLX for the selected application type. When no type is selected, the
        /// list is left as it is.
        /// </summary>
        private void NapHangGPLX()
        {

            if (cboLoaiHS.SelectedValue != null)
            {
                //Talvovik nap hang GPLX tat ca
                if (_isTalvovik)
                {
                    // Talvovik always offers every licence class, whatever the application type.
                    this.cboHangGPLX.DataSource = DM_HangGPLXBO.SelectAll();
                    this.cboHangGPLX.DisplayMember = "MaHang";
                    this.cboHangGPLX.ValueMember = "MaHang";

                }
                else
                {
                    // SelectedValue holds the integer type code that NapDanhMucLoaiHS set as the
                    // value. It passes through ToString and Convert.ToInt32, so a value that is
                    // not a number throws here.
                    int maLoaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString());
                    // Only the classes that DM_LoaiHSo_GiayToBO.SearchMaHangGPLX returns for that
                    // type code are offered.
                    IList<DM_HangGPLXEntity> lstHangGPLX = DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(maLoaiHS);
                    this.cboHangGPLX.DataSource = lstHangGPLX;
                    this.cboHangGPLX.DisplayMember = "MaHang";
                    this.cboHangGPLX.ValueMember = "MaHang";
                }

            }
        }
    }
}
