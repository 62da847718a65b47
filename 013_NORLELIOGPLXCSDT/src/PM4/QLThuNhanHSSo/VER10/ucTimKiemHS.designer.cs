using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    partial class ucTimKiemHS
    {
        private void BindData_GPLX()
        {
            try
            {
                NguoiLX_GPLXEntity fillter = new NguoiLX_GPLXEntity();
                fillter.HoVaTen = tab2txtHoTen.Text.Trim();
                fillter.NgaySinh = (tab2cboCSDL.SelectedIndex.Equals(0) ? "Old" : "New");
                string trace = string.Empty;

                if (tab2rdbCapSo.Checked)//cấp đổi cấp số
                {
                    trace = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                    fillter.NoiCapGPLX = trace;
                    dgv2.DataSource = TraCuuCapDoi(fillter);

                }
                else //cấp đổi toàn quốc
                {
                    trace = cboDonViCapGplxDaCo.SelectedValue == null ? "" : cboDonViCapGplxDaCo.SelectedValue.ToString(); ;
                    fillter.NoiCapGPLX = trace;
                    dgv2.DataSource = TraCuuCapDoiTw(fillter);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnTK_GPLX_Click(object sender, EventArgs e)
        {
            try
            {
                #region Validate
                ClearDetailControls();

                // Check ít nhất phải nhập 1 trong các điều kiện: Tên, Ngàysinh, CMTND, GPLX
                if (string.IsNullOrWhiteSpace(tab2txtHoTen.Text) &&
                    !(tab2dtNgaySinh.GetDateTimeNullableValue().HasValue) &&
                    string.IsNullOrWhiteSpace(tab2txtSoCMT.Text) &&
                    string.IsNullOrWhiteSpace(tab2txtSoGPLX.Text) &&
                    string.IsNullOrWhiteSpace(tab2txtSoSeri.Text)
                    )
                {
                    MessageBox.Show("Bạn phải nhập tối thiểu một trong các thông tin sau: Họ tên, ngày sinh, số CMT, số GPLX để thực hiện thao tác tìm kiếm", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                #endregion

                this.Cursor = Cursors.WaitCursor;

                #region Search
                //Reset gridview data source
                dgv2.AutoGenerateColumns = false;
                dgv2.DataSource = null;

                LORMETEC.GPLX.DAL.VPDK.DTO.GplxDacoDto filterDto = new LORMETEC.GPLX.DAL.VPDK.DTO.GplxDacoDto();

                //Set filter value from control input
                filterDto.LoaiCsdl = tab2cboCSDL.SelectedIndex + 1; // 1: old, 2: new cth, 3: new knd
                filterDto.SoGplx = tab2txtSoGPLX.Text.Trim();
                filterDto.SoSeri = tab2txtSoSeri.Text.Trim();
                filterDto.MaNoiCap = cboDonViCapGplxDaCo.SelectedValue == null ? "" : cboDonViCapGplxDaCo.SelectedValue.ToString();
                filterDto.SoCmnd = tab2txtSoCMT.Text.Trim();
                filterDto.HoTen = tab2txtHoTen.Text.Trim();
                filterDto.NgaySinh = tab2dtNgaySinh.GetDateTimeNullableValue().HasValue == true ? tab2dtNgaySinh.GetDateTimeNullableValue().Value.ToString("yyyyMMdd") : "";

                //Set service name to call
                string serviceName = "TELVIREX";
                if (tab2rdbCapSo.Checked)
                    serviceName = "SO";
                else if (tab2rdbCapTW.Checked)
                    serviceName = "TW";
                else if (tab2rbDVCC3.Checked)
                    serviceName = "ON";
                else if (tab2rbTraCuuMatGPLX.Checked)
                    serviceName = "MT";

                //Call Search service
                LstGplxDacoSearchResults = LORMETEC.GPLX.DAL.VPDK.BO.ThuNhanHoSoBO.SearchGplxDaCoForRegis(serviceName, filterDto);

                //Load Data To GridView
                LoadDataGplxDacoGridView();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Gắn dữ liệu từ Dto List vào gridview
        /// </summary>
        private void LoadDataGplxDacoGridView()
        {
            IsLoadDgvGplxInTab2 = true;
            //Reset gridview data source
            dgv2.AutoGenerateColumns = false;
            dgv2.DataSource = null;
            try
            {
                if (LstGplxDacoSearchResults != null && LstGplxDacoSearchResults.Count > 0)
                {
                    //Databind Data to GridView
                    dgv2.DataSource = LstGplxDacoSearchResults;
                    ViewDetailGplxDaCo(0);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                IsLoadDgvGplxInTab2 = false;
            }
        }

        private void LoadDataToGridGplxTracuuCapdoi()
        {
            try
            {
                IsLoadDgvGplxInTab2 = true;

                string donviCap = cboDonViCapGplxDaCo.SelectedValue == null ? "" : cboDonViCapGplxDaCo.SelectedValue.ToString();
                int index = tab2cboCSDL.SelectedIndex;
                //tab2cboCSDL.SelectedIndex = 0 ---> csdlCu = OLD, tab2cboCSDL.SelectedIndex =! 0 ---> csdlCu = NEW
                string csdlCu = (tab2cboCSDL.SelectedIndex.Equals(0) ? "Old" : "New");
                if (index.Equals(0)) csdlCu = "OLD";
                else if (index.Equals(1)) csdlCu = "NEW_CTH";
                else if (index.Equals(2)) csdlCu = "NEW_KTH";
                string maDonViDangKy = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetValue("MA_DONVI");
                string maNoiCapCap = "";
                string urlCapdoi = "";
                DateTime? dt = tab2dtNgaySinh.GetDateTimeNullableValue();
                string NgaySinh = "";
                if (dt != null)
                {
                    NgaySinh = dt.Value.ToString("yyyyMMdd");
                }
                // cap đổi cấp sở
                if (tab2rdbCapSo.Checked)
                {
                    maNoiCapCap = donviCap;
                    urlCapdoi = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                    //Tra cứu Gplx có nhiều ảnh
                    CSDT.TracuuGplxSo.TraCuuGPLXSo srv = new CSDT.TracuuGplxSo.TraCuuGPLXSo();
                    srv.Url = urlCapdoi;
                    CSDT.TracuuGplxSo.ObjTraCuuCapDoiSo[] results = srv.TraCuuCapDoiGPLXBySo(tab2txtHoTen.Text.Trim(), NgaySinh,
                        tab2txtSoCMT.Text.Trim(), tab2txtSoGPLX.Text.Trim(), csdlCu, strMaJaltaVo, NORLELIO.GPLX.COMMON.Utils.EncodeTo64(strMaJaltaVo));

                    if (results != null)
                    {
                        foreach (CSDT.TracuuGplxSo.ObjTraCuuCapDoiSo result in results)
                        {
                            //tự động thêm các dòng vào DataGirdView
                            dgv2.Rows.Add(new object[] { result.PageNumber, result.MaDK, result.SoGPLX, result.SoSeri,
                            result.HoVaTen, result.HoVaTenIn,result.NgaySinh,result.GioiTinh,result.SoCMT,"","", 
                            result.QuocTich, result.MaQuocTich, result.DiaChi, result.NoiCT, result.NoiCT_MaDVHC, result.NoiCT_MaDVQL,
                            result.HangGPLX, ChuanHoaNgay(result.NgayTTGPLX), result.NoiCapGPLXText, result.NoiCapGPLX, 
                            NORLELIO.GPLX.BO.CommonBO.SetValueToGridFromDateNullable(result.NgayCapGPLX),
                            NORLELIO.GPLX.BO.CommonBO.SetValueToGridFromDateNullable(result.NgayHHGPLX),
                            result.AnhChanDung, "", ""});
                        }
                    }
                }
                //cấp đổi toàn quốc
                else if (tab2rdbCapTW.Checked)
                {
                    maNoiCapCap = donviCap;
                    urlCapdoi = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_TW");
                    //Tra cứu Gplx có nhiều ảnh
                    CSDT.TraCuuGPLXTw.TraCuuGPLXTw srv = new CSDT.TraCuuGPLXTw.TraCuuGPLXTw();
                    srv.Url = urlCapdoi;
                    CSDT.TraCuuGPLXTw.ObjTraCuuCapDoiTw[] results = srv.TraCuuCapDoiTW(tab2txtHoTen.Text.Trim(), NgaySinh,
                        tab2txtSoCMT.Text.Trim(), tab2txtSoGPLX.Text.Trim(),
                        maNoiCapCap, csdlCu, maDonViDangKy, NORLELIO.GPLX.COMMON.Utils.EncodeTo64(maNoiCapCap));

                    if (results != null)
                    {
                        foreach (CSDT.TraCuuGPLXTw.ObjTraCuuCapDoiTw result in results)
                        {
                            // Is vi phạm hay không
                            string isViPhameString = result.MaViPham.HasValue ? result.MaViPham.Value.ToString() : "";
                            // Ghi chú vi phạm
                            string noteViPham = "";
                            if (result.TenViPham != "")
                            {
                                noteViPham = result.TenViPham;
                            }
                            if (result.NgayBDViPham.HasValue)
                                noteViPham += (" (Có hiệu lực từ " + result.NgayBDViPham.Value.ToString("dd/MM/yyyy"));
                            if (result.NgayHHViPham.HasValue)
                                noteViPham += (" đến " + result.NgayHHViPham.Value.ToString("dd/MM/yyyy"));
                            if (noteViPham != "")
                                noteViPham += ")";

                            //tự động thêm các dòng vào DataGirdView
                            string[] arrAddRow2 = new string[] {
                                result.PageNumber.Value.ToString(),
                                result.MaDangKy,
                                result.SoGPLX,
                                result.SoSeri,
                                result.HoVaTen,
                                result.HoVaTenIn,
                                result.NgaySinh,
                                result.GioiTinhString,
                                result.SoCMT,
                                "",""
                                ,result.QuocTich, result.QuocTich, result.DiaChi,result.NoiCT,result.NoiCT_MaDVHC,result.NoiCT_MaDVQL,
                                result.HangGPLX,  ChuanHoaNgay(result.NgayTTGPLX), result.NoiCapGPLXText, result.NoiCapGPLX, 
                                result.NgayCapGPLX.HasValue ?  result.NgayCapGPLX.Value.ToString("dd/MM/yyyy") : "",
                                result.NgayHHGPLX.HasValue ? (result.NgayHHGPLX.Value.ToString("dd/MM/yyyy")) : "",
                                result.AnhChanDung, isViPhameString, noteViPham};
                            dgv2.Rows.Add(arrAddRow2);
                        }
                    }
                }
                //Mất gplx trực tiếp
                else if (tab2rbTraCuuMatGPLX.Checked)
                {
                    maNoiCapCap = donviCap;
                    urlCapdoi = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");

                    //Tra cứu Gplx có nhiều ảnh
                    CSDT.TracuuGplxSo.TraCuuGPLXSo srv = new CSDT.TracuuGplxSo.TraCuuGPLXSo();
                    srv.Url = urlCapdoi;
                    CSDT.TracuuGplxSo.ObjTraCuuCapDoiSo[] results = srv.TraCuuMatGPLX2(tab2txtHoTen.Text.Trim(), NgaySinh,
                        tab2txtSoCMT.Text.Trim(), tab2txtSoGPLX.Text.Trim(), strMaJaltaVo, NORLELIO.GPLX.COMMON.Utils.EncodeTo64(strMaJaltaVo));

                    if (results != null)
                    {
                        foreach (CSDT.TracuuGplxSo.ObjTraCuuCapDoiSo result in results)
                        {
                            string[] arrMaDKDate = result.MaDK.Split('-');
                            string ngayCongTo = arrMaDKDate[1].Substring(6, 2) + "/" + arrMaDKDate[1].Substring(4, 2) + "/" + arrMaDKDate[1].Substring(0, 4);
                            //tự động thêm các dòng vào DataGirdView
                            dgv2.Rows.Add(new object[] { result.PageNumber, result.MaDK, result.SoGPLX, result.SoSeri,
                            result.HoVaTen, result.HoVaTenIn,result.NgaySinh,result.GioiTinhString,result.SoCMT,result.LoaiHoSo,ngayCongTo,
                            result.QuocTich, result.MaQuocTich, result.DiaChi,result.NoiCT,result.NoiCT_MaDVHC,result.NoiCT_MaDVQL,
                           result.HangGPLX, ChuanHoaNgay(result.NgayTTGPLX), result.NoiCapGPLXText, result.NoiCapGPLX, 
                           NORLELIO.GPLX.BO.CommonBO.SetValueToGridFromDateNullable(result.NgayCapGPLX),
                            NORLELIO.GPLX.BO.CommonBO.SetValueToGridFromDateNullable(result.NgayHHGPLX),
                            result.AnhChanDung , "", ""});
                        }

                    }


                }
                // Tra cứu DVCC3
                else if (tab2rbDVCC3.Checked)
                {
                    IList<GplxDvcc3SerchResultsEntity> results = NORLELIO.GPLX.CSDT.PM4.DVCC3.HosoGplxBO.GplxDVCC3TracuuCapDoi(tab2txtHoTen.Text.Trim(), NgaySinh,
                        tab2txtSoCMT.Text.Trim(), tab2txtSoGPLX.Text.Trim());
                    int dem = 0;
                    foreach (var result in results)
                    {
                        dgv2.Rows.Add(new object[] {
                                (dem+1).ToString(),
                                result.MaDK,
                                result.SoGplx,
                                result.SoSeri,
                                result.HoVaTen,
                                result.HoVaTenIn,
                                ChuanHoaNgay(result.NgaySinh),
                                result.GioiTinh,
                                result.SoCMT,
                                "",""                               
                                ,result.QuocTich,
                                result.MaQuocTich,
                                result.NoiCtChiTiet,
                                result.NoiCT,
                                result.NoiCT_MaDVHC,
                                result.NoiCT_MaDVQL,
                                result.HangGPLX,
                                result.NgayTTGplx,
                                result.NoiCapGplx,
                                result.NoiCapGplx,
                                result.NgayCapGPLX,
                                result.NgayHHGplx,
                                "", "",""
                            });
                        dem=dem+1;
                    }
                }
                //Gán giá trị cho control hiển thị thông tin chi tiết về GPLX
                if (dgv2.RowCount > 0)
                    ViewDetailGplxDaCo(0);
            }
            catch
            {
                throw;
            }
            finally
            {
                IsLoadDgvGplxInTab2 = false;
            }
        }

        private string ChuanHoaNgay(string yyyyMMdd)
        {
            if (string.IsNullOrEmpty(yyyyMMdd))
                return "";
            if (yyyyMMdd.Length == 8)
            {
                return yyyyMMdd.Substring(6, 2) + "/" + yyyyMMdd.Substring(4, 2) + "/" + yyyyMMdd.Substring(0, 4);
            }
            else
            {
                string[] arrNgayTT = yyyyMMdd.Split('|');
                string ngayTT = "";
                for (int i = 0; i < arrNgayTT.Length; i++)
                {
                    ngayTT += (arrNgayTT[i].Substring(6, 2) + "/" + arrNgayTT[i].Substring(4, 2) + "/" + arrNgayTT[i].Substring(0, 4) + "|");
                }
                if (ngayTT.Length > 0)
                    ngayTT = ngayTT.Substring(0, ngayTT.Length - 1);
                return ngayTT;
            }
        }

        private CSDT.TracuuGplxSo.ObjTraCuuCapDoiSo[] TraCuuCapDoi(NguoiLX_GPLXEntity fillter)
        {
            return new CSDT.TracuuGplxSo.ObjTraCuuCapDoiSo[0];
        }

        public static bool ServiceExists(string url)
        {
            try
            {
                var httpReq = WebRequest.Create(url) as HttpWebRequest;
                int timeout = Convert.ToInt32(NORLELIO.GPLX.COMMON.appConfig.getSettingValue("TIMEOUT_WEBSERVICE"));
                httpReq.Timeout = timeout;

                using (var httpResp = httpReq.GetResponse() as HttpWebResponse)
                {
                    if (httpResp.StatusCode != HttpStatusCode.OK)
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
                return false;
            }
        }

        private CSDT.TraCuuGPLXTw.ObjTraCuuCapDoiTw[] TraCuuCapDoiTw(NguoiLX_GPLXEntity fillter)
        {
            return new CSDT.TraCuuGPLXTw.ObjTraCuuCapDoiTw[0];
        }

        private void rdbCapSo_Click(object sender, EventArgs e)
        {
            cboDonViCapGplxDaCo.Enabled = false;
            tab2cboCSDL.Enabled = true;
        }

        private void rdbCapTW_Click(object sender, EventArgs e)
        {
            cboDonViCapGplxDaCo.Enabled = true;
            tab2cboCSDL.Enabled = true;
        }

        public static bool MessageBoxConfirm(string sMessage)
        {
            if (MessageBox.Show("GPLX đang bị vi phạm" + sMessage + "\n Bạn có muốn cấp đổi hoặc cấp lại cho Hồ sơ này?",
                "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        private void FillInfoToAddNew()
        {
            string username = NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm);
            string strggg = string.Empty;

            if (dgv2.SelectedRows.Count == 1)
            {
                try
                {
                    TracuuCapdoiGplx result = tab2rbDVCC3.Checked ? GetValueFromGridGPLXDVCC3() : GetValueFromGridGPLX();
                    if (result != null)
                    {
                        // Kiểm tra vi phạm
                        if (tab2rdbCapTW.Checked)
                        {
                            if (result.MaViPham != -1)
                            {
                                if (!string.IsNullOrEmpty(result.TenViPham))
                                {
                                    if (!MessageBoxConfirm(result.TenViPham))
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            string urlCapdoi = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_TW");
                            TraCuuGPLXTw.TraCuuGPLXTw srv1 = new TraCuuGPLXTw.TraCuuGPLXTw();
                            srv1.Url = urlCapdoi;
                            string NgaySinh = "New";
                            if (!string.IsNullOrEmpty(result.SoGPLX) && result.SoGPLX.Length == 12)
                            {
                                foreach (char c in result.SoGPLX)
                                {
                                    if (!(c >= '0' && c <= '9'))
                                    {
                                        NgaySinh = "Old";
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                NgaySinh = "Old";
                            }
                            TraCuuGPLXTw.ObjTraCuuCapDoiTw[] results1 = null;
                            try
                            {
                                results1 = srv1.TraCuuCapDoiTW(result.HoVaTen, "",
                                        result.SoCMT, result.SoGPLX,
                                        strMaJaltaVo, NgaySinh, strMaJaltaVo, NORLELIO.GPLX.COMMON.Utils.EncodeTo64(strMaJaltaVo));
                            }
                            catch { }

                            // Kiểm tra bị vi phạm
                            if (results1 != null)
                            {
                                if (results1.Length > 0 && results1[0].MaViPham.HasValue)
                                {
                                    string noteViPham = "";
                                    if (results1[0].TenViPham != "")
                                    {
                                        noteViPham = results1[0].TenViPham;
                                    }
                                    if (results1[0].NgayBDViPham.HasValue)
                                        noteViPham += (" (Có hiệu lực từ " + results1[0].NgayBDViPham.Value.ToString("dd/MM/yyyy"));
                                    if (results1[0].NgayHHViPham.HasValue)
                                        noteViPham += (" đến " + results1[0].NgayHHViPham.Value.ToString("dd/MM/yyyy"));
                                    if (noteViPham != "")
                                        noteViPham += ")";

                                    if (!MessageBoxConfirm(noteViPham))
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Không tìm thấy thông tin vi phạm của " + result.HoVaTen);
                            }
                        }

                        // Mở form nhận hồ sơ
                        NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.frmThuNhanHSSo form = new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.frmThuNhanHSSo(result, username);
                        form.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Information, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Lấy ra object từ thông tin trên lưới trình bày
        /// </summary>
        /// <returns></returns>
        private TracuuCapdoiGplx GetValueFromGridGPLXDVCC3()
        {
            try
            {
                TracuuCapdoiGplx objGplx = new TracuuCapdoiGplx();

                objGplx.MaDK = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2MaDK.Name].Value);
                objGplx.MaDK_DVCC3 = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2MaDK.Name].Value);// Mã đăng ký DVCC3

                // Tìm thông tin chi tiết từ DVCC3
                DVCC3_HoSo objDVCC3_HoSo = _dbCtxVPDK.DVCC3_HoSos.Where(q => q.MaDK.Equals(objGplx.MaDK_DVCC3)).FirstOrDefault();
                if (objDVCC3_HoSo != null)
                {
                    // Gán thông tin từ hồ sơ DVCC3
                    objGplx.HoVaTen = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(objDVCC3_HoSo.HoVaTen);
                    objGplx.HoVaTenIn = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(objDVCC3_HoSo.HoVaTenIn);
                    objGplx.NgaySinh = NORLELIO.GPLX.BO.CommonBO.GetDateTimeFromGrid(objDVCC3_HoSo.NgaySinh);
                    objGplx.GioiTinhString = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(objDVCC3_HoSo.GioiTinh);
                    objGplx.SoCMT = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(objDVCC3_HoSo.SoCMT);

                    objGplx.MaQuocTich = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(objDVCC3_HoSo.MaQuocTich);

                    objGplx.NoiCT = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(objDVCC3_HoSo.NoiCT);
                    objGplx.NoiCT_MaDVHC = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(objDVCC3_HoSo.NoiCT_MaDVHC);
                    objGplx.NoiCT_MaDVQL = NORLELIO.GPLX.BO.CommonBO.GetStringValueFromGrid(objDVCC3_HoSo.NoiCT_MaDVQL);

                    objGplx.QUOCTE_NOI_SINH = string.IsNullOrEmpty(objDVCC3_HoSo.QUOCTE_NOI_SINH) ? string.Empty : objDVCC3_HoSo.QUOCTE_NOI_SINH;
                    objGplx.SO_SERI = string.IsNullOrEmpty(objDVCC3_HoSo.SO_SERI) ? string.Empty : objDVCC3_HoSo.SO_SERI;
                    objGplx.BUUCHINH_TEN = string.IsNullOrEmpty(objDVCC3_HoSo.BUUCHINH_TEN) ? string.Empty : objDVCC3_HoSo.BUUCHINH_TEN;
                    objGplx.BUUCHINH_DIENTHOAI = string.IsNullOrEmpty(objDVCC3_HoSo.BUUCHINH_DIENTHOAI) ? string.Empty : objDVCC3_HoSo.BUUCHINH_DIENTHOAI;
                    objGplx.BUUCHINH_DIACHI = string.IsNullOrEmpty(objDVCC3_HoSo.BUUCHINH_DIACHI) ? string.Empty : objDVCC3_HoSo.BUUCHINH_DIACHI;
                    objGplx.BUUCHINH_DIACHI_CODE = string.IsNullOrEmpty(objDVCC3_HoSo.BUUCHINH_DIACHI_CODE) ? string.Empty : objDVCC3_HoSo.BUUCHINH_DIACHI_CODE;
                    objGplx.QUOC_TE = string.IsNullOrEmpty(objDVCC3_HoSo.QUOC_TE) ? string.Empty : objDVCC3_HoSo.QUOC_TE;

                    // Tìm thông tin GPLX Hiện tại
                    List<DVCC3_GPLX> objListDVCC3_GPLX_HienTai =
                        _dbCtxVPDK.DVCC3_GPLXes.Where(q1 => q1.MaDK.Equals(objGplx.MaDK_DVCC3)).ToList();
                    if (objListDVCC3_GPLX_HienTai != null && objListDVCC3_GPLX_HienTai.Count > 0)
                    {
                        List<TracuuCapdoiGplxHienco> objListGplxHienco = new List<TracuuCapdoiGplxHienco>();
                        foreach (DVCC3_GPLX item in objListDVCC3_GPLX_HienTai)
                        {
                            TracuuCapdoiGplxHienco tmp = new TracuuCapdoiGplxHienco();
                            tmp.SoGplx = string.IsNullOrEmpty(item.SoGPLXDaCo) ? string.Empty : item.SoGPLXDaCo;
                            tmp.NoicapVN = string.IsNullOrEmpty(item.NoiCapGPLXDaCo) ? string.Empty : item.NoiCapGPLXDaCo;
                            tmp.HangGplx = string.IsNullOrEmpty(item.HangGPLXDaCo) ? string.Empty : item.HangGPLXDaCo;
                            tmp.NoicapNN = string.Empty;
                            tmp.NgayCap = NORLELIO.GPLX.BO.CommonBO.GetDateTimeFromGrid(item.NgayCapGPLXDaCo);
                            tmp.NgayTT = NORLELIO.GPLX.BO.CommonBO.GetDateTimeFromGrid(item.NgayTTGPLXDaCo);
                            tmp.NgayHH = NORLELIO.GPLX.BO.CommonBO.GetDateTimeFromGrid(item.NgayHHGPLXDaCo);
                            objListGplxHienco.Add(tmp);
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
                return null;
            }
        }
    }
}
