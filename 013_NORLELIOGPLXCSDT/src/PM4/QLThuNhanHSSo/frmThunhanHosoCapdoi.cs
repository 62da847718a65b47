/*
 * Loads the lookup lists for a licence application entry form, resets its fields, and prefills
 * them from a licence record found earlier by a remote lookup. Each loader binds one control's
 * DataSource, DisplayMember and ValueMember; NapHangGPLX reads the type chosen in cboLoaiHS, so
 * NapDanhMucLoaiHS has to bind that box first. The shared _isTalvovik flag narrows the application
 * types to a fixed set of seven and, in the same mode, opens up every licence class.
 * LoadDuLieuMacDinhGPLXHC clears the form through NhapMoiHS, then copies fields from
 * objTraCuuCapDoiSo when it is set, otherwise from objTraCuuCapDoiTw. ServiceExists probes a URL,
 * and TraCuuKySH runs that probe before calling the remote TraCuuKySatHachBySo lookup.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.BO.VPDK.BASE;
using System.Net;
using DM_DonViGTVTBO = NORLELIO.GPLX.BO.VPDK.DM_DonViGTVTBO;

#endregion

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
	public partial class frmThunhanHosoCapdoi : Form
	{
        #region My Code

        private void NapDanhMucLoaiHS()
        {
            try
            {
                // The office code comes from the MA_VPDK system parameter; together with NhomHS it
                // picks which application types the office may receive.
                string strMaVPDK = QTHT_ThamSoHTBO.GetThamSoByTen("MA_VPDK").GiaTriTS;

                var ld = DM_LoaiHSoBO.SelectByMaVPDK(strMaVPDK, NhomHS);
                // Keyed by display name, so Add throws ArgumentException if two types share a
                // label; the catch below passes that exception on to the caller.
                Dictionary<string, int> lstLHS = new Dictionary<string, int>();
                foreach (var item in ld)
                {
                    // When _isTalvovik is set, only application types 12, 15, 14, 6, 4, 17 and 19 are
                    // offered, each with a fixed label in place of the stored name. Every other
                    // type returned for the office is dropped. Outside that mode all types are
                    // listed with their stored names.
                    if (_isTalvovik)
                    {
                        string strValue = item.TenLoaiHs;
                        int intValue = item.MaLoaiHs;
                        // Each branch sets intValue to the same code it just tested, so only the
                        // label changes; a type matching none of the seven codes adds nothing.
                        if (item.MaLoaiHs.Equals(12))//12: Đổi GPLX do ngành GTVT cấp
                        {
                            strValue = "Đổi GPLX do ngành GTVT cấp";
                            intValue = 12;
                            lstLHS.Add(strValue, intValue);
                        }
                        if (item.MaLoaiHs.Equals(15))// 15:Đổi GPLX do ngành Công an cấp
                        {
                            strValue = "Đổi GPLX do ngành Công an cấp";
                            intValue = 15;
                            lstLHS.Add(strValue, intValue);
                        }
                        if (item.MaLoaiHs.Equals(14))//14:Đổi GPLX Quân sự do Bộ Quốc phòng cấp
                        {
                            strValue = "Đổi GPLX Quân sự do Bộ Quốc phòng cấp";
                            intValue = 14;
                            lstLHS.Add(strValue, intValue);
                        }
                        if (item.MaLoaiHs.Equals(6))//6:Cấp lại GPLX do ngành giao thông quản lý
                        {
                            strValue = "Cấp lại GPLX do ngành giao thông quản lý";
                            intValue = 6;
                            lstLHS.Add(strValue, intValue);
                        }
                        if (item.MaLoaiHs.Equals(4))//4:Sát hạch lại để cấp GPLX
                        {
                            strValue = "Sát hạch lại để cấp GPLX";
                            intValue = 4;
                            lstLHS.Add(strValue, intValue);
                        }
                        if (item.MaLoaiHs.Equals(17))// 17:Đổi GPLX hoặc bằng lái xe của nước ngoài cấp
                        {
                            strValue = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp";
                            intValue = 17;
                            lstLHS.Add(strValue, intValue);
                        }
                        if (item.MaLoaiHs.Equals(19))// 19:Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam
                        {
                            strValue = "Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam";
                            intValue = 19;
                            lstLHS.Add(strValue, intValue);
                        }
                    }
                    else
                    {
                        // Outside the fixed set every returned type is kept, including any of the
                        // seven codes, under its stored name.
                        lstLHS.Add(item.TenLoaiHs, item.MaLoaiHs);
                    }

                }
                // DisplayMember and ValueMember point at the Key and Value properties of the
                // KeyValuePair items, so the box shows the label and SelectedValue yields the
                // integer type code that NapHangGPLX reads.
                cboLoaiHS.DisplayMember = "Key";
                cboLoaiHS.ValueMember = "Value";
                cboLoaiHS.DataSource = lstLHS.ToList();
            }
            catch
            {
                // A bare throw passes the original exception, stack trace included, to the caller.
                throw;
            }
        }

        private void NapDanhMucQuocTich()
        {
            IList<DM_QuocTichEntity> lstQOCTICH = DM_QuocTichBOBase.SelectAll();
            cboQuocTich.DataSource = lstQOCTICH;
            cboQuocTich.DisplayMember = "TenVN";
            cboQuocTich.ValueMember = "Ma";
            // Preselects the entry whose Ma is VNM; NhapMoiHS sets the same default when the form
            // is cleared.
            cboQuocTich.SelectedValue = "VNM";
        }
        /// <summary>
        /// Lists every licence class for the previously held licence, with the class code used both
        /// as the text shown and as the value.
        /// </summary>
        private void NapDanhMucHangGPLXHCarr()
        {
            IList<DM_HangGPLXEntity> lstHangGPLX = DM_HangGPLXBOBase.SelectAll();
            cboHangGPLXHCarr.DataSource = lstHangGPLX;
            cboHangGPLXHCarr.DisplayMember = "MaHang";
            cboHangGPLXHCarr.ValueMember = "MaHang";
        }

        private void NapDanhMucNoiCapGPLXHCarr()
        {
            try
            {
                ArrayList arNoiCap = new ArrayList();
                // A leading blank entry lets the box show no selection; NhapMoiHS selects it by
                // setting SelectedValue to string.Empty.
                arNoiCap.Add(new DictionaryEntry(string.Empty, string.Empty));

                IList<DM_QuocTichEntity> lstQuocTich = DM_QuocTichBOBase.SelectAll();
                foreach (DM_QuocTichEntity item in lstQuocTich)
                {
                    // VNM is left out, so the box lists only foreign countries as the place that
                    // issued the previous licence.
                    if (item.Ma != "VNM")
                    {
                        var nodeTmp = new DictionaryEntry(item.TenVN, item.Ma);
                        arNoiCap.Add(nodeTmp);
                    }
                }
                cboNoiCapGPLXHCarr.DataSource = arNoiCap;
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
            // No licence classes are loaded while cboLoaiHS has no selection.
            if (cboLoaiHS.SelectedValue != null)
            {
                // When _isTalvovik is set, every licence class is offered. Otherwise the classes are
                // limited to those allowed for the selected application type. Nothing is loaded
                // while no type is selected.
                if (_isTalvovik)
                {
                    cboHangGPLX.DataSource = DM_HangGPLXBOBase.SelectAll();
                    cboHangGPLX.DisplayMember = "MaHang";
                    cboHangGPLX.ValueMember = "MaHang";
                }
                else
                {
                    // SelectedValue holds the integer type code bound by NapDanhMucLoaiHS; for
                    // code 12 it goes through the string "12" back to 12 and loads the classes
                    // linked to that type.
                    int intMaLoaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString());
                    IList<DM_HangGPLXEntity> dhgplx = DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(intMaLoaiHS);
                    cboHangGPLX.DataSource = dhgplx;
                    cboHangGPLX.DisplayMember = "MaHang";
                    cboHangGPLX.ValueMember = "MaHang";
                }
            }
        }

        /// <summary>
        /// Answers true only when a request to the URL comes back with HTTP 200 within the
        /// configured time; every other outcome gives false.
        /// </summary>
        public static bool ServiceExists(string url)
        {
            try
            {
                HttpWebRequest req = WebRequest.Create(url) as HttpWebRequest;
                // HttpWebRequest.Timeout is in milliseconds, so TIMEOUT_WEBSERVICE is read as
                // milliseconds; a missing or non-numeric setting throws here and lands in the
                // catch, which returns false.
                int Timeout = Convert.ToInt32(appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));
                req.Timeout = Timeout;
                // GetResponse throws WebException for error status codes and timeouts, so the
                // status check mostly catches other non-200 success codes; the using block
                // disposes the response in either case.
                using (HttpWebResponse res = req.GetResponse() as HttpWebResponse)
                {
                    if (res.StatusCode != HttpStatusCode.OK)
                        return false;
                }

                return true;
            }
            catch (WebException)
            {
                // Network failures and timeouts count as the service being absent, not as errors.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Changes the caller's filter object, blanking its two codes, and returns an empty array
        /// when the service cannot be reached or the call fails.
        /// </summary>
        private ObjKySatHachSo[] TraCuuKySH(KySHEntity fillter)
        {
            try
            {
                // ko cho tìm kiếm theo TTSH và MaKySH
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;
                // The service address comes from the URL_TRACUU_JALTAVO system parameter and is
                // set on the proxy before the probe, so the proxy and the probe use the same URL.
                string strHostUrl = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                hServices.Url = strHostUrl;
                if (ServiceExists(strHostUrl))
                {
                    // Sends strMaJaltaVo once as it is and once through Utils.EncodeTo64, along
                    // with the two filter codes, which are always empty by this point.
                    return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, Utils.EncodeTo64(strMaJaltaVo));
                }
                return new ObjKySatHachSo[0];
            }
            catch (Exception)
            {
                return new ObjKySatHachSo[0];
            }
        }

        /// <summary>
        /// Load danh mục đơn vị GTVT
        /// </summary>
        private void AutoNapDV_GTVTarr()
        {
            //Nạp danh mục đơn vị GTVT cấp GPLX
            string strWhere = "SO"; ;//Lấy đơn vị là SO
            // The code SO is passed as the filter to SearchDonViGTVT; the result feeds the
            // auto-complete box for the unit that issued the previous licence, showing TenDV and
            // storing MaDV.
            IList<DM_DonViGTVTEntity> lstDVGTVT = DM_DonViGTVTBO.SearchDonViGTVT(strWhere);
            atxtDonViCapGPLXHCarr.DataSource = lstDVGTVT;
            atxtDonViCapGPLXHCarr.DisplayMember = "TenDV";
            atxtDonViCapGPLXHCarr.ValueMember = "MaDV";
        }

        /// <summary>
        /// Load danh mục tỉnh thành phố
        /// </summary>
        private void AutoNapDMHanhChinh()
        {
            //Nạp danh mục hành chính (Tỉnh, TP trực thuộc trung ương)
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchTTP();
            // Binds the province list to the place that issued the identity card, showing the
            // short name and storing the administrative code.
            atxtTinh_NCap.DataSource = lstDVHC;
            atxtTinh_NCap.DisplayMember = "TenNganGon";
            atxtTinh_NCap.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Load danh mục đơn vị GTVT nơi đã học lái xe
        /// </summary>
        private void AutoNapDV_GTVT_NoiHocLai()
        {
            //Nạp danh mục đơn vị đào tạo
            string strWhere = "DT"; ;//Lấy đơn vị là Đào tạo
            // Same search as AutoNapDV_GTVTarr but with the filter DT, and it fills the box for
            // where the applicant learned to drive.
            IList<DM_DonViGTVTEntity> lstDVGTVT = DM_DonViGTVTBO.SearchDonViGTVT(strWhere);
            atxtNoiDaHocLX.DataSource = lstDVGTVT;
            atxtNoiDaHocLX.DisplayMember = "TenDV";
            atxtNoiDaHocLX.ValueMember = "MaDV";
        }

        /// <summary>
        /// Load Nơi thường trú
        /// </summary>
        private void AutoNapDVHC_XP(string MaDVHC)
        {
            //Nạp danh mục hành chính theo mã ĐVHC
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);
            // Same search as AutoNapDVHCCT_XP; the two differ only in which box receives the list.
            atxMaNoiTT.DataSource = lstDVHC;
            atxMaNoiTT.DisplayMember = "TenNganGon";
            atxMaNoiTT.ValueMember = "MaDvhc";
        }
        /// <summary>
        /// Load Nơi cư trú
        /// </summary>
        private void AutoNapDVHCCT_XP(string MaDVHC)
        {
            //Nạp danh mục hành chính theo mã ĐVHC
            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.SearchDVHC(MaDVHC);
            atxMaNoiCT.DataSource = lstDVHC;
            atxMaNoiCT.DisplayMember = "TenNganGon";
            atxMaNoiCT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Nhập mới hồ sơ
        /// </summary>
        private void NhapMoiHS()
        {
            try
            {
                txtMaDK.Text = string.Empty;
                txtSoHS.Text = string.Empty;
                // The receiver field is not cleared but filled with strNguoiTao.
                txtNguoinhanHoso.Text = this.strNguoiTao;
                txtHoVaTen.Text = string.Empty;
                txtTenRutGon.Text = string.Empty;
                cboQuocTich.SelectedValue = "VNM";
                txtSoCM_HC.Text = string.Empty;
                cboGioiTinh.SelectedValue = string.Empty;
                atxtTinh_NCap.Text = string.Empty;
                // DateTime.MinValue is the form's marker for an empty date; the date pickers below
                // and LoadDuLieuMacDinhGPLXHC use the same marker.
                dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                atxMaNoiTT.Text = string.Empty;
                txtNoiTT.Text = string.Empty;
                atxMaNoiCT.Text = string.Empty;
                txtNoiCT.Text = string.Empty;
                AnhChanDung.Image = null;

                //Nhập thông tin GPLX Hồ Chiếu
                txtSoGPLXHCarr.Text = string.Empty;
                atxtDonViCapGPLXHCarr.Text = string.Empty;
                cboHangGPLXHCarr.SelectedValue = string.Empty;
                // Matches the blank first entry that NapDanhMucNoiCapGPLXHCarr adds.
                cboNoiCapGPLXHCarr.SelectedValue = string.Empty;

                //Nhập thông tin bổ sung

                txtNamCapDau.Text = string.Empty;//Nam cap dau
                txtNamDaHocLX.Text = string.Empty;
                atxtNoiDaHocLX.Text = string.Empty;
                txtLyDo.Text = string.Empty;
                txtMucDich.Text = string.Empty;
                // Unbinding the grid clears the previous application's document rows.
                dgvsHS_GT.DataSource = null;

                // The receipt date comes from NguoiLX_HoSoBO.GetNgayHeThong, not from the local
                // clock; LoadDuLieuMacDinhGPLXHC later sets it to the local date.
                dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong());
                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);

                // Clears only TextBox controls placed directly in grbTTBoSung; text boxes nested
                // inside child containers are not reached.
                foreach (Control item in grbTTBoSung.Controls)
                {
                    if (item is TextBox)
                    {
                        item.Text = string.Empty;
                    }
                }

                txtMaDK.ReadOnly = true;//Mã đăng ký sẽ được sinh ra ở bước 2/2-->Read Only == true
                txtSoHS.ReadOnly = true;//Khi sửa hồ sơ thì không cho phép thay đổi số hồ sơ(do sinh ra theo người dùng chỉnh sửa ban đầu), Số hồ sơ chỉ sinh ra khi Tạo mới HS
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The provincial record objTraCuuCapDoiSo wins over objTraCuuCapDoiTw when both are set;
        /// when neither is set, the form is only cleared.
        /// </summary>
        private void LoadDuLieuMacDinhGPLXHC()
        {
            try
            {
                // The form is cleared first, so any field the record lacks stays blank and does
                // not keep data from an earlier application.
                NhapMoiHS();

                DM_DVHCEntity objTmp = new DM_DVHCEntity();

                if (objTraCuuCapDoiSo != null)//Tra cu lay du lieu tu GTVT so
                {
                    if (!string.IsNullOrEmpty(this.objTraCuuCapDoiSo.HoVaTen))
                    {
                        this.txtHoVaTen.Text = this.objTraCuuCapDoiSo.HoVaTen.ToString();
                    }

                    // The short printed name uses HoVaTenIn when present, else the full name cut
                    // to 25 characters; a 30-character name keeps its first 25.
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.HoVaTenIn))
                    {
                        this.txtTenRutGon.Text = this.objTraCuuCapDoiSo.HoVaTenIn.ToString();
                    }
                    else if (!string.IsNullOrEmpty(this.objTraCuuCapDoiSo.HoVaTen))
                    {
                        if (this.objTraCuuCapDoiSo.HoVaTen.ToString().Length > 25)
                        {
                            this.txtTenRutGon.Text = this.objTraCuuCapDoiSo.HoVaTen.ToString().Substring(0, 25);
                        }
                        else
                        {
                            this.txtTenRutGon.Text = this.objTraCuuCapDoiSo.HoVaTen.ToString();
                        }
                    }

                    string strNgaySinh = string.Empty;
                    DateTime valNgaySinh = DateTime.MinValue;
                    /*Ngay sinh*/
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NgaySinh))
                    {
                        // A year alone becomes 31 December of that year, so 1985 becomes 19851231;
                        // eight characters are read as yyyyMMdd and ten as dd/MM/yyyy. Any other
                        // length leaves MinValue, which shows as empty.
                        if (objTraCuuCapDoiSo.NgaySinh.Length == 4)
                        {
                            strNgaySinh = objTraCuuCapDoiSo.NgaySinh + "1231";
                            // A string of the right length that does not parse throws out to the
                            // outer catch, which shows the message and leaves the later fields
                            // unfilled.
                            valNgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 8)
                        {
                            strNgaySinh = objTraCuuCapDoiSo.NgaySinh.Trim();
                            valNgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
                        }
                        else if (objTraCuuCapDoiSo.NgaySinh.Length == 10)
                        {
                            strNgaySinh = objTraCuuCapDoiSo.NgaySinh.Trim();
                            valNgaySinh = DateTime.ParseExact(strNgaySinh, "dd/MM/yyyy", null);
                        }
                    }

                    this.dtpNgaySinh.SetDateTimeNullableValue(valNgaySinh);
                    // A missing gender defaults to M.
                    this.cboGioiTinh.SelectedValue = objTraCuuCapDoiSo.GioiTinh == null ? "M" : objTraCuuCapDoiSo.GioiTinh.ToString();

                    this.cboQuocTich.SelectedValue = objTraCuuCapDoiSo.MaQuocTich;
                    this.txtSoCM_HC.Text = objTraCuuCapDoiSo.SoCMT;
                    /*Anh chan dung*/
                    try
                    {
                        // The portrait is a Base64 string decoded through
                        // FreeImageLib.jp2ToBitmap; a missing or undecodable image is ignored and
                        // the picture stays empty from NhapMoiHS.
                        AnhChanDung.Image = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiSo.AnhChanDung));
                        AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;

                    }
                    catch (Exception)
                    {
                    }

                    /* Chi tiết */
                    //, NoiCT_MaDVQL = MaTinh
                    try
                    {
                        // The address lookup runs only when NoiCT_MaDVQL is exactly three
                        // characters long; the first match fills both the permanent and the
                        // current residence boxes.
                        if (objTraCuuCapDoiSo.NoiCT_MaDVQL.ToString().Length == 3)
                        {
                            IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.Search_AuTo_TenDVHC(this.objTraCuuCapDoiSo.NoiCT_MaDVHC, this.objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            // The same query runs twice, so each box gets its own list instance as
                            // DataSource.
                            IList<DM_DVHCEntity> lstDVHC2 = DM_DVHCBO.Search_AuTo_TenDVHC(this.objTraCuuCapDoiSo.NoiCT_MaDVHC, this.objTraCuuCapDoiSo.NoiCT_MaDVQL);
                            atxMaNoiTT.DataSource = lstDVHC2;
                            atxMaNoiCT.DataSource = lstDVHC;
                            // An empty result throws here; the catch swallows it and both
                            // residence boxes stay blank.
                            objTmp = lstDVHC2[0];
                            atxMaNoiTT.Value = objTmp;
                            atxMaNoiTT.Text = objTmp.TenDvhc;
                            atxMaNoiCT.Value = objTmp;
                            atxMaNoiCT.Text = objTmp.TenDvhc;
                        }

                    }
                    catch (Exception)
                    {
                    }
                    //, NoiCT = DiaChi
                    if (!string.IsNullOrEmpty(objTraCuuCapDoiSo.NoiCT))
                    {
                        // The one address string from the record fills both the current residence
                        // and the permanent residence text.
                        this.txtNoiCT.Text = objTraCuuCapDoiSo.NoiCT;
                        this.txtNoiTT.Text = objTraCuuCapDoiSo.NoiCT;
                    }

                    /* Giấy Tờ GPLX Cấp đổi */

                    dtpNgayNhanHS.Value = DateTime.Today;
                    // Issuing unit lookup: a null NoiCapGPLX skips it, and any failure in
                    // SelectById leaves the unit box empty.
                    try
                    {
                        //Load danh muc don vi cap
                        DM_DonViGTVTEntity objDV = new DM_DonViGTVTEntity();
                        objDV.MaDV = objTraCuuCapDoiSo.NoiCapGPLX;
                        if (objDV.MaDV != null)
                        {
                            objDV = DM_DonViGTVTBOBase.SelectById(objDV);
                            atxtDonViCapGPLXHCarr.Value = objDV;
                            atxtDonViCapGPLXHCarr.Text = objDV.TenDV;
                        }

                    }
                    catch
                    {
                    }

                    // SelectedValue matches against MaHang in cboHangGPLXHCarr, so that list must
                    // already be bound.
                    cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiSo.HangGPLX;
                    txtSoGPLXHCarr.Text = objTraCuuCapDoiSo.SoGPLX;
                    dtpNgayCapGPLXHCarr.Value = objTraCuuCapDoiSo.NgayCapGPLX;
                    // A missing expiry date becomes MinValue, the form's empty-date marker.
                    dtpNgayHetHanGPLXHCarr.Value = !objTraCuuCapDoiSo.NgayHHGPLX.HasValue ? DateTime.MinValue : objTraCuuCapDoiSo.NgayHHGPLX.Value;

                }
                else
                {

                    // The central record has no printed-name field, so the short name always comes
                    // from HoVaTen cut to 25 characters.
                    if (objTraCuuCapDoiTw != null)//Tra cu lay du lieu tu Sat hach TW
                    {
                        if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.HoVaTen))
                        {
                            this.txtHoVaTen.Text = this.objTraCuuCapDoiTw.HoVaTen.ToString();
                            if (this.objTraCuuCapDoiTw.HoVaTen.ToString().Length > 25)
                            {
                                this.txtTenRutGon.Text = this.objTraCuuCapDoiTw.HoVaTen.ToString().Substring(0, 25);
                            }
                            else
                            {
                                this.txtTenRutGon.Text = this.objTraCuuCapDoiTw.HoVaTen.ToString();
                            }
                        }

                        string strNgaySinh = string.Empty;
                        DateTime valNgaySinh = DateTime.MinValue;
                        /*Ngay sinh*/
                        if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NgaySinh))
                        {
                            if (objTraCuuCapDoiTw.NgaySinh.Length == 4)
                            {
                                strNgaySinh = objTraCuuCapDoiTw.NgaySinh + "1231";
                                valNgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
                            }
                            else if (objTraCuuCapDoiTw.NgaySinh.Length == 8)
                            {
                                strNgaySinh = objTraCuuCapDoiTw.NgaySinh.Trim();
                                valNgaySinh = DateTime.ParseExact(strNgaySinh, "yyyyMMdd", null);
                            }
                            else if (objTraCuuCapDoiTw.NgaySinh.Length == 10)
                            {
                                strNgaySinh = objTraCuuCapDoiTw.NgaySinh.Trim();
                                valNgaySinh = DateTime.ParseExact(strNgaySinh, "dd/MM/yyyy", null);
                            }
                        }

                        this.dtpNgaySinh.SetDateTimeNullableValue(valNgaySinh);
                        // Gender defaults to M when missing, and nationality is selected by the
                        // record's code.
                        this.cboGioiTinh.SelectedValue = objTraCuuCapDoiTw.GioiTinh == null ? "M" : objTraCuuCapDoiTw.GioiTinh.ToString(); this.cboQuocTich.SelectedValue = objTraCuuCapDoiTw.MaQuocTich;
                        this.txtSoCM_HC.Text = objTraCuuCapDoiTw.SoCMT;
                        /*Anh chan dung*/
                        try
                        {
                            AnhChanDung.Image = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(Convert.FromBase64String(objTraCuuCapDoiTw.AnhChanDung));
                            AnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;

                        }
                        catch (Exception)
                        {
                        }

                        /* Chi tiết */
                        //, NoiCT_MaDVQL = MaTinh
                        try
                        {
                            /*Noi CT*/
                            objTmp = new DM_DVHCEntity();
                            // Same three-character rule as in the provincial branch; the first
                            // match fills both residence boxes.
                            if (this.objTraCuuCapDoiTw.NoiCT_MaDVQL.ToString().Length == 3)
                            {
                                IList<DM_DVHCEntity> lstDVHC = DM_DVHCBO.Search_AuTo_TenDVHC(this.objTraCuuCapDoiTw.NoiCT_MaDVHC, this.objTraCuuCapDoiTw.NoiCT_MaDVQL);
                                IList<DM_DVHCEntity> lstDVHC2 = DM_DVHCBO.Search_AuTo_TenDVHC(this.objTraCuuCapDoiTw.NoiCT_MaDVHC, this.objTraCuuCapDoiTw.NoiCT_MaDVQL);
                                atxMaNoiTT.DataSource = lstDVHC;
                                atxMaNoiCT.DataSource = lstDVHC2;
                                objTmp = lstDVHC[0];
                                atxMaNoiTT.Value = objTmp;
                                atxMaNoiTT.Text = objTmp.TenDvhc;
                                atxMaNoiCT.Value = objTmp;
                                atxMaNoiCT.Text = objTmp.TenDvhc;
                            }

                        }
                        catch (Exception)
                        {
                        }
                        //, NoiCT = DiaChi
                        if (!string.IsNullOrEmpty(objTraCuuCapDoiTw.NoiCT))
                        {
                            this.txtNoiCT.Text = objTraCuuCapDoiTw.NoiCT;
                            this.txtNoiTT.Text = objTraCuuCapDoiTw.NoiCT;
                        }

                        /* Giấy Tờ GPLX Cấp đổi */

                        dtpNgayNhanHS.Value = DateTime.Today;
                        // Issuing unit lookup works as in the provincial branch: a null code skips
                        // it and any failure is ignored.
                        try
                        {
                            //Load danh muc don vi cap
                            DM_DonViGTVTEntity objDV = new DM_DonViGTVTEntity();
                            objDV.MaDV = objTraCuuCapDoiTw.NoiCapGPLX;
                            if (objDV.MaDV != null)
                            {
                                objDV = DM_DonViGTVTBOBase.SelectById(objDV);
                                atxtDonViCapGPLXHCarr.Value = objDV;
                                atxtDonViCapGPLXHCarr.Text = objDV.TenDV;
                            }
                        }
                        catch
                        {
                        }

                        cboHangGPLXHCarr.SelectedValue = objTraCuuCapDoiTw.HangGPLX;
                        txtSoGPLXHCarr.Text = objTraCuuCapDoiTw.SoGPLX;
                        // Only the expiry date is copied here; the issue date keeps the empty
                        // value set by NhapMoiHS.
                        dtpNgayHetHanGPLXHCarr.Value = !objTraCuuCapDoiTw.NgayHHGPLX.HasValue ? DateTime.MinValue : objTraCuuCapDoiTw.NgayHHGPLX.Value;
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors not already swallowed by the inner catches, such as a bad birth date, are
                // shown to the user, and the rest of the prefill is skipped.
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        #endregion

    }
}
