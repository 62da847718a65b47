/*
 * Holds handlers of the frmThuNhanHSSo form for exporting search results, filtering keys,
 * refreshing lists, tidying two text boxes and filling the postal delivery fields. The export
 * reads the selected cboLoaiHS, cboHangGPLX and dtpNgayNhanHS values and passes them to
 * NguoiLX_HoSoBO.SearchExcelThuNhan. It copies each result into a 31-column DataTable and shows
 * that table in an xlsExportUC control inside a modal form. Changing cboLoaiHS or cboHangGPLX
 * reloads data through bindHS_GT and loadDSHocVien, and a cboLoaiHS change also sets chkSHLyThuyet
 * and chkSHThucHanh. The two ChuyenPhatNhanh_LoadData methods act only while the shared
 * _isDichvuBuuChinh flag is set, and they query the shared _dbVpdkCtx context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.TwainNet;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Builds the search filter, runs the query once, and either fills and shows the export
        /// dialog or shows a message box when the result list is empty, so an empty search never
        /// opens the dialog.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            NguoiLX_HoSoEntity objProperties = new NguoiLX_HoSoEntity();
            // When nothing is selected the filter uses type 0 and a null HangGPLX. Otherwise the
            // selected value's text is trimmed and parsed as an Int32.
            objProperties.MaLoaiHs = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
            objProperties.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
            objProperties.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();         
            
            // The host form is created before the query but is shown only when rows exist.
            // AutoSize lets it grow to fit the export control added later.
            Form frm = new Form();
            frm.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
            frm.ShowIcon = false;
            frm.AutoSize = true;

            IList<usp_NguoiLX_HoSo_SearchExcelThuNhanResult> iList = NguoiLX_HoSoBO.SearchExcelThuNhan(objProperties);
            if (iList.Count > 0)
            {
                DataTable dataTable = new DataTable();
                // One-based running counter written to the STT column, so the first exported row
                // gets 1, the second 2, and so on.
                Int32 dataRowNo = 0;
                dataTable.Clear();
                // The columns are added by name alone with no type given, so each holds the
                // default string type; the names must match the keys used in the row assignments
                // below.
                dataTable.Columns.Add("STT");
                dataTable.Columns.Add("Mã đăng ký");
                dataTable.Columns.Add("Số hồ sơ");
                dataTable.Columns.Add("Họ và tên");
                dataTable.Columns.Add("Ngày sinh");
                dataTable.Columns.Add("Số chứng minh");
                dataTable.Columns.Add("Ngày cấp CMT/HC");
                dataTable.Columns.Add("Nơi cấp CMT");
                dataTable.Columns.Add("Tên quốc tịch");
                dataTable.Columns.Add("Địa chỉ TT chi tiết");
                dataTable.Columns.Add("Địa chỉ CT chi tiết");
                dataTable.Columns.Add("Loại Hồ sơ");
                dataTable.Columns.Add("Ngày nhận Hồ sơ");
                dataTable.Columns.Add("Hạng GPLX");
                dataTable.Columns.Add("Năm học lái xe");
                dataTable.Columns.Add("Nơi đã học lái xe");
                dataTable.Columns.Add("Lý do cấp đổi");
                dataTable.Columns.Add("Mục đích");
                dataTable.Columns.Add("Số năm lái xe");
                dataTable.Columns.Add("Số Km lái xe an toàn");
                dataTable.Columns.Add("Trạng thái thu nhận");
                dataTable.Columns.Add("Ghi chú");
                dataTable.Columns.Add("Đường dẫn ảnh");
                dataTable.Columns.Add("Mã kỳ sát hạch");
                dataTable.Columns.Add("Số GPLX đã có");
                dataTable.Columns.Add("Hạng GPLX đã có");
                dataTable.Columns.Add("Nơi cấp GPLX đã có");
                dataTable.Columns.Add("Đơn vị cấp GPLX đã có");
                dataTable.Columns.Add("Ngày trúng tuyển GPLX đã có");
                dataTable.Columns.Add("Ngày cấp GPLX đã có");
                dataTable.Columns.Add("Ngày hết hạn GPLX đã có");

                // dt and strDonViCapGPLXDaCo are declared once and overwritten on every row.
                DateTime dt;
                string strDonViCapGPLXDaCo = string.Empty;
                foreach (var item in iList)
                {
                    dataRowNo++;
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["STT"] = dataRowNo;
                    dataRow["Mã đăng ký"] = item.MaDK;
                    dataRow["Số hồ sơ"] = item.SoHoSo;
                    dataRow["Họ và tên"] = item.HoVaTen;
                    // NgaySinh is read as an eight-digit "yyyyMMdd" string. For example, "19850312"
                    // becomes "12/03/1985"; any other shape is exported as stored, or as an empty
                    // cell when missing.
                    try
                    {
                        dataRow["Ngày sinh"] = DateTime.ParseExact(item.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                        dataRow["Ngày sinh"] = string.IsNullOrEmpty(item.NgaySinh) ? "" : item.NgaySinh;
                    }
                    dataRow["Số chứng minh"] = item.SoCMT;
                    // Nullable dates are written as dd/MM/yyyy text. For example, a value of 5
                    // March 2010 becomes "05/03/2010", and a missing date puts null in the cell.
                    if (item.NgayCapCMT == null)
                    {
                        dataRow["Ngày cấp CMT/HC"] = null;
                    }
                    else
                    {
                        dt = item.NgayCapCMT.Value;
                        dataRow["Ngày cấp CMT/HC"] = dt.ToString("dd/MM/yyyy");
                    }
                    dataRow["Nơi cấp CMT"] = item.TenNoiCapCMT;
                    dataRow["Tên quốc tịch"] = item.TenQT;
                    // Joins the detail text and the TenDVHC_TT name with a hyphen, so "12 A" and
                    // "X" give "12 A-X". With no name, only ChiTiet_TT is written.
                    if(!string.IsNullOrEmpty(item.TenDVHC_TT))
                        dataRow["Địa chỉ TT chi tiết"] = item.ChiTiet_TT + "-" + item.TenDVHC_TT;
                    else
                        dataRow["Địa chỉ TT chi tiết"] = item.ChiTiet_TT;
                    // Same joining rule for the CT address pair.
                    if(!string.IsNullOrEmpty(item.TenDVHC_CT))
                        dataRow["Địa chỉ CT chi tiết"] = item.ChiTiet_CT + "-" + item.TenDVHC_CT;
                    else
                        dataRow["Địa chỉ CT chi tiết"] = item.ChiTiet_CT;
                    dataRow["Loại Hồ sơ"] = item.TenLoaiHs;
                    // Uses the same dd/MM/yyyy rule as the CMT issue date above.
                    if (item.NgayNhanHSo == null)
                    {
                        dataRow["Ngày nhận Hồ sơ"] = null;
                    }
                    else
                    {
                        dt = item.NgayNhanHSo.Value;
                        dataRow["Ngày nhận Hồ sơ"] = dt.ToString("dd/MM/yyyy");
                    }
                    dataRow["Hạng GPLX"] = item.HangGPLX;
                    dataRow["Năm học lái xe"] = item.NamHocLX;
                    dataRow["Nơi đã học lái xe"] = item.TenDV;
                    dataRow["Lý do cấp đổi"] = item.LyDoCapDoi;
                    dataRow["Mục đích"] = item.MucDichCapDoi;
                    dataRow["Số năm lái xe"] = item.SoNamLX;
                    dataRow["Số Km lái xe an toàn"] = item.SoKmLXAnToan;
                    dataRow["Trạng thái thu nhận"] = item.TenTT;
                    dataRow["Ghi chú"] = item.GhiChuHS;
                    dataRow["Đường dẫn ảnh"] = item.DuongDanAnh;
                    dataRow["Mã kỳ sát hạch"] = item.MaKySH;
                    dataRow["Số GPLX đã có"] = item.SoGPLXDaCo;
                    dataRow["Hạng GPLX đã có"] = item.HangGPLXDaCo;
                    // A value that trims to a single "|" is exported as an empty cell. Any other
                    // value is written as stored, without trimming.
                    dataRow["Nơi cấp GPLX đã có"] = item.NoiCapGPLXDaCo.Trim() == "|" ? "" : item.NoiCapGPLXDaCo;
                    // Every "TRONG" in the value is replaced by a space before the same single-"|"
                    // test is applied.
                    strDonViCapGPLXDaCo = item.DonViCapGPLXDaCo.Replace("TRONG", " ");
                    dataRow["Đơn vị cấp GPLX đã có"] = strDonViCapGPLXDaCo.Trim() == "|" ? "" : strDonViCapGPLXDaCo;
                    // The three date strings are each converted by ConvertStrNgayGPLXHC rather
                    // than parsed here.
                    dataRow["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayTTGPLXDaCo);
                    dataRow["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayCapGPLXDaCo);
                    dataRow["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayHHGPLXDaCo);
                    dataTable.Rows.Add(dataRow);
                }
                // The filled table is passed with true to the export control. ShowDialog blocks
                // this handler until the dialog is closed.
                frm.Controls.Add(new xlsExportUC(dataTable, true));
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
        }

        /// <summary>
        /// Hàm kiểm tra ký tự nhập vào textbox phải là số
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows characters that Char.IsNumber accepts plus control keys such as Backspace.
            // Setting Handled to true discards any other key before it reaches the text box.
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true; 
        }

        private void btnDSHS_Click(object sender, EventArgs e)
        {
            // Any exception thrown while creating or showing frmDSHS is swallowed, so nothing is
            // reported to the user.
            try
            {
                frmDSHS frm = new frmDSHS();
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both the drop-down closing and every key release on the page-size combo reload the grid,
        /// including keys that do not change the value.
        /// </summary>
        private void cmbSoBanGhi_Trang_DropDownClosed(object sender, EventArgs e)
        {
            LOAD_GridViewHoso();
        }

        private void cmbSoBanGhi_Trang_KeyUp(object sender, KeyEventArgs e)
        {
            LOAD_GridViewHoso();
        }

        /// <summary>
        /// Runs the same steps as cboLoaiHS_DropDownClosed in the same order: NapHangGPLX first,
        /// then bindHS_GT with the current txtMaDK and txtSoHS text, then loadDSHocVien. Edits to
        /// one handler need the same edits in the other to keep them consistent.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            // With no selected value both checkboxes keep their current state. Otherwise types "4"
            // and "22" tick only chkSHLyThuyet, types "5", "11" and "23" tick both, and any other
            // type clears both.
            if (cboLoaiHS.SelectedValue != null)
            {
                if (cboLoaiHS.SelectedValue.ToString() == "4")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "11")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "22")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else
                {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
        }

        /// <summary>
        /// The drop-down path applies the same checkbox mapping as the KeyUp path. For example,
        /// choosing type "22" leaves chkSHLyThuyet ticked and chkSHThucHanh cleared.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            if (cboLoaiHS.SelectedValue != null)
            {
                if (cboLoaiHS.SelectedValue.ToString()=="4")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "11")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "22")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else
                {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
        }

        private void cboHangGPLX_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A HangGPLX change reloads only bindHS_GT and loadDSHocVien. Unlike a type change, it
        /// does not call NapHangGPLX or touch the checkboxes.
        /// </summary>
        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Strips leading spaces and collapses runs of spaces, then writes the result back. For
        /// example, "  Nguyen   Van" loses two leading spaces, then "   " shrinks to "  " and then
        /// to " ", giving "Nguyen Van". A single trailing space is kept so the user can keep typing
        /// the next word.
        /// </summary>
        private void txtHoVaTen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int cursorIndex = txtHoVaTen.SelectionStart;
                string NoSpace = txtHoVaTen.Text;
                int count = 0;
                while (count < NoSpace.Length && NoSpace.Substring(count, 1).Equals(" "))
                {
                    count++;
                }
                NoSpace = NoSpace.Remove(0, count);
                while (NoSpace.Contains("  "))
                {
                    NoSpace = NoSpace.Replace("  ", " ");
                }
                txtHoVaTen.Text = NoSpace;
                // The caret goes back to the index it had before cleanup and is not shifted for
                // removed characters, so it can move right after spaces are stripped.
                txtHoVaTen.SelectionStart = cursorIndex;
                // When CheckPrintNameLength returns false, the AutoSplitPrintName result goes into
                // txtHovatenIn, which becomes editable with MaxLength set to that result's length,
                // so it can be edited but not lengthened. When it returns true, the trimmed name
                // is copied and the box is locked.
                bool IsSmall = StringUtils.CheckPrintNameLength(NoSpace.Trim());
                if (!IsSmall)
                {
                    string str = StringUtils.AutoSplitPrintName(NoSpace.Trim());
                    txtHovatenIn.Text = str;
                    txtHovatenIn.ReadOnly = false;
                    txtHovatenIn.MaxLength = str.Length;
                }
                else
                {
                    txtHovatenIn.Text = NoSpace.Trim();
                    txtHovatenIn.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the cleanup is shown in a message box whose caption is the
                // handler name.
                System.Windows.Forms.MessageBox.Show(ex.Message, "txtHoVaTen_TextChanged");
            }           
        }
        /// <summary>
        /// Applies the same space cleanup and caret handling to txtSoCM_HC. The trimmed result is
        /// copied into txtCMNDCu whichever way CheckPrintNameLength answers. Errors are shown with
        /// the caption "txtCMNDCu_TextChanged".
        /// </summary>
        private void txtSoCM_HC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int cursorIndex = txtSoCM_HC.SelectionStart;
                string NoSpace = txtSoCM_HC.Text;
                int count = 0;
                while (count < NoSpace.Length && NoSpace.Substring(count, 1).Equals(" "))
                {
                    count++;
                }
                NoSpace = NoSpace.Remove(0, count);
                while (NoSpace.Contains("  "))
                {
                    NoSpace = NoSpace.Replace("  ", " ");
                }
                txtSoCM_HC.Text = NoSpace;
                txtSoCM_HC.SelectionStart = cursorIndex;
                bool IsSmall = StringUtils.CheckPrintNameLength(NoSpace.Trim());
                if (!IsSmall)
                {
                    string str = NoSpace.Trim();
                    txtCMNDCu.Text = str;
                }
                else
                {
                    txtCMNDCu.Text = NoSpace.Trim();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "txtCMNDCu_TextChanged");
            }
        }
        /// <summary>
        /// Load địa chỉ chuyển phát nhanh
        /// </summary>
        private void ChuyenPhatNhanh_LoadDS_DiaChiDVHC(string MaDVHC)
        {
            // Binds the DVHC list returned by DM_DVHCBO.SearchDVHC for MaDVHC, showing TenNganGon
            // and using MaDvhc as the value.
            IList<DM_DVHCEntity> iListDVHCEntity = DM_DVHCBO.SearchDVHC(MaDVHC);
            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = iListDVHCEntity;
            txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenNganGon";
            txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
        }

        /// <summary>
        /// Laod data chuyển phát nhanh
        /// </summary>
        private void ChuyenPhatNhanh_LoadData(string maDK)
        {
            // Fills the postal fields only when the trimmed maDK is non-empty and
            // _isDichvuBuuChinh is set. Any exception, including one from calling Trim on a null
            // maDK, is swallowed by the empty catch, and fields already filled keep their values.
            try
            {
                if (!String.IsNullOrEmpty(maDK.Trim()) && _isDichvuBuuChinh)
                {
                    // Takes the first NguoiLX_Hoso_DichVus row whose MADK equals maDK. When there
                    // is none, the form is left untouched, and the checkbox is not cleared.
                    var dvbcData = (from q in _dbVpdkCtx.NguoiLX_Hoso_DichVus
                                    where q.MADK.Equals(maDK)
                                    select q).FirstOrDefault();
                    if (dvbcData != null)
                    {
                        // The checkbox is ticked and the controls are enabled for that state
                        // before the saved name, phone and address are written into them.
                        chkChuyenPhatNhanh.Checked = true;
                        EnabledControlsChuyenPhatNhanh(chkChuyenPhatNhanh.Checked);
                        txtChuyenPhatNhanh_Ten.Text = dvbcData.TEN;
                        txtChuyenPhatNhanh_DienThoai.Text = dvbcData.DIEN_THOAI;
                        txtChuyenPhatNhanh_DiaChi.Text = dvbcData.DIACHI;
                        // Looks up DM_DVHCs rows whose MaDV equals the saved MA_DVHC and projects
                        // them into DM_DVHCEntity. The query runs when ToList is called.
                        var q_dvbc = from dm in _dbVpdkCtx.DM_DVHCs
                                     where dm.MaDV.Equals(dvbcData.MA_DVHC)
                                     select new DM_DVHCEntity
                                     {
                                         MaDV = dm.MaDV,
                                         MaDvhc = dm.MaDvhc,
                                         MaDVQL = dm.MaDVQL,
                                         TenNganGon = dm.TenNganGon,
                                         TenDayDu = dm.TenDayDu,
                                         TenDvhc = dm.TenDvhc
                                     };
                        var _dsHanhNghe_dvbc = q_dvbc.ToList();
                        if (_dsHanhNghe_dvbc != null && _dsHanhNghe_dvbc.Count > 0)
                        {
                            // The combo's source is replaced by only the matching rows. The first
                            // match is selected, and its TenDayDu is shown as the text, not the
                            // TenNganGon display member.
                            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = _dsHanhNghe_dvbc;
                            txtChuyenPhatNhanh_DiaChiDVHC.Value = _dsHanhNghe_dvbc[0];
                            txtChuyenPhatNhanh_DiaChiDVHC.Text = _dsHanhNghe_dvbc[0].TenDayDu;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Load data chuyển phát nhanh
        /// </summary>
        private void ChuyenPhatNhanh_LoadData_FromTracuuOnline(TracuuCapdoiGplx tracuuCapdoiGplx)
        {
            // Fills the same postal fields from an online lookup result instead of the database
            // row. It requires a non-null argument, the _isDichvuBuuChinh flag and a non-empty
            // BUUCHINH_TEN, and any exception is swallowed.
            try
            {
                if (tracuuCapdoiGplx != null)
                {
                    if (_isDichvuBuuChinh && !String.IsNullOrEmpty(tracuuCapdoiGplx.BUUCHINH_TEN))
                    {
                        // Unlike ChuyenPhatNhanh_LoadData, this ticks the checkbox without calling
                        // EnabledControlsChuyenPhatNhanh.
                        chkChuyenPhatNhanh.Checked = true;
                        txtChuyenPhatNhanh_Ten.Text = tracuuCapdoiGplx.BUUCHINH_TEN;
                        txtChuyenPhatNhanh_DienThoai.Text = tracuuCapdoiGplx.BUUCHINH_DIENTHOAI;
                        txtChuyenPhatNhanh_DiaChi.Text = tracuuCapdoiGplx.BUUCHINH_DIACHI;
                        // Matches DM_DVHCs on MaDV against BUUCHINH_DIACHI_CODE. The first match
                        // is bound and shown with its TenDayDu, as in the database path.
                        var q_dvbc = from dm in _dbVpdkCtx.DM_DVHCs
                                     where dm.MaDV.Equals(tracuuCapdoiGplx.BUUCHINH_DIACHI_CODE)
                                     select new DM_DVHCEntity
                                     {
                                         MaDV = dm.MaDV,
                                         MaDvhc = dm.MaDvhc,
                                         MaDVQL = dm.MaDVQL,
                                         TenNganGon = dm.TenNganGon,
                                         TenDayDu = dm.TenDayDu,
                                         TenDvhc = dm.TenDvhc
                                     };
                        var _dsHanhNghe_dvbc = q_dvbc.ToList();
                        if (_dsHanhNghe_dvbc != null && _dsHanhNghe_dvbc.Count > 0)
                        {
                            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = _dsHanhNghe_dvbc;
                            txtChuyenPhatNhanh_DiaChiDVHC.Value = _dsHanhNghe_dvbc[0];
                            txtChuyenPhatNhanh_DiaChiDVHC.Text = _dsHanhNghe_dvbc[0].TenDayDu;
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
