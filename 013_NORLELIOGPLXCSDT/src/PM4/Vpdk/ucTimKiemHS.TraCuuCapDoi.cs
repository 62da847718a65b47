/*
 * Fills the lookup grid with driver-licence records from one of four sources, chosen by radio
 * buttons, and then starts an application for the selected row. LoadDataToGridGplxTracuuCapdoi
 * reads the search fields and passes them either to a web service proxy whose Url comes from a
 * system parameter or to a business-layer query. It appends each result to dgvGplx as a row in a
 * fixed 26-column order. FillInfoToAddNew turns the selected row back into a TracuuCapdoiGplx and
 * checks for a recorded violation, asking the user about it through MessageBoxConfirm. It then
 * opens frmThuNhanHSSo modally. The click handlers switch which filters and grid columns fit each
 * source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.CSDT.PM4.DVCC3;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO;
using log4net;
using NORLELIO.GPLX.COMMON;
using System.Linq;
using System.Net;
using System.IO;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class ucTimKiemHS : UserControl
    {
        /// <summary>
        /// Appends rows to dgvGplx and never clears it here. Every branch passes exactly 26 cell
        /// values in the same order, so any column added or moved must be changed in all four
        /// Rows.Add calls.
        /// </summary>
        void LoadDataToGridGplxTracuuCapdoi()
        {
            try
            {
                var MaDonViCC = "";
                var selectedCSDL = cboCSDL.SelectedIndex;

                var serverType = cboCSDL.SelectedIndex.Equals(0) ? "Old" : "New";
                // The combo index picks the database name passed to the services: 0 gives "OLD", 1
                // gives "NEW_CTH" and 2 gives "NEW_KTH". Any other index, such as -1 with nothing
                // selected, keeps the "New" set just above.
                if (selectedCSDL.Equals(0))
                    serverType = "OLD";
                else if (selectedCSDL.Equals(1))
                    serverType = "NEW_CTH";
                else if (selectedCSDL.Equals(2))
                    serverType = "NEW_KTH";
                // Only the central lookup branch passes this parameter value on, as an argument to
                // TraCuuCapDoiTW.
                var jaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");

                // MaDonViCC stays an empty string when no issuing unit is picked in the
                // autocomplete box.
                if (atxtDonViCapGPLXHC.Value != null)
                    MaDonViCC = ((DM_DonViGTVT)(DM_DonViGTVTEntity)atxtDonViCapGPLXHC.Value).MaDV;

                var NgaySinh = "";

                // The services expect the birth date as yyyyMMdd text. With no date entered they
                // get an empty string, so the date takes no part in the search.
                if (dtNgaySinh.GetDateTimeNullableValue() != null)
                {
                    DateTime date = Convert.ToDateTime(dtNgaySinh.GetDateTimeNullableValue());
                    NgaySinh = date.ToString("yyyyMMdd");
                }

                if (rdbCapSo.Checked)
                {
                    var URL_SERVICE_TRACUU_SO = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                    TracuuGplxSo.TraCuuGPLXSo csdlService = new TracuuGplxSo.TraCuuGPLXSo();
                    csdlService.Url = URL_SERVICE_TRACUU_SO;
                    // The last two arguments are _MaTelvirex and its Base64 form from
                    // Utils.EncodeTo64, and the number and lost-licence lookups send this same
                    // pair.
                    TracuuGplxSo.ObjTraCuuCapDoiSo[] lstResult = csdlService.TraCuuCapDoiGPLXBySo(txtHoTen.Text.Trim(), NgaySinh, txtSoCMT.Text.Trim(), txtSoGPLX.Text.Trim(), serverType, _MaTelvirex,
                                                        Utils.EncodeTo64(_MaTelvirex));

                    // A null array adds no rows and shows no message, so the grid looks the same
                    // as for an empty result.
                    if (lstResult != null)
                    {
                        foreach (TracuuGplxSo.ObjTraCuuCapDoiSo item in lstResult)
                        {
                            // The 10th and 11th values are left empty here. Only the lost-licence
                            // branch fills them, with LoaiHoSo and a date taken from MaDK.
                            dgvGplx.Rows.Add(item.PageNumber, item.MaDK, item.SoGPLX, item.SoSeri, item.HoVaTen, item.HoVaTenIn, item.NgaySinh, item.GioiTinh, item.SoCMT,
                                             "", "", item.QuocTich, item.MaQuocTich, item.DiaChi, item.NoiCT,
                                             item.NoiCT_MaDVHC, item.NoiCT_MaDVQL, item.HangGPLX,
                                             ChuanHoaNgay(item.NgayTTGPLX), item.NoiCapGPLXText, item.NoiCapGPLX,
                                             CommonBO.SetValueToGridFromDateNullable(item.NgayCapGPLX),
                                             CommonBO.SetValueToGridFromDateNullable(item.NgayHHGPLX), item.AnhChanDung, "", "");
                        }

                    }
                }
                else if (rdbCapTW.Checked)
                {
                    // The unit code is read again for this branch and sent to the service both as
                    // plain text and Base64-encoded.
                    MaDonViCC = atxtDonViCapGPLXHC.Value == null ? "" : ((DM_DonViGTVT)(DM_DonViGTVTEntity)atxtDonViCapGPLXHC.Value).MaDV;

                    var URL_SERVICE_TRACUU_TW = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_TW");
                    var service = new TraCuuGPLXTw.TraCuuGPLXTw();
                    service.Url = URL_SERVICE_TRACUU_TW;
                    var lstResult = service.TraCuuCapDoiTW(txtHoTen.Text.Trim(), NgaySinh, txtSoCMT.Text.Trim(), txtSoGPLX.Text.Trim(), MaDonViCC, serverType, jaltaVo,
                                                           Utils.EncodeTo64(MaDonViCC));
                    if (lstResult != null)
                    {
                        foreach (var item in lstResult)
                        {
                            // MaViPham stays empty when the service returns no violation code. The
                            // grid keeps it as text next to the built message.
                            var MaViPham = item.MaViPham.HasValue ? item.MaViPham.Value.ToString() : "";
                            string MessageViPham = "";
                            // Builds the violation text in stages: the violation name, then the
                            // start date as dd/MM/yyyy after a fixed phrase, then the end date
                            // after another phrase. A closing parenthesis is added whenever
                            // anything was written. FillInfoToAddNew repeats this same pattern for
                            // its own check.
                            if (!string.IsNullOrEmpty(item.TenViPham))
                            {
                                MessageViPham = item.TenViPham;
                            }
                            if (item.NgayBDViPham.HasValue)
                                MessageViPham += " (Có hiệu lực từ " + item.NgayBDViPham.Value.ToString("dd/MM/yyyy");
                            if (item.NgayHHViPham.HasValue)
                                MessageViPham += " đến " + item.NgayHHViPham.Value.ToString("dd/MM/yyyy");

                            if (MessageViPham != "")
                                MessageViPham += ")";

                            // The dates here are formatted directly as dd/MM/yyyy, with an empty
                            // string for a missing date. The other branches use
                            // CommonBO.SetValueToGridFromDateNullable instead.
                            dgvGplx.Rows.Add(item.PageNumber.Value.ToString(), item.MaDangKy, item.SoGPLX, item.SoSeri, item.HoVaTen, item.HoVaTenIn, item.NgaySinh, item.GioiTinhString, item.SoCMT,
                                                    "", "", item.QuocTich, item.QuocTich, item.DiaChi, item.NoiCT,
                                                    item.NoiCT_MaDVHC, item.NoiCT_MaDVQL, item.HangGPLX,
                                                    ChuanHoaNgay(item.NgayTTGPLX), item.NoiCapGPLXText, item.NoiCapGPLX,
                                                    item.NgayCapGPLX.HasValue ? item.NgayCapGPLX.Value.ToString("dd/MM/yyyy") : "",
                                                    item.NgayHHGPLX.HasValue ? item.NgayHHGPLX.Value.ToString("dd/MM/yyyy") : "", item.AnhChanDung,
                                                    MaViPham, MessageViPham);
                        }
                    }
                }
                else if (rbTraCuuMatGPLX.Checked)
                {
                    // Uses the same parameter and proxy type as the number lookup but calls
                    // TraCuuMatGPLX2, which takes no database selector.
                    var URL_SERVER = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                    var csdlService = new TracuuGplxSo.TraCuuGPLXSo();
                    csdlService.Url = URL_SERVER;
                    var lstResult = csdlService.TraCuuMatGPLX2(txtHoTen.Text.Trim(), NgaySinh, txtSoCMT.Text.Trim(), txtSoGPLX.Text.Trim(), _MaTelvirex,
                                                                Utils.EncodeTo64(_MaTelvirex));
                    if (lstResult != null)
                    {
                        foreach (TracuuGplxSo.ObjTraCuuCapDoiSo item in lstResult)
                        {
                            // MaDK must contain a '-', and the part after the first '-' must start
                            // with at least eight yyyyMMdd characters. For example "12345678"
                            // becomes "78/56/1234". Anything shorter throws, and the exception
                            // reaches the caller through the rethrow below.
                            var dateString = item.MaDK.Split('-')[1];
                            var dateFormarted = dateString.Substring(6, 2) + "/" + dateString.Substring(4, 2) + "/" + dateString.Substring(0, 4);
                            dgvGplx.Rows.Add(item.PageNumber, item.MaDK, item.SoGPLX, item.SoSeri, item.HoVaTen, item.HoVaTenIn, item.NgaySinh, item.GioiTinhString, item.SoCMT,
                                             item.LoaiHoSo, dateFormarted, item.QuocTich, item.MaQuocTich, item.DiaChi, item.NoiCT, item.NoiCT_MaDVHC, item.NoiCT_MaDVQL, item.HangGPLX,
                                             ChuanHoaNgay(item.NgayTTGPLX), item.NoiCapGPLXText, item.NoiCapGPLX,
                                             CommonBO.SetValueToGridFromDateNullable(item.NgayCapGPLX),
                                             CommonBO.SetValueToGridFromDateNullable(item.NgayHHGPLX), item.AnhChanDung, "", "");
                        }
                    }
                }
                else if (rbDVCC3.Checked)
                {
                    // Queries the local store through HosoGplxBO rather than a web service. Row
                    // numbers come from a 1-based counter because these results carry no page
                    // number.
                    var lst = HosoGplxBO.GplxDVCC3TracuuCapDoi(txtHoTen.Text.Trim(), NgaySinh, txtSoCMT.Text.Trim(), txtSoGPLX.Text.Trim());
                    var i = 0;
                    foreach (GplxDvcc3SerchResultsEntity item in lst)
                    {
                        dgvGplx.Rows.Add((i + 1).ToString(), item.MaDK, item.SoGplx, item.SoSeri, item.HoVaTen, item.HoVaTenIn, ChuanHoaNgay(item.NgaySinh), item.GioiTinh, item.SoCMT,
                                         "", "", item.QuocTich, item.MaQuocTich,
                                         item.NoiCtChiTiet, item.NoiCT, item.NoiCT_MaDVHC, item.NoiCT_MaDVQL, item.HangGPLX,
                                         item.NgayTTGplx, item.NoiCapGplx, item.NoiCapGplx, item.NgayCapGPLX, item.NgayHHGplx, "", "", "");
                        i++;
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions from the services or from date slicing propagate unchanged. Rows
                // added before the failure stay in the grid.
                throw;
            }
        }
        /// <summary>
        /// Null or empty input gives "". Exactly eight characters are read as yyyyMMdd and
        /// rearranged to dd/MM/yyyy. Any other length is treated as several '|'-separated dates,
        /// each converted the same way. For example "12345678|87654321" gives
        /// "78/56/1234|21/43/8765". Each part needs at least eight characters, or Substring throws.
        /// </summary>
        private string ChuanHoaNgay(string yyyyMMdd)
        {
            if (string.IsNullOrEmpty(yyyyMMdd))
                return "";
            else
                if (yyyyMMdd.Length == 8)
            {
                return yyyyMMdd.Substring(6, 2) + "/" + yyyyMMdd.Substring(4, 2) +"/" + yyyyMMdd.Substring(0, 4);
            }
            else
            {
                string[] arr = yyyyMMdd.Split('|');
                string result = "";
                for (int i = 0; i < arr.Length; i++)
                {
                    result += arr[i].Substring(6, 2) + "/" + arr[i].Substring(4, 2) + "/" + arr[i].Substring(0, 4) + "|";
                }
                // Removes the separator added after the last part. Split always yields at least
                // one element, so result is never empty at this point.
                if (result.Length > 0) result = result.Substring(0, result.Length - 1);
                return result;
            }
        }

        /// <summary>
        /// Ignores fillter and returns a new zero-length array.
        /// </summary>
        TracuuGplxSo.ObjTraCuuCapDoiSo[] TraCuuCapDoi(NguoiLX_GPLXEntity fillter)
        {
            return new TracuuGplxSo.ObjTraCuuCapDoiSo[0];
        }
        /// <summary>
        /// Returns true only when the request gets an HTTP 200 response within the configured
        /// timeout. Every exception yields false, including those from a non-HTTP url (where the
        /// as-cast gives null), an unreadable timeout setting, or the WebException that GetResponse
        /// throws for error statuses.
        /// </summary>
        public static bool ServiceExists(String url)
        {
            try
            {
                // Attempt to open a connection as an HttpWebRequest
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

                // Get the timeout value from the config file
                int iTimeout = Convert.ToInt32(appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));

                // HttpWebRequest.Timeout is in milliseconds, so a setting of 5000 allows five
                // seconds.
                request.Timeout = iTimeout;

                // Attempt to get a response, convert it to an HttpWebResponse
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    // Get the status code from the connection attempt
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (WebException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Ignores fillter and returns a new zero-length array.
        /// </summary>
        TraCuuGPLXTw.ObjTraCuuCapDoiTw[] TraCuuCapDoiTw(NguoiLX_GPLXEntity fillter)
        {
            return new TraCuuGPLXTw.ObjTraCuuCapDoiTw[0];
        }
        /// <summary>
        /// The number lookup does not filter by issuing unit, so the unit box is disabled. The two
        /// columns that only the lost-licence branch fills are hidden.
        /// </summary>
        private void rdbCapSo_Click(object sender, EventArgs e)
        {
            atxtDonViCapGPLXHC.Enabled = false;
            cboCSDL.Enabled = true;
            dgvGplx.Columns["grLoaiHS"].Visible = false;
            dgvGplx.Columns["grNgayNhanHS"].Visible = false;
        }
        /// <summary>
        /// The central lookup sends the chosen unit code, so the unit box is enabled here. The
        /// lost-licence columns stay hidden.
        /// </summary>
        private void rdbCapTW_Click(object sender, EventArgs e)
        {
            atxtDonViCapGPLXHC.Enabled = true;
            cboCSDL.Enabled = true;
            dgvGplx.Columns["grLoaiHS"].Visible = false;
            dgvGplx.Columns["grNgayNhanHS"].Visible = false;
        }
        /// <summary>
        /// sMessage is joined straight after the fixed prefix with no separator. Yes is the default
        /// button, and the method returns true only when Yes is chosen.
        /// </summary>
        public static bool MessageBoxConfirm(string sMessage)
        {
            var dlgResult = MessageBox.Show("GPLX đang bị vi phạm" + sMessage + "\n Bạn có muốn cấp đổi hoặc cấp lại cho Hồ sơ này?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dlgResult == DialogResult.Yes)
                return true;
            return false;
        }
        /// <summary>
        /// Does nothing unless exactly one grid row is selected. A No answer to a violation prompt
        /// returns before the entry form opens.
        /// </summary>
        private void FillInfoToAddNew()
        {
            // The current user name is taken from the parent form and handed to frmThuNhanHSSo as
            // the entering officer.
            string sCBNhap = Utils.GetUser(this.ParentForm);
            
            if (dgvGplx.SelectedRows.Count == 1)
            {
                try
                {
                    // Records from the rbDVCC3 source are rebuilt from the database by MaDK.
                    // Records from the other sources are read back from the grid cells.
                    TracuuCapdoiGplx objGplx = rbDVCC3.Checked ? GetValueFromGridGPLXDVCC3() : GetValueFromGridGPLX();
                    // A null object, which GetValueFromGridGPLXDVCC3 returns after any exception,
                    // ends the method silently.
                    if (objGplx != null)
                    {
                        //Nếu là cấp lại hoặc đổi thì kiểm tra xem GPLX có bị vi phạm hay không, nếu có thì hiển thị cảnh báo
                        if (rdbCapTW.Checked)
                        {
                            // Central results already carry the violation from the search, so no
                            // new lookup is made. The value -1 means no violation, and the prompt
                            // appears only when a violation name is present.
                            if (objGplx.MaViPham != -1)
                            {
                                if (!string.IsNullOrEmpty(objGplx.TenViPham) && !MessageBoxConfirm(objGplx.TenViPham)) { return; }
                            }
                        }
                        else
                        {
                            // For the other sources the violation is looked up fresh from the
                            // central service using the row's name, ID number and licence number.
                            TraCuuGPLXTw.ObjTraCuuCapDoiTw[] lstResult;

                            var URL = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_TW");
                            TraCuuGPLXTw.TraCuuGPLXTw service = new TraCuuGPLXTw.TraCuuGPLXTw();
                            service.Url = URL;
                            // A licence number of exactly 12 characters, all '0' to '9', selects
                            // "New"; anything else selects "Old". For example "123456789012" gives
                            // "New", while "12345678901A" or an 11-digit number gives "Old".
                            var offlineDBType = "New";
                            if (!string.IsNullOrEmpty(objGplx.SoGPLX) && objGplx.SoGPLX.Length == 12)
                            {
                                var chars = objGplx.SoGPLX.ToCharArray();
                                foreach (char item in chars)
                                {
                                    if (item < '0' || item > '9')
                                    {
                                        offlineDBType = "Old";
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                offlineDBType = "Old";
                            }
                            lstResult = null;
                            try
                            {
                                // The birth date is sent empty, and _MaTelvirex is passed both in
                                // the unit-code position and in the next one. Any failure in the
                                // call is swallowed and leaves lstResult null.
                                lstResult = service.TraCuuCapDoiTW(objGplx.HoVaTen, "", objGplx.SoCMT, objGplx.SoGPLX, _MaTelvirex, offlineDBType, _MaTelvirex,
                                                                Utils.EncodeTo64(_MaTelvirex));
                            }
                            catch
                            {
                            }

                            // A null result shows a not-found message, and the form still opens
                            // afterwards. An empty array opens the form without any message.
                            if (lstResult != null)
                            {
                                if (lstResult.Length > 0)
                                {
                                    // Only the first returned record is checked. A violation
                                    // counts when it has a MaViPham value, and its text is built
                                    // the same way as in the grid loader.
                                    if (lstResult[0].MaViPham.HasValue)
                                    {
                                        string Message = "";
                                        if (!string.IsNullOrEmpty(lstResult[0].TenViPham))
                                        {
                                            Message = lstResult[0].TenViPham;
                                        }
                                        if (lstResult[0].NgayBDViPham.HasValue)
                                            Message += " (Có hiệu lực từ " + lstResult[0].NgayBDViPham.Value.ToString("dd/MM/yyyy");
                                        if (lstResult[0].NgayHHViPham.HasValue)
                                            Message += " đến " + lstResult[0].NgayHHViPham.Value.ToString("dd/MM/yyyy");

                                        if (Message != "")
                                            Message += ")";

                                        if (!MessageBoxConfirm(Message)) { return; }
                                    }
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Không tìm thấy thông tin vi phạm của " + objGplx.HoVaTen);
                            }
                        }
                        // ShowDialog blocks here until the entry form closes.
                        frmThuNhanHSSo f = new frmThuNhanHSSo(objGplx, sCBNhap);
                        f.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while reading the row or checking violations is shown with its
                    // full text, and the entry form is not opened.
                    Utils.ShowMessageBox(Utils.MessType.LogAndShowError, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                }
            }
        }
        /// <summary>
        /// The selected row's MaDK is copied into both MaDK and MaDK_DVCC3. The first matching
        /// DVCC3_HoSos record fills the personal and postal fields. Without a match, the object
        /// comes back with only the two MaDK fields set. Any exception makes the method return
        /// null.
        /// </summary>
        private NORLELIO.GPLX.DAL.VPDK.Entities.TracuuCapdoiGplx GetValueFromGridGPLXDVCC3()
        {
            try
            {
                var objGplx = new NORLELIO.GPLX.DAL.VPDK.Entities.TracuuCapdoiGplx();
                objGplx.MaDK = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                objGplx.MaDK_DVCC3 = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                var dvccHS = _dbCtxVPDK.DVCC3_HoSos.Where(q => q.MaDK.Equals(objGplx.MaDK_DVCC3)).FirstOrDefault();
                if (dvccHS != null)
                {
                    objGplx.HoVaTen = CommonBO.GetStringValueFromGrid(dvccHS.HoVaTen);
                    objGplx.HoVaTenIn = CommonBO.GetStringValueFromGrid(dvccHS.HoVaTenIn);
                    // The CommonBO grid helpers are applied here to entity values rather than grid
                    // cells, to get the same conversions.
                    objGplx.NgaySinh = CommonBO.GetDateTimeFromGrid(dvccHS.NgaySinh);
                    objGplx.GioiTinhString = CommonBO.GetStringValueFromGrid(dvccHS.GioiTinh);

                    objGplx.SoCMT = CommonBO.GetStringValueFromGrid(dvccHS.SoCMT);
                    objGplx.MaQuocTich = CommonBO.GetStringValueFromGrid(dvccHS.MaQuocTich);
                    objGplx.NoiCT = CommonBO.GetStringValueFromGrid(dvccHS.NoiCT);
                    objGplx.NoiCT_MaDVHC = CommonBO.GetStringValueFromGrid(dvccHS.NoiCT_MaDVHC);
                    objGplx.NoiCT_MaDVQL = CommonBO.GetStringValueFromGrid(dvccHS.NoiCT_MaDVQL);

                    // Null text fields are stored as empty strings, so later code can use them
                    // without null checks.
                    objGplx.QUOCTE_NOI_SINH = string.IsNullOrEmpty(dvccHS.QUOCTE_NOI_SINH) ? string.Empty : dvccHS.QUOCTE_NOI_SINH;
                    objGplx.SO_SERI = string.IsNullOrEmpty(dvccHS.SO_SERI) ? string.Empty : dvccHS.SO_SERI;
                    objGplx.BUUCHINH_TEN = string.IsNullOrEmpty(dvccHS.BUUCHINH_TEN) ? string.Empty : dvccHS.BUUCHINH_TEN;
                    objGplx.BUUCHINH_DIENTHOAI = string.IsNullOrEmpty(dvccHS.BUUCHINH_DIENTHOAI) ? string.Empty : dvccHS.BUUCHINH_DIENTHOAI;
                    objGplx.BUUCHINH_DIACHI = string.IsNullOrEmpty(dvccHS.BUUCHINH_DIACHI) ? string.Empty : dvccHS.BUUCHINH_DIACHI;
                    objGplx.BUUCHINH_DIACHI_CODE = string.IsNullOrEmpty(dvccHS.BUUCHINH_DIACHI_CODE) ? string.Empty : dvccHS.BUUCHINH_DIACHI_CODE;
                    objGplx.QUOC_TE = string.IsNullOrEmpty(dvccHS.QUOC_TE) ? string.Empty : dvccHS.QUOC_TE;

                    // Every DVCC3_GPLXes record with the same MaDK becomes one entry in
                    // ListGplxHienco.
                    var listGplx = _dbCtxVPDK.DVCC3_GPLXes.Where(q1 => q1.MaDK.Equals(objGplx.MaDK_DVCC3)).ToList();
                    if (listGplx != null && listGplx.Count > 0)
                    {
                        var listTKGplxHienco = new List<TracuuCapdoiGplxHienco>();
                        foreach (var item in listGplx)
                        {
                            // Date strings must be exactly yyyyMMdd. An empty date gets a fixed
                            // placeholder parsed from the literal, and a malformed date throws
                            // FormatException, which makes the whole method return null.
                            var tkGPlx = new TracuuCapdoiGplxHienco {
                                SoGplx = string.IsNullOrEmpty(item.SoGPLXDaCo) ? string.Empty : item.SoGPLXDaCo,
                                DonviCap = string.IsNullOrEmpty(item.NoiCapGPLXDaCo) ? string.Empty : item.NoiCapGPLXDaCo,
                                HangGplx = string.IsNullOrEmpty(item.HangGPLXDaCo) ? string.Empty : item.HangGPLXDaCo,
                                NoicapNN = string.Empty,
                                NgayCap = string.IsNullOrEmpty(item.NgayCapGPLXDaCo) ? (DateTime?)DateTime.ParseExact("19000101", "yyyyMMdd", null) : DateTime.ParseExact(item.NgayCapGPLXDaCo, "yyyyMMdd", null),
                                NgayTT = string.IsNullOrEmpty(item.NgayTTGPLXDaCo) ? DateTime.ParseExact("19000101", "yyyyMMdd", null) : DateTime.ParseExact(item.NgayTTGPLXDaCo, "yyyyMMdd", null),
                                NgayHH = string.IsNullOrEmpty(item.NgayHHGPLXDaCo) ? DateTime.ParseExact("19000101", "yyyyMMdd", null) : DateTime.ParseExact(item.NgayHHGPLXDaCo, "yyyyMMdd", null)
                            };
                            listTKGplxHienco.Add(tkGPlx);
                        }
                        objGplx.ListGplxHienco = listTKGplxHienco;
                    }
                    else
                        objGplx.ListGplxHienco = new List<TracuuCapdoiGplxHienco>();
                }
                return objGplx;
            }
            catch
            {
                return null;
            }
        }
    }
}
