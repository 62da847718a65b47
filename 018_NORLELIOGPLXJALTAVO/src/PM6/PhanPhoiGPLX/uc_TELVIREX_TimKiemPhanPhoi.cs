/*
 * Shows distribution records one page at a time, filtered by code, name, transferor, recipient and
 * a transfer-date range, and lets the user open a record for editing or delete checked records.
 * Every reload goes through BindGrid, which sends the filters, the page size and a one-based page
 * number to the data layer, then works out the total row count, the last page index and the page
 * count from the first returned item. The fields currentPageIndex, iSelectedIndex, pageSize,
 * totalPages and iPages hold the pager state, and InitComboxData rebuilds the page combo from
 * iPages. Form_Load, both combo handlers and the delete handler detach both SelectedIndexChanged
 * handlers before changing combo selections and reattach them afterwards, so those changes do not
 * start nested reloads.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Collections.Generic;

using NORLELIO.GPLX.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.JALTAVO.PM6.PhanPhoiGPLX
{
    public partial class uc_TELVIREX_TimKiemPhanPhoi : System.Windows.Forms.UserControl
    {
        #region private fields
        /// <summary>
        /// pageSize
        /// </summary>
        private int pageSize;
        /// <summary>
        /// totalPages
        /// </summary>
        private int totalPages;
        /// <summary>
        /// iPages
        /// </summary>
        private int iPages;
        /// <summary>
        /// currentPageIndex
        /// </summary>
        private int currentPageIndex = 0;
        /// <summary>
        /// iSelectedIndex
        /// </summary>
        private int iSelectedIndex = 0;
        /// <summary>
        /// TotalCheckBoxes
        /// </summary>
        private int TotalCheckBoxes = 0;
        /// <summary>
        /// TotalRow
        /// </summary>
        private int TotalRow = 0;
        /// <summary>
        /// TotalCheckedCheckBoxes
        /// </summary>
        private int TotalCheckedCheckBoxes = 0;
        /// <summary>
        /// Field initializers run before the constructor body, so this configuration lookup happens
        /// each time the control is constructed, before InitializeComponent.
        /// </summary>
        string sConnect = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString"].ConnectionString;
        /// <summary>
        /// Shared with cmdDelete_Click: set when a checked row with IsPhanPhoi equal to "X" is
        /// found, which cancels the whole deletion.
        /// </summary>
        bool bMess = false;
        /// <summary>
        /// Codes collected by cmdDelete_Click, each one followed by ';'.
        /// </summary>
        string sDanhSach = "";
        #endregion

        public uc_TELVIREX_TimKiemPhanPhoi()
        {
            InitializeComponent();
        }

        #region private void Events
        private void Form_Load(object sender, System.EventArgs e)
        {
            // Detached so that InitData and InitComboxData can set SelectedIndex without a handler
            // calling BindGrid in the middle of setup.
            cboCount.SelectedIndexChanged -= cboCount_SelectedIndexChanged;
            cboCountPages.SelectedIndexChanged -= cboCountPages_SelectedIndexChanged;

            // Must run before BindGrid: it sets pageSize to 20, and BindGrid divides by pageSize.
            InitData();

            BindGrid();

            // Runs after BindGrid because the page combo is filled from the iPages value that
            // BindGrid computes.
            InitComboxData();

            cboCount.SelectedIndexChanged += cboCount_SelectedIndexChanged;
            cboCountPages.SelectedIndexChanged += cboCountPages_SelectedIndexChanged;
        }

        /// <summary>
        /// InitData
        /// </summary>
        private void InitData()
        {
            txtMaPhanPhoi.Focus();
            dgvsDanhSachPhanPhoi.AutoGenerateColumns = false;
            this.dtpNgayChuyenFrom.SetDateTimeNullableValue(DateTime.MinValue);
            this.dtpNgayChuyenTo.SetDateTimeNullableValue(DateTime.MinValue);
            this.cboCount.SelectedIndex = 0;
            pageSize = 20;
        }

        /// <summary>
        /// Fills the page combo with 1..iPages and selects iSelectedIndex. iSelectedIndex must be
        /// below iPages, or setting SelectedIndex throws. After a successful BindGrid, iPages is at
        /// least 1.
        /// </summary>
        private void InitComboxData()
        {
            cboCountPages.Items.Clear();
            for (int i = 1; i <= iPages; i++)
            {
                cboCountPages.Items.Add(i);
            }
            cboCountPages.SelectedIndex = iSelectedIndex;
        }
        
        /// <summary>
        /// Returns early while TotalCheckedCheckBoxes is zero. Otherwise it joins the MaDanhsach
        /// value of every row whose chkSelect cell is checked, adding ';' after each, and shows the
        /// result.
        /// </summary>
        private void cmdThemMoiPhanPhoi_Click(object sender, EventArgs e)
        {
            try
            {
                string arrMaDanhSach = "";
                if (TotalCheckedCheckBoxes == 0)
                {
                    MessageBox.Show("Chưa có bản ghi nào được chọn", "Thông báo ");
                    return;
                }
                else
                {

                    foreach (DataGridViewRow row in dgvsDanhSachPhanPhoi.Rows)
                    {
                        DataGridViewCheckBoxCell chk = row.Cells["chkSelect"] as DataGridViewCheckBoxCell;
                        bool mChecked = chk != null && chk.Value != null && (bool)chk.Value;
                        if (mChecked)
                        {
                            arrMaDanhSach += row.Cells["MaDanhsach"].Value.ToString().Trim() + ";";
                        }
                    }
                    MessageBox.Show(arrMaDanhSach);
                    return;
                }
                
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void BindGrid()
        {
            try
            {

                string sMaPhanPhoi = txtMaPhanPhoi.Text.Trim();
                string sTenPhanPhoi = txtTenPhanPhoi.Text.Trim();
                string sNguoiChuyen = txtNguoiChuyen.Text.Trim();
                string sNguoiNhan = txtNguoiNhan.Text.Trim();
                // Dates are passed as the pickers' text, so a cleared picker can be sent as an
                // empty filter.
                string sNgayChuyenFrom = dtpNgayChuyenFrom.GetText();
                string sNgayChuyenTo = dtpNgayChuyenTo.GetText();
                InPhanPhoiGPLXDAL inphanph = new InPhanPhoiGPLXDAL();
                // The data layer takes a one-based page number, so zero-based page index 0 becomes
                // page 1.
                IList<InPhanPhoiGPLXEntity> lstInPhanPhoi = inphanph.InDanhSach_PhanPhoi_Paging(sMaPhanPhoi, sTenPhanPhoi, sNguoiChuyen, sNguoiNhan, sNgayChuyenFrom, sNgayChuyenTo,
                    pageSize, currentPageIndex + 1);
                dgvsDanhSachPhanPhoi.DataSource = lstInPhanPhoi;
                if (lstInPhanPhoi.Count > 0)
                {
                    // Each item carries the total match count as text. It is read from the first
                    // item only and parsed. A non-numeric value throws, and the catch below shows
                    // the error.
                    TotalRow = int.Parse(lstInPhanPhoi[0].TotalNumber);
                }
                else
                {
                    TotalRow = 0;
                }

                lblTotalPages.Text = "Tổng số bản ghi " + TotalRow.ToString();

                TotalCheckBoxes = TotalRow;
                TotalCheckedCheckBoxes = 0;
                // Zero-based index of the last page. For 45 rows at 20 per page this is 44/20 = 2.
                // For 0 rows, -1/20 truncates to 0.
                totalPages = (TotalRow - 1) / pageSize;
                // Keeps the page-size combo in step with pageSize. A value outside the five listed
                // sizes leaves the selection unchanged.
                switch (pageSize)
                {
                    case 20:
                        cboCount.SelectedIndex = 0;
                        break;
                    case 30:
                        cboCount.SelectedIndex = 1;
                        break;
                    case 40:
                        cboCount.SelectedIndex = 2;
                        break;
                    case 50:
                        cboCount.SelectedIndex = 3;
                        break;
                    case 100:
                        cboCount.SelectedIndex = 4;
                        break;
                    default:
                        break;
                }

                // Page count for the combo. For 45 rows, 45/20 = 2 with remainder 5, giving 3. For
                // 40 rows the result is 2. For 0 rows, iPages is forced to 1 so the combo always
                // has a page.
                iPages = TotalRow / pageSize;
                if (TotalRow % pageSize > 0 || iPages == 0)
                {
                    iPages += 1;
                }
                EnableDisablePager();
            }

            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void EnableDisablePager()
        {
            // First/Previous are enabled only after page 0. Next/Last are enabled only before
            // totalPages; for 45 rows at size 20, both are disabled on index 2.
            PrevPage.Enabled = FirstPage.Enabled = (currentPageIndex > 0);
            NextPage.Enabled = LastPage.Enabled = (currentPageIndex < totalPages);
        }

        private void FirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                currentPageIndex = 0;
                // With the handlers attached, changing the index here fires
                // cboCountPages_SelectedIndexChanged, which binds and rebuilds the combo, before
                // the BindGrid call below runs.
                cboCountPages.SelectedIndex = currentPageIndex;
                BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void PrevPage_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled only when currentPageIndex > 0, so the index does not drop
                // below 0.
                currentPageIndex--;
                cboCountPages.SelectedIndex = currentPageIndex;
                BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void NextPage_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled only while currentPageIndex < totalPages, so the new index
                // stays within the combo's items.
                currentPageIndex++;
                cboCountPages.SelectedIndex = currentPageIndex;
                BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void LastPage_Click(object sender, EventArgs e)
        {
            try
            {
                currentPageIndex = totalPages;
                cboCountPages.SelectedIndex = currentPageIndex;
                BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cboCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The listed sizes 20 to 100 all parse as short. A new size restarts paging at the
                // first page.
                pageSize = short.Parse(this.cboCount.SelectedItem.ToString());
                currentPageIndex = 0;
                iSelectedIndex = 0;

                this.cboCount.SelectedIndexChanged -= cboCount_SelectedIndexChanged;
                this.cboCountPages.SelectedIndexChanged -= cboCountPages_SelectedIndexChanged;

                this.BindGrid();

                if (this.cboCountPages.SelectedIndex > -1)
                {
                    this.cboCountPages.SelectedIndex = 0;
                }

                // Rebuilds the page combo from the iPages that the new page size produced,
                // selecting page 0.
                this.InitComboxData();

                this.cboCount.SelectedIndexChanged += cboCount_SelectedIndexChanged;
                this.cboCountPages.SelectedIndexChanged += cboCountPages_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cboCountPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pageSize = short.Parse(this.cboCount.SelectedItem.ToString());

                // SelectedIndex -1 means nothing is selected; this handler falls back to the first
                // page.
                if (cboCountPages.SelectedIndex == -1)
                {
                    iSelectedIndex = 0;
                    currentPageIndex = 0;
                }
                else
                {
                    iSelectedIndex = cboCountPages.SelectedIndex;
                    currentPageIndex = cboCountPages.SelectedIndex;
                }

                this.cboCount.SelectedIndexChanged -= cboCount_SelectedIndexChanged;
                this.cboCountPages.SelectedIndexChanged -= cboCountPages_SelectedIndexChanged;

                BindGrid();

                // Rebuilds the combo so its items match the latest total. iSelectedIndex keeps the
                // chosen page selected.
                this.InitComboxData();

                this.cboCount.SelectedIndexChanged += cboCount_SelectedIndexChanged;
                this.cboCountPages.SelectedIndexChanged += cboCountPages_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The method returns true when the date range is accepted. The query runs for the
                // page in currentPageIndex, with the current page size.
                if (InvalidDate())
                {
                    this.BindGrid();  
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private bool InvalidDate()
        {
            this.errNgayChuyen.Clear();
            bool bValid = true;
            // Checked only when both pickers have text. For example, from the 10th to the 5th sets
            // the error and blocks the search. When either picker is empty, any range is accepted.
            if ((this.dtpNgayChuyenFrom.GetDateTimeValue() > this.dtpNgayChuyenTo.GetDateTimeValue()) && this.dtpNgayChuyenFrom.GetText() != "" && this.dtpNgayChuyenTo.GetText() != "")
            {
                this.errNgayChuyen.SetError(this.dtpNgayChuyenFrom, "Ngày chuyển từ ngày phải nhỏ hơn đến ngày ");
                bValid = false;
            }
            return bValid;
        }
     
        /// <summary>
        /// Clears the transferor, recipient and both dates, plus any date error. The code and name
        /// boxes keep their text.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            txtNguoiChuyen.Text = "";
            txtNguoiNhan.Text = "";
            this.dtpNgayChuyenFrom.SetDateTimeNullableValue(DateTime.MinValue);
            this.dtpNgayChuyenTo.SetDateTimeNullableValue(DateTime.MinValue);
            txtNguoiChuyen.Focus();
            errNgayChuyen.Clear();
        }

        private void dgvsDanhSachPhanPhoi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The grid selects full rows, so the first selected row gives the record's code.
                // With no selected row, the indexer throws and the catch shows the error.
                string sMaPhanPhoi = (string)dgvsDanhSachPhanPhoi.SelectedRows[0].Cells["MaPhanPhoi"].Value;
                fr_ThemMoiPhanPhoi f = new fr_ThemMoiPhanPhoi();
                f.SetForm_Mode("UPDATE", sMaPhanPhoi);
                // Modal, so the rebind below runs only after the dialog closes, and it shows any
                // changes made there.
                f.ShowDialog();

                this.BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending cell edit, such as a checkbox click, so the loop below reads
                // the new value.
                dgvsDanhSachPhanPhoi.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);

                if (dgvsDanhSachPhanPhoi.GetSelectedRows().Count == 0)
                {
                    MessageBox.Show("Chưa có bản ghi nào được chọn", "Thông báo ");
                    return;
                }
                else
                {

                    if (MessageBox.Show("Bạn có chắc chắn xóa không? ", "Thông báo!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                    bMess = false;
                    sDanhSach = "";
                    //select danh sách phân phối
                    foreach (DataGridViewRow row in dgvsDanhSachPhanPhoi.Rows)
                    {
                        DataGridViewCheckBoxCell chk = row.Cells[0] as DataGridViewCheckBoxCell;
                        bool mChecked = chk != null && chk.Value != null && (bool)chk.Value;
                        // Read for every row, not only checked rows, so a null value in either
                        // cell ends the operation through the catch.
                        string sIsPhanPhoi = row.Cells["IsPhanPhoi"].Value.ToString();
                        string sMaPhanPhoi = row.Cells["MaPhanPhoi"].Value.ToString();
                        if (mChecked)
                        {
                            // A single checked row marked "X" stops the scan and cancels the
                            // deletion, so no record is deleted.
                            if (sIsPhanPhoi == "X")
                            {
                                bMess = true;
                                break;
                            }
                            else sDanhSach += sMaPhanPhoi + ";";
                        }

                    }
                    if (bMess)
                    {
                        MessageBox.Show("Yêu cầu chọn lại danh sách phân phối cần xóa", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The trailing ';' gives an empty last element. For "A;B;" the array is A,
                        // B, "", and the empty check skips the last one.
                        string[] arrMaPhanPhoi = sDanhSach.Split(';');
                        for (int i = 0; i < arrMaPhanPhoi.Length; i++)
                        {
                            if (arrMaPhanPhoi[i] != "")
                                InPhanPhoiGPLXDAL.Delete_InPhanPhoiGPLX(arrMaPhanPhoi[i].Trim());//xóa phân phối
                        }
                        MessageBox.Show("Xóa dữ liệu thành công", "Thông báo ");
                    }
                    //Tải lại trang

                    pageSize = short.Parse(this.cboCount.SelectedItem.ToString());
                    this.cboCount.SelectedIndexChanged -= cboCount_SelectedIndexChanged;
                    this.cboCountPages.SelectedIndexChanged -= cboCountPages_SelectedIndexChanged;
                    // The reload runs even when nothing was deleted, and keeps the page shown in
                    // the combo.
                    if (cboCountPages.SelectedIndex == -1)
                    {
                        iSelectedIndex = 0;
                        currentPageIndex = 0;
                    }
                    else
                    {
                        iSelectedIndex = cboCountPages.SelectedIndex;
                        currentPageIndex = cboCountPages.SelectedIndex;
                    }
                    BindGrid();
                    // Deleting can shrink the result so the current page no longer exists. For
                    // example, with 41 rows at size 20 on index 2, deleting the single row there
                    // leaves 40 rows and totalPages 1, so the grid moves to page 1 and binds
                    // again.
                    if (currentPageIndex > totalPages)
                    {
                        currentPageIndex = iSelectedIndex = totalPages;
                        BindGrid();
                    }
                    this.InitComboxData();
                    this.cboCount.SelectedIndexChanged += cboCount_SelectedIndexChanged;
                    this.cboCountPages.SelectedIndexChanged += cboCountPages_SelectedIndexChanged;

                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        #endregion
    }
}
