/*
 * Part of a Windows Forms class for taking in licence renewal and reissue applications. It fills
 * the form's combo and auto-complete boxes from catalogue queries, probes and calls a lookup web
 * service, and pre-fills the form from a looked-up licence record. LoadDuLieuMacDinhGPLXHC first
 * clears the form through NhapMoiHS, then copies fields from objTraCuuCapDoiSo, or from
 * objTraCuuCapDoiTw if that is null. The record values it sets on SelectedValue can only pick
 * items that the loaders have already bound. NapHangGPLX reads cboLoaiHS, so NapDanhMucLoaiHS must
 * have run before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK;
using System.Linq;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.LINQDATA;
using System.IO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using System.Net;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using System.Security.Policy;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThunhanHosoCapdoi : System.Windows.Forms.Form
    {
        #region HN
        /// <summary>
        /// Reads the office code from the MA_VPDK system parameter and queries the application
        /// types for that office and NhomHS. It builds a name-to-code dictionary and binds it to
        /// cboLoaiHS. The catch only rethrows, so any query or Add failure reaches the caller.
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            try
            {
                string strMaVPDK = ((QTHT_ThamSoHT)QTHT_ThamSoHTBO.GetThamSoByTen("MA_VPDK")).GiaTriTS;
                Dictionary<string, int> t = new Dictionary<string, int>();
                foreach (DM_LoaiHSoEntity objDM_LoaiHSo in DM_LoaiHSoBO.SelectByMaVPDK(strMaVPDK, NhomHS))
                {
                    // For _isTalvovik only these seven application-type codes are listed, under fixed
                    // display names; every other code from the query is dropped. Dictionary.Add
                    // throws on a duplicate key, so two entries with the same code, or in the else
                    // branch the same name, make loading fail.
                    if (_isTalvovik)
                    {
                        // These starting values are overwritten in every branch that adds an
                        // entry, so only the fixed names below ever reach the box.
                        string strTempTen = objDM_LoaiHSo.TenLoaiHs; int intTempTen = objDM_LoaiHSo.MaLoaiHs;
                        if (objDM_LoaiHSo.MaLoaiHs == 12)
                        {
                            strTempTen = "Đổi GPLX do ngành GTVT cấp";
                            intTempTen = 12;
                            t.Add(strTempTen, intTempTen);
                        }
                        if (objDM_LoaiHSo.MaLoaiHs == 15)
                        {
                            strTempTen = "Đổi GPLX do ngành Công an cấp";
                            intTempTen = 15;
                            t.Add(strTempTen, intTempTen);
                        }
                        if (objDM_LoaiHSo.MaLoaiHs == 14)
                        {
                            strTempTen = "Đổi GPLX Quân sự do Bộ Quốc phòng cấp";
                            intTempTen = 14;
                            t.Add(strTempTen, intTempTen);
                        }
                        if (objDM_LoaiHSo.MaLoaiHs == 6)
                        {
                            strTempTen = "Cấp lại GPLX do ngành giao thông quản lý";
                            intTempTen = 6;
                            t.Add(strTempTen, intTempTen);
                        }
                        if (objDM_LoaiHSo.MaLoaiHs == 4)
                        {
                            strTempTen = "Sát hạch lại để cấp GPLX";
                            intTempTen = 4;
                            t.Add(strTempTen, intTempTen);
                        }
                        if (objDM_LoaiHSo.MaLoaiHs == 17)
                        {
                            strTempTen = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp";
                            intTempTen = 17;
                            t.Add(strTempTen, intTempTen);
                        }
                        if (objDM_LoaiHSo.MaLoaiHs == 19)
                        {
                            strTempTen = "Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam";
                            intTempTen = 19;
                            t.Add(strTempTen, intTempTen);
                        }
                    }
                    else
                    {
                        t.Add(objDM_LoaiHSo.TenLoaiHs, objDM_LoaiHSo.MaLoaiHs);
                    }
                }
                // The bound list holds KeyValuePair<string,int> items, so "Key" shows the name and
                // "Value" gives the integer code. ValueMember is set before DataSource, so
                // SelectedValue is the code from the moment of binding.
                cboLoaiHS.DisplayMember = "Key";
                cboLoaiHS.ValueMember = "Value";
                cboLoaiHS.DataSource = t.ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Binds every nationality, showing TenVN and keyed by Ma. "VNM" is then selected, and it
        /// matches only if that code is in the list.
        /// </summary>
        private void NapDanhMucQuocTich()
        {
            IList<DM_QuocTichEntity> listDanhMuc = DM_QuocTichBO.SelectAll();
            cboQuocTich.DataSource = listDanhMuc;
            cboQuocTich.DisplayMember = "TenVN"; 
            cboQuocTich.ValueMember = "Ma";
            cboQuocTich.SelectedValue = "VNM";
        }

        /// <summary>
        /// Display and value are both MaHang, so SelectedValue is the class code itself.
        /// LoadDuLieuMacDinhGPLXHC relies on this when it assigns HangGPLX directly.
        /// </summary>
        private void NapDanhMucHangGPLXHCarr()
        {
            IList<DM_HangGPLXEntity> listDanhMuc = DM_HangGPLXBO.SelectAll();
            cboHangGPLXHCarr.DataSource = listDanhMuc;
            cboHangGPLXHCarr.DisplayMember = "MaHang";
            cboHangGPLXHCarr.ValueMember = "MaHang"; 
        }

        /// <summary>
        /// Lists issuing countries for a licence held from abroad. The leading empty entry lets
        /// NhapMoiHS clear the box by setting SelectedValue to an empty string. "VNM" is left out
        /// of this list.
        /// </summary>
        private void NapDanhMucNoiCapGPLXHCarr()
        {
            try
            {
                ArrayList arrNoiCapGPLX = new ArrayList();
                arrNoiCapGPLX.Add(new DictionaryEntry(string.Empty, string.Empty));
                IList<DM_QuocTichEntity> list = DM_QuocTichBO.SelectAll();
                foreach (DM_QuocTichEntity item in list)
                {
                    if (item.Ma != "VNM")
                    {
                        // DictionaryEntry exposes Key and Value properties, which the
                        // DisplayMember and ValueMember below bind to. The country name is shown
                        // and its code is the value.
                        DictionaryEntry entry = new DictionaryEntry(item.TenVN, item.Ma);
                        arrNoiCapGPLX.Add(entry);
                    }
                }
                cboNoiCapGPLXHCarr.DataSource = arrNoiCapGPLX;
                cboNoiCapGPLXHCarr.DisplayMember = "Key";
                cboNoiCapGPLXHCarr.ValueMember = "Value";
            }
            catch
            {
                throw;
            }
         }

        private void NapHangGPLX()
        {
            // Nothing is loaded until an application type is chosen. Outside _isTalvovik, the licence
            // classes offered depend on that type's code, so SelectedValue must convert to an int.
            if (cboLoaiHS.SelectedValue != null)
            {
                if(_isTalvovik)
                {
                    cboHangGPLX.DataSource = DM_HangGPLXBO.SelectAll();
                    cboHangGPLX.DisplayMember = "MaHang";
                    cboHangGPLX.ValueMember = "MaHang";
                }
                else
                {
                    // SelectedValue holds the int code from the pair list. For example, code 12
                    // becomes "12" and then 12 again, and that number picks which licence classes
                    // are offered.
                    int intLoaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString());
                    IList<DM_HangGPLXEntity> listDanhMuc = DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(intLoaiHS);
                    cboHangGPLX.DataSource = listDanhMuc;
                    cboHangGPLX.DisplayMember = "MaHang";
                    cboHangGPLX.ValueMember = "MaHang";
                }                       
            }
        }
        /// <summary>
        /// Returns true only when a request to the URL gets status 200 within the
        /// TIMEOUT_WEBSERVICE setting, which HttpWebRequest reads as milliseconds. GetResponse
        /// throws WebException for error statuses and timeouts, so those return false through the
        /// catch. A non-HTTP URL makes the cast null and also lands in the catch, as does a bad
        /// setting value.
        /// </summary>
        public static bool ServiceExists(string url)
        {
            try
            {
                var request = WebRequest.Create(url) as HttpWebRequest;
                int time = Convert.ToInt32(COMMON.appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));
                request.Timeout = time;
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    // Check the response code.
                    if (response.StatusCode != HttpStatusCode.OK)
                        return false;
                }

                return true;
            }
            catch (WebException) { return false; }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Blanks MaTTSH and MaKySH on the caller's filter object, so the caller sees the change.
        /// It points hServices at the URL_TRACUU_JALTAVO parameter and probes it with ServiceExists
        /// before querying. An unreachable service and a thrown exception both return an empty
        /// array, the same as a query with no results. Each call therefore makes two HTTP requests.
        /// </summary>
        private ObjKySatHachSo[] TraCuuKySH(KySHEntity fillter)
        {
            try
            {
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;
                string url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                hServices.Url = url;
                if (ServiceExists(url))
                {
                    // The last argument is strMaJaltaVo passed through COMMON.Utils.EncodeTo64,
                    // sent alongside the plain value.
                    return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, COMMON.Utils.EncodeTo64(strMaJaltaVo));
                }
                else
                {
                    return new ObjKySatHachSo[0];
                }
            }
            catch (Exception ex)
            {
                return new ObjKySatHachSo[0];
            }
        }
        #endregion
        
        /// <summary>
        /// Fills the issuing-unit auto-complete with units of type "SO". TenDV is shown and MaDV is
        /// the value.
        /// </summary>
        private void AutoNapDV_GTVTarr()
        {
            string strMaLoaiDV = "SO";
            IList<DM_DonViGTVTEntity> listDanhMuc = DM_DonViGTVTBO.SearchDonViGTVT(strMaLoaiDV);
            atxtDonViCapGPLXHCarr.DataSource = listDanhMuc;
            atxtDonViCapGPLXHCarr.DisplayMember = "TenDV";
            atxtDonViCapGPLXHCarr.ValueMember = "MaDV";
        }

        /// <summary>
        /// Fills the province auto-complete from DM_DVHCBO.SearchTTP. It shows the short name and
        /// is keyed by MaDvhc.
        /// </summary>
        private void AutoNapDMHanhChinh()
        {
            IList<DM_DVHCEntity> listDanhMuc = DM_DVHCBO.SearchTTP();
            atxtTinh_NCap.DataSource = listDanhMuc;
            atxtTinh_NCap.DisplayMember = "TenNganGon";
            atxtTinh_NCap.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Same as the issuing-unit loader, but with unit type "DT", for the place where driving
        /// was learned.
        /// </summary>
        private void AutoNapDV_GTVT_NoiHocLai()
        {
            string strMaLoaiDV = "DT";
            IList<DM_DonViGTVTEntity> listDanhMuc = DM_DonViGTVTBO.SearchDonViGTVT(strMaLoaiDV);
            atxtNoiDaHocLX.DataSource = listDanhMuc;
            atxtNoiDaHocLX.DisplayMember = "TenDV";
            atxtNoiDaHocLX.ValueMember = "MaDV";
        }

        /// <summary>
        /// Loads the administrative units returned for MaDVHC into the permanent-residence box. The
        /// next method does the same for the current-address box.
        /// </summary>
        private void AutoNapDVHC_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> listDanhMuc = DM_DVHCBO.SearchDVHC(MaDVHC);
            atxMaNoiTT.DataSource = listDanhMuc;
            atxMaNoiTT.DisplayMember = "TenNganGon";
            atxMaNoiTT.ValueMember = "MaDvhc";
        }

        private void AutoNapDVHCCT_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> listDanhMuc = DM_DVHCBO.SearchDVHC(MaDVHC);
            atxMaNoiCT.DataSource = listDanhMuc;
            atxMaNoiCT.DisplayMember = "TenNganGon";
            atxMaNoiCT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Resets the form to a blank new application. The receiver becomes strNguoiTao and the
        /// receive date comes from the date returned by NguoiLX_HoSoBO.GetNgayHeThong. The empty
        /// catch hides any failure, and the fields after the failing step keep their old values.
        /// </summary>
        private void NhapMoiHS()
        {
            try
            {
                txtMaDK.Text = string.Empty;
                txtSoHS.Text = string.Empty;
                txtNguoinhanHoso.Text = strNguoiTao;
                //Thông tin chung 
                txtHoVaTen.Text = string.Empty;
                txtTenRutGon.Text = string.Empty;
                cboQuocTich.SelectedValue = "VNM";
                txtSoCM_HC.Text = string.Empty;
                cboGioiTinh.SelectedValue = string.Empty;
                atxtTinh_NCap.Text = string.Empty;
                // DateTime.MinValue is the value this form passes for an absent date.
                // LoadDuLieuMacDinhGPLXHC does the same when a birth date cannot be read.
                this.dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                this.atxMaNoiTT.Text = string.Empty;
                txtNoiTT.Text = string.Empty;
                this.atxMaNoiCT.Text = string.Empty;
                txtNoiCT.Text = string.Empty;
                AnhChanDung.Image = null;
                txtSoGPLXHCarr.Text = string.Empty;
                atxtDonViCapGPLXHCarr.Text = string.Empty;
                cboHangGPLXHCarr.SelectedValue = string.Empty;
                cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                txtNamCapDau.Text = string.Empty;
                txtNamDaHocLX.Text = string.Empty;
                atxtNoiDaHocLX.Text = string.Empty;
                txtLyDo.Text = string.Empty;
                txtMucDich.Text = string.Empty;
                dgvsHS_GT.DataSource = null;
                dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong());
                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                // Only TextBoxes placed directly in grbTTBoSung are cleared. Text boxes inside
                // nested containers and other control types keep their content.
                foreach (Control obj in this.grbTTBoSung.Controls)
                {
                    if (obj is TextBox)
                    {
                        obj.Text = string.Empty;
                    }
                }
                txtMaDK.ReadOnly = true;
                txtSoHS.ReadOnly = true;

                
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Fills the freshly cleared form from the looked-up record, using objTraCuuCapDoiSo if
        /// set, otherwise objTraCuuCapDoiTw. If both are null the form stays blank. Some steps have
        /// their own empty catch so one bad field does not stop the rest. Any other exception ends
        /// the load silently partway through.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {
                NhapMoiHS();
                DM_DVHCEntity dmDVHC = new DM_DVHCEntity();
                if(objTraCuuCapDoiSo != null)
                {
                      #region Load du lieu  mac dinh den form cap do
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        txtHoVaTen.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                    }
                    // The short name uses HoVaTenIn if present. Otherwise it takes the full name
                    // cut to 25 characters, so a 30-character name keeps its first 25.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTenIn))
                    {
                        txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTenIn.ToString();
                    }
                    else if (!String.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        if (objTraCuuCapDoiSo.HoVaTen.ToString().Length > 25)
                        {
                            txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                        }
                    }

                    string strNgaySinh = string.Empty;
                    DateTime NgaySinh = DateTime.MinValue;
                    // The birth date is accepted in three lengths. A year alone, such as "1985",
                    // becomes "19851231", which is 31 Dec 1985. Eight characters are read as
                    // yyyyMMdd and ten as dd/MM/yyyy, for example "05/03/1990". Any other length
                    // keeps MinValue. A malformed value makes ParseExact throw into the outer
                    // catch, which stops the load here.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NgaySinh))
                    {
                        if (objTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            strNgaySinh = objTraCuuCapDoiSo.NgaySinh + "1231";
                            NgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            strNgaySinh = objTraCuuCapDoiSo.NgaySinh.Trim();
                            NgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            // With a null provider, ParseExact uses the current culture, and "/"
                            // in the format stands for that culture's date separator.
                            NgaySinh = DateTime.ParseExact(objTraCuuCapDoiSo.NgaySinh.Trim(), "dd/MM/yyyy", null);
                        }
                    }
                    this.dtpNgaySinh.SetDateTimeNullableValue(NgaySinh);

                    // A missing gender leaves the box at the empty value NhapMoiHS gave it.
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiSo.GioiTinh == null ? string.Empty : objTraCuuCapDoiSo.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiSo.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiSo.SoCMT;
                    // The photo is Base64 text decoded to bytes and converted by
                    // FreeImageLib.jp2ToBitmap. A null or invalid value leaves the picture empty,
                    // as NhapMoiHS set it.
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiSo.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception ex)
                    {
                    }
                    #region HKTT

                    try
                    {
                        // Runs only when the managing-unit code has exactly three characters. A
                        // null code throws on ToString and is caught. The same query runs twice so
                        // each box gets its own list object. The first result fills both the
                        // permanent and the current address. An empty result throws at index 0,
                        // leaving the lists bound but nothing selected.
                        if (objTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> arrDVHCXP = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> arrDVHCXP1 = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = arrDVHCXP;
                            atxMaNoiCT.DataSource = arrDVHCXP1;
                            dmDVHC = arrDVHCXP[0];
                            atxMaNoiTT.Value = dmDVHC;
                            atxMaNoiTT.Text = dmDVHC.TenDvhc;
                            atxMaNoiCT.Value = dmDVHC;
                            atxMaNoiCT.Text = dmDVHC.TenDvhc;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    // The address text goes into both the current and the permanent residence
                    // fields.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiSo.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiSo.NoiCT;
                    }
                    // Overwrites the server date set by NhapMoiHS with today's date from the local
                    // clock.
                    dtpNgayNhanHS.Value = System.DateTime.Today;
                    #endregion
                    try
                    {
                        // Resolves the issuing unit code to its full record so the auto-complete
                        // shows its name. When NoiCapGPLX is null the box stays empty, and a
                        // failed lookup is ignored.
                        DM_DonViGTVTEntity dmDVGTVT = new DM_DonViGTVTEntity();
                        dmDVGTVT.MaDV = objTraCuuCapDoiSo.NoiCapGPLX;
                        if (dmDVGTVT.MaDV != null)
                        {
                            dmDVGTVT = DM_DonViGTVTBOBase.SelectById(dmDVGTVT);
                            atxtDonViCapGPLXHCarr.Value = dmDVGTVT;
                            atxtDonViCapGPLXHCarr.Text = dmDVGTVT.TenDV;
                        }
                    }
                    catch
                    {
                    }
                    // This matches against the MaHang values bound by NapDanhMucHangGPLXHCarr. A
                    // class that is not in that list leaves no selection.
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiSo.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiSo.SoGPLX;
                    dtpNgayCapGPLXHCarr.Value = objTraCuuCapDoiSo.NgayCapGPLX;
                    // A null expiry date is shown as MinValue, the form's marker for no date.
                    this.dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiSo.NgayHHGPLX == null ? DateTime.MinValue : objTraCuuCapDoiSo.NgayHHGPLX.Value; 
                    #endregion
                }
                else if(objTraCuuCapDoiTw != null)
                {
                    #region Load du lieu  mac dinh den form cap do
                    // Unlike the first branch, this one has no separate print name: the short name
                    // always comes from the full name, cut to 25 characters.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.HoVaTen))
                    {
                        txtHoVaTen.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        if (objTraCuuCapDoiTw.HoVaTen.ToString().Length > 25)
                        {
                            txtTenRutGon.Text = objTraCuuCapDoiTw.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            txtTenRutGon.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        }
                    }

                    string strNgaySinh = string.Empty;
                    DateTime NgaySinh = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NgaySinh))
                    {
                        if (objTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            strNgaySinh = objTraCuuCapDoiTw.NgaySinh + "1231";
                            NgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            strNgaySinh = objTraCuuCapDoiTw.NgaySinh.Trim();
                            NgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            NgaySinh = DateTime.ParseExact(objTraCuuCapDoiTw.NgaySinh.Trim(), "dd/MM/yyyy", null);
                        }
                    }
                    this.dtpNgaySinh.SetDateTimeNullableValue(NgaySinh);

                    // A missing gender here defaults to "M", not to the empty value used in the
                    // first branch.
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiTw.GioiTinh == null ? "M" : objTraCuuCapDoiTw.GioiTinh.ToString();
                    cboQuocTich.SelectedValue = objTraCuuCapDoiTw.MaQuocTich;
                    txtSoCM_HC.Text = objTraCuuCapDoiTw.SoCMT;
                    try
                    {
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiTw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception ex)
                    {
                    }
                    #region HKTT
                    try
                    {
                        // The unit is reset so that a failed lookup below leaves no unit from a
                        // previous step in dmDVHC.
                        dmDVHC = new DM_DVHCEntity();
                        if (objTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> arrDVHCXP = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> arrDVHCXP1 = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = arrDVHCXP;
                            atxMaNoiCT.DataSource = arrDVHCXP1;
                            dmDVHC = arrDVHCXP[0];
                            atxMaNoiTT.Value = dmDVHC;
                            atxMaNoiTT.Text = dmDVHC.TenDvhc;
                            atxMaNoiCT.Value = dmDVHC;
                            atxMaNoiCT.Text = dmDVHC.TenDvhc;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiTw.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiTw.NoiCT;
                    }
                    dtpNgayNhanHS.Value = System.DateTime.Today;
                    #endregion
                    try
                    {
                        DM_DonViGTVTEntity objDonViGTVT = new DM_DonViGTVTEntity();
                        objDonViGTVT.MaDV = objTraCuuCapDoiTw.NoiCapGPLX;
                        if (objDonViGTVT.MaDV != null)
                        {
                            objDonViGTVT = DM_DonViGTVTBOBase.SelectById(objDonViGTVT);
                            atxtDonViCapGPLXHCarr.Value = objDonViGTVT;
                            atxtDonViCapGPLXHCarr.Text = objDonViGTVT.TenDV;
                        }
                    }
                    catch
                    {
                    }

                    // This branch never sets the licence issue date, so dtpNgayCapGPLXHCarr keeps
                    // the empty value from NhapMoiHS.
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiTw.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiTw.SoGPLX;

                    this.dtpNgayHetHanGPLXHCarr.Value = objTraCuuCapDoiTw.NgayHHGPLX == null ? DateTime.MinValue : objTraCuuCapDoiTw.NgayHHGPLX.Value; 
                    #endregion

                }               
               
            }
            catch (Exception ex)
            {

            }
        }
}
}
