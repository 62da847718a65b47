/*
 * Exports the searched application records to Excel and updates this form when its combo boxes and
 * text boxes get input. The export handler builds a search entity from the record-type combo, the
 * licence-class combo and the received-date picker. It fetches matching records through
 * NguoiLX_HoSoBO.SearchExcelThuNhan and turns each record into a row of strings in a DataTable. It
 * then shows that table in a modal window that hosts an xlsExportUC. The combo key-up handlers
 * rebind the form from the registration-code and record-number text boxes and then call
 * loadDSHocVien.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.XML;
using ClosedXML.Excel;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.TalvoVik
{
    public partial class frmUpdateHosoCapdoi : Form
    {
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            NguoiLX_HoSoEntity emSearch = new NguoiLX_HoSoEntity();
            // With no selection MaLoaiHs becomes 0. Otherwise the selected value's text is trimmed
            // and parsed, so a non-numeric value throws a FormatException.
            emSearch.MaLoaiHs = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
            emSearch.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
            emSearch.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();

            // The window is created before the search runs, but it is only shown when the search
            // returns at least one record. AutoSize lets it grow to fit the export control.
            Form childForm = new Form();
            childForm.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
            childForm.ShowIcon = false;
            childForm.AutoSize = true;

            var NguoiLX_HoSoLst = NguoiLX_HoSoBO.SearchExcelThuNhan(emSearch);
            if (NguoiLX_HoSoLst.Count > 0)
            {
                DataTable table = new DataTable();
                // i is the running number written to STT, so the first row gets 1.
                int i = 0;
                table.Clear();
                // The columns are added without a type, so every cell holds text. The captions are
                // also the keys the row loop writes to, so renaming one here needs the same change
                // below.
                table.Columns.Add("STT");
                table.Columns.Add("Mã đăng ký");
                table.Columns.Add("Số hồ sơ");
                table.Columns.Add("Họ và tên");
                table.Columns.Add("Ngày sinh");
                table.Columns.Add("Số chứng minh");
                table.Columns.Add("Ngày cấp CMT/HC");
                table.Columns.Add("Nơi cấp CMT");
                table.Columns.Add("Tên quốc tịch");
                table.Columns.Add("Địa chỉ TT chi tiết");
                table.Columns.Add("Địa chỉ CT chi tiết");
                table.Columns.Add("Loại Hồ sơ");
                table.Columns.Add("Ngày nhận Hồ sơ");
                table.Columns.Add("Hạng GPLX");
                table.Columns.Add("Năm học lái xe");
                table.Columns.Add("Nơi đã học lái xe");
                table.Columns.Add("Lý do cấp đổi");
                table.Columns.Add("Mục đích");
                table.Columns.Add("Số năm lái xe");
                table.Columns.Add("Số Km lái xe an toàn");
                table.Columns.Add("Trạng thái thu nhận");
                table.Columns.Add("Ghi chú");
                table.Columns.Add("Đường dẫn ảnh");
                table.Columns.Add("Mã kỳ sát hạch");
                table.Columns.Add("Số GPLX đã có");
                table.Columns.Add("Hạng GPLX đã có");
                table.Columns.Add("Nơi cấp GPLX đã có");
                table.Columns.Add("Đơn vị cấp GPLX đã có");
                table.Columns.Add("Ngày trúng tuyển GPLX đã có");
                table.Columns.Add("Ngày cấp GPLX đã có");
                table.Columns.Add("Ngày hết hạn GPLX đã có");
                // date and donvi are reused from one record to the next and are overwritten before
                // each use.
                DateTime date; string donvi = string.Empty;
                foreach (var Entity in NguoiLX_HoSoLst)
                {
                    i++;
                    DataRow dr = table.NewRow();
                    dr["STT"] = i;
                    dr["Mã đăng ký"] = Entity.MaDK;
                    dr["Số hồ sơ"] = Entity.SoHoSo;
                    dr["Họ và tên"] = Entity.HoVaTen;
                    // NgaySinh must be an eight-digit yyyyMMdd string. For example, "19900215"
                    // becomes "15/02/1990". Any other shape throws and ends the whole export.
                    dr["Ngày sinh"] = DateTime.ParseExact(Entity.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    dr["Số chứng minh"] = Entity.SoCMT;
                    // Nullable dates are formatted dd/MM/yyyy only when they have a value.
                    if (Entity.NgayCapCMT != null)
                    {
                        date = Entity.NgayCapCMT.Value;
                        dr["Ngày cấp CMT/HC"] = date.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày cấp CMT/HC"] = null;
                    }
                    dr["Nơi cấp CMT"] = Entity.TenNoiCapCMT;
                    dr["Tên quốc tịch"] = Entity.TenQT;
                    // The address joins the detail text and the administrative unit name with a
                    // hyphen, so "12 X" and "Y" give "12 X-Y". An empty unit name leaves the
                    // detail text alone.
                    if (!string.IsNullOrEmpty(Entity.TenDVHC_TT))
                    {
                        dr["Địa chỉ TT chi tiết"] = Entity.ChiTiet_TT + "-" + Entity.TenDVHC_TT;
                    }
                    else
                    {
                        dr["Địa chỉ TT chi tiết"] = Entity.ChiTiet_TT;
                    }
                    if (!string.IsNullOrEmpty(Entity.TenDVHC_CT))
                    {
                        dr["Địa chỉ CT chi tiết"] = Entity.ChiTiet_CT + "-" + Entity.TenDVHC_CT;
                    }
                    else
                    {
                        dr["Địa chỉ CT chi tiết"] = Entity.ChiTiet_CT;
                    }
                    dr["Loại Hồ sơ"] = Entity.TenLoaiHs;
                    if (Entity.NgayNhanHSo != null)
                    {
                        date = Entity.NgayNhanHSo.Value;
                        dr["Ngày nhận Hồ sơ"] = date.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày nhận Hồ sơ"] = null;
                    }
                    dr["Hạng GPLX"] = Entity.HangGPLX;
                    dr["Năm học lái xe"] = Entity.NamHocLX;
                    dr["Nơi đã học lái xe"] = Entity.TenDV;
                    dr["Lý do cấp đổi"] = Entity.LyDoCapDoi;
                    dr["Mục đích"] = Entity.MucDichCapDoi;
                    dr["Số năm lái xe"] = Entity.SoNamLX;
                    dr["Số Km lái xe an toàn"] = Entity.SoKmLXAnToan;
                    dr["Trạng thái thu nhận"] = Entity.TenTT;
                    dr["Ghi chú"] = Entity.GhiChuHS;
                    dr["Đường dẫn ảnh"] = Entity.DuongDanAnh;
                    dr["Mã kỳ sát hạch"] = Entity.MaKySH;
                    dr["Số GPLX đã có"] = Entity.SoGPLXDaCo;
                    dr["Hạng GPLX đã có"] = Entity.HangGPLXDaCo;
                    // A place of issue that is only "|" after trimming is written as an empty
                    // string. Trim is called directly on the field, so it has to be non-null here.
                    dr["Nơi cấp GPLX đã có"] = Entity.NoiCapGPLXDaCo.Trim() == "|" ? "" : Entity.NoiCapGPLXDaCo;
                    // Each "TRONG" in the unit name is replaced by a space before the same "|"
                    // check, so "ATRONGB" becomes "A B". A lone "|" becomes empty.
                    donvi = Entity.DonViCapGPLXDaCo.Replace("TRONG"," ");
                    dr["Đơn vị cấp GPLX đã có"] = donvi.Trim() == "|" ? "" : donvi;
                    // The three previous-licence dates are stored as strings and go through
                    // ConvertStrNgayGPLXHC instead of the ParseExact call used for the birth date.
                    dr["Ngày trúng tuyển GPLX đã có"] =   ConvertStrNgayGPLXHC( Entity.NgayTTGPLXDaCo);
                    dr["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(Entity.NgayCapGPLXDaCo); 
                    dr["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(Entity.NgayHHGPLXDaCo);
                    table.Rows.Add(dr);
                }
                // The control gets the filled table. ShowDialog blocks this handler until the
                // export window closes.
                childForm.Controls.Add(new xlsExportUC(table, true));
                childForm.ShowDialog();
            }
            else 
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
        }
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            // The order is NapHangGPLX, then rebinding from the two text boxes, then reloading the
            // student list, before the checkboxes are set.
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            // The check compares the selected value as a string. "4" ticks theory only, "5" and
            // "11" tick both theory and practical, and any other value clears both. With no
            // selection the checkboxes keep their state.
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
                else
                {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
           
        }

        /// <summary>
        /// This repeats the rebinding and list reload of the type combo, but without NapHangGPLX
        /// and without changing the checkboxes.
        /// </summary>
        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Digits and control keys such as Backspace pass through. Any other key is marked handled,
        /// so it is not typed into the box. Char.IsNumber also accepts Unicode numerals other than
        /// 0–9.
        /// </summary>
        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        private void btnDSHS_Click(object sender, EventArgs e)
        {
        }
        private void cmbSoBanGhi_Trang_DropDownClosed(object sender, EventArgs e)
        {

        }

        private void cmbSoBanGhi_Trang_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container. It is released only when disposing is true,
            // and the base class is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
