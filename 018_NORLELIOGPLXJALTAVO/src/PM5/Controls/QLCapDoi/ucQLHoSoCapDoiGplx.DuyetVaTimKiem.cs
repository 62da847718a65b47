/*
 * Handles approving, rejecting, searching and paging the list of exchange records in the grid.
 * Approval reloads full details for each selected ticked row. Records of type 51 go to one batch
 * call. Every other record is checked for an existing previous licence and then approved by a
 * fixed sequence of per-record calls. Rejection passes the ticked rows to a modal dialog. Search
 * and paging share the 1-based _PageIndex and PageSize fields and reload through
 * BindDataDanhSachHoSoGPLX. The page combo's change handler performs the reload, so the navigation
 * buttons only move its selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.COMMON.LOGS;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.Data;
using NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep;
using NORLELIO.GPLX.DAL;
using System.Drawing;
using System.Linq;
using NORLELIO.GPLX.DM;
using System.Transactions;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    public partial class ucQLHoSoCapDoiGplx : UserControl
    {
        private void cmdDuyetHS_Click(object sender, EventArgs e)
        {
            try
            {
                // Records of this type are collected for the batch call below and skipped by every
                // later per-record step.
                int maLoaiHsCapDoiNghiDinh136 = 51;
                //ghi log
                ErrorLogs.WriteErrorLog(_PathLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": Start: Phê duyệt hồ sơ cấp đổi");
                // An empty grid exits silently; a message appears only when rows exist but none is
                // selected.
                if (dgvDanhSachHoSoGPLX.DataSource == null) return;
                if (dgvDanhSachHoSoGPLX.RowCount <= 0) return;
                if (dgvDanhSachHoSoGPLX.SelectedRows.Count <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để duyệt thông tin.", "Thông báo",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Bạn có chắc chắn phê duyệt hồ sơ này không?", "Thông báo",
                                   MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    foreach (DataGridViewRow dr in dgvDanhSachHoSoGPLX.SelectedRows)
                    {
                        string strMaDk = dr.Cells[MaDK.Name].Value.ToString();
                        // ToList forces the lazy Select to run so its side effect happens. Without
                        // it the lambda would never execute and no _lstHoso entry would have
                        // Checked set.
                        _lstHoso.Where(x1 => x1.MaDK == strMaDk).Select(x2 => { x2.Checked = true; return x2; }).ToList();
                    }
                    List<NguoiLX_HoSoEntity> lstHoSo = new List<NguoiLX_HoSoEntity>();
                    List<string> listMaDkGplxQuocTe = new List<string>();
                    
                    foreach (DataGridViewRow dr in dgvDanhSachHoSoGPLX.SelectedRows)
                    { //cau truc: MaHoSo, SoHoSo
                        // Only selected rows whose first cell holds true are loaded. Each entity
                        // is refilled from the store by MaDK and SoHoSo, so later steps see fields
                        // such as MaLoaiHs and NgayNhanHSo that the grid row does not carry.
                        if (dr.Cells[0].Value != null && (bool)dr.Cells[0].Value)
                        {
                            NguoiLX_HoSoEntity hs = new NguoiLX_HoSoEntity();
                            hs.MaDK = dr.Cells[MaDK.Name].Value.ToString();
                            hs.SoHoSo = dr.Cells[SoHoSo.Name].Value.ToString();
                            hs = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(hs);
                            lstHoSo.Add(hs);                            
                        }
                    }
                    bool isContinue = false;
                    foreach (var item in lstHoSo)
                    {
                        // MaDK values of type 51 records are gathered for one batch approval. The
                        // same records are still in lstHoSo, and the loops below filter them out.
                        if (maLoaiHsCapDoiNghiDinh136.Equals(item.MaLoaiHs))
                        {
                            listMaDkGplxQuocTe.Add(item.MaDK);
                        }
                        // Types 4 to 7 count as recent when now is within 30 days of receipt,
                        // including the time of day. Received at 09:00 on the 1st, the record
                        // stays recent until 09:00 on the 31st. One such record is enough to
                        // trigger the extra confirmation below.
                        if (4.Equals(item.MaLoaiHs) || 5.Equals(item.MaLoaiHs) || 6.Equals(item.MaLoaiHs) || 7.Equals(item.MaLoaiHs))
                        {
                            if (DateTime.Now <= item.NgayNhanHSo.AddDays(30))
                            {
                                isContinue = true;
                            }
                        }
                    }
                    if (listMaDkGplxQuocTe != null && listMaDkGplxQuocTe.Count > 0)
                    {
                        try
                        {
                            // A failure of the batch call is logged and shown but not rethrown.
                            // Approval of the remaining records continues regardless.
                            NguoiLX_HoSoBO.PheDuyetGplxQuocTe(listMaDkGplxQuocTe);
                        }
                        catch (Exception ex)
                        {
                            ErrorLogs.WriteErrorLog(_PathLogFile,
                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +
                            ": Lỗi khi phê duyệt Gplx Quốc tế: " + ex.ToString());
                            Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, "Lỗi khi phê duyệt Gplx Quốc tế");
                        }
                    }
                    // With a recent record present, the user must confirm again. Cancelling skips
                    // approval of every non-51 record, though the grid is still reloaded
                    // afterwards.
                    if (isContinue)
                    {
                        if (MessageBox.Show(
                                "Trong danh sách bạn chọn có hồ sơ cấp GPLX bị mất chưa quá 30 ngày kể từ ngày nhận hồ sơ. Bạn có chắc chắn phê duyệt danh sách hồ sơ này?",
                                "Thông báo",
                                MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            List<NguoiLX_HoSoEntity> lstHsExist = new List<NguoiLX_HoSoEntity>();
                            List<NguoiLX_HoSoEntity> lstHsNotExist = new List<NguoiLX_HoSoEntity>();
                            if (lstHoSo.Count > 0)
                            {
                                string strHoSoExist = string.Empty;
                                string strHoSoNotExist = string.Empty;
                                foreach (NguoiLX_HoSoEntity item in lstHoSo)
                                {
                                    // The split into records with and without a previous licence
                                    // covers only non-51 records. Type 51 records appear in
                                    // neither list.
                                    if (!item.MaLoaiHs.Equals(maLoaiHsCapDoiNghiDinh136))
                                    {
                                        // The result comes back through the IsExist field by ref.
                                        // Each call overwrites it, so the test on the next line
                                        // reads only this record's answer.
                                        NguoiLX_GPLXBO.usp_NguoiLX_GPLX_CheckSoGPLX(item.SoGPLXDaCo, item.HangGPLXDaCo, ref IsExist);
                                        if (IsExist > 0)
                                        {
                                            lstHsExist.Add(item);
                                            // Record numbers are joined with a trailing ';'. For
                                            // example "HS1;HS2;" is later trimmed by Substring to
                                            // "HS1;HS2" for the message. The trim runs only when
                                            // the list is non-empty, so the string is never empty
                                            // there.
                                            strHoSoExist += item.SoHoSo + ";";
                                        }
                                        else
                                        {
                                            lstHsNotExist.Add(item);
                                            strHoSoNotExist += item.SoHoSo + ";";
                                        }
                                    }
                                }
                                if (lstHsExist.Count > 0)
                                {
                                    foreach (NguoiLX_HoSoEntity item in lstHsExist)
                                    {
                                        if (!item.MaLoaiHs.Equals(maLoaiHsCapDoiNghiDinh136))
                                        {
                                            // hồ sơ cấp đổi GPLX từ qg nguồn sang GPLX VN
                                            if (item.NoiDungSH == null)
                                            {
                                                item.TT_XuLy = "36"; //PM11
                                            }
                                            else
                                            {
                                                item.TT_XuLy = "04"; //PM5
                                            }
                                            // The order matters: the record is first approved with
                                            // the TT_XuLy chosen above. NguoiSua is set from the
                                            // parent form's user before the inspector-info call,
                                            // so that call receives the editor. The final call
                                            // passes the constant 36 and the same user.
                                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX(item);
                                            item.NguoiSua = NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm);
                                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2(item);
                                            NguoiLX_HoSoBO.usp_NguoiLX_PheDuyetCapDoi_PM5(item, 36, NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm));
                                        }
                                    }
                                    // The success message lists only the records with an existing
                                    // previous licence. The records without one are asked about
                                    // separately below.
                                    Utils.ShowMessageBox(Utils.MessType.MsgSuccess,
                                        string.Format("Duyệt thành công thông tin hồ sơ GPLX: [{0}].",
                                            strHoSoExist.Substring(0, strHoSoExist.Length - 1)));
                                }

                                // Records without a previous licence need their own confirmation.
                                // Cancelling leaves them unapproved, while records with a licence
                                // were already approved above.
                                if (lstHsNotExist.Count > 0)
                                {
                                    if (MessageBox.Show(
                                        string.Format("Hồ sơ [{0}] không tồn tại thông tin số giấy phép lái xe trước đó. Bạn có muốn phê duyệt các hồ sơ này không?",
                                            strHoSoNotExist.Substring(0, strHoSoNotExist.Length - 1)),
                                        "Thông báo",
                                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        foreach (NguoiLX_HoSoEntity item in lstHsNotExist)
                                        {
                                            if (!item.MaLoaiHs.Equals(maLoaiHsCapDoiNghiDinh136))
                                            {
                                                // hồ sơ cấp đổi GPLX từ qg nguồn sang GPLX VN
                                                if (item.NoiDungSH == null)
                                                {
                                                    item.TT_XuLy = "36"; //PM11
                                                }
                                                else
                                                {
                                                    item.TT_XuLy = "04"; //PM5
                                                }
                                                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX(item);
                                                // Each record is processed independently. An
                                                // exception here jumps to the outer catch, so
                                                // records handled earlier stay approved and the rest
                                                // are skipped.
                                                item.NguoiSua = NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm);
                                                NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2(item);
                                                NguoiLX_HoSoBO.usp_NguoiLX_PheDuyetCapDoi_PM5(item, 36, NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm));
                                            }
                                        }
                                        Utils.ShowMessageBox(Utils.MessType.MsgSuccess,
                                        string.Format("Duyệt thành công thông tin hồ sơ GPLX: [{0}].",
                                            strHoSoNotExist.Substring(0, strHoSoNotExist.Length - 1)));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // This is the same approval flow as the confirmed branch above, minus the
                        // 30-day confirmation, used when no recent record of types 4 to 7 was
                        // found.
                        List<NguoiLX_HoSoEntity> lstHsExist = new List<NguoiLX_HoSoEntity>();
                        List<NguoiLX_HoSoEntity> lstHsNotExist = new List<NguoiLX_HoSoEntity>();
                        if (lstHoSo.Count > 0)
                        {
                            string strHoSoExist = string.Empty;
                            string strHoSoNotExist = string.Empty;
                            foreach (NguoiLX_HoSoEntity item in lstHoSo)
                            {
                                if (!item.MaLoaiHs.Equals(maLoaiHsCapDoiNghiDinh136))
                                {
                                    // IsExist is reused per record exactly as in the branch above:
                                    // it is overwritten on each call before being tested.
                                    NguoiLX_GPLXBO.usp_NguoiLX_GPLX_CheckSoGPLX(item.SoGPLXDaCo, item.HangGPLXDaCo, ref IsExist);
                                    if (IsExist > 0)
                                    {
                                        lstHsExist.Add(item);
                                        strHoSoExist += item.SoHoSo + ";";
                                    }
                                    else
                                    {
                                        lstHsNotExist.Add(item);
                                        strHoSoNotExist += item.SoHoSo + ";";
                                     }
                                }
                            }
                            if (lstHsExist.Count > 0)
                            {
                                foreach (NguoiLX_HoSoEntity item in lstHsExist)
                                {
                                    if (!item.MaLoaiHs.Equals(maLoaiHsCapDoiNghiDinh136))
                                    {
                                        // hồ sơ cấp đổi GPLX từ qg nguồn sang GPLX VN
                                        if (item.NoiDungSH == null)
                                        {
                                            item.TT_XuLy = "36"; //PM11
                                        }
                                        else
                                        {
                                            item.TT_XuLy = "04"; //PM5
                                        }
                                        // This runs the same per-record sequence: approve with the
                                        // chosen TT_XuLy, set NguoiSua, record the inspector info,
                                        // then call the PM5 approval with 36 and the current user.
                                        NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX(item);
                                        item.NguoiSua = NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm);
                                        NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2(item);
                                        NguoiLX_HoSoBO.usp_NguoiLX_PheDuyetCapDoi_PM5(item, 36, NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm));
                                    }
                                }
                                Utils.ShowMessageBox(Utils.MessType.MsgSuccess,
                                    string.Format("Duyệt thành công thông tin hồ sơ GPLX: [{0}].",
                                        strHoSoExist.Substring(0, strHoSoExist.Length - 1)));
                            }
                            // Records without a previous licence again need an explicit OK before
                            // approval.
                            if (lstHsNotExist.Count > 0)
                            {
                                if (MessageBox.Show(
                                    string.Format("Hồ sơ [{0}] không tồn tại thông tin số giấy phép lái xe trước đó. Bạn có muốn phê duyệt các hồ sơ này không?",
                                        strHoSoNotExist.Substring(0, strHoSoNotExist.Length - 1)),
                                    "Thông báo",
                                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    foreach (NguoiLX_HoSoEntity item in lstHsNotExist)
                                    {
                                        if (!item.MaLoaiHs.Equals(maLoaiHsCapDoiNghiDinh136))
                                        {
                                            // hồ sơ cấp đổi GPLX từ qg nguồn sang GPLX VN
                                            if (item.NoiDungSH == null)
                                            {
                                                item.TT_XuLy = "36"; //PM11
                                            }
                                            else
                                            {
                                                item.TT_XuLy = "04"; //PM5
                                            }
                                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX(item);
                                            item.NguoiSua = NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm);
                                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2(item);
                                            NguoiLX_HoSoBO.usp_NguoiLX_PheDuyetCapDoi_PM5(item, 36, NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm));
                                        }
                                    }
                                    Utils.ShowMessageBox(Utils.MessType.MsgSuccess,
                                    string.Format("Duyệt thành công thông tin hồ sơ GPLX: [{0}].",
                                        strHoSoNotExist.Substring(0, strHoSoNotExist.Length - 1)));
                                }
                            }
                        }
                    }
                    // The grid is reloaded after every path that passed the first confirmation,
                    // including when the later prompts were cancelled.
                    BindDataDanhSachHoSoGPLX();
                }
                //ghi log
                ErrorLogs.WriteErrorLog(_PathLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": End: Phê duyệt hồ sơ cấp đổi");
            }
            catch (Exception exception)
            {
                //ghi log
                ErrorLogs.WriteErrorLog(_PathLogFile,
                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +
                                        ": Error-Phê duyệt hồ sơ cấp đổi: " + exception.ToString());
                Utils.ShowMessageBox(Utils.MessType.MsgError, exception);
            }
        }
        /// <summary>
        /// Load phân trang
        /// </summary>
        private void LoadListPages()
        {
            // Sự kiện chọn trang mỗi lần thay đổi cỡ trang
            cbxTrang.SelectedIndexChanged -= cbxTrang_SelectedIndexChanged;
            // The page labels are built from PageSize and _TotalRows. The change handler is
            // detached above, so clearing and refilling the combo and setting its index do not
            // trigger a reload loop. It is reattached at the end.
            string[] arrPageList = Utils.PageList(PageSize, _TotalRows);

            //Load lại số trang
            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(arrPageList);
            // _PageIndex is 1-based and converted to the 0-based combo index. For example, page 3
            // of 5 selects index 2. A value beyond the item count falls back to the first page.
            if (_PageIndex <= cbxTrang.Items.Count && _PageIndex >= 0)
                cbxTrang.SelectedIndex = _PageIndex - 1;
            else
                cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
            cbxTrang.SelectedIndexChanged += cbxTrang_SelectedIndexChanged;
        }
        /// <summary>
        /// Hàm xử lý phân trang
        /// </summary>
        private void SetButtonPagingStatus()
        {
            // With a single page, index 0 is also Count - 1, so both pairs of buttons end up
            // disabled.
            if (cbxTrang.SelectedIndex == 0)
            {
                //Nếu ở trang đầu tiên, disable 2 nút trang đầu và nút trang trước
                btnTrangDau.Enabled = false;
                btnTrangTruoc.Enabled = false;
            }
            else
            {
                //Enable 2 nút trang trước
                btnTrangDau.Enabled = true;
                btnTrangTruoc.Enabled = true;
            }
            // This check is independent of the first one. On a middle page both pairs are enabled;
            // on the last page only the forward pair is disabled.
            if (cbxTrang.SelectedIndex == cbxTrang.Items.Count - 1)
            {
                //Nếu ở trang cuối, disable 2 nút trang sau và trang cuối cùng
                btnTrangSau.Enabled = false;
                btnTrangCuoi.Enabled = false;
            }
            else
            {
                //Enable 2 nút trang cuối
                btnTrangSau.Enabled = true;
                btnTrangCuoi.Enabled = true;
            }
        }
        /// <summary>
        /// Viết sự kiện công việc khi thay đổi style dropdown
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">EventArgs</param>
        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null item occurs while the combo is empty, for example just after the
                // page-size handler cleared it. In that case no reload happens.
                if (cbxTrang.SelectedItem == null) return;
                // The 0-based combo index is stored back as the 1-based _PageIndex before the
                // reload reads it.
                _PageIndex = cbxTrang.SelectedIndex + 1;
                SetButtonPagingStatus();

                //Load dữ liệu
                BindDataDanhSachHoSoGPLX();
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }

        }
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            // Changing SelectedIndex raises cbxTrang_SelectedIndexChanged when it is attached, and
            // that handler does the reload. These button handlers only move the selection.
            cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
        }

        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            // The guard keeps the index from dropping to -1 on the first page.
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            SetButtonPagingStatus();
        }

        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            // The guard keeps the index within the item list on the last page.
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            SetButtonPagingStatus();
        }

        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            SetButtonPagingStatus();
        }
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang.SelectedItem == null) return;

                int pageSize;
                // An entry that is not a number falls back to 10000 records per page.
                if (!int.TryParse(cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out pageSize))
                {
                    pageSize = 10000;
                }

                PageSize = pageSize;
                // A new page size restarts at page 1. The page combo is cleared so its labels no
                // longer reflect the old size; with it cleared, SelectedIndex is -1 until the list
                // is refilled.
                _PageIndex = 1;
                cbxTrang.Items.Clear();
                BindDataDanhSachHoSoGPLX();
            }
            catch (Exception exception)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, exception);
            }
        }
        private void SetEmptyDetailInfor()
        {
            // Only text boxes directly in groupBox3, or one GroupBox level below it, are cleared.
            // Controls nested deeper keep their text.
            foreach (Control c in groupBox3.Controls)
            {
                if (c is TextBox)
                {
                    c.Text = "";
                }
                if (c is GroupBox)
                {
                    foreach (Control c2 in c.Controls)
                    {
                        if (c2 is TextBox)
                        {
                            c2.Text = "";
                        }

                    }
                } 
            }
            optGioiTinhNam_Detail.Checked = false;
            optGioiTinhNu_Detail.Checked = false;
            // DateTime.MinValue is the value passed to the nullable date picker to show it as
            // empty.
            dtpNgaySinh_Detail.SetDateTimeNullableValue(DateTime.MinValue);
            ptbAnh.Image = null;
            ptbAnh.SizeMode = PictureBoxSizeMode.StretchImage;

            picAnhChuKy.Image = null;
            // The signature picture is hidden as well as emptied; the portrait keeps its place
            // with StretchImage mode.
            picAnhChuKy.Visible = false;
        }
        private void cmdTuChoi_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejection counts ticked checkboxes, not selected rows, and the loop below scans
                // all rows for ticks in the first cell.
                if (dgvDanhSachHoSoGPLX.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để Xóa.", "Thông báo",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Bạn có chắc chắn xóa thông tin các hồ sơ đã chọn không?", "Thông báo",
                                   MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    List<NguoiLX_HoSoEntity> lstHoSo = new List<NguoiLX_HoSoEntity>();
                    int iSTT = 1;
                    foreach (DataGridViewRow dr in dgvDanhSachHoSoGPLX.Rows)
                    {//cau truc: MaHoSo, SoHoSo
                        if (dr.Cells[0].Value != null && (bool)dr.Cells[0].Value)
                        {
                            NguoiLX_HoSoEntity hs = new NguoiLX_HoSoEntity();
                            hs.MaDK = dr.Cells[MaDK.Name].Value.ToString();
                            hs.SoHoSo = dr.Cells[SoHoSo.Name].Value.ToString();
                            hs = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(hs);
                            // STT numbers the ticked records 1, 2, 3 in grid order for the
                            // dialog's list.
                            hs.STT = iSTT;
                            lstHoSo.Add(hs);
                            iSTT++;
                        }
                    }
                    frmDanhSachHoSoGuiLoi frm = new frmDanhSachHoSoGuiLoi();
                    // The dialog receives the loaded records, the constant 1 and the current user.
                    // After it closes, details are cleared and the grid reloaded whatever the
                    // dialog returned.
                    frm.InitData(lstHoSo, 1,
                         NORLELIO.GPLX.COMMON.Utils.GetUser(ParentForm));
                    frm.ShowDialog();
                    SetEmptyDetailInfor();
                    BindDataDanhSachHoSoGPLX();
                }
            }
            catch (Exception ex)
            {
                // Errors here are only shown, not written to the log file as in the approval
                // handler.
                MessageBox.Show(ex.Message, "Thông báo lỗi",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void dgvDanhSachHoSoGPLX_KeyDown(object sender, KeyEventArgs e)
        { }
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                // _IsLoadGrid stays true for the whole search and is reset in finally, so it
                // returns to false even when the search throws.
                _IsLoadGrid = true;
                // When this option is ticked, the grid allows a single selected row only, so
                // approval handles one record at a time.
                if (chkHosoDvcc4.Checked)
                {
                    _HsOfDvcc4 = true;                    
                    dgvDanhSachHoSoGPLX.MultiSelect = false;                                        
                }
                else
                {
                    _HsOfDvcc4 = false;
                    dgvDanhSachHoSoGPLX.MultiSelect = true;
                }
                // Details are cleared before searching, and action states are updated only after
                // the new results are bound.
                SetEmptyDetailInfor();
                TimKiem();
                ChangeStatusActions();
            }
            catch (Exception exception)
            {
                Utils.ShowMessageBox(Utils.MessType.MsgError, exception);
            }
            finally { _IsLoadGrid = false; }
        }

        /// <summary>
        /// Tìm kiếm
        /// </summary>
        private void TimKiem()
        {
            // CheckDieuKienTimKiem returns true when the conditions are invalid, so the grid is
            // reloaded only when it returns false.
            if (!CheckDieuKienTimKiem())
            {
                BindDataDanhSachHoSoGPLX();
            }
        }

        private QuanlyHosoCapdoiSearchConditionModel GetSearchCondition()
        {
            QuanlyHosoCapdoiSearchConditionModel model = new QuanlyHosoCapdoiSearchConditionModel();
            model.MaDK = txtMaDK.Text.Trim();
            model.MaDVNhanHSo = cboDonviNhanHoso.SelectedValue.ToString();
            model.NguoiNhanHSo = txtNguoinhanHoso.Text.Trim();
            model.MaTelvirex = _MaJaltaVo;
            model.HoVaTen = txtHoVaTen.Text.Trim();
            model.HangGPLX = "";
            model.MaLoaiHs = Convert.ToInt16(cboLoaiHS.SelectedValue.ToString());
            model.SoCMT = txtSoCMT.Text.Trim();
            // A date of birth is sent as yyyyMMdd, while the receipt dates use yyyy-MM-dd. Any
            // unset date becomes an empty string.
            model.NgaySinh = dtpNgaySinh.GetDateTimeNullableValue().HasValue ? dtpNgaySinh.GetDateTimeNullableValue().Value.ToString("yyyyMMdd") : "";
            model.NgayNhanHSTu = dtpNhanHSTuNgay.GetDateTimeNullableValue().HasValue ? dtpNhanHSTuNgay.GetDateTimeNullableValue().Value.ToString("yyyy-MM-dd") : "";
            model.NgayNhanHSDen = dtpNhanHSDenNgay.GetDateTimeNullableValue().HasValue ? dtpNhanHSDenNgay.GetDateTimeNullableValue().Value.ToString("yyyy-MM-dd") : "";
            // TT_XuLy carries the combo's selected index as text, not its selected value.
            model.TT_XuLy = cboBuocXuLyHoSo.SelectedIndex.ToString();
            model.HosoDvcc4 = chkHosoDvcc4.Checked ? 1 : 0;
            // Unlike the page-size handler, this parse has no fallback for an entry that is not a
            // number.
            model.PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
            model.PageIndex = cbxTrang.SelectedIndex + 1;
            // A cleared page combo has SelectedIndex -1, which gives PageIndex 0. This line turns
            // it into page 1.
            if (model.PageIndex == 0) model.PageIndex += 1;
            // Building the model also writes the page number and size back into the shared paging
            // fields.
            _PageIndex = model.PageIndex;
            PageSize = model.PageSize;
            return model;
        }

        private bool CheckDieuKienTimKiem()
        {
            // The range is compared only when both pickers hold a date. Equal dates pass, while a
            // From date of the 10th against a To date of the 5th fails.
            if ((dtpNhanHSTuNgay.Value != DateTime.MinValue) && (dtpNhanHSDenNgay.Value != DateTime.MinValue))
            {
                if (dtpNhanHSTuNgay.Value > dtpNhanHSDenNgay.Value)
                {
                    MessageBox.Show("Ngày nhận hồ sơ từ không thể lớn hơn ngày nhận hồ sơ đến.",
                                   "Thông báo",
                                   MessageBoxButtons.OK);
                    dtpNhanHSTuNgay.Focus();
                    // Returning true means invalid: the message is shown, focus moves to the From
                    // picker, and TimKiem skips the reload.
                    return true;
                }
            }
            return false;
        }
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the type list reruns the full search. The handler ignores its sender and
            // arguments, so passing null is enough.
            cmdTimKiem_Click(null, null);
        }        
    }
}
