/*
 * A partial Windows Forms class for receiving driving-licence renewal and reissue applications. It
 * fills lookup combo boxes and autocomplete boxes from business-object queries, and probes and
 * calls a lookup web service. It also clears the intake fields, then refills them from a looked-up
 * licence record. NapHangGPLX depends on the application type already chosen in cboLoaiHS.
 * LoadDuLieuMacDinhGPLXHC always clears the form through NhapMoiHS before copying data, and it
 * prefers objTraCuuCapDoiSo over objTraCuuCapDoiTw when both are set. The fields _isTalvovik,
 * NhomHS, strNguoiTao, strMaJaltaVo and hServices are shared state used across these methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using log4net;

using System.Web.Services;

using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;

using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;

using System.Net;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        /// <summary>
        /// Builds the application-type list for the office named by the MA_VPDK system parameter
        /// and the group NhomHS, as a name-to-code dictionary. When _isTalvovik is set, only codes
        /// 12, 15, 14, 6, 4, 17 and 19 are kept, each under a fixed label, and every other code is
        /// dropped. Otherwise each entity keeps its stored name. Because Dictionary.Add rejects
        /// duplicate keys, two types with the same display name make Add throw ArgumentException,
        /// which the catch rethrows.
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            try
            {
              
                    string _sMA_VPDK = ((QTHT_ThamSoHT)(QTHT_ThamSoHTBO.GetThamSoByTen("MA_VPDK"))).GiaTriTS;
                    Dictionary<string, int> temp = new Dictionary<string, int>();
                    // The office code from the system parameter and NhomHS together decide which
                    // types reach the loop.
                    foreach (DM_LoaiHSoEntity entity in DM_LoaiHSoBO.SelectByMaVPDK(_sMA_VPDK, NhomHS))
                    {
                        if (_isTalvovik)
                        {
                            string stemp = entity.TenLoaiHs;
                            int intemp = entity.MaLoaiHs;
                            // The checks are independent, but each compares against a different
                            // code, so at most one label is added per entity. For example,
                            // MaLoaiHs 15 becomes the entry ("Đổi GPLX do ngành Công an cấp", 15).
                            if (entity.MaLoaiHs.Equals(12))
                            {
                                stemp = "Đổi GPLX do ngành GTVT cấp";
                                intemp = 12;
                                temp.Add(stemp, intemp);
                            }
                            if (entity.MaLoaiHs.Equals(15))
                            {
                                stemp = "Đổi GPLX do ngành Công an cấp";
                                intemp = 15;
                                temp.Add(stemp, intemp);
                            }
                            if (entity.MaLoaiHs.Equals(14))
                            {
                                stemp = "Đổi GPLX Quân sự do Bộ Quốc phòng cấp";
                                intemp = 14;
                                temp.Add(stemp, intemp);
                            }
                            if (entity.MaLoaiHs.Equals(6))
                            {
                                stemp = "Cấp lại GPLX do ngành giao thông quản lý";
                                intemp = 6;
                                temp.Add(stemp, intemp);
                            }
                            if (entity.MaLoaiHs.Equals(4))
                            {
                                stemp = "Sát hạch lại để cấp GPLX";
                                intemp = 4;
                                temp.Add(stemp, intemp);
                            }
                            if (entity.MaLoaiHs.Equals(17))
                            {
                                stemp = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp";
                                intemp = 17;
                                temp.Add(stemp, intemp);
                            }
                            if (entity.MaLoaiHs.Equals(19))
                            {
                                stemp = "Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam";
                                intemp = 19;
                                temp.Add(stemp, intemp);
                            }
                        }
                        else
                        {
                            // Without _isTalvovik the stored TenLoaiHs is the key, so it must be
                            // unique across the selected types.
                            temp.Add(entity.TenLoaiHs, entity.MaLoaiHs);
                        }
                    }

                    // ToList turns the dictionary into a List of KeyValuePair, so "Key" and
                    // "Value" are the real property names being bound. The member names are set
                    // before DataSource so that binding sees them.
                    cboLoaiHS.DisplayMember = "Key";
                    cboLoaiHS.ValueMember = "Value";
                    cboLoaiHS.DataSource = temp.ToList();

            }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace to the caller.
                throw;
            }
            
        }

        /// <summary>
        /// Nationalities are bound by Vietnamese name with the code Ma as value, and "VNM" is
        /// preselected. NhapMoiHS restores that same default.
        /// </summary>
        private void NapDanhMucQuocTich()
        {
            IList<DM_QuocTichEntity> DMQT = DM_QuocTichBOBase.SelectAll();
            cboQuocTich.DataSource = DMQT;
            cboQuocTich.DisplayMember = "TenVN";
            cboQuocTich.ValueMember = "Ma";
            cboQuocTich.SelectedValue = "VNM";
        }

        /// <summary>
        /// The licence class code serves as both the text and the value, so SelectedValue can be
        /// set straight from a record's HangGPLX.
        /// </summary>
        private void NapDanhMucHangGPLXHCarr()
        {
            IList<DM_HangGPLXEntity> DMHGPLXHCarr = DM_HangGPLXBOBase.SelectAll();
            cboHangGPLXHCarr.DataSource = DMHGPLXHCarr;
            cboHangGPLXHCarr.DisplayMember = "MaHang";
            cboHangGPLXHCarr.ValueMember = "MaHang";
        }

        /// <summary>
        /// Fills the foreign issuing-place combo with every nationality except VNM. A blank
        /// DictionaryEntry comes first, which lets NhapMoiHS reset the box by setting SelectedValue
        /// to string.Empty.
        /// </summary>
        private void NapDanhMucNoiCapGPLXHCarr()
        {
            try
            {
                //Bo sung enmpty combo
                ArrayList arrayList = new ArrayList();
                arrayList.Add(new DictionaryEntry(string.Empty, string.Empty));
                //Bo sung enmpty combo

                IList<DM_QuocTichEntity> DMNC = DM_QuocTichBOBase.SelectAll();

                foreach (DM_QuocTichEntity entity in DMNC)
                {
                    if (entity.Ma != "VNM")
                    {
                        // Each entry carries TenVN as Key (shown) and Ma as Value, matching the
                        // DisplayMember and ValueMember set below.
                        DictionaryEntry entry = new DictionaryEntry(entity.TenVN, entity.Ma);
                        arrayList.Add(entry);
                    }
                }

                cboNoiCapGPLXHCarr.DataSource = arrayList;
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
            // Nothing is loaded until an application type is chosen; outside the _isTalvovik case the
            // classes are limited to those allowed for that type.
            if (cboLoaiHS.SelectedValue != null)
            {
                // Under _isTalvovik every licence class is offered, whatever the selected type.
                if (_isTalvovik)
                {
                    cboHangGPLX.DataSource = DM_HangGPLXBOBase.SelectAll();
                    cboHangGPLX.DisplayMember = "MaHang";
                    cboHangGPLX.ValueMember = "MaHang";
                }
                else
                {
                    // SelectedValue holds the int Value from the KeyValuePair list, so the round
                    // trip through ToString and Convert gives back the code. For example, 12
                    // becomes "12" and then 12 again.
                    int iMaLoaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString());
                    IList<DM_HangGPLXEntity> entitiesGPLSearch;
                    // Only the classes linked to that application type are listed.
                    entitiesGPLSearch = DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(iMaLoaiHS);
                    cboHangGPLX.DataSource = entitiesGPLSearch;
                    cboHangGPLX.DisplayMember = "MaHang";
                    cboHangGPLX.ValueMember = "MaHang";
                }
            }
        }
        /// <summary>
        /// Kiểm tra service có chạy được hay không?
        /// </summary>
        /// <param name="url">Đường dẫn webservice</param>
        /// <returns></returns>
        public static bool ServiceExists(String url)
        {
            // Sends a request to the URL and returns true only when the response status is 200.
            // Non-success statuses make GetResponse throw WebException, which returns false. Any
            // other failure also returns false, for example a non-numeric TIMEOUT_WEBSERVICE
            // value, or a non-HTTP URL where the as cast yields null.
            try
            {
                //Creating the HttpWebRequest
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                // HttpWebRequest.Timeout is in milliseconds, so a configured 5000 waits up to five
                // seconds.
                int timeOut = Convert.ToInt32(appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));
                request.Timeout = timeOut;
                //Getting the Web Response.
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    //Returns TRUE if the Status code == 200
                    return (response.StatusCode == HttpStatusCode.OK);
                }
            }
            catch (WebException)
            {
                // Timeouts, connection failures and HTTP error statuses all arrive here as
                // WebException.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #region Tra cứu thông tin Kỳ sát hạch
        /// <summary>
        /// Queries the exam-period service for strMaJaltaVo. It returns an empty array, never null,
        /// when the service probe fails or anything throws, so callers can test Length alone.
        /// </summary>
        private ObjKySatHachSo[] TraCuuKySH(KySHEntity fillter)
        {
            try
            {
                // Both filter codes are blanked on the caller's object itself, so the service
                // always receives empty centre and period codes, and the caller sees the cleared
                // values afterwards.
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;
                // hServices.Url is set before the probe, so the probed address and the called
                // address are the same.
                string url = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                hServices.Url = url;
                if (ServiceExists(url))
                {
                    // strMaJaltaVo is passed both as it is and through Utils.EncodeTo64 as the
                    // last argument.
                    return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, Utils.EncodeTo64(strMaJaltaVo));
                }
                else
                {
                    return new ObjKySatHachSo[0];
                }
            }
            catch (Exception)
            {
                return new ObjKySatHachSo[0];
            }
        }

        #endregion


        /// <summary>
        /// Loads the transport units of type "SO" into the issuing-unit autocomplete, showing TenDV
        /// and keeping MaDV. LoadDuLieuMacDinhGPLXHC later sets this box's Value and Text directly
        /// from a looked-up unit.
        /// </summary>
        private void AutoNapDV_GTVTarr()
        {
            string iLoaiDV_GTVT;
            iLoaiDV_GTVT = "SO";
            IList<DM_DonViGTVTEntity> entitiesGTVT = DM_DonViGTVTBO.SearchDonViGTVT(iLoaiDV_GTVT);
            atxtDonViCapGPLXHCarr.DataSource = entitiesGTVT;
            atxtDonViCapGPLXHCarr.DisplayMember = "TenDV";
            atxtDonViCapGPLXHCarr.ValueMember = "MaDV";
        }

        /// <summary>
        /// Loads the SearchTTP administrative units into atxtTinh_NCap, shown by short name and
        /// keyed by MaDvhc.
        /// </summary>
        private void AutoNapDMHanhChinh()
        {
            IList<DM_DVHCEntity> entitiesDMHanhChinh = DM_DVHCBO.SearchTTP();
            atxtTinh_NCap.DataSource = entitiesDMHanhChinh;
            atxtTinh_NCap.DisplayMember = "TenNganGon";
            atxtTinh_NCap.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Same query as AutoNapDV_GTVTarr, but with unit type "DT", feeding the box for where the
        /// applicant studied driving.
        /// </summary>
        private void AutoNapDV_GTVT_NoiHocLai()
        {
            string iLoaiDV_GTVT;
            iLoaiDV_GTVT = "DT";
            IList<DM_DonViGTVTEntity> entitiesGTVT = DM_DonViGTVTBO.SearchDonViGTVT(iLoaiDV_GTVT);
            atxtNoiDaHocLX.DataSource = entitiesGTVT;
            atxtNoiDaHocLX.DisplayMember = "TenDV";
            atxtNoiDaHocLX.ValueMember = "MaDV";
        }

        /// <summary>
        /// Loads the units returned for MaDVHC into the residence box. AutoNapDVHCCT_XP runs the
        /// same query for the other address box.
        /// </summary>
        private void AutoNapDVHC_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> entitiesDMHanhChinh = DM_DVHCBO.SearchDVHC(MaDVHC);
            atxMaNoiTT.DataSource = entitiesDMHanhChinh;
            atxMaNoiTT.DisplayMember = "TenNganGon";
            atxMaNoiTT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Same query as AutoNapDVHC_XP, but bound to atxMaNoiCT.
        /// </summary>
        private void AutoNapDVHCCT_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> entitiesDMHanhChinh = DM_DVHCBO.SearchDVHC(MaDVHC);
            atxMaNoiCT.DataSource = entitiesDMHanhChinh;
            atxMaNoiCT.DisplayMember = "TenNganGon";
            atxMaNoiCT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Resets every intake field to its blank or default state. The receiver name is set to
        /// strNguoiTao and the receipt date to the system date from NguoiLX_HoSoBO.GetNgayHeThong.
        /// The catch swallows any exception, so a failure partway leaves the later fields unchanged
        /// and shows no message.
        /// </summary>
        private void NhapMoiHS()
        {
            try
            {
                // Bổ sung 30.07.2013
                txtMaDK.Text = string.Empty;
                txtSoHS.Text = string.Empty;

                txtNguoinhanHoso.Text = strNguoiTao;
                txtHoVaTen.Text = string.Empty;
                txtTenRutGon.Text = string.Empty;
                cboQuocTich.SelectedValue = "VNM";
                txtSoCM_HC.Text = string.Empty;
                cboGioiTinh.SelectedValue = string.Empty;
                atxtTinh_NCap.Text = string.Empty;
                // DateTime.MinValue is the "no date" value for the nullable pickers here, and
                // LoadDuLieuMacDinhGPLXHC uses the same value when a record lacks a date.
                dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                atxMaNoiTT.Text = string.Empty;
                txtNoiTT.Text = string.Empty;
                atxMaNoiCT.Text = string.Empty;
                txtNoiCT.Text = string.Empty;
                AnhChanDung.Image = null;

                txtSoGPLXHCarr.Text = string.Empty;
                atxtDonViCapGPLXHCarr.Text = string.Empty;
                cboHangGPLXHCarr.SelectedValue = string.Empty;
                // string.Empty matches the blank first entry added by NapDanhMucNoiCapGPLXHCarr.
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

                // Only TextBoxes that are direct children of grbTTBoSung are cleared; controls
                // inside nested containers are not reached by this loop.
                foreach (Control c in grbTTBoSung.Controls)
                {
                    if (c is TextBox)
                        c.Text = string.Empty;
                }
                // The registration code and file number stay read-only after every reset.
                txtMaDK.ReadOnly = true;
                txtSoHS.ReadOnly = true;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the form through NhapMoiHS, then copies a looked-up licence holder into it. The
        /// record from objTraCuuCapDoiSo is used when it is set, and otherwise the one from
        /// objTraCuuCapDoiTw. Each optional part (photo, address units, issuing unit) has its own
        /// empty catch, so one bad part does not stop the rest. A date-parse or other failure
        /// outside those blocks reaches the outer message box.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {
                // The reset must come first so that nothing from a previously loaded record
                // remains in fields this record leaves empty.
                NhapMoiHS();
                DM_DVHCEntity entitiesDMHanhChinh = new DM_DVHCEntity();
                // Tra cứu từ sổ
                if (objTraCuuCapDoiSo != null)
                {
                    // Tên người
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
                    {
                        txtHoVaTen.Text = objTraCuuCapDoiSo.HoVaTen.ToString();
                        
                    }
                    // The printed short name prefers HoVaTenIn. Without it, the full name is cut
                    // to 25 characters, so a 30-character name keeps its first 25.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTenIn))
                    {
                        txtTenRutGon.Text = objTraCuuCapDoiSo.HoVaTenIn.ToString();
                       
                    }
                    else if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTen))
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
                    string sDateOfBirth = string.Empty;
                    DateTime resultDateOfBirth = DateTime.MinValue;
                    // Ngày sinh
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NgaySinh))
                    {
                        // A four-character value is a bare year and becomes 31 December of that
                        // year, so "1985" becomes "19851231" and then 31 Dec 1985. Eight
                        // characters are read as yyyyMMdd and ten as dd/MM/yyyy. Any other length
                        // leaves MinValue. The length is tested before Trim.
                        if (objTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            sDateOfBirth = objTraCuuCapDoiSo.NgaySinh + "1231";
                            // ParseExact throws FormatException on text that fails the pattern.
                            // That reaches the outer catch, which leaves the remaining fields as
                            // NhapMoiHS cleared them.
                            resultDateOfBirth = DateTime.ParseExact(sDateOfBirth,
                                                                    "yyyyMMdd",
                                                                    null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            sDateOfBirth = objTraCuuCapDoiSo.NgaySinh.Trim();
                            resultDateOfBirth = DateTime.ParseExact(sDateOfBirth,
                                                                    "yyyyMMdd",
                                                                    null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            sDateOfBirth = objTraCuuCapDoiSo.NgaySinh.Trim();
                            // With a null provider, the current culture's date separator stands in
                            // for "/" in the pattern.
                            resultDateOfBirth = DateTime.ParseExact(sDateOfBirth,
                                                                    "dd/MM/yyyy",
                                                                    null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(resultDateOfBirth);

                    // Giới tính
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiSo.GioiTinh.ToString();
                    // SelectedValue is matched against the nationality codes bound in
                    // NapDanhMucQuocTich.
                    cboQuocTich.SelectedValue = objTraCuuCapDoiSo.MaQuocTich;
                    // SoCMT
                    txtSoCM_HC.Text = objTraCuuCapDoiSo.SoCMT;

                    try
                    {
                        // The photo is decoded from Base64 and passed to FreeImageLib.jp2ToBitmap.
                        // A null or malformed string throws, is swallowed, and leaves the photo
                        // box empty from the reset.
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiSo.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception)
                    {
                    }

                    // add 2014.07.28

                    try
                    {
                        // The address units are looked up only when NoiCT_MaDVQL has exactly three
                        // characters. Both boxes receive the first match for the NoiCT codes. An
                        // empty result makes the index throw, which is swallowed and leaves both
                        // boxes blank.
                        if (objTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> entitiesCT = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> entitiesTT = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiSo.NoiCT_MaDVHC, objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = entitiesTT;
                            atxMaNoiCT.DataSource = entitiesCT;
                            entitiesDMHanhChinh = entitiesTT[0];
                            atxMaNoiTT.Value = entitiesDMHanhChinh;
                            atxMaNoiTT.Text = entitiesDMHanhChinh.TenDvhc;
                            atxMaNoiCT.Value = entitiesDMHanhChinh;
                            atxMaNoiCT.Text = entitiesDMHanhChinh.TenDvhc;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // The same NoiCT text fills both address fields.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiSo.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiSo.NoiCT;
                    }

                    // add 2014.07.12
                    // Ngày nhận hồ sơ
                    dtpNgayNhanHS.Value = DateTime.Today;
                    // Nơi cấp GPLX tại Tỉnh thành trung ương
                    try
                    {
                        // The issuing unit is looked up by the code in NoiCapGPLX only when that
                        // code is not null, and lookup errors are swallowed.
                        DM_DonViGTVTEntity entitiestemp = new DM_DonViGTVTEntity();
                        entitiestemp.MaDV = objTraCuuCapDoiSo.NoiCapGPLX;
                        if (entitiestemp.MaDV != null)
                        {
                            entitiestemp = DM_DonViGTVTBOBase.SelectById(entitiestemp);
                            atxtDonViCapGPLXHCarr.Value = entitiestemp;
                            atxtDonViCapGPLXHCarr.Text = entitiestemp.TenDV;
                        }
                    }
                    catch
                    {
                    }
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiSo.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiSo.SoGPLX;
                    dtpNgayCapGPLXHCarr.Value = objTraCuuCapDoiSo.NgayCapGPLX;
                    // A missing expiry date becomes MinValue, the same "no date" value NhapMoiHS
                    // uses.
                    dtpNgayHetHanGPLXHCarr.Value = (!objTraCuuCapDoiSo.NgayHHGPLX.HasValue) ? DateTime.MinValue : objTraCuuCapDoiSo.NgayHHGPLX.Value;
                }
                // Tra cứu từ trung ương
                else if (objTraCuuCapDoiTw != null)
                {
                    // Tên người
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.HoVaTen))
                    {
                        // Gán lại Họ và tên
                        txtHoVaTen.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        // The central record has no separate printed name here, so the short name
                        // is always the full name cut to 25 characters.
                        if (objTraCuuCapDoiTw.HoVaTen.ToString().Length > 25)
                        {
                            txtTenRutGon.Text = objTraCuuCapDoiTw.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            txtTenRutGon.Text = objTraCuuCapDoiTw.HoVaTen.ToString();
                        }


                    }

                    // The birth date follows the same 4, 8 and 10 character rules as the record
                    // from objTraCuuCapDoiSo.
                    string sDateOfBirth = string.Empty;
                    DateTime resultDateOfBirth = DateTime.MinValue;
                    // Ngày sinh
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NgaySinh))
                    {
                        if (objTraCuuCapDoiTw.NgaySinh.Length == 4)
                        {
                            sDateOfBirth = objTraCuuCapDoiTw.NgaySinh + "1231";
                            resultDateOfBirth = DateTime.ParseExact(sDateOfBirth,
                                                                    "yyyyMMdd",
                                                                    null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 8)
                        {
                            sDateOfBirth = objTraCuuCapDoiTw.NgaySinh.Trim();
                            resultDateOfBirth = DateTime.ParseExact(sDateOfBirth,
                                                                    "yyyyMMdd",
                                                                    null);
                        }
                        else if (objTraCuuCapDoiTw.NgaySinh.Length == 10)
                        {
                            sDateOfBirth = objTraCuuCapDoiTw.NgaySinh.Trim();
                            resultDateOfBirth = DateTime.ParseExact(sDateOfBirth,
                                                                    "dd/MM/yyyy",
                                                                    null);
                        }
                    }
                    dtpNgaySinh.SetDateTimeNullableValue(resultDateOfBirth);
                    // Giới tính
                    cboGioiTinh.SelectedValue = objTraCuuCapDoiTw.GioiTinh.HasValue ? objTraCuuCapDoiTw.GioiTinh.ToString() : "M";
                    // The gender default "M" on the line above applies only when GioiTinh has no
                    // value.
                    cboQuocTich.SelectedValue = objTraCuuCapDoiTw.MaQuocTich;
                    // SoCMT
                    txtSoCM_HC.Text = objTraCuuCapDoiTw.SoCMT;

                    try
                    {
                        // A photo decode failure is swallowed, as in the objTraCuuCapDoiSo branch.
                        AnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiTw.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    catch (Exception)
                    {
                    }

                    // add 2014.07.28

                    try
                    {
                        entitiesDMHanhChinh = new DM_DVHCEntity();
                        // The three-character NoiCT_MaDVQL check and the first-match assignment
                        // work as in the objTraCuuCapDoiSo branch. A null code throws on ToString
                        // and is swallowed.
                        if (objTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> entitiesTT = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            IList<DM_DVHCEntity> entitiesCT = DM_DVHCBO.Search_AuTo_TenDVHC(objTraCuuCapDoiTw.NoiCT_MaDVHC, objTraCuuCapDoiTw.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = entitiesTT;
                            atxMaNoiCT.DataSource = entitiesCT;
                            // An empty result list throws here and leaves both address boxes
                            // blank.
                            entitiesDMHanhChinh = entitiesTT[0];
                            atxMaNoiTT.Value = entitiesDMHanhChinh;
                            atxMaNoiTT.Text = entitiesDMHanhChinh.TenDvhc;
                            atxMaNoiCT.Value = entitiesDMHanhChinh;
                            atxMaNoiCT.Text = entitiesDMHanhChinh.TenDvhc;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // The NoiCT text again fills both the residence and contact address fields.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NoiCT))
                    {
                        txtNoiCT.Text = objTraCuuCapDoiTw.NoiCT;
                        txtNoiTT.Text = objTraCuuCapDoiTw.NoiCT;
                    }

                    // add 2014.07.12
                    // Ngày nhận hồ sơ
                    dtpNgayNhanHS.Value = DateTime.Today;
                    // Nơi cấp GPLX tại Tỉnh thành trung ương
                    try
                    {
                        // The issuing unit is resolved by the NoiCapGPLX code, skipping the lookup
                        // when that code is null.
                        DM_DonViGTVTEntity entitiestemp = new DM_DonViGTVTEntity();
                        entitiestemp.MaDV = objTraCuuCapDoiTw.NoiCapGPLX;
                        if (entitiestemp.MaDV != null)
                        {
                            entitiestemp = DM_DonViGTVTBOBase.SelectById(entitiestemp);
                            atxtDonViCapGPLXHCarr.Value = entitiestemp;
                            atxtDonViCapGPLXHCarr.Text = entitiestemp.TenDV;
                        }
                    }
                    catch
                    {
                    }
                    // Class, number and expiry are copied from the central record, and the
                    // issue-date picker keeps the value NhapMoiHS set.
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiTw.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiTw.SoGPLX;
                    dtpNgayHetHanGPLXHCarr.Value = (!objTraCuuCapDoiTw.NgayHHGPLX.HasValue) ? DateTime.MinValue : objTraCuuCapDoiTw.NgayHHGPLX.Value;
                }
            }
            catch (Exception ex)
            {
                // Any error not caught by an inner block is shown in a message box, and the fields
                // already filled stay as they are.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        
    }
}
