/*
 * Lets the user filter KySH rows by year, month, TTSH unit and date, list them, and drill down
 * through them. A search fills dgvDanhsachKySH. Selecting a session loads its KySH_DonVi rows into
 * dgvDanhsachCSDT. Selecting one of those rows passes both codes to the candidate-grid loader.
 * Every query runs through one data context that ucQLSH_List_Load creates, so Load must run before
 * any search or selection handler. The helpers rethrow their errors, and the event handlers catch
 * them and show the message in a box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.DAL.Talvovik;
using SpannedDataGridView = NORLELIO.GPLX.Controls.SpannedDataGridView;

namespace NORLELIO.GPLX.JALTAVO.TalvoVik.SatHach
{
    public partial class ucQLSH_List : UserControl
    {
        /// <summary>
        /// Created in ucQLSH_List_Load from the connection string. LoadAutoListTTSH,
        /// LoadDataToGridKySH and LoadDataToGirdDanhsachCSDT all query through it, so it is null
        /// until Load has run.
        /// </summary>
        private JaltaVoTalvovikDataContext _dbJaltaVoTalvovikCtx;

        #region <Variable declaration>
        /// <summary>
        /// Read from the parent form in Load and passed to frmNhapHoso when a candidate is added or
        /// edited.
        /// </summary>
        private string _sUserLogin = string.Empty;
        private string _sConnString = string.Empty;
        /// <summary>
        /// Filled in Load from the system parameter MA_DONVI_CAI_DAT. LoadAutoListTTSH offers only
        /// units whose MaDVQL equals this value.
        /// </summary>
        private string _sMaDonvi = string.Empty;

        /// <summary>
        /// LoaiDV value that picks which DM_DonViGTVT rows appear in the TTSH autocomplete.
        /// </summary>
        private const string LOAIDV_GTVT_SH = "SH";
        #endregion </Variable declaration>

        #region <Form load>
        public ucQLSH_List()
        {
            InitializeComponent();
            // Fill docking makes the control take the whole client area of whatever hosts it.
            this.Dock = DockStyle.Fill;
        }

        private void ucQLSH_List_Load(object sender, EventArgs e)
        {
            try
            {
                // With auto-generation off, the grids keep only the designer columns, and rows are
                // added by column position.
                dgvDanhsachKySH.AutoGenerateColumns = false;
                dgvDanhsachThisinh.AutoGenerateColumns = false;

                _sUserLogin = Utils.GetUser(ParentForm);
                _sConnString = Common.GetConnectionString();
                // Must be read before LoadAutoListTTSH runs, because that query filters on it.
                _sMaDonvi = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");

                // The context needs the connection string read just above, and the three loaders
                // below need the context, so this order is required.
                _dbJaltaVoTalvovikCtx = new NORLELIO.GPLX.DAL.Talvovik.JaltaVoTalvovikDataContext(_sConnString);

                LoadAutoListTTSH();
                LoadCboYear();
                LoadCboMonth();

                // Months are zero-padded to match the keys built by LoadCboMonth. For example,
                // March becomes "03". Without the padding, "3" would match none of the combo's Key
                // values.
                string strMonth = DateTime.Today.Month < 10 ? "0" + DateTime.Today.Month : DateTime.Today.Month.ToString();
                // Selects the current year by its string key, which must fall in the 2010 to 2049
                // range built by LoadCboYear.
                cboYear.SelectedValue = DateTime.Today.Year.ToString();
                cboMonth.SelectedValue = strMonth;
                // LoadDataToGridKySH applies the date filter only when the picker's nullable value
                // HasValue.
                dtpNgaySH.SetDateTimeNullableValue(DateTime.MinValue);
            }
            catch (Exception ex)
            {
                // A failure in any setup step is reported here, and the steps after it are
                // skipped.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion </Form load>

        #region <Form Functions>
        #region <Function load auto complete list>

        private void LoadAutoListTTSH()
        {
            try
            {
                // Restricts the list to TTSH-type units managed by the installing unit. When no
                // unit matches, the designer's null DataSource stays in place.
                List<DM_DonViGTVT> _lstTTSH = _dbJaltaVoTalvovikCtx.DM_DonViGTVTs.Where(q => q.LoaiDV.Equals(LOAIDV_GTVT_SH) && q.MaDVQL.Equals(_sMaDonvi)).ToList();
                if (_lstTTSH != null && _lstTTSH.Count > 0)
                {
                    // The whole entity list is bound, so Value later holds a DM_DonViGTVT object,
                    // which LoadDataToGridKySH casts back.
                    atxtTTSH.DataSource = _lstTTSH;
                    atxtTTSH.DisplayMember = "TenDV";
                    atxtTTSH.ValueMember = "MaDV";
                }
            }
            catch
            {
                // Rethrows so that Load's handler shows the message.
                throw;
            }
        }
        #endregion </Function load auto complete list>

        #region <Function load Combobox>
        private void LoadCboMonth()
        {
            try
            {
                DataTable dtData = new DataTable();
                dtData.Columns.Add("Key", typeof(string));
                dtData.Columns.Add("Name", typeof(string));
                // Builds twelve rows, "01" to "12", with Key and Name holding the same string.
                for (int i = 1; i < 13; i++)
                {
                    string strMonth = i < 10 ? "0" + i : i.ToString();
                    dtData.Rows.Add(strMonth, strMonth);
                }
                cboMonth.DataSource = dtData;
                cboMonth.DisplayMember = "Name";
                cboMonth.ValueMember = "Key";
            }
            catch
            {
                throw;
            }
        }

        private void LoadCboYear()
        {
            try
            {
                DataTable dtData = new DataTable();
                dtData.Columns.Add("Key", typeof(string));
                dtData.Columns.Add("Name", typeof(string));
                // Builds the years 2010 to 2049 inclusive, forty rows, with the year string as
                // both key and display text.
                for (int i = 2010; i < 2050; i++)
                {
                    string strYear = i.ToString();
                    dtData.Rows.Add(strYear, strYear);
                }
                cboYear.DataSource = dtData;
                cboYear.DisplayMember = "Name";
                cboYear.ValueMember = "Key";
            }
            catch
            {
                throw;
            }
        }

        #endregion <Function load Combobox>

        #region <Function load data into grid KySH>

        private void LoadDataToGridKySH()
        {
            try
            {
                // Clears first so that a repeated search replaces the rows instead of appending to
                // them.
                dgvDanhsachKySH.Rows.Clear();
                List<KySH> _lstKySH = new List<KySH>();
                string strMaTTSH = string.Empty;
                try
                {
                    // When no unit is chosen, the cast or the MaDV access throws. The empty catch
                    // then leaves strMaTTSH empty, which turns off the TTSH filter below.
                    strMaTTSH = ((DM_DonViGTVT)atxtTTSH.Value).MaDV.ToString();
                }
                catch { }

                //Lọc theo năm
                int intYear = Convert.ToInt32(cboYear.SelectedValue.ToString());
                // The padded keys convert cleanly, for example "03" gives 3.
                int intMonth = Convert.ToInt32(cboMonth.SelectedValue.ToString());
                // Year and month are filtered in the context query and sorted by NgaySH. The TTSH
                // and date filters below then run on the list already fetched.
                _lstKySH = _dbJaltaVoTalvovikCtx.KySHes.Where(q => q.NgaySH.Year.Equals(intYear) && q.NgaySH.Month.Equals(intMonth)).OrderBy(q => q.NgaySH).ToList();
                //Lọc theo TTSH
                if (!string.IsNullOrEmpty(strMaTTSH))
                {
                    _lstKySH = _lstKySH.Where(q => q.MaTTSH.Equals(strMaTTSH)).ToList();
                }
                //Loc theo NgaySH
                if (dtpNgaySH.GetDateTimeNullableValue().HasValue)
                {
                    // Equals compares the whole DateTime, so a session matches only when NgaySH
                    // equals the picker's value exactly.
                    _lstKySH = _lstKySH.Where(q => q.NgaySH.Equals(dtpNgaySH.GetDateTimeValue())).ToList();
                }
                if (_lstKySH != null && _lstKySH.Count > 0)
                {
                    // Numbers the rows from 1 in the order of the sorted list.
                    int intRowIndex = 0;
                    foreach (KySH obj in _lstKySH)
                    {
                        string strMaKySH = obj.MaKySH;
                        intRowIndex++;
                        // Values are positional and must follow the designer's column order: STT,
                        // the hidden MaKySH, "MaKySH - TenKySH", the date as dd/MM/yyyy, GioSH and
                        // an empty processing step. For example, code K01 and name X give "K01 -
                        // X".
                        dgvDanhsachKySH.Rows.Add(
                            intRowIndex.ToString(),
                             obj.MaKySH,
                             obj.MaKySH + " - " + obj.TenKySH,
                             obj.NgaySH.ToString("dd/MM/yyyy"),
                             obj.GioSH,
                             "");
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm gộp dòng dựa trên 2 cột
        /// </summary>
        private void DataGridViewRowSpan()
        {
            try
            {
                // With zero or one row there is no run to merge.
                if (dgvDanhsachKySH.Rows.Count < 2)
                {
                    return;
                }
                // Run-length scan over column 0. intSpanRow marks where the current run starts and
                // intSpanCount is its length. For keys A, A, B, C, C, C, row 0 gets span 2, row 2
                // stays at 1, and row 3 gets span 3.
                int intSpanCount = 1;
                int intSpanRow = 0;
                string strKye = dgvDanhsachKySH.Rows[0].Cells[0].Value.ToString();
                for (int i = 1; i < dgvDanhsachKySH.Rows.Count; i++)
                {
                    // Only column 0 is compared, by its string form, so every row must hold a
                    // non-null value there.
                    if (strKye == dgvDanhsachKySH.Rows[i].Cells[0].Value.ToString())
                    {
                        intSpanCount++;
                    }
                    else
                    {
                        strKye = dgvDanhsachKySH.Rows[i].Cells[0].Value.ToString();

                        // Only runs longer than one row are written. The span goes on columns 0
                        // and 1 of the run's first row, and those cells must be
                        // DataGridViewTextBoxCellEx.
                        if (intSpanCount > 1)
                        {
                            var objDataGridViewTextBoxCell = (SpannedDataGridView.DataGridViewTextBoxCellEx)this.dgvDanhsachKySH[0, intSpanRow];
                            objDataGridViewTextBoxCell.RowSpan = intSpanCount;
                            var objDataGridViewTextBoxCell1 = (SpannedDataGridView.DataGridViewTextBoxCellEx)this.dgvDanhsachKySH[1, intSpanRow];
                            objDataGridViewTextBoxCell1.RowSpan = intSpanCount;
                        }
                        // Starts a new run at the row whose key differs.
                        intSpanCount = 1;
                        intSpanRow = i;
                    }
                }
                // The last run has no differing row after it to close it, so it is finished here.
                if (intSpanCount > 1)
                {
                    var objDataGridViewTextBoxCell = (SpannedDataGridView.DataGridViewTextBoxCellEx)this.dgvDanhsachKySH[0, intSpanRow];
                    objDataGridViewTextBoxCell.RowSpan = intSpanCount;
                    var objDataGridViewTextBoxCell1 = (SpannedDataGridView.DataGridViewTextBoxCellEx)this.dgvDanhsachKySH[1, intSpanRow];
                    objDataGridViewTextBoxCell1.RowSpan = intSpanCount;
                    intSpanCount = 1;
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion <Function load data into grid KySH>

        #region <Function load data into girdThisinh>
        private void LoadDataToGirdDanhsachCSDT(string sMaKySH)
        {
            try
            {
                // Clears the unit grid so that it shows only the newly selected session.
                dgvDanhsachCSDT.Rows.Clear();
                List<KySH_DonVi> lsKySH_DonVi = new List<KySH_DonVi>();
                // Fetches every unit link for the session. No links leaves the grid empty.
                lsKySH_DonVi = _dbJaltaVoTalvovikCtx.KySH_DonVis.Where(q => q.MaKySH.Equals(sMaKySH)).ToList();
                if (lsKySH_DonVi != null && lsKySH_DonVi.Count > 0)
                {
                    foreach (KySH_DonVi obj in lsKySH_DonVi)
                    {
                        // One lookup per link fetches the unit name. A MaDonviSH with no
                        // DM_DonViGTVT row makes FirstOrDefault return null, and reading TenDV
                        // then throws. That ends the fill, and the error surfaces through the
                        // selection handler's message box.
                        string strTendonviSH = _dbJaltaVoTalvovikCtx.DM_DonViGTVTs.Where(q => q.MaDV.Equals(obj.MaDonviSH)).FirstOrDefault().TenDV;
                        // The values are positional. MaDonviSH goes into the hidden first column,
                        // which dgvDanhsachCSDT_SelectionChanged reads back. Null counts and dates
                        // become empty strings, and dates use dd/MM/yyyy.
                        dgvDanhsachCSDT.Rows.Add(
                             obj.MaDonviSH,
                             strTendonviSH,
                             obj.SoluongThisinh.HasValue ? obj.SoluongThisinh.Value.ToString() : "",
                             string.IsNullOrEmpty(obj.SoQDSH) ? "" : obj.SoQDSH,
                             obj.NgayQDSH.HasValue ? obj.NgayQDSH.Value.ToString("dd/MM/yyyy") : "",
                             string.IsNullOrEmpty(obj.SoQDTT) ? "" : obj.SoQDTT,
                             obj.NgayQDTT.HasValue ? obj.NgayQDTT.Value.ToString("dd/MM/yyyy") : "");
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void LoadDataToGirdDanhsachThisinh(string strMaKySH, string strMaDonviSH)
        {
            try
            {
                // Empties the candidate grid each time a unit row is selected.
                dgvDanhsachThisinh.Rows.Clear();
            }
            catch
            {
                throw;
            }
        }
        #endregion </Function load data into girdThisinh>
        #endregion </Form Functions>

        #region <button Events>

        private void toolStripMnuKySH_Add_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMnuKySH_Edit_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMnuKySH_Del_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the session grid from the current year, month, TTSH and date criteria.
                LoadDataToGridKySH();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMnuThisinh_Add_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so this handler waits until it closes.
                frmNhapHoso frm = new frmNhapHoso(_sUserLogin);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMnuThiSinh_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the hidden MaDK cell of the first selected candidate. With no selected
                // row, SelectedRows[0] throws, and the catch below shows the message. The form
                // opens only for a non-empty code.
                string strMaDK = dgvDanhsachThisinh.SelectedRows[0].Cells[MaDK.Name].Value != null ? dgvDanhsachThisinh.SelectedRows[0].Cells[MaDK.Name].Value.ToString() : string.Empty;
                if (!string.IsNullOrEmpty(strMaDK))
                {
                    frmNhapHoso frm = new frmNhapHoso(_sUserLogin, strMaDK);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMnuThiSinh_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same MaDK lookup as the edit handler, so an empty code skips the
                // confirmation.
                string strMaDK = dgvDanhsachThisinh.SelectedRows[0].Cells[MaDK.Name].Value != null ? dgvDanhsachThisinh.SelectedRows[0].Cells[MaDK.Name].Value.ToString() : string.Empty;
                if (!string.IsNullOrEmpty(strMaDK))
                {
                    if (MessageBox.Show("Bạn có chắc chắn muốn xóa những Hồ sơ này không?", "Xác nhận xóa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void toolStripKetxuatDulieuSH_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void toolStripCapnhatKetquaSH_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion </button Events>

        #region <DataGridView Events>
        private void dgvDanhsachKySH_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is loaded while no session row is selected.
                if (dgvDanhsachKySH.SelectedRows.Count == 0)
                    return;
                // Reads the code by column name from the hidden MaKySH column. A null cell yields
                // an empty string and skips the load.
                string strMaKySH = dgvDanhsachKySH.SelectedRows[0].Cells[grKySH_MaKySH.Name].Value == null ? "" : dgvDanhsachKySH.SelectedRows[0].Cells[grKySH_MaKySH.Name].Value.ToString();

                if (!string.IsNullOrEmpty(strMaKySH))
                    LoadDataToGirdDanhsachCSDT(strMaKySH);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvDanhsachCSDT_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Both a session and a unit row must be selected before candidates are loaded.
                if (dgvDanhsachKySH.SelectedRows.Count == 0 || dgvDanhsachCSDT.SelectedRows.Count == 0)
                    return;
                string strMaKySH = dgvDanhsachKySH.SelectedRows[0].Cells[grKySH_MaKySH.Name].Value == null ? "" : dgvDanhsachKySH.SelectedRows[0].Cells[grKySH_MaKySH.Name].Value.ToString();
                // The unit code comes from the hidden first column that LoadDataToGirdDanhsachCSDT
                // filled with MaDonviSH.
                string strMaDonviSH = dgvDanhsachCSDT.SelectedRows[0].Cells[grCSDT_MaCSDT.Name].Value == null ? "" : dgvDanhsachCSDT.SelectedRows[0].Cells[grCSDT_MaCSDT.Name].Value.ToString();

                if (!string.IsNullOrEmpty(strMaKySH) && !string.IsNullOrEmpty(strMaDonviSH))
                    LoadDataToGirdDanhsachThisinh(strMaKySH, strMaDonviSH);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvDanhsachThisinh_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion </DataGridView Events>
    }
}
