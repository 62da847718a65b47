/*
 * Loads lookup lists into the combo boxes and autocomplete fields of a registration form for
 * issuing or exchanging a driving licence, and fills the grid of documents required for the chosen
 * record type and licence class. Record types come from the office code stored as the MA_VPDK
 * system parameter, and licence classes depend on the selected record type unless _isTalvovik is
 * true, so cboLoaiHS must be filled before NapHangGPLX and bindHS_GT read it. Exam sessions come
 * from a web service whose URL is the URL_TRACUU_JALTAVO parameter, after a reachability check.
 * Selecting a session fills the exam date and the exam centre name, and NhapMoiHS resets every
 * input for a new record.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Net;
using System.IO;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using System.Collections;
using NORLELIO.GPLX.COMMON.MultiLanguages;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Drawing;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmDangkyCapdoiGplx : Form
    {
        #region BindGrid



        /// <summary>
        /// Binds dgvsHS_GT to the document types for the selected record type and licence class. In
        /// edit mode it also ticks the documents already saved for the record given by MaDKText and
        /// SoHoSoText, using the fields isEdit and iLoaiHS. Any exception ends the method silently,
        /// so the grid keeps whatever state it had reached.
        /// </summary>
        private void bindHS_GT(string MaDKText, string SoHoSoText)
        {
            try
            {
                // A missing selection becomes type 0 and an empty class, so the search still runs
                // instead of failing on Convert.
                int LoaiHS = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue);
                string HangGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();

                IList<NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> lstRet = NORLELIO.GPLX.BO.CSDT.DM_LoaiHSo_GiayToBO.SearchMaLoaiHS(LoaiHS, HangGPLX);

                this.dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // The grid is bound here only when it has no rows, so a second call with a filled
                // grid relies on the branches below to rebind.
                if (dgvsHS_GT.RowCount < 1)
                {
                    if (lstRet.Count > 0)
                    {
                        this.dgvsHS_GT.DataSource = lstRet;
                    }
                    else
                    {
                        this.dgvsHS_GT.DataSource = null;
                    }
                }

                // The saved ticks apply only while the selected type equals the stored iLoaiHS, or
                // when none is stored. Example: iLoaiHS = 12 with 12 selected ticks the saved
                // papers; switching to 15 takes the else branch and shows a fresh list.
                if (isEdit && (iLoaiHS == 0 || iLoaiHS == Convert.ToInt32(cboLoaiHS.SelectedValue)))
                {
                    //reset lstRet, get from Database
                    if (lstRet.Count > 0)
                    {
                        this.dgvsHS_GT.DataSource = lstRet;
                    }
                    else
                    {
                        this.dgvsHS_GT.DataSource = null;
                    }

                    // The saved documents are looked up by both registration code and record
                    // number.
                    NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLXHS_GiayToEntity fillterEnt = new NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLXHS_GiayToEntity();
                    fillterEnt.MaDK = MaDKText;
                    fillterEnt.SoHoSo = SoHoSoText;

                    IList<NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_NguoiLXHS_GiayTo_Search_HSGTResult> lstVPDKLXHS_GT = NORLELIO.GPLX.BO.CSDT.NguoiLXHS_GiayToBO.Search_HSGT(fillterEnt);

                    this.dgvsHS_GT.AutoGenerateColumns = true;
                    string checkMaGT;

                    // For each grid row, the MaGT cell text is compared with every saved MaGT. The
                    // first match sets the first cell (the tick column) to true, and the inner
                    // break skips the remaining saved items.
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        // If a MaGT cell is null, ToString throws and the outer catch ends the
                        // loop, so later rows stay unticked.
                        checkMaGT = this.dgvsHS_GT.Rows[i].Cells[this.MaGT.Name].Value.ToString();
                        for (int j = 0; j < lstVPDKLXHS_GT.Count; j++)
                        {
                            if (checkMaGT.Equals(lstVPDKLXHS_GT[j].MaGT.ToString()))
                            {
                                this.dgvsHS_GT.Rows[i].Cells[0].Value = true;
                                break;
                            }
                        }
                    }

                    this.dgvsHS_GT.AutoGenerateColumns = false;

                }
                else
                {
                    if (lstRet.Count > 0)
                    {
                        this.dgvsHS_GT.DataSource = lstRet;
                        // Setting the header checkbox to false and then true guarantees a change
                        // even if it was already checked, so anything tied to a change of that
                        // checkbox runs on every rebind.
                        this.dgvsHS_GT.HeaderCheckBox.Checked = false;
                        this.dgvsHS_GT.HeaderCheckBox.Checked = true;
                    }
                }

                this.dgvsGPLXHCarr.Refresh();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Fills cboLoaiHS with record types for the office code and the NhomHS group, as pairs of
        /// display name and numeric code.
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            try
            {
                string MaVPDK = ((QTHT.LINQDATA.QTHT_ThamSoHT)QTHT.BO.QTHT_ThamSoHTBO.GetThamSoByTen("MA_VPDK")).GiaTriTS;

                // rdbTongCucII stays visible only for a code of exactly three characters starting
                // with "99". For example, "991" keeps it, while "01A" or "99" hides it. The length
                // test runs first, so Substring is never called on a shorter string.
                if (MaVPDK.Length != 3 || !"99".Equals(MaVPDK.Substring(0, 2)))
                {
                    rdbTongCucII.Visible = false;
                }

                // The dictionary is keyed by display name, so two types with the same name make
                // Add throw ArgumentException, which the catch rethrows to the caller.
                Dictionary<String, int> dicLoaiHS = new Dictionary<String, int>();

                foreach (DM_LoaiHSoEntity ent in DM_LoaiHSoBO.SelectByMaVPDK(MaVPDK, NhomHS))
                {
                    // When _isTalvovik is true, only codes 12, 15, 14, 6, 4, 17 and 19 are kept,
                    // each with a fixed display name in place of TenLoaiHs. Every other code is
                    // dropped.
                    if (_isTalvovik == true)
                    {
                        #region Add NEW LICH SU
                        string Ten = ent.TenLoaiHs;
                        int Ma = ent.MaLoaiHs;
                        if (ent.MaLoaiHs.Equals(12))
                        {
                            Ten = "Đổi GPLX do ngành GTVT cấp";
                            Ma = 12;
                            dicLoaiHS.Add(Ten, Ma);
                        }
                        if (ent.MaLoaiHs.Equals(15))
                        {
                            Ten = "Đổi GPLX do ngành Công an cấp";
                            Ma = 15;
                            dicLoaiHS.Add(Ten, Ma);
                        }
                        if (ent.MaLoaiHs.Equals(14))
                        {
                            Ten = "Đổi GPLX Quân sự do Bộ Quốc phòng cấp";
                            Ma = 14;
                            dicLoaiHS.Add(Ten, Ma);
                        }
                        if (ent.MaLoaiHs.Equals(6))
                        {
                            Ten = "Cấp lại GPLX do ngành giao thông quản lý";
                            Ma = 6;
                            dicLoaiHS.Add(Ten, Ma);
                        }
                        if (ent.MaLoaiHs.Equals(4))
                        {
                            Ten = "Sát hạch lại để cấp GPLX";
                            Ma = 4;
                            dicLoaiHS.Add(Ten, Ma);
                        }
                        if (ent.MaLoaiHs.Equals(17))
                        {
                            Ten = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp";
                            Ma = 17;
                            dicLoaiHS.Add(Ten, Ma);
                        }
                        if (ent.MaLoaiHs.Equals(19))
                        {
                            Ten = "Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam";
                            Ma = 19;
                            dicLoaiHS.Add(Ten, Ma);
                        }
                        #endregion
                    }
                    else
                    {
                        dicLoaiHS.Add(ent.TenLoaiHs, ent.MaLoaiHs);
                    }
                }
                cboLoaiHS.DisplayMember = "Key";
                cboLoaiHS.ValueMember = "Value";
                // ToList yields KeyValuePair items, so Key and Value are real property names for
                // binding, and SelectedValue is the int code that bindHS_GT and NapHangGPLX
                // convert.
                cboLoaiHS.DataSource = dicLoaiHS.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Binds all nationalities and preselects the "VNM" entry, matching the value NhapMoiHS
        /// restores.
        /// </summary>
        private void NapDanhMucQuocTich()
        {
            IList<DM_QuocTichEntity> lstDMQuocTich = DM_QuocTichBOBase.SelectAll();
            cboQuocTich.DataSource = lstDMQuocTich;

            cboQuocTich.DisplayMember = "TenVN";
            cboQuocTich.ValueMember = "Ma";
            cboQuocTich.SelectedValue = "VNM";
        }

        /// <summary>
        /// Code and display are both MaHang, so SelectedValue is the class code text.
        /// </summary>
        private void NapDanhMucHangGPLXHCarr()
        {
            IList<DM_HangGPLXEntity> lstDM_HangGPLXHCarr = DM_HangGPLXBOBase.SelectAll();
            cboHangGPLXHCarr.DataSource = lstDM_HangGPLXHCarr;

            cboHangGPLXHCarr.DisplayMember = "MaHang";
            cboHangGPLXHCarr.ValueMember = "MaHang";
        }

        /// <summary>
        /// Builds the list of issuing countries for a licence issued outside the country, excluding
        /// "VNM". The leading empty pair lets the field stay blank and lets NhapMoiHS reset it with
        /// SelectedValue = string.Empty.
        /// </summary>
        private void NapDanhMucNoiCapGPLXHCarr()
        {
            try
            {
                ArrayList alData = new ArrayList();
                alData.Add(new DictionaryEntry(string.Empty, string.Empty));

                //Them cac quoc gia
                IList<DM_QuocTichEntity> lstDMQuocTich = DM_QuocTichBOBase.SelectAll();
                foreach (DM_QuocTichEntity ent in lstDMQuocTich)
                {
                    if (ent.Ma != "VNM")
                    {
                        DictionaryEntry de = new DictionaryEntry(ent.TenVN, ent.Ma);
                        alData.Add(de);
                    }
                }

                cboNoiCapGPLXHCarr.DataSource = alData;

                cboNoiCapGPLXHCarr.DisplayMember = "Key";
                cboNoiCapGPLXHCarr.ValueMember = "Value";

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Does nothing until a record type is selected. With _isTalvovik it offers every licence
        /// class, otherwise only the classes linked to the selected type code.
        /// </summary>
        private void NapHangGPLX()
        {
            if (cboLoaiHS.SelectedValue != null)
            {
                if (_isTalvovik == true)
                {
                    var lstDM_HangGPLX = DM_HangGPLXBOBase.SelectAll();
                    this.cboHangGPLX.DataSource = lstDM_HangGPLX as IList<DM_HangGPLXEntity>;
                    this.cboHangGPLX.DisplayMember = "MaHang";
                    this.cboHangGPLX.ValueMember = "MaHang";
                }
                else
                {
                    // SelectedValue is the int from the KeyValuePair binding, and it is converted
                    // through its text form.
                    int MaLoaiHs = Convert.ToInt32(this.cboLoaiHS.SelectedValue.ToString());
                    IList<DM_HangGPLXEntity> lstDM_HangGPLX = DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(MaLoaiHs);

                    this.cboHangGPLX.DataSource = lstDM_HangGPLX;
                    this.cboHangGPLX.DisplayMember = "MaHang";
                    this.cboHangGPLX.ValueMember = "MaHang";
                }

            }
        }
        #endregion  

        #region TH_DDS_VER2.0
        /// <summary>
        /// Sends a request to url with a timeout in milliseconds read from TIMEOUT_WEBSERVICE, and
        /// returns true only for HTTP 200. A non-numeric timeout, a URL that does not yield an
        /// HttpWebRequest, a timeout, or an error status all raise exceptions that end in false.
        /// </summary>
        public static bool ServiceExists(string url)
        {
            try
            {
                var request = WebRequest.Create(url) as HttpWebRequest;
                int iTimeOut = Convert.ToInt32(appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));
                request.Timeout = iTimeOut;
                // The using block disposes the response, so the connection is released before the
                // real query is sent.
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                        return false;
                }
                return true;
            }
            catch (WebException webEx)
            {
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Points hServices at the lookup URL and, if that URL answers, fetches exam sessions for
        /// strMaJaltaVo, passing the same value through Utils.EncodeTo64 as the last argument. An
        /// unreachable service or any exception gives an empty array, so callers can iterate
        /// without a null check.
        /// </summary>
        private ObjKySatHachSo[] TraCuuKySH(KySHEntity fillter)
        {
            try
            {
                // Centre and session codes are forced empty, so any values a caller put in the
                // filter are overwritten and the query is always unfiltered.
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;

                string sURL_TRACUU_JALTAVO = QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                hServices.Url = sURL_TRACUU_JALTAVO;
                if (ServiceExists(sURL_TRACUU_JALTAVO))
                {
                    return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, Utils.EncodeTo64(strMaJaltaVo));
                }

                return new ObjKySatHachSo[0];
            }
            catch (Exception ex)
            {
                return new ObjKySatHachSo[0];
            }
        }

        /// <summary>
        /// Builds the session list for cboMaKySH with the session matching sMaKySH first, then all
        /// fetched sessions, and leaves no session chosen. A code found in the fetched list
        /// therefore appears twice.
        /// </summary>
        private void NapKySatHach(string sMaKySH)
        {
            try
            {
                KySHEntity fillter = new KySHEntity();
                ObjKySatHachSo[] arrKySatHach = TraCuuKySH(fillter);

                ObjKySatHachSo eKySatHach = arrKySatHach.Where(q => q.MaKySH.Equals(sMaKySH)).FirstOrDefault();
                if (eKySatHach == null)
                {
                    // A code absent from the fetched list is looked up directly, so an older
                    // session saved on a record can still be shown.
                    TracuuGplxSo.KySH ent = hServices.SelectByIdKySh(sMaKySH, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                    if (ent != null)
                    {
                        eKySatHach = new ObjKySatHachSo() { MaKySH = ent.MaKySH, NgaySH = ent.NgaySH, MaTTSH = ent.MaTTSH };
                    }
                    else
                    {
                        eKySatHach = null;

                    }
                }

                List<ObjKySatHachSo> tem = new List<ObjKySatHachSo>();
                if (eKySatHach != null) tem.Add(eKySatHach);

                foreach (ObjKySatHachSo dr in arrKySatHach)
                {
                    tem.Add(dr);
                }

                cboMaKySH.DataSource = tem;
                cboMaKySH.DisplayMember = "MaKySH";
                cboMaKySH.ValueMember = "MaKySH";
                // No item's code matches an empty string unless one is empty, so the combo ends
                // with no session chosen.
                cboMaKySH.SelectedValue = string.Empty;

            }
            catch
            {
            }
        }
        /// <summary>
        /// Stores the chosen session code in the field sMaKySH and, when it is not empty, fills
        /// dtpNgaySH and txtTrungTamSH from the selected item.
        /// </summary>
        private void XuLy_CboKySatHach()
        {
            try
            {
                sMaKySH = (cboMaKySH.SelectedValue == null) ? string.Empty : cboMaKySH.SelectedValue.ToString();
                if (!string.IsNullOrEmpty(sMaKySH))
                {
                    ObjKySatHachSo drSelect1 = ((ObjKySatHachSo)cboMaKySH.SelectedItem);

                    DateTime ngaySH = drSelect1.NgaySH;
                    // DateTime.MinValue is passed on as the empty marker, the same value NhapMoiHS
                    // uses to clear date pickers.
                    if (ngaySH == DateTime.MinValue)
                    {
                        dtpNgaySH.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgaySH.SetDateTimeNullableValue(Convert.ToDateTime(drSelect1.NgaySH));
                    }

                    // With no centre code, txtTrungTamSH keeps its previous text instead of being
                    // cleared.
                    if (!string.IsNullOrEmpty(drSelect1.MaTTSH))
                    {
                        DM_DonViGTVTEntity Cond = new DM_DonViGTVTEntity();
                        Cond.MaDV = drSelect1.MaTTSH;
                        DM_DonViGTVTEntity obj = DM_DonViGTVTBOBase.SelectById(Cond);
                        // If the centre lookup returns null, the exception is caught and the name
                        // stays unchanged.
                        this.txtTrungTamSH.Text = obj.TenDV.ToString();
                    }
                }
                else
                {
                    cboMaKySH.SelectedValue = string.Empty;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Rebuilds the session list like NapKySatHach, then selects sMaKySH when it is present and
        /// fills the date and centre name as XuLy_CboKySatHach does. Otherwise the selection is
        /// cleared.
        /// </summary>
        private void XuLy_KySatHach(string sMaKySH)
        {
            try
            {
                KySHEntity fillter = new KySHEntity();
                ObjKySatHachSo[] arrKySatHach = TraCuuKySH(fillter);

                ObjKySatHachSo eKySatHach = arrKySatHach.Where(q => q.MaKySH.Equals(sMaKySH)).FirstOrDefault();
                if (eKySatHach == null)
                {
                    TracuuGplxSo.KySH ent = hServices.SelectByIdKySh(sMaKySH, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));

                    if (ent != null)
                    {
                        eKySatHach = new ObjKySatHachSo() { MaKySH = ent.MaKySH, NgaySH = ent.NgaySH, MaTTSH = ent.MaTTSH };
                    }
                    else
                    {
                        eKySatHach = null;

                    }
                }

                List<ObjKySatHachSo> tem = new List<ObjKySatHachSo>();
                if (eKySatHach != null) tem.Add(eKySatHach);

                foreach (ObjKySatHachSo dr in arrKySatHach)
                {
                    tem.Add(dr);
                }

                cboMaKySH.DataSource = tem;
                cboMaKySH.DisplayMember = "MaKySH";
                cboMaKySH.ValueMember = "MaKySH";
                //xu ly gia tri default

                bool isSelectKySH = false;
                // Membership is checked first, so the SelectedItem cast below never runs when no
                // item was selected.
                foreach (ObjKySatHachSo ent in tem)
                {
                    if (ent.MaKySH == sMaKySH)
                    {
                        isSelectKySH = true;
                        break;
                    }
                }
                if (isSelectKySH)
                {
                    cboMaKySH.SelectedValue = sMaKySH;
                    ObjKySatHachSo drSelect2 = ((ObjKySatHachSo)cboMaKySH.SelectedItem);

                    DateTime ngaySH = drSelect2.NgaySH;
                    if (ngaySH == DateTime.MinValue)
                    {
                        dtpNgaySH.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgaySH.SetDateTimeNullableValue(Convert.ToDateTime(drSelect2.NgaySH));
                    }

                    if (!string.IsNullOrEmpty(drSelect2.MaTTSH))
                    {
                        DM_DonViGTVTEntity Cond = new DM_DonViGTVTEntity();
                        Cond.MaDV = drSelect2.MaTTSH;
                        DM_DonViGTVTEntity obj = DM_DonViGTVTBOBase.SelectById(Cond);
                        this.txtTrungTamSH.Text = obj.TenDV.ToString();
                    }
                }
                else
                {
                    cboMaKySH.SelectedValue = string.Empty;
                }


            }
            catch
            {

            }
        }
        #endregion 

        /// <summary>
        /// Only units of type "SO" are offered as the authority that issued the licence.
        /// </summary>
        private void AutoNapDV_GTVTarr()
        {
            string inLoaiDonVi = "SO";
            IList<DM_DonViGTVTEntity> alData = DM_DonViGTVTBO.SearchDonViGTVT(inLoaiDonVi);

            this.atxtDonViCapGPLXHCarr.DataSource = alData;
            this.atxtDonViCapGPLXHCarr.DisplayMember = "TenDV";
            this.atxtDonViCapGPLXHCarr.ValueMember = "MaDV";
        }

        /// <summary>
        /// Offers the administrative units returned by SearchTTP as the place where the identity
        /// card was issued, showing the short name and keeping MaDvhc as the value.
        /// </summary>
        private void AutoNapDMHanhChinh()
        {
            IList<DM_DVHCEntity> alData = DM_DVHCBO.SearchTTP();
            this.atxNoiCapCMT.DataSource = alData;
            this.atxNoiCapCMT.DisplayMember = "TenNganGon";
            this.atxNoiCapCMT.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Only units of type "DT" are offered as the place where the applicant learned to drive.
        /// </summary>
        private void AutoNapDV_GTVT_NoiHocLai()
        {
            string inLoaiDonVi = "DT";
            IList<DM_DonViGTVTEntity> alData = DM_DonViGTVTBO.SearchDonViGTVT(inLoaiDonVi);

            this.atxtNoiDaHocLX.DataSource = alData;
            this.atxtNoiDaHocLX.DisplayMember = "TenDV";
            this.atxtNoiDaHocLX.ValueMember = "MaDV";
        }
        /// <summary>
        /// Loads the administrative units found for MaDVHC into the residence field.
        /// AutoNapDVHCCT_XP does the same for atxMaNoiCT.
        /// </summary>
        private void AutoNapDVHC_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> alData = DM_DVHCBO.SearchDVHC(MaDVHC);
            this.atxMaNoiTT.DataSource = alData;
            this.atxMaNoiTT.DisplayMember = "TenNganGon";
            this.atxMaNoiTT.ValueMember = "MaDvhc";
        }

        private void AutoNapDVHCCT_XP(string MaDVHC)
        {
            IList<DM_DVHCEntity> alData = DM_DVHCBO.SearchDVHC(MaDVHC);
            this.atxMaNoiCT.DataSource = alData;
            this.atxMaNoiCT.DisplayMember = "TenNganGon";
            this.atxMaNoiCT.ValueMember = "MaDvhc";
        }




        #region Process UI - with data Web Client
        /// <summary>
        /// Resets every input for a new record. The receiver is set to strNguoiTao and nationality
        /// to "VNM", dates are set to the MinValue empty marker, and the document grid is unbound.
        /// An exception stops the reset partway, leaving later fields untouched.
        /// </summary>
        private void NhapMoiHS()
        {
            try
            {
                txtMaDK.Text = string.Empty;
                txtSoHS.Text = string.Empty;
                txtNguoinhanHoso.Text = strNguoiTao;
                txtHoVaTen.Text = string.Empty;
                txtHovatenIn.Text = string.Empty;
                cboQuocTich.SelectedValue = "VNM";
                txtSoCM_HC.Text = string.Empty;
                txtCMNDCu.Text = string.Empty;
                cboGioiTinh.SelectedValue = string.Empty;
                atxNoiCapCMT.Text = string.Empty;
                dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                atxMaNoiTT.Text = string.Empty;
                txtNoiTT.Text = string.Empty;
                atxMaNoiCT.Text = string.Empty;
                txtNoiCT.Text = string.Empty;
                AnhChanDung.Image = null;
                txtSoGPLXHCarr.Text = string.Empty;
                atxtDonViCapGPLXHCarr.Text = string.Empty;
                cboHangGPLXHCarr.SelectedValue = string.Empty;
                cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                txtSoNamLX.Text = string.Empty;
                txtNamCapDau.Text = string.Empty;
                txtSoKmLX.Text = string.Empty;
                txtNamDaHocLX.Text = string.Empty;
                atxtNoiDaHocLX.Text = string.Empty;
                txtLyDo.Text = string.Empty;
                txtMucDich.Text = string.Empty;

                cboMaKySH.SelectedValue = string.Empty;
                dgvsHS_GT.DataSource = null;
                this.txtTrungTamSH.Text = string.Empty;
                dtpNgaySH.SetDateTimeNullableValue(DateTime.MinValue);

                // The receipt date comes from NguoiLX_HoSoBO.GetNgayHeThong instead of the local
                // clock.
                dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong()); ;
                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);

                // Only TextBox controls directly inside grbTTBoSung are cleared, so text boxes
                // inside nested containers keep their text.
                foreach (Control con in grbTTBoSung.Controls)
                {
                    if (con is TextBox) { con.Text = string.Empty; }
                }

                dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                // Both codes become read-only, so they cannot be typed in for a new record.
                txtMaDK.ReadOnly = true;
                txtSoHS.ReadOnly = true;

                txtChuyenPhatNhanh_DiaChi.Text = string.Empty;
                txtChuyenPhatNhanh_DiaChiDVHC.Text = string.Empty;
                txtChuyenPhatNhanh_DienThoai.Text = string.Empty;
                txtChuyenPhatNhanh_Ten.Text = string.Empty;
                chkChuyenPhatNhanh.Checked = false;

                lblDuongDanAnhChuKy.Text = string.Empty;
            }
            catch
            {

            }
        }

        #endregion
    }
}
