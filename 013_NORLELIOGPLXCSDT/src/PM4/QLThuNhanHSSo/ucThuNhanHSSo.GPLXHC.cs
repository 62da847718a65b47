using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;

using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.CSDT.PM4.Reports;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.Controls;
using FreeImageAPI;
using System.Configuration;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
        #region Print
        private void cmd_InToKhai_Click(object sender, EventArgs e)
        {
            try
            {
                #region Process
                var sSplitChar = ",";
                // The tab decides the source. Any tab other than the list prints the trainee being
                // edited, which must already have a MaDK.
                if (!tabHS.SelectedTab.Name.Equals("tabDanhSach"))
                {
                    if (string.IsNullOrEmpty(txtMaDK.Text))
                    {
                        Utils.ShowMessageBox(Utils.MessType.WARNING, "Bạn cần nhập và lưu thông tin hồ sơ học viên trước khi in tờ khai");
                        return;
                    }

                    // A single trainee is sent as MaDK and SoHS joined with no separator, followed
                    // by a comma. For example, "X" and "7" give "X7,". The stored procedure
                    // receives this comma-separated key list.
                    sSplitChar = txtMaDK.Text.Trim() + txtSoHS.Text.Trim() + ",";

                }
                else if (tabHS.SelectedTab.Name.Equals("tabDanhSach"))
                {
                    if (dgvsHoSo.Rows.Count <= 0)
                    {
                        Utils.ShowMessageBox(Utils.MessType.WARNING, "Danh sách học viên không có bản ghi nào");
                        return;
                    }
                    // Trainees must be ticked. Having rows in the grid is not enough.
                    if (dgvsHoSo.TotalCheckedCheckBoxes <= 0)
                    {
                        Utils.ShowMessageBox(Utils.MessType.WARNING, "Bạn chưa chọn học viên để in tờ khai");
                        return;
                    }

                    foreach (DataGridViewRow r in dgvsHoSo.GetSelectedRows())
                    {
                        // Ticked trainees are appended to the leading comma, giving e.g.
                        // ",X7,Y8,". The single-trainee form has no leading comma.
                        sSplitChar = sSplitChar + r.Cells["MaDK"].Value.ToString() + r.Cells["SoHoSo"].Value.ToString() + ",";
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                var viewer = new frmBaoCao();

                var reportDocument = new ReportDocument();
                reportDocument.Load(Path.GetDirectoryName(Application.ExecutablePath) + "\\PM4\\Reports\\rptInToKhai.rpt");

                var ds = new DataSet();

                var tblAdapter = new Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();
                // The connection string is read by name from the executable's config file and
                // replaces the adapter's own. If that name is absent, the lookup yields null and
                // the outer catch reports the error.
                tblAdapter.Connection.ConnectionString = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["NORLELIO.GPLX.DAL.Properties.Settings.GPLX_VPDKConnectionString"].ConnectionString;
                var tbl = new dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                tblAdapter.Fill(tbl, sSplitChar);


                if (tbl.Count > 0)
                {
                    foreach (var r in tbl)
                    {
                        // A photo that cannot be read or converted is skipped by this inner catch,
                        // so that trainee still prints, just without a photo.
                        try
                        {
                            if (!string.IsNullOrEmpty(r.DuongDanAnh))
                            {
                                FreeImageBitmap fi = FreeImageAPI.FreeImageBitmap.FromFile(r.DuongDanAnh);
                                var ms = new MemoryStream();
                                // The image is re-encoded as JPEG bytes and placed in the row's
                                // ImageStream column for the report to draw.
                                fi.Save(ms, FREE_IMAGE_FORMAT.FIF_JPEG);

                                r.ImageStream = ms.ToArray();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                ds.Tables.Add(tbl);

                //-->Fill du lieu vao Report

                reportDocument.SetDataSource(ds);

                viewer.crystalReportViewer1.ReportSource = reportDocument;
                viewer.ShowDialog();
                #endregion
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, "Lỗi hệ thống:" + Environment.NewLine + exc.ToString());
            }
            finally
            {
                // The cursor is restored on every exit, including errors and the early returns
                // before the wait cursor was set.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion


        #region Hàm load, fill combobox trong tab GPLX hiện có

        private void NapDanhMucHangGPLXHCarr()
        {

            var rows = DM_HangGPLXBOBase.SelectAll();

            cboHangGPLXHCarr.DataSource = rows;
            cboHangGPLXHCarr.DisplayMember = "TenHang";
            cboHangGPLXHCarr.ValueMember = "MaHang";

        }

        private void NapDanhMucNoiCapGPLXHCarr()
        {
            try
            {
                ArrayList arrAll = new ArrayList();
                // The blank first entry lets the issuing country be left unchosen. Key is the
                // shown name (TenEN), Value is the code (Ma).
                arrAll.Add(new DictionaryEntry(string.Empty, string.Empty));
                var rows = BO.VPDK.BASE.DM_QuocTichBOBase.SelectAll();
                foreach (var item in rows)
                {
                    DictionaryEntry de = new DictionaryEntry(item.TenEN, item.Ma);
                    arrAll.Add(de);
                }
                cboNoiCapGPLXHCarr.DataSource = arrAll;
                cboNoiCapGPLXHCarr.DisplayMember = "Key";
                cboNoiCapGPLXHCarr.ValueMember = "Value";
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// The unit list is filled from SearchDonViGTVT using the fixed text "SO".
        /// </summary>
        private void AutoNapDV_GTVTarr()
        {
            var sText = "SO";
            var rows = DM_DonViGTVTBO.SearchDonViGTVT(sText);
            atxtDonViCapGPLXHCarr.DataSource = rows;
            atxtDonViCapGPLXHCarr.DisplayMember = "TenDV";
            atxtDonViCapGPLXHCarr.ValueMember = "MaDV";
        }

        #endregion Hàm load, fill combobox trong tab GPLX hiện có

        #region thêm, xóa, sửa danh sách GPLXHC

        /// <summary>
        /// Returns true when any check fails, not only when a field is empty. It clears earlier
        /// error marks first, so only the current problems remain shown.
        /// </summary>
        bool IsNullGPLXHC()
        {
            errNullGPLXHC.Clear();

            bool isError = false;

            if (cboHangGPLXHCarr.Text.Trim() == "")
            {
                errNullGPLXHC.SetError(cboHangGPLXHCarr, "Bắt buộc chọn hạng GPLX hiện có");
                isError = true;
            }

            if (dtpNgayCapGPLXHCarr.GetDateTimeNullableValue() == null)
            {
                errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Bắt buộc phải nhập Ngày cấp GPLX hiện có");
                isError = true;
            }

            if (txtSoGPLXHCarr.Text.Trim().Length <= 0)
            {
                errNullGPLXHC.SetError(txtSoGPLXHCarr, "Bắt buộc phải nhập Số GPLX hiện có");
                isError = true;
            }

            // Removing '/' and trimming detects a date box with nothing typed into its mask. The
            // later date checks run only when that text is present.
            if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "")
            {
                // The issue date may be today but not later than today.
                if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > DateTime.Now.Date)
                {
                    errNullGPLXHC.SetError(dtpNgayCapGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày hiện tại!");
                    isError = true;
                }
            }

            if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayTrungTuyenGPLXHCarr.GetText().Replace("/", "").Trim() != "")
            {
                // An issue date earlier than the pass date is rejected, and the error is marked on
                // the pass-date box. Equal dates pass.
                if (dtpNgayCapGPLXHCarr.GetDateTimeValue() < dtpNgayTrungTuyenGPLXHCarr.GetDateTimeValue())
                {
                    errNullGPLXHC.SetError(dtpNgayTrungTuyenGPLXHCarr, "Ngày cấp GPLX hiện có phải trước ngày trúng tuyển!");
                    isError = true;
                }
            }

            if (dtpNgayCapGPLXHCarr.GetText().Replace("/", "").Trim() != "" && dtpNgayHetHanGPLXHCarr.GetText().Replace("/", "").Trim() != "")
            {
                // The expiry date may equal the issue date but not precede it.
                if (dtpNgayCapGPLXHCarr.GetDateTimeValue() > dtpNgayHetHanGPLXHCarr.GetDateTimeValue())
                {
                    errNullGPLXHC.SetError(dtpNgayHetHanGPLXHCarr, "Ngày hết hạn GPLX hiện có phải sau ngày cấp GPLX hiện có!");
                    isError = true;
                }
            }
            return isError;
        }

        private void cmd_ThemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsNullGPLXHC())
                {
                    return;
                }
                // With no issuing unit chosen, "TRONG" is stored as the unit code. LoadGPLXHC
                // checks for that same code.
                var sMaDonViCapGPLXHC = atxtDonViCapGPLXHCarr.Value == null ? "TRONG" : (atxtDonViCapGPLXHCarr.Value as DM_DonViGTVTEntity).MaDV;
                GPLXHCEntity objGPLXHCEntity = new GPLXHCEntity();
                objGPLXHCEntity.SoGPLXHC = txtSoGPLXHCarr.Text.Trim();
                objGPLXHCEntity.MaDonViCapGPLXHC = sMaDonViCapGPLXHC;
                objGPLXHCEntity.HangGPLXHC = cboHangGPLXHCarr.SelectedValue.ToString();
                // "000" is stored only when SelectedValue is null. Choosing the blank first entry
                // gives string.Empty instead.
                objGPLXHCEntity.NoiCapGPLXHC = cboNoiCapGPLXHCarr.SelectedValue == null ? "000" : cboNoiCapGPLXHCarr.SelectedValue.ToString();
                objGPLXHCEntity.NgayCap = dtpNgayCapGPLXHCarr.GetDateTimeValue();
                objGPLXHCEntity.NgayHetHan = dtpNgayHetHanGPLXHCarr.GetDateTimeNullableValue();
                objGPLXHCEntity.NgayTrungTuyen = dtpNgayTrungTuyenGPLXHCarr.GetDateTimeNullableValue();

                var iCheck = true;
                // Class (HangGPLXHC) is the key for the list. Only one licence per class may be
                // added, and view and remove both look entries up by class.
                if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
                {
                    foreach (var x in iLstGPLXHCs)
                    {
                        if (objGPLXHCEntity.HangGPLXHC == x.HangGPLXHC)
                        {
                            iCheck = false;
                            Utils.ShowMessageBox(Utils.MessType.ERROR, "GPLX đã được cập nhật vào danh sách GPLXHC");

                            dgvsGPLXHCarr.DataSource = null;
                            dgvsGPLXHCarr.AutoGenerateColumns = false;
                            dgvsGPLXHCarr.DataSource = iLstGPLXHCs;
                            return;
                        }
                    }
                }
                if (iCheck)
                {
                    iLstGPLXHCs.Add(objGPLXHCEntity);
                }
                // List<T> raises no change notifications. Clearing DataSource before rebinding
                // forces the grid to redraw from the list. AutoGenerateColumns is turned off so
                // that the designer's columns are kept.
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = iLstGPLXHCs;
                // The record count is refreshed only after a successful add. The duplicate path
                // returns before reaching this line.
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + iLstGPLXHCs.Count;
            }
            catch (Exception)
            {

            }
        }

        private void tsbXoa_Click(object sender, EventArgs e)
        {
            #region Process
            var bNotCheck = true;
            var sHangGPLXHC = string.Empty;
            try
            {
                // CommitEdit pushes a checkbox that is still being edited into its cell, so that
                // the last tick counts.
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsGPLXHCarr.RowCount > 0)
                {
                    if (dgvsGPLXHCarr.TotalCheckedCheckBoxes <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    else if (!Utils.MessageBoxConfirm("GPLX hiện có này khỏi danh sách"))
                    {
                        return;
                    }

                    for (var i = 0; i < dgvsGPLXHCarr.RowCount; i++)
                    {
                        // Column 0 is the tick column. A null value means never ticked.
                        if (dgvsGPLXHCarr.Rows[i].Cells[0].Value != null && dgvsGPLXHCarr.Rows[i].Cells[0].Value.Equals(true))
                        {
                            sHangGPLXHC = dgvsGPLXHCarr.Rows[i].Cells[HangGPLXHC.Name].Value.ToString();
                            // FindIndex returns -1 when the class is absent, so after adding 1, a
                            // value above zero means the entry was found.
                            var iCheckRemove = iLstGPLXHCs.FindIndex(m => m.HangGPLXHC == sHangGPLXHC) + 1;
                            if (iCheckRemove > 0)
                            {
                                iLstGPLXHCs.RemoveAt(iCheckRemove - 1);
                                bNotCheck = false;
                            }
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                // bNotCheck is still true only if nothing was removed.
                if (bNotCheck)
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Xóa không thành công hoặc chưa chọn bản ghi để xóa");
                }
                dgvsGPLXHCarr.DataSource = null;
                dgvsGPLXHCarr.AutoGenerateColumns = false;
                dgvsGPLXHCarr.DataSource = iLstGPLXHCs;
                tsLbTongSoBanGhi.Text = "Tổng số bản ghi: " + iLstGPLXHCs.Count;
                if (!bNotCheck)
                {
                    Utils.ShowMessageBox(Utils.MessType.SUCCESS, "Xóa thành công");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
            #endregion
        }

        private void LoadGPLXHC(string sHangGPLXHC)
        {
            try
            {
                // Copies the stored licence with this class back into the edit boxes. A class not
                // in the list only shows a warning.
                var iIndex = iLstGPLXHCs.FindIndex(m => m.HangGPLXHC == sHangGPLXHC);
                if (iIndex >= 0)
                {
                    txtSoGPLXHCarr.Text = iLstGPLXHCs[iIndex].SoGPLXHC;
                    cboHangGPLXHCarr.SelectedValue = (iLstGPLXHCs[iIndex].HangGPLXHC == null ? string.Empty : iLstGPLXHCs[iIndex].HangGPLXHC);

                    DM_DonViGTVTEntity sInfoDV = new DM_DonViGTVTEntity();
                    sInfoDV.MaDV = iLstGPLXHCs[iIndex].MaDonViCapGPLXHC;
                    if (iLstGPLXHCs[iIndex].MaDonViCapGPLXHC == "TRONG")
                    {
                        atxtDonViCapGPLXHCarr.Text = "";
                    }
                    else
                    {
                        sInfoDV.MaDV = iLstGPLXHCs[iIndex].MaDonViCapGPLXHC;
                    }
                    if (sInfoDV.MaDV != null)
                    {
                        sInfoDV = DM_DonViGTVTBOBase.SelectById(sInfoDV);
                        atxtDonViCapGPLXHCarr.Value = sInfoDV;
                        atxtDonViCapGPLXHCarr.Text = sInfoDV.TenDV;
                    }
                    if (iLstGPLXHCs[iIndex].NoiCapGPLXHC == null)
                    {
                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(iLstGPLXHCs[iIndex].NgayHetHan));
                    }

                    // "000" is shown as the blank entry, matching the value stored when no country
                    // was chosen.
                    if (iLstGPLXHCs[iIndex].NoiCapGPLXHC == "000")
                    {
                        cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                    }
                    else
                    {
                        cboNoiCapGPLXHCarr.SelectedValue = (iLstGPLXHCs[iIndex].NoiCapGPLXHC == null ? string.Empty : iLstGPLXHCs[iIndex].NoiCapGPLXHC);
                    }
                    dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(iLstGPLXHCs[iIndex].NgayCap);

                    if (iLstGPLXHCs[iIndex].NgayTrungTuyen == null)
                    {
                        dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(Convert.ToDateTime(iLstGPLXHCs[iIndex].NgayTrungTuyen));
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Không tìm thấy GPLX này trong danh sách, bạn nhập lại cho danh sách");
                }
            }
            catch (Exception)
            {

            }
        }


        private void tsbXemSuaGPLXHC_Click(object sender, EventArgs e)
        {
            // When no row has been clicked yet, the key is empty. LoadGPLXHC then finds no match
            // unless an entry has an empty class, and shows its warning.
            LoadGPLXHC(sHangGPLXHC);
        }

        /// <summary>
        /// Flattens the licence list into seven parallel strings, one per field, for storage as
        /// text. Every value is preceded by '|', so two licences numbered "A" and "B" give "|A|B".
        /// An empty or null list gives "" in every output.
        /// </summary>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs, ref string sSoGplx, ref string sHang, ref string sDonviCap, ref string sNoicap, ref string sNgaycap, ref string sNgayTT, ref string sNgayHH)
        {
            #region xử lý list to string
            var sSoGplx1 = "";
            var sHang1 = "";
            var sDonviCap1 = "";
            var sNoicap1 = "";
            var sNgaycap1 = "";
            var sNgayTT1 = "";
            var sNgayHH1 = "";
            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
            {
                foreach (var v in iLstGPLXHCs)
                {
                    sSoGplx1 = sSoGplx1 + "|" + v.SoGPLXHC;
                    sHang1 = sHang1 + "|" + v.HangGPLXHC;
                    sDonviCap1 = sDonviCap1 + "|" + v.MaDonViCapGPLXHC;
                    sNoicap1 = sNoicap1 + "|" + v.NoiCapGPLXHC;
                    sNgaycap1 = sNgaycap1 + "|" + String.Format("{0:yyyyMMdd}", v.NgayCap);
                    // A missing expiry or pass date is written as "99991231" so that every string
                    // keeps one piece per licence.
                    var sNgayhh = v.NgayHetHan.HasValue ? String.Format("{0:yyyyMMdd}", v.NgayHetHan.Value) : "99991231";
                    sNgayHH1 = sNgayHH1 + "|" + sNgayhh;
                    var sNgaytt = v.NgayTrungTuyen.HasValue ? String.Format("{0:yyyyMMdd}", v.NgayTrungTuyen.Value) : "99991231";
                    sNgayTT1 = sNgayTT1 + "|" + sNgaytt;
                }
            }
            sSoGplx = sSoGplx1;
            sHang = sHang1;
            sDonviCap = sDonviCap1;
            sNoicap = sNoicap1;
            sNgaycap = sNgaycap1;
            sNgayTT = sNgayTT1;
            sNgayHH = sNgayHH1;



            #endregion

        }

        /// <summary>
        /// Turns the seven '|'-joined strings back into a list, pairing pieces by position. A null
        /// or empty sSoGplx gives an empty list. Each other string must have at least as many
        /// pieces as sSoGplx, or indexing throws IndexOutOfRangeException. Each date piece must be
        /// exactly yyyyMMdd, or ParseExact throws FormatException. Neither exception is caught
        /// here.
        /// </summary>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx, string sHang, string sDonviCap, string sNoicap, string sNgaycap, string sNgayTT, string sNgayHH)
        {
            #region xử lý string to list
            var lstLaiXeHC = new List<GPLXHCEntity>();
            if (!string.IsNullOrEmpty(sSoGplx))
            {

                var iSoGplx = sSoGplx.Split('|');
                var iHang = sHang.Split('|');
                var iDonviCap = sDonviCap.Split('|');
                var iNoicap = sNoicap.Split('|');
                var iNgaycap = sNgaycap.Split('|');
                var iNgayTT = sNgayTT.Split('|');
                var iNgayHH = sNgayHH.Split('|');
                for (int i = 0; i < iSoGplx.Length; i++)
                {
                    var infogplxhc = new GPLXHCEntity();
                    string sNgay = string.Empty;
                    infogplxhc.SoGPLXHC = iSoGplx[i];
                    infogplxhc.HangGPLXHC = iHang[i];
                    infogplxhc.MaDonViCapGPLXHC = iDonviCap[i];
                    infogplxhc.NoiCapGPLXHC = iNoicap[i];
                    sNgay = iNgaycap[i];
                    infogplxhc.NgayCap = DateTime.ParseExact(sNgay, "yyyyMMdd", null);
                    sNgay = iNgayHH[i];
                    // "99991231" is the marker GetGPLXHCInfo writes for a missing date, so it maps
                    // back to null rather than to that date.
                    if (sNgay == "99991231")
                    {
                        infogplxhc.NgayHetHan = null;
                    }
                    else
                    {
                        infogplxhc.NgayHetHan = DateTime.ParseExact(sNgay, "yyyyMMdd", null);
                    }
                    sNgay = iNgayTT[i];
                    if (sNgay == "99991231")
                    {
                        infogplxhc.NgayTrungTuyen = null;
                    }
                    else
                    {
                        infogplxhc.NgayTrungTuyen = DateTime.ParseExact(sNgay, "yyyyMMdd", null);
                    }
                    lstLaiXeHC.Add(infogplxhc);
                }
            }
            return lstLaiXeHC;
            #endregion
        }

        #endregion


        private void dgvsGPLXHCarr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // A header click (row index -1) keeps the previous selection.
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                }
                // Loading is skipped when no row has been chosen yet.
                if (sHangGPLXHC.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                LoadGPLXHC(sHangGPLXHC);
                errNullGPLXHC.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        private void dgvsGPLXHCarr_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsGPLXHCarr.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    sHangGPLXHC = dgvsGPLXHCarr.Rows[e.RowIndex].Cells[HangGPLXHC.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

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
