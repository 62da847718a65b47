/*
 * Part of the ucTimKiemHS search control that exports search results to Excel, enables buttons by
 * processing status, imports offline approval results into the database, and resets the second
 * tab. The export handler builds criteria from the search fields, reruns the on-screen search,
 * fetches matching records through NguoiLX_HoSoBO.SearchExcel, and turns them into a DataTable of
 * text cells for xlsExportUC. The offline import reads an optionally zipped XML file, checks it
 * with XMLUtils.VerifyXmlFile, and writes each result to its NguoiLX_HoSo row inside a single
 * transaction. The tab-2 handlers share the unit code strMaJaltaVo and the IsLoadDgvGplxInTab2
 * flag with the rest of the control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using System.IO;
using System.Data;
using NORLELIO.GPLX.CSDT.PM4.CsdlCheckAPI;
using NORLELIO.GPLX.CSDT.DM4;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.CSDT.XML;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.CSDT.PM4.DVCC3;
using System.Net.Security;
using LORMETEC.GPLX.CommonBusinesLayer.Common;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class ucTimKiemHS : UserControl
    {
        /// <summary>
        /// Exports the current search to Excel. It builds the same criteria as the search, reruns
        /// TimKiemHS_Click, and converts each record returned by SearchExcel into a text row. It
        /// shows the rows in a modal export form, or a notice when nothing matches; any exception
        /// is reported in a message box.
        /// </summary>
        void btnXuatExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // These two entities only carry search criteria for SearchExcel and are never
                // saved.
                NguoiLX_HoSoEntity _objHS = new NguoiLX_HoSoEntity();
                NguoiLXEntity _objNLX = new NguoiLXEntity();

                _objNLX.HoVaTen = txtHoVaTen.Text.Trim();

                _objNLX.SoCMT = txtSoCM_HC.Text.Trim();

                if (dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    _objNLX.NgaySinh = String.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                }
                else
                {
                    _objNLX.NgaySinh = null;
                }
                // Convert.ToInt32 turns a null SelectedValue into 0; a non-numeric value throws
                // and is reported by the outer catch.
                _objHS.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);

                // With no from-date, the lower bound falls back to 1753-01-01 and the upper bound
                // to 2999-01-01, which leaves that end of the date range open. The to-date travels
                // in NgaySua.
                _objHS.NgayNhanHSo = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("1753-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();

                _objHS.NgaySua = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue();

                _objHS.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();

                _objHS.HangGPLX = cboNguoinhanHoso.SelectedValue.ToString();

                // Reruns the on-screen search with the same sender and event args before the
                // export query runs.
                TimKiemHS_Click(sender, e);
                // The form is created up front but only shown when rows exist; AutoSize lets it
                // grow to fit the hosted export control.
                Form frm_ = new Form();
                frm_.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
                frm_.ShowIcon = false;
                frm_.AutoSize = true;
                var rs = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.SearchExcel(_objHS, _objNLX);
                if (rs.Count > 0)
                {
                    DataTable dt_ = new DataTable();
                    // STT numbers the exported rows from 1 in the order SearchExcel returns them.
                    int STT = 0;
                    dt_.Clear();
                    // Columns are added as untyped text, and the loop below fills them by these
                    // exact header names. Renaming a header here without renaming it below throws
                    // ArgumentException for the missing column.
                    dt_.Columns.Add("STT");
                    dt_.Columns.Add("Mã đăng ký");
                    dt_.Columns.Add("Số hồ sơ");
                    dt_.Columns.Add("Họ và tên");
                    dt_.Columns.Add("Ngày sinh");
                    dt_.Columns.Add("Số chứng minh");
                    dt_.Columns.Add("Ngày cấp CMT/HC");
                    dt_.Columns.Add("Nơi cấp CMT");
                    dt_.Columns.Add("Tên quốc tịch");
                    dt_.Columns.Add("Địa chỉ TT chi tiết");
                    dt_.Columns.Add("Địa chỉ CT chi tiết");
                    dt_.Columns.Add("Loại Hồ sơ");
                    dt_.Columns.Add("Ngày nhận Hồ sơ");
                    dt_.Columns.Add("Hạng GPLX");
                    dt_.Columns.Add("Năm học lái xe");
                    dt_.Columns.Add("Nơi đã học lái xe");
                    dt_.Columns.Add("Lý do cấp đổi");
                    dt_.Columns.Add("Mục đích");
                    dt_.Columns.Add("Số năm lái xe");
                    dt_.Columns.Add("Số Km lái xe an toàn");
                    dt_.Columns.Add("Trạng thái thu nhận");
                    dt_.Columns.Add("Ghi chú");
                    dt_.Columns.Add("Đường dẫn ảnh");
                    dt_.Columns.Add("Mã kỳ sát hạch");
                    dt_.Columns.Add("Số GPLX đã có");
                    dt_.Columns.Add("Hạng GPLX đã có");
                    dt_.Columns.Add("Nơi cấp GPLX đã có");
                    dt_.Columns.Add("Đơn vị cấp GPLX đã có");
                    dt_.Columns.Add("Ngày trúng tuyển GPLX đã có");
                    dt_.Columns.Add("Ngày cấp GPLX đã có");
                    dt_.Columns.Add("Ngày hết hạn GPLX đã có");
                    
                    // Declared outside the loop and overwritten for each row before use.
                    String DonViCapGPLXDaCo = String.Empty;
                    foreach (var dr in rs)
                    {
                        STT = STT + 1;
                        DataRow row_ = dt_.NewRow();
                        row_["STT"] = STT;
                        row_["Mã đăng ký"] = dr.MaDK;
                        
                        row_["Số hồ sơ"] = dr.SoHoSo;
                        row_["Họ và tên"] = dr.HoVaTen;
                        // Stored as yyyyMMdd and shown as dd/MM/yyyy, e.g. "19900315" becomes
                        // "15/03/1990". A malformed birth date is exported as stored, and a null one
                        // as an empty cell.
                        try
                        {
                            row_["Ngày sinh"] = DateTime.ParseExact(dr.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                            row_["Ngày sinh"] = string.IsNullOrEmpty(dr.NgaySinh) ? "" : dr.NgaySinh;
                        }
                        row_["Số chứng minh"] = dr.SoCMT;
                        // Nullable dates are written as dd/MM/yyyy, or as an empty cell when they
                        // have no value.
                        row_["Ngày cấp CMT/HC"] = dr.NgayCapCMT.HasValue ? dr.NgayCapCMT.Value.ToString("dd/MM/yyyy") : string.Empty;
                        row_["Nơi cấp CMT"] = string.IsNullOrEmpty(dr.TenNoiCapCMT) ? string.Empty : dr.TenNoiCapCMT;
                        row_["Tên quốc tịch"] = string.IsNullOrEmpty(dr.TenQT) ? string.Empty : dr.TenQT;
                        // Joins the street detail and the administrative unit name with "-", for
                        // example "So 5" and "Ward X" give "So 5-Ward X". With no unit name, only
                        // the detail text is written.
                        if (!string.IsNullOrEmpty(dr.TenDVHC_TT))
                        {
                            row_["Địa chỉ TT chi tiết"] = dr.ChiTiet_TT + "-" + dr.TenDVHC_TT;
                        }
                        else
                        {
                            row_["Địa chỉ TT chi tiết"] = dr.ChiTiet_TT;
                        }

                        if (!string.IsNullOrEmpty(dr.TenDVHC_CT))
                        {
                            row_["Địa chỉ CT chi tiết"] = dr.ChiTiet_CT + "-" + dr.TenDVHC_CT;
                        }
                        else
                        {
                            row_["Địa chỉ CT chi tiết"] = dr.ChiTiet_CT ;
                        }

                        row_["Loại Hồ sơ"] = dr.TenLoaiHs;
                        row_["Ngày nhận Hồ sơ"] = dr.NgayNhanHSo.HasValue ? dr.NgayNhanHSo.Value.ToString("dd/MM/yyyy") : string.Empty;
                        row_["Hạng GPLX"] = string.IsNullOrEmpty(dr.HangGPLX) ? string.Empty : dr.HangGPLX;
                        try
                        {
                            // A value of 0 is written as an empty cell. If reading or formatting
                            // the value throws, the cell is also left empty. The same rule applies
                            // to the two counts below.
                            row_["Năm học lái xe"] = dr.NamHocLX.Equals(0) ? "" : dr.NamHocLX.ToString();
                        }
                        catch
                        {
                            row_["Năm học lái xe"] = "";
                        }
                        row_["Nơi đã học lái xe"] = string.IsNullOrEmpty(dr.TenDV) ? "" : dr.TenDV;
                        row_["Lý do cấp đổi"] = string.IsNullOrEmpty(dr.LyDoCapDoi) ? "" : dr.LyDoCapDoi;
                        row_["Mục đích"] = string.IsNullOrEmpty(dr.MucDichCapDoi) ? "" : dr.MucDichCapDoi;
                        try
                        {
                            row_["Số năm lái xe"] = dr.SoNamLX.Equals(0) ? "" : dr.SoNamLX.ToString();
                        }
                        catch
                        {
                            row_["Số năm lái xe"] = "";
                        }
                        try
                        {
                            row_["Số Km lái xe an toàn"] = dr.SoKmLXAnToan.Equals(0) ? "" : dr.SoKmLXAnToan.ToString();
                        }
                        catch
                        {
                            row_["Số Km lái xe an toàn"] = "";
                        }
                        row_["Trạng thái thu nhận"] = string.IsNullOrEmpty(dr.TenTT) ? "" : dr.TenTT;
                        row_["Ghi chú"] = string.IsNullOrEmpty(dr.GhiChuHS) ? "" : dr.GhiChuHS;
                        row_["Đường dẫn ảnh"] = string.IsNullOrEmpty(dr.DuongDanAnh) ? "" : dr.DuongDanAnh;
                        row_["Mã kỳ sát hạch"] = string.IsNullOrEmpty(dr.MaKySH) ? "" : dr.MaKySH;
                        row_["Số GPLX đã có"] = string.IsNullOrEmpty(dr.SoGPLXDaCo) ? "" : dr.SoGPLXDaCo;
                        row_["Hạng GPLX đã có"] = string.IsNullOrEmpty(dr.HangGPLXDaCo) ? "" : dr.HangGPLXDaCo;
                        try
                        {
                            // A place that is only "|" after trimming becomes an empty cell. A
                            // null value throws on Trim and lands in the catch, which also leaves
                            // the cell empty.
                            row_["Nơi cấp GPLX đã có"] = dr.NoiCapGPLXDaCo.Trim() == "|" ? "" : dr.NoiCapGPLXDaCo;
                        }
                        catch
                        {
                            row_["Nơi cấp GPLX đã có"] = "";
                        }

                        try
                        {
                            // Every "TRONG" in the value becomes a space before the same "|"
                            // check. A null value throws here and leaves the cell empty.
                            DonViCapGPLXDaCo = dr.DonViCapGPLXDaCo.Replace("TRONG", " ");
                            row_["Đơn vị cấp GPLX đã có"] = DonViCapGPLXDaCo.Trim() == "|" ? "" : DonViCapGPLXDaCo;
                        }
                        catch
                        {
                            row_["Đơn vị cấp GPLX đã có"] = "";
                        }

                        try
                        {
                            // If ConvertStrNgayGPLXHC throws for a value, the cell is left empty
                            // instead of aborting the whole export. The same holds for the next
                            // two date cells.
                            row_["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayTTGPLXDaCo);
                        }
                        catch
                        {
                            row_["Ngày trúng tuyển GPLX đã có"] = "";
                        }
                        try
                        {
                            row_["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayCapGPLXDaCo);
                        }
                        catch
                        {
                            row_["Ngày cấp GPLX đã có"] = "";
                        }
                        try
                        {
                            row_["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayHHGPLXDaCo);
                        }
                        catch
                        {
                            row_["Ngày hết hạn GPLX đã có"] = "";
                        }

                        dt_.Rows.Add(row_);
                    }

                    // The filled table goes to xlsExportUC. ShowDialog blocks until the user
                    // closes the export form.
                    frm_.Controls.Add(new xlsExportUC(dt_, true));
                    frm_.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        /// <summary>
        /// Acts only when the selected status value is "15" or "35". It runs GetHoSoTuChoi and then
        /// BindData in that order; for any other status the click does nothing. Errors go to
        /// Utils.ShowMessageBox.
        /// </summary>
        void btnCapNhatTuChoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboTTThuNhan.SelectedValue.ToString() == "15" || cboTTThuNhan.SelectedValue.ToString() == "35")
                {
                    GetHoSoTuChoi();
                    BindData();

                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.In4, ex);
            }
        }

        /// <summary>
        /// Keeps the three buttons in step with the status picker. "15" or "35" enables the refusal
        /// update, and "03" or "99" enables both sync buttons. If SelectedValue is null, for
        /// example while the combo is being bound, ToString throws. The empty catch then leaves the
        /// buttons in their previous state.
        /// </summary>
        private void cboTTThuNhan_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string val = cboTTThuNhan.SelectedValue.ToString();
                btnCapNhatTuChoi.Enabled = val.Equals("15") || val.Equals("35");
                btnDongBoChon.Enabled = val.Equals("03") || val.Equals("99");
                btnDongBo.Enabled = val.Equals("03") || val.Equals("99");
            }
            catch
            {
            }
        }

        #region Tab2: Ket qua phe duyet Offline
        /// <summary>
        /// Imports offline approval results. The user picks a file, and a .zip is unpacked next to
        /// itself first. The XML must pass VerifyXmlFile before it is read. Every listed record
        /// whose MaDK matches a NguoiLX_HoSo row is then updated inside one transaction. Cancelling
        /// the dialog leaves the path empty, so nothing happens and no message appears.
        /// </summary>
        private void btnKetquaDuyetHosoOffline_Click(object sender, EventArgs e)
        {
            try
            {
                string file_xml_url = string.Empty;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    file_xml_url = openFileDialog1.FileName;
                    // The check is case-sensitive, so only a name ending in lower-case ".zip" is
                    // unpacked. The XML inside is then assumed to carry the same name with ".xml".
                    // Replace changes every ".zip" in the path, not just the extension.
                    if (file_xml_url.EndsWith(".zip"))
                    {
                        NORLELIO.GPLX.XML.DAL.ZIPUtils.UnZipFile(file_xml_url, Path.GetDirectoryName(file_xml_url), string.Empty, false);
                        file_xml_url = openFileDialog1.FileName.Replace(".zip", ".xml");
                    }
                    if (!NORLELIO.GPLX.XML.DAL.XMLUtils.VerifyXmlFile(file_xml_url))
                    {
                        MessageBox.Show(string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép\nBạn vui lòng chọn tệp dữ liệu khác!", file_xml_url), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                List<NORLELIO.GPLX.XML.VpdkAndJaltaVo.VpdkAndJaltaVoEntity> ListKetQua = new List<NORLELIO.GPLX.XML.VpdkAndJaltaVo.VpdkAndJaltaVoEntity>();
                string errMess = string.Empty;
                bool result = true;
                if (!string.IsNullOrEmpty(file_xml_url))
                {
                    // errMess is filled by reference. When the list comes back null or empty,
                    // result becomes false and that text is shown as the error, even if it is
                    // empty.
                    ListKetQua = NORLELIO.GPLX.XML.VpdkAndJaltaVo.VpdkAndJaltaVoDAL.GetListKetquaPheduyet(file_xml_url, ref errMess);
                    if (ListKetQua != null && ListKetQua.Count > 0)
                    {
                        System.Data.Common.DbTransaction trans = null;
                        // Replaces the control's shared _dbCtxVPDK field with a fresh context for
                        // this import. The connection is closed if already open, so the Open call
                        // below does not throw on an open connection.
                        _dbCtxVPDK = new GPLX_VPDKDataContext(_sConnString);

                        try
                        {
                            if (_dbCtxVPDK.Connection != null && _dbCtxVPDK.Connection.State == ConnectionState.Open)
                            {
                                _dbCtxVPDK.Connection.Close();
                            }
                        }
                        catch { }

                        _dbCtxVPDK.Connection.Open();
                        trans = _dbCtxVPDK.Connection.BeginTransaction();
                        // Assigning the transaction to the context makes each SubmitChanges below
                        // run inside it. Nothing is durable until Commit, so the file is applied
                        // in full or not at all.
                        _dbCtxVPDK.Transaction = trans;

                        try
                        {
                            foreach (var item in ListKetQua)
                            {
                                // Only the first row with the matching MaDK is updated. Results
                                // with no matching row are skipped without any message.
                                NguoiLX_HoSo _hs = _dbCtxVPDK.NguoiLX_HoSos.Where(q => q.MaDK == item.MaDK).FirstOrDefault();
                                if (_hs != null)
                                {
                                    _hs.TT_XuLy = item.TrangThaiXuly;

                                    // A result status of "15" also sets Transfer_flag to 0; other
                                    // statuses leave the flag unchanged.
                                    if (!string.IsNullOrEmpty(item.TrangThaiXuly) && item.TrangThaiXuly.Equals("15"))
                                    {
                                        _hs.Transfer_flag = 0;
                                    }

                                    _hs.NguoiKTBC2 = item.NguoiPheDuyet;
                                    try
                                    {
                                        // A date that Convert.ToDateTime cannot parse is stored as
                                        // null instead of failing the import.
                                        _hs.NgayKTBC2 = item.NgayPheDuyet == null ? (DateTime?)null : Convert.ToDateTime(item.NgayPheDuyet);
                                    }
                                    catch
                                    {
                                        _hs.NgayKTBC2 = null;
                                    }
                                    _hs.GhiChu = item.YKienPheDuyet;
                                    // Submitting after each record sends that change at once, but
                                    // still within the open transaction.
                                    _dbCtxVPDK.SubmitChanges();
                                }
                            }
                            trans.Commit();
                            result = true;
                        }
                        catch (Exception ex)
                        {
                            // Any failure rolls back every record already submitted, and its
                            // message becomes the error shown below.
                            if (trans != null)
                            {
                                trans.Rollback();
                            }
                            errMess = ex.Message;
                            result = false;
                        }
                        finally
                        {
                            // The connection is closed whether the import committed or rolled
                            // back.
                            if (_dbCtxVPDK.Connection != null && _dbCtxVPDK.Connection.State == ConnectionState.Open)
                            {
                                _dbCtxVPDK.Connection.Close();
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    if (result)
                    {
                        MessageBox.Show("Cập nhật dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(errMess, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region San Code tab 2
        #region tab2: Controls Event
        /// <summary>
        /// Runs only when the second tab is selected. If unit data is loaded and a unit code is
        /// configured, it fills the units and selects the first two characters of that code.
        /// btnRefresh_Click then resets the tab fields, including the unit picker. Any exception,
        /// such as a configured code shorter than two characters, is swallowed.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex.Equals(1))
                {
                    string _maDonVi = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetMaDonVi();
                    if (_ListSoGtvts != null && _ListSoGtvts.Count > 0 && !string.IsNullOrWhiteSpace(_maDonVi))
                    {
                        AutoNapDV_GTVT();
                        cboDonViCapGplxDaCo.SelectedValue = _maDonVi.Substring(0, 2);
                    }
                    btnRefresh_Click(null, null);
                    tab2cboCSDL.SelectedIndex = 0;
                    tab2txtSoGPLX.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checking this option forces the first data source and locks both pickers. Unchecking it
        /// does not re-enable them here; the level options below do that.
        /// </summary>
        private void rbTraCuuMatGPLX_CheckedChanged(object sender, EventArgs e)
        {
            if (tab2rbTraCuuMatGPLX.Checked)
            {
                tab2cboCSDL.SelectedIndex = 0;
                tab2cboCSDL.Enabled = false;
                cboDonViCapGplxDaCo.Enabled = false;
            }
        }

        /// <summary>
        /// Opens frmDangKyOnline modally; any error while creating or showing it is silently
        /// ignored.
        /// </summary>
        private void btnGetDataDVCC3_Click(object sender, EventArgs e)
        {
            try
            {
                frmDangKyOnline frmOnline = new frmDangKyOnline();
                frmOnline.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Shows details for the first selected grid row. While IsLoadDgvGplxInTab2 is true the
        /// handler returns at once, so row entries raised during grid loading do not load details.
        /// </summary>
        private void dgvGplxDaCo_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (IsLoadDgvGplxInTab2) return;
                if (dgv2.SelectedRows.Count > 0)
                {
                    int selectedRow = dgv2.SelectedRows[0].Index;
                    ViewDetailGplxDaCo(selectedRow);
                }
            }
            catch { }
        }

        /// <summary>
        /// Clears every tab-2 input and the grid, then puts focus on the data-source picker.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            tab2cboCSDL.SelectedIndex = 0;
            cboDonViCapGplxDaCo.SelectedValue = strMaJaltaVo;
            tab2txtSoGPLX.Text = "";
            tab2txtHoTen.Text = "";
            tab2txtSoCMT.Text = "";
            tab2txtSoSeri.Text = "";
            tab2dtNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
            tab2rbDVCC3.Checked = false;
            tab2rbTraCuuMatGPLX.Checked = false;

            // Unchecking this option first runs tab2rdbCapTW_CheckedChanged if the option was
            // checked, which disables the unit picker. Checking the next option then decides the
            // final state.
            tab2rdbCapTW.Checked = false;
            // Checking this fires tab2rdbCapSo_CheckedChanged, which resets the unit to
            // strMaJaltaVo and disables the picker.
            tab2rdbCapSo.Checked = true;

            // Unbinding the data source empties the grid; ClearDetailControls then clears the
            // detail area.
            dgv2.DataSource = null;

            ClearDetailControls();
            tab2cboCSDL.Focus();
        }

        private void tab2rdbCapSo_CheckedChanged(object sender, EventArgs e)
        {
            cboDonViCapGplxDaCo.SelectedValue = strMaJaltaVo;
            // The unit picker can be edited only while this option is unchecked.
            cboDonViCapGplxDaCo.Enabled = !tab2rdbCapSo.Checked;
        }
        private void tab2rdbCapTW_CheckedChanged(object sender, EventArgs e)
        {
            // Every change of either option resets the unit to strMaJaltaVo, so a unit picked
            // earlier is discarded.
            cboDonViCapGplxDaCo.SelectedValue = strMaJaltaVo;
            cboDonViCapGplxDaCo.Enabled = tab2rdbCapTW.Checked;
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the
        /// UserControl base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
