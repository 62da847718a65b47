/*
 * Searches GPLX records from one of four sources picked by radio buttons and appends each result
 * as a row of dgvGplx in a fixed column order. Two sources are web service proxies whose URLs come
 * from system parameters, a third is a lost-licence lookup on one of those services, and the last
 * is HosoGplxBO. FillInfoToAddNew then turns the single selected row into a TracuuCapdoiGplx
 * (DVCC3 rows are re-read through _dbCtxVPDK), asks for confirmation when a violation is recorded,
 * and opens frmThuNhanHSSo modally. ChuanHoaNgay turns yyyyMMdd text into dd/MM/yyyy for display,
 * and the click handlers switch the unit picker and receipt columns to match the chosen mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.CSDT.PM4.DVCC3;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class ucTimKiemHS : UserControl
    {
        #region Prepare data

        /// <summary>
        /// Fills dgvGplx for the checked search mode using the name, birth date, ID number and
        /// licence number boxes. It only appends rows and never clears the grid, so any clearing
        /// must happen before the call.
        /// </summary>
        private void LoadDataToGridGplxTracuuCapdoi()
        {
            try
            {
                string sSoDonViQL = "";
                int curCSDL = cboCSDL.SelectedIndex;
                // The final value depends on the combo index: 0 gives "OLD", 1 gives "NEW_CTH" and
                // 2 gives "NEW_KTH". Any other index keeps "New" from this line, and index 0's
                // "Old" is always overwritten.
                string LoaiCSDL = cboCSDL.SelectedIndex.Equals(0) ? "Old" : "New";
                if (curCSDL.Equals(0)) LoaiCSDL = "OLD";
                else if (curCSDL.Equals(1))
                    LoaiCSDL = "NEW_CTH";
                else if (curCSDL.Equals(2))
                    LoaiCSDL = "NEW_KTH";
                //Load du lieu ho so GPLX
                string maJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT"); //Ma_So_GTVT
                string sMaDviTracuu = "";
                // The cast assumes the picker holds a DM_DonViGTVTEntity. With nothing picked,
                // sMaDviTracuu stays "".
                if (atxtDonViCapGPLXHC.Value != null) sMaDviTracuu = ((DM_DonViGTVTEntity)atxtDonViCapGPLXHC.Value).MaDV;
                string strMaDonViTracuu = "";
                string strDomainName = "";
                DateTime? dtsNgaySinh = dtNgaySinh.GetDateTimeNullableValue();
                string ngaySinh = "";
                // The birth date goes to every source as yyyyMMdd text, or as "" when the date
                // picker is empty.
                if (dtsNgaySinh.HasValue)
                {
                    ngaySinh = dtsNgaySinh.Value.ToString("yyyyMMdd");
                }
                // Exactly one branch runs, tested in the order CapSo, CapTW, lost licence, DVCC3.
                // If none of these radios is checked, no rows are added.
                if (rdbCapSo.Checked)
                {
                    strMaDonViTracuu = sMaDviTracuu;
                    // The URL is read from the URL_TRACUU_JALTAVO parameter on every search and
                    // set on a new proxy before the call.
                    strDomainName = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");//URL cap gpllx tu web service
                    TracuuGplxSo.TraCuuGPLXSo strWSTraCuuCapDoiSo = new TracuuGplxSo.TraCuuGPLXSo();
                    strWSTraCuuCapDoiSo.Url = strDomainName;
                    // Sends the mapped database type, the strMaJaltaVo field and its
                    // Utils.EncodeTo64 form. The unit code is not sent in this mode.
                    TracuuGplxSo.ObjTraCuuCapDoiSo[] objGplx = strWSTraCuuCapDoiSo.TraCuuCapDoiGPLXBySo(txtHoTen.Text.Trim(),
                          ngaySinh, txtSoCMT.Text.Trim(), txtSoGPLX.Text.Trim(), LoaiCSDL, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                    // A null reply adds nothing. In this mode the receipt type, receipt date and
                    // both violation columns stay blank, NgayTTGPLX goes through ChuanHoaNgay, and
                    // the issue and expiry dates go through CommonBO.
                    if (objGplx != null)
                        foreach (TracuuGplxSo.ObjTraCuuCapDoiSo row in objGplx)
                        {
                            //Hien thi len luoi gpkhac o day
                            dgvGplx.Rows.Add(new object[]{row.PageNumber,
                                                row.MaDK,
                                                row.SoGPLX,
                                                row.SoSeri,
                                                row.HoVaTen,
                                                row.HoVaTenIn,
                                                row.NgaySinh,
                                                row.GioiTinh,
                                                row.SoCMT,
                                                "",//Loại hs
                                                "",//Ngày nhận
                                                row.QuocTich,
                                                row.MaQuocTich,
                                                row.DiaChi,
                                                row.NoiCT,
                                                row.NoiCT_MaDVHC,
                                                row.NoiCT_MaDVQL,
                                                row.HangGPLX,
                                                ChuanHoaNgay(row.NgayTTGPLX),
                                                row.NoiCapGPLXText,
                                                row.NoiCapGPLX,
                                                CommonBO.SetValueToGridFromDateNullable(row.NgayCapGPLX),
                                                CommonBO.SetValueToGridFromDateNullable(row.NgayHHGPLX),
                                                row.AnhChanDung,
                                                "",
                                                ""
                            });//Chuyển chuỗi d/m/Y thành d/m/Y thì k cần chuẩn hóa 
                        }
                }
                else if (rdbCapTW.Checked)
                {
                    // A missing picker value and an empty MaDV both collapse to "" as the unit
                    // code.
                    if ((atxtDonViCapGPLXHC.Value == null) || (atxtDonViCapGPLXHC.Value != null && ((DM_DonViGTVTEntity)atxtDonViCapGPLXHC.Value).MaDV == ""))//Đơn vị cấp trống
                    {
                        strMaDonViTracuu = "";//Nếu đơn vị cấp bằng trống (tra cứu toàn quyền)
                    }
                    else
                    {
                        strMaDonViTracuu = ((DM_DonViGTVTEntity)atxtDonViCapGPLXHC.Value).MaDV;
                    }

                    // The TW lookup reads its own URL parameter, URL_TRACUU_TW, so it can point at
                    // a different host from the other web lookups.
                    strDomainName = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_TW");//URL cap gpllx tu web service
                    TraCuuGPLXTw.TraCuuGPLXTw strWSTraCuuCapDoiTw = new TraCuuGPLXTw.TraCuuGPLXTw();
                    strWSTraCuuCapDoiTw.Url = strDomainName;
                    // Unlike the CapSo call, this call passes the unit code, the local MA_SO_GTVT
                    // value and the encoded unit code, not the encoded strMaJaltaVo.
                    TraCuuGPLXTw.ObjTraCuuCapDoiTw[] objGplx = strWSTraCuuCapDoiTw.TraCuuCapDoiTW(txtHoTen.Text.Trim(),
                          ngaySinh, txtSoCMT.Text.Trim(), txtSoGPLX.Text.Trim(), strMaDonViTracuu, LoaiCSDL, maJaltaVo, Utils.EncodeTo64(strMaDonViTracuu));
                    if (objGplx != null)
                        foreach (TraCuuGPLXTw.ObjTraCuuCapDoiTw row in objGplx)
                        {
                            // A null MaViPham shows as an empty cell.
                            string maViPham = row.MaViPham.HasValue ? row.MaViPham.Value.ToString() : "";
                            string tenViPham = "";
                            if (row.TenViPham != "")
                            {
                                tenViPham = row.TenViPham;
                            }
                            // With a name and both dates, the text becomes the name followed by "
                            // (Có hiệu lực từ dd/MM/yyyy đến dd/MM/yyyy)". The closing parenthesis
                            // is added at the end only when the text is not empty.
                            if (row.NgayBDViPham.HasValue)
                                tenViPham = tenViPham + " (Có hiệu lực từ " + (row.NgayBDViPham.Value.ToString("dd/MM/yyyy"));
                            if (row.NgayHHViPham.HasValue)
                                tenViPham = tenViPham + " đến " + (row.NgayHHViPham.Value.ToString("dd/MM/yyyy"));
                            if (tenViPham != "") tenViPham += ")";
                            //Hien thi len luoi gpkhac o day
                            dgvGplx.Rows.Add(new object[]{row.PageNumber.Value.ToString(),
                                        row.MaDangKy,
                                        row.SoGPLX,
                                        row.SoSeri,
                                        row.HoVaTen,
                                        row.HoVaTenIn,
                                        row.NgaySinh,
                                        row.GioiTinhString,
                                        row.SoCMT,
                                        "",//Loại hs
                                        "",//Ngày nhận
                                        row.QuocTich,
                                        row.QuocTich,
                                        row.DiaChi,
                                        row.NoiCT,
                                        row.NoiCT_MaDVHC,
                                        row.NoiCT_MaDVQL,
                                        row.HangGPLX,
                                        ChuanHoaNgay(row.NgayTTGPLX),
                                        row.NoiCapGPLXText,
                                        row.NoiCapGPLX,
                                        row.NgayCapGPLX.HasValue ? row.NgayCapGPLX.Value.ToString("dd/MM/yyyy") : "",
                                        row.NgayHHGPLX.HasValue ? row.NgayHHGPLX.Value.ToString("dd/MM/yyyy") : "",//Chuyển chuỗi d/m/Y thành d/m/Y thì k cần chuẩn hóa 
                                        row.AnhChanDung,
                                        maViPham,
                                        tenViPham

                            });
                        }
                }
                else if (rbTraCuuMatGPLX.Checked)
                {
                    // Uses the same service as CapSo but calls TraCuuMatGPLX2, which takes no
                    // database type. This is the only branch that fills the receipt type and
                    // receipt date columns.
                    strMaDonViTracuu = sMaDviTracuu;
                    strDomainName = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");//URL cap gpllx tu web service  
                    TracuuGplxSo.TraCuuGPLXSo strWSTraCuuMatGplx = new TracuuGplxSo.TraCuuGPLXSo();
                    strWSTraCuuMatGplx.Url = strDomainName;
                    TracuuGplxSo.ObjTraCuuCapDoiSo[] objGplxs = strWSTraCuuMatGplx.TraCuuMatGPLX2(txtHoTen.Text.Trim(),
                          ngaySinh, txtSoCMT.Text.Trim(), txtSoGPLX.Text.Trim(), strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));

                    if (objGplxs != null)
                        foreach (TracuuGplxSo.ObjTraCuuCapDoiSo row in objGplxs)
                        {
                            // The receipt date comes from MaDK. Characters 0–3 of the second '-'
                            // segment are the year, 4–5 the month and 6–7 the day, giving
                            // dd/MM/yyyy.
                            string[] sArrMaDangky = row.MaDK.Split('-');
                            // A MaDK with no '-' or a second segment shorter than eight characters
                            // throws here. The exception leaves the method and stops the loop, but
                            // rows already added stay in the grid.
                            string sNgayDangKy = sArrMaDangky[1].Substring(6, 2) + "/" + sArrMaDangky[1].Substring(4, 2) + "/" + sArrMaDangky[1].Substring(0, 4);
                            //Hien thi len luoi gpkhac o day
                            dgvGplx.Rows.Add(new object[]{row.PageNumber,
                                        row.MaDK,
                                        row.SoGPLX,
                                        row.SoSeri,
                                        row.HoVaTen,
                                        row.HoVaTenIn,
                                        row.NgaySinh,
                                        row.GioiTinhString,
                                        row.SoCMT,
                                        row.LoaiHoSo,//Loại hs
                                        sNgayDangKy,//Ngày nhận
                                        row.QuocTich,
                                        row.MaQuocTich,
                                        row.DiaChi,
                                        row.NoiCT,
                                        row.NoiCT_MaDVHC,
                                        row.NoiCT_MaDVQL,
                                        row.HangGPLX,
                                        ChuanHoaNgay(row.NgayTTGPLX),
                                        row.NoiCapGPLXText,
                                        row.NoiCapGPLX,
                                        CommonBO.SetValueToGridFromDateNullable(row.NgayCapGPLX),
                                        CommonBO.SetValueToGridFromDateNullable(row.NgayHHGPLX),
                                        row.AnhChanDung,
                                        "",
                                        ""
                            });
                        }
                }
                else if (rbDVCC3.Checked)
                {
                    // DVCC3 results come from HosoGplxBO rather than a web service, so the
                    // database combo and the unit picker play no part here.
                    var data = HosoGplxBO.GplxDVCC3TracuuCapDoi(txtHoTen.Text.Trim(), ngaySinh, txtSoCMT.Text.Trim(), txtSoGPLX.Text.Trim());
                    // There is no page number in this data, so the first column gets a 1-based
                    // counter.
                    int i = 0;
                    foreach (var row in data)
                    {
                        // Only the birth date is normalised here, while NgayTTGplx and the issue
                        // and expiry dates are shown as received. NoiCapGplx fills both the
                        // issuing-place text and code columns.
                        dgvGplx.Rows.Add(new object[]{(++i).ToString(),
                                                row.MaDK,
                                                row.SoGplx,
                                                row.SoSeri,
                                                row.HoVaTen,
                                                row.HoVaTenIn,
                                                ChuanHoaNgay(row.NgaySinh),
                                                row.GioiTinh,
                                                row.SoCMT,
                                                "",//Loại hs
                                                "",//Ngày nhận
                                                row.QuocTich,
                                                row.MaQuocTich,
                                                row.NoiCtChiTiet,
                                                row.NoiCT,
                                                row.NoiCT_MaDVHC,
                                                row.NoiCT_MaDVQL,
                                                row.HangGPLX,
                                                row.NgayTTGplx,
                                                row.NoiCapGplx,
                                                row.NoiCapGplx,
                                                row.NgayCapGPLX,
                                                row.NgayHHGplx,
                                                "",
                                                "",
                                                ""});
                    }
                }
            }
            catch
            {
                // Rethrows with the original stack trace, so the caller sees the failure and any
                // rows added before it remain.
                throw;
            }
        }

        /// <summary>
        /// Converts yyyyMMdd text to dd/MM/yyyy. Several dates joined by '|' are each converted and
        /// rejoined with '|', so "yyyyMMdd|yyyyMMdd" becomes "dd/MM/yyyy|dd/MM/yyyy".
        /// </summary>
        private string ChuanHoaNgay(string yyyyMMdd)
        {
            // Null and empty input both give "".
            if (string.IsNullOrEmpty(yyyyMMdd)) return "";
            else if (yyyyMMdd.Length == 8)
            {
                // Any string of exactly eight characters is treated as a date with no check.
                // Characters 6–7 become the day, 4–5 the month and 0–3 the year.
                return yyyyMMdd.Substring(6, 2) + '/' + yyyyMMdd.Substring(4, 2) + '/' + yyyyMMdd.Substring(0, 4);
            }
            else
            {
                // Every '|' piece must have at least eight characters, or Substring throws
                // ArgumentOutOfRangeException. Characters past the eighth are dropped.
                string[] ArrStr = yyyyMMdd.Split(new char[] { '|' });
                string kqua = "";
                for (int i = 0; i < ArrStr.Length; i++)
                {
                    kqua += ArrStr[i].Substring(6, 2) + '/' + ArrStr[i].Substring(4, 2) + '/' + ArrStr[i].Substring(0, 4) + '|';
                }
                // Removes the trailing '|' that the loop adds after the last piece.
                if (kqua.Length > 0) kqua = kqua.Substring(0, kqua.Length - 1);
                return kqua;
            }
        }

        private TracuuGplxSo.ObjTraCuuCapDoiSo[] TraCuuCapDoi(NguoiLX_GPLXEntity fillter)
        {
            return new TracuuGplxSo.ObjTraCuuCapDoiSo[0];
        }

        /// <summary>
        /// Returns true only when a request to url answers with status 200 within the configured
        /// timeout. Every failure, including a bad URL or a bad setting, gives false instead of an
        /// exception.
        /// </summary>
        public static bool ServiceExists(string url)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                // TIMEOUT_WEBSERVICE is used as milliseconds, since that is
                // HttpWebRequest.Timeout's unit. A non-numeric value makes Convert throw, and the
                // general catch turns that into false.
                int intTimeout = Convert.ToInt32(appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));
                request.Timeout = intTimeout;
                // Disposing the response frees the connection. Error statuses such as 4xx and 5xx
                // make GetResponse throw a WebException, so the status check here catches other
                // non-200 replies.
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                        return false;
                }
                return true;
            }
            catch (WebException)
            {
                return false;
            }
            catch (Exception)
            {
                // Any other failure, such as a malformed URL, also gives false.
                return false;
            }
        }

        private TraCuuGPLXTw.ObjTraCuuCapDoiTw[] TraCuuCapDoiTw(NguoiLX_GPLXEntity fillter)
        {
            return new TraCuuGPLXTw.ObjTraCuuCapDoiTw[0];
        }
        #endregion

        /// <summary>
        /// The CapSo search does not send the unit code, so the picker is disabled. The receipt
        /// columns are hidden because only the lost-licence mode fills them.
        /// </summary>
        private void rdbCapSo_Click(object sender, EventArgs e)
        {
            atxtDonViCapGPLXHC.Enabled = false;
            cboCSDL.Enabled = true;
            dgvGplx.Columns["grLoaiHS"].Visible = false;
            dgvGplx.Columns["grNgayNhanHS"].Visible = false;
        }

        /// <summary>
        /// The TW search sends the picked unit code, so the picker is enabled here.
        /// </summary>
        private void rdbCapTW_Click(object sender, EventArgs e)
        {
            atxtDonViCapGPLXHC.Enabled = true;
            cboCSDL.Enabled = true;
            dgvGplx.Columns["grLoaiHS"].Visible = false;
            dgvGplx.Columns["grNgayNhanHS"].Visible = false;
        }

        /// <summary>
        /// sMessage is appended straight after the fixed prefix with no separator, so callers pass
        /// text that reads on from it. Yes is the default button, so pressing Enter confirms.
        /// </summary>
        public static bool MessageBoxConfirm(string sMessage)
        {
            if (MessageBox.Show("GPLX đang bị vi phạm" + sMessage + "\n Bạn có muốn cấp đổi hoặc cấp lại cho Hồ sơ này?", "Thông báo",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Acts only when exactly one grid row is selected; any other selection does nothing and
        /// shows no message.
        /// </summary>
        private void FillInfoToAddNew()
        {
            // The current user is read from the parent form and passed on to the intake form.
            string curUser = Utils.GetUser(this.ParentForm);
            string Error = string.Empty;

            // Kiểm tra dữ liệu
            if (dgvGplx.SelectedRows.Count == 1)
            {
                // Any exception in the block, whether from the grid read, the service call or the
                // form, is shown as an error dialog and not rethrown.
                try
                {
                    // lấy ra các thông tin của GPLX được chọn trên lưới
                    TracuuCapdoiGplx objGplxHienTai = rbDVCC3.Checked ? GetValueFromGridGPLXDVCC3() : GetValueFromGridGPLX();
                    // GetValueFromGridGPLXDVCC3 returns null on any failure, so a null here means
                    // nothing is opened.
                    if (objGplxHienTai != null)
                    {
                        // In TW mode the violation details are taken from the selected record, so
                        // the service is not called again.
                        if (rdbCapTW.Checked)
                        {
                            // The prompt is skipped when MaViPham equals -1 or TenViPham is empty.
                            // If the user answers No, the form is not opened.
                            if (!objGplxHienTai.MaViPham.Equals(-1))
                            {
                                if (!string.IsNullOrEmpty(objGplxHienTai.TenViPham))
                                {
                                    if (!MessageBoxConfirm(objGplxHienTai.TenViPham))
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Tra cứu trực tiếp GPLX hiện có của người dân
                            string domainName = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_TW");//URL cap gpllx tu web service 
                            // In every other mode the TW service is queried live by the licence's
                            // own name, ID number and licence number to check for violations.
                            TraCuuGPLXTw.TraCuuGPLXTw objTCTw = new TraCuuGPLXTw.TraCuuGPLXTw();
                            objTCTw.Url = domainName;

                            string type = "New";
                            // The type passed to the service depends on the licence number.
                            // "012345678901" (twelve digits) gives "New", while "AB0123456789",
                            // any other length, null or empty gives "Old".
                            if (!string.IsNullOrEmpty(objGplxHienTai.SoGPLX) && (objGplxHienTai.SoGPLX.Length == 12))
                            {
                                string s = objGplxHienTai.SoGPLX;
                                for (int i = 0; i < s.Length; i++)
                                {
                                    char c = s[i];
                                    if (c < '0' || c > '9')
                                    {
                                        type = "Old";
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                type = "Old";
                            }
                            TraCuuGPLXTw.ObjTraCuuCapDoiTw[] objTraCuu = null;
                            // A failing service call is swallowed, which leaves objTraCuu null.
                            // The user then sees the not-found message below, but the form still
                            // opens.
                            try
                            {
                                objTraCuu = objTCTw.TraCuuCapDoiTW(objGplxHienTai.HoVaTen, "", objGplxHienTai.SoCMT,
                                objGplxHienTai.SoGPLX, this.strMaJaltaVo, type, this.strMaJaltaVo, Utils.EncodeTo64(this.strMaJaltaVo));
                            }
                            catch { }

                            if (objTraCuu != null)
                            {
                                // Only the first result is checked. An empty array gives no prompt
                                // and no message.
                                if (objTraCuu.Length > 0)
                                {
                                    // The prompt appears only when MaViPham has a value, and its
                                    // text is built the same way as the grid's violation column.
                                    if (objTraCuu[0].MaViPham.HasValue)
                                    {
                                        string tenViPham = "";
                                        if (objTraCuu[0].TenViPham != "")
                                        {
                                            tenViPham = objTraCuu[0].TenViPham;
                                        }
                                        if (objTraCuu[0].NgayBDViPham.HasValue)
                                            tenViPham = tenViPham + " (Có hiệu lực từ " + (objTraCuu[0].NgayBDViPham.Value.ToString("dd/MM/yyyy"));
                                        if (objTraCuu[0].NgayHHViPham.HasValue)
                                            tenViPham = tenViPham + " đến " + (objTraCuu[0].NgayHHViPham.Value.ToString("dd/MM/yyyy"));
                                        if (tenViPham != "") tenViPham += ")";
                                        if (!MessageBoxConfirm(tenViPham))
                                        {
                                            return;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Flow continues after this message, so the intake form still
                                // opens.
                                MessageBox.Show("Không tìm thấy thông tin vi phạm của " + objGplxHienTai.HoVaTen);
                            }
                        }
                        // chuyển đến màn hình thêm mới
                        frmThuNhanHSSo frm = new frmThuNhanHSSo(objGplxHienTai, curUser);
                        // Runs modally, so control returns here only after the form closes. The
                        // search grid is not refreshed afterwards.
                        frm.ShowDialog();

                    }
                }
                catch (Exception ex)
                {
                    // The message shows the full ex.ToString() text, including the stack trace.
                    Utils.ShowMessageBox(Utils.MessType.MsgError, "Lỗi hệ thống:" + System.Environment.NewLine + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Builds the selected DVCC3 record from the database and not from the grid cells, except
        /// for MaDK. Returns null if anything throws.
        /// </summary>
        private TracuuCapdoiGplx GetValueFromGridGPLXDVCC3()
        {
            try
            {
                TracuuCapdoiGplx objGplx = new TracuuCapdoiGplx();
                // MaDK and MaDK_DVCC3 hold the same value. SelectedRows[0] relies on the caller's
                // check that exactly one row is selected.
                objGplx.MaDK = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                objGplx.MaDK_DVCC3 = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                // Takes the first matching case, or null when none matches.
                var objHosoGplx = _dbCtxVPDK.DVCC3_HoSos.Where(q => q.MaDK.Equals(objGplx.MaDK_DVCC3)).FirstOrDefault();
                // With no matching case, the object returned carries only the two MaDK values, and
                // ListGplxHienco is left unset.
                if (objHosoGplx != null)
                {
                    objGplx.HoVaTen = CommonBO.GetStringValueFromGrid(objHosoGplx.HoVaTen);
                    objGplx.HoVaTenIn = CommonBO.GetStringValueFromGrid(objHosoGplx.HoVaTenIn);
                    objGplx.NgaySinh = CommonBO.GetDateTimeFromGrid(objHosoGplx.NgaySinh);
                    objGplx.GioiTinhString = CommonBO.GetStringValueFromGrid(objHosoGplx.GioiTinh);
                    objGplx.SoCMT = CommonBO.GetStringValueFromGrid(objHosoGplx.SoCMT);
                    objGplx.MaQuocTich = CommonBO.GetStringValueFromGrid(objHosoGplx.MaQuocTich);
                    objGplx.NoiCT = CommonBO.GetStringValueFromGrid(objHosoGplx.NoiCT);
                    objGplx.NoiCT_MaDVHC = CommonBO.GetStringValueFromGrid(objHosoGplx.NoiCT_MaDVHC);
                    objGplx.NoiCT_MaDVQL = CommonBO.GetStringValueFromGrid(objHosoGplx.NoiCT_MaDVQL);
                    // These fields turn null or empty into string.Empty.
                    objGplx.QUOCTE_NOI_SINH = string.IsNullOrEmpty(objHosoGplx.QUOCTE_NOI_SINH) ? string.Empty : objHosoGplx.QUOCTE_NOI_SINH;
                    objGplx.SO_SERI = string.IsNullOrEmpty(objHosoGplx.SO_SERI) ? string.Empty : objHosoGplx.SO_SERI;
                    objGplx.BUUCHINH_TEN = string.IsNullOrEmpty(objHosoGplx.BUUCHINH_TEN) ? string.Empty : objHosoGplx.BUUCHINH_TEN;
                    objGplx.BUUCHINH_DIENTHOAI = string.IsNullOrEmpty(objHosoGplx.BUUCHINH_DIENTHOAI) ? string.Empty : objHosoGplx.BUUCHINH_DIENTHOAI;
                    objGplx.BUUCHINH_DIACHI = string.IsNullOrEmpty(objHosoGplx.BUUCHINH_DIACHI) ? string.Empty : objHosoGplx.BUUCHINH_DIACHI;
                    objGplx.BUUCHINH_DIACHI_CODE = string.IsNullOrEmpty(objHosoGplx.BUUCHINH_DIACHI_CODE) ? string.Empty : objHosoGplx.BUUCHINH_DIACHI_CODE;
                    objGplx.QUOC_TE = string.IsNullOrEmpty(objHosoGplx.QUOC_TE) ? string.Empty : objHosoGplx.QUOC_TE;
                    // Cập nhật danh sách GPLX hiện có của hồ sơ DVCC3
                    var objListGplx = _dbCtxVPDK.DVCC3_GPLXes.Where(q1 => q1.MaDK.Equals(objGplx.MaDK_DVCC3)).ToList();
                    // ToList never returns null, so this test only tells an empty result from a
                    // non-empty one. Either way ListGplxHienco ends up as a non-null list.
                    if (objListGplx != null && objListGplx.Count > 0)
                    {
                        List<TracuuCapdoiGplxHienco> objListGplxHienco = new List<TracuuCapdoiGplxHienco>();
                        foreach (var d in objListGplx)
                        {
                            // Each existing licence gets a fresh Guid as its Id. Its dates are
                            // parsed exactly as yyyyMMdd, and an empty value becomes the fixed
                            // default date in the code rather than null. A malformed date throws
                            // FormatException, which makes the whole method return null.
                            TracuuCapdoiGplxHienco objGplxHienco = new TracuuCapdoiGplxHienco
                            {
                                Id = Guid.NewGuid().ToString(),
                                MaDK = objGplx.MaDK,
                                SoGplx = string.IsNullOrEmpty(d.SoGPLXDaCo) ? string.Empty : d.SoGPLXDaCo,
                                NoicapVN = string.IsNullOrEmpty(d.NoiCapGPLXDaCo) ? string.Empty : d.NoiCapGPLXDaCo,
                                HangGplx = string.IsNullOrEmpty(d.HangGPLXDaCo) ? string.Empty : d.HangGPLXDaCo,
                                NoicapNN = string.Empty,
                                NgayCap = string.IsNullOrEmpty(d.NgayCapGPLXDaCo) ? DateTime.ParseExact("19000101", "yyyyMMdd", null) : DateTime.ParseExact(d.NgayCapGPLXDaCo, "yyyyMMdd", null),
                                NgayTT = string.IsNullOrEmpty(d.NgayTTGPLXDaCo) ? DateTime.ParseExact("19000101", "yyyyMMdd", null) : DateTime.ParseExact(d.NgayTTGPLXDaCo, "yyyyMMdd", null),
                                NgayHH = string.IsNullOrEmpty(d.NgayHHGPLXDaCo) ? DateTime.ParseExact("19000101", "yyyyMMdd", null) : DateTime.ParseExact(d.NgayHHGPLXDaCo, "yyyyMMdd", null),

                            };
                            objListGplxHienco.Add(objGplxHienco);
                        }
                        objGplx.ListGplxHienco = objListGplxHienco;
                    }
                    else
                    {
                        objGplx.ListGplxHienco = new List<TracuuCapdoiGplxHienco>();
                    }
                }
                return objGplx;
            }
            catch
            {
                // Swallows the failure, so FillInfoToAddNew sees null and opens nothing.
                return null;
            }
        }
    }
}
