/*
 * Lists driver licence dossiers that are waiting for a licence number, lets the user filter and
 * page through them, and opens the dialogs that assign numbers to the selected rows. Filter values
 * are read from the search panel into a TaoSoGplxSearchConditionModel, and TaoSoGplxBO returns one
 * page of rows plus a total count, which sets up the page combo and the navigation buttons. The
 * two radio buttons switch between two dossier groups, and each switch reloads the unit list, from
 * a copy filtered out of the list loaded once at Load, and the exam period list. PageSize,
 * PageIndex and TotalRows are shared by the search and paging handlers, so each handler sets them
 * before TimKiem reads them. The number-assignment and edit actions each open a modal form and
 * then refresh the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.CSDT.PM1;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL;
using Lormetec.Gplx.Dvcm4.BO;
using Lormetec.Gplx.Dvcm4;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using log4net;
using System.Reflection;
using LORMETEC.GPLX.DAL.TELVIREX.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.SoGplx
{
    public partial class ucTaoSoGplx : UserControl
    {
        /// <summary>
        /// Used only by the background download code, which has no UI to report errors to.
        /// </summary>
        private static readonly log4net.ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public ucTaoSoGplx()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        private SearchSinhSo Filter { get; set; }
        private int TotalRows { get; set; }
        private int PageSize { get; set; }
        /// <summary>
        /// Page number starting at 1, taken from the text of the selected page combo item; TimKiem
        /// raises any value of 0 or below to 1.
        /// </summary>
        private int PageIndex { get; set; }

        private string _UserLogin = "";
        private string _MaTelvirex = "";
        private bool _IsDvcc4 = false;
        /// <summary>
        /// Every unit returned for the current login's unit code, loaded once at Load; the combo is
        /// only ever bound to filtered copies of it.
        /// </summary>
        private List<DmDonViGtvtDto> _ListDonviGtvts = new List<DmDonViGtvtDto>();
        /// <summary>
        /// list don vi de doi cap lai
        /// </summary>
        private List<DmDonViGtvtDto> _ListDonviGtvtCopy = new List<DmDonViGtvtDto>();
        /// <summary>
        /// Exam periods for the selected unit, with a blank entry inserted at index 0 whenever the
        /// list is bound.
        /// </summary>
        private IList<KyShDto> _ListKySHs = null;
        #region Private members

        private void ucTaoSoGplx_Load(object sender, EventArgs e)
        {
            try
            {
                _UserLogin = AppConfigUtils.GetUserLogin();
                _MaTelvirex = AppConfigUtils.GetMaDonVi();
                _IsDvcc4 = AppConfigUtils.IsDvcm4();

                // Must run before ClearControls, because ClearControls checks rdbCapDoiCapLai, and
                // that raises its CheckedChanged handler, which filters this list and runs the
                // first search.
                LoadListDmDvgtvt();
                ClearControls();
                // This runs after the first search triggered by ClearControls, so that search saw
                // no selected page size, read PageSize as 0, and TimKiem raised it to 20, which
                // matches this first entry.
                cboPageSize.SelectedIndex = 0;
                // The exam period combo only applies to the "Cấp mới + Phục hồi" group, so it is
                // usable only while that radio is checked.
                cboKySh.Enabled = rdbCapMoiPhucHoi.Checked;
                chkHosoDvcc4.Visible = _IsDvcc4;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadListDmDvgtvt()
        {
            _ListDonviGtvts = TaoSoGplxBO.GetListDmDonviGtvt(_MaTelvirex);
        }

        #region Thao tác trên web

        /// <summary>
        /// Clear tất cả controls trên giao diện
        /// </summary>
        private void ClearControls()
        {
            dtpNhanHSTuNgay.SetDateTimeNullableValue(DateTime.Today);
            dtpNhanHSDenNgay.SetDateTimeNullableValue(DateTime.Today);
            cboDonvi.DataSource = null;
            cboKySh.DataSource = null;
            txtMaDK.Text = "";
            txtHoTen.Text = "";
            txtSoCMND.Text = "";
            rdbCapDoiCapLai.Checked = true;
            rdbCapMoiPhucHoi.Checked = false;
            rdbCapDoiCapLai.Focus();
        }

        /// <summary>
        /// Takes the page number from the selected item and greys out the buttons that would go
        /// past either end. With three pages and the last one selected, First and Previous are
        /// enabled while Next and Last are disabled; with a single page all four are disabled. Any
        /// exception, such as no selected item, is swallowed and leaves the earlier state.
        /// </summary>
        private void ChangePage()
        {
            try
            {
                PageIndex = Int32.Parse(cboPageIndex.SelectedItem.ToString());

                #region Change btnFirst, btnPre
                if (cboPageIndex.SelectedIndex == 0)
                {
                    btnFirst.Enabled = false;
                    btnPre.Enabled = false;
                }
                else
                {
                    btnFirst.Enabled = true;
                    btnPre.Enabled = true;
                }
                #endregion

                #region Change btnNext, btnLast
                if (cboPageIndex.SelectedIndex == cboPageIndex.Items.Count - 1)
                {
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Load các trang
        /// </summary>
        private void BindPage()
        {
            try
            {
                // Utils.PageList builds one text entry per page from the page size and total, so
                // TimKiem must already have set TotalRows.
                string[] pages = Utils.PageList(PageSize, TotalRows);
                cboPageIndex.Items.Clear();
                cboPageIndex.Items.AddRange(pages);
                cboPageIndex.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Builds the search model from the panel, asks TaoSoGplxBO for one page and binds the rows
        /// to the grid. The grid is cleared and TotalRows reset first, so on failure the grid is
        /// empty and the label shows 0.
        /// </summary>
        private void TimKiem()

        {
            dgvNL.AutoGenerateColumns = false;
            dgvNL.DataSource = null;
            TotalRows = 0;
            try
            {
                if (PageIndex <= 0)
                    PageIndex = 1;
                // Any size of 20 or less becomes 20, so the 0 that comes from no selected page
                // size still gives a valid request; 30, 50, 100 and 1000 pass through unchanged.
                if (PageSize <= 20)
                    PageSize = 20;
                int total = 0;
                TaoSoGplxSearchConditionModel model = new TaoSoGplxSearchConditionModel();
                // The code sends "44" for the "Cấp mới + Phục hồi" group and "36" otherwise; the
                // exam period filter below is added only for "44".
                model.TTXuly = rdbCapMoiPhucHoi.Checked ? "44" : "36";
                model.LoaiHoso = rdbCapDoiCapLai.Checked ? 0 : 1;
                // Index 0 is the blank entry inserted by LoadDSAtxDonViNhanHS, so selecting it
                // means no unit filter.
                if (cboDonvi.SelectedValue != null && cboDonvi.SelectedIndex > 0)
                    model.MaDvNhanHoSo = cboDonvi.SelectedValue.ToString();
                if ("44" == model.TTXuly && cboKySh.SelectedValue != null && cboKySh.SelectedIndex > 0)
                {
                    model.MaKySh = cboKySh.SelectedValue.ToString();
                }

                // A date is sent only when the picker has a value and its text is not blank,
                // formatted as eight digits, year then month then day.
                if (dtpNhanHSTuNgay.GetDateTimeNullableValue().HasValue && !string.IsNullOrWhiteSpace(dtpNhanHSTuNgay.GetText()))
                    model.NgayNhanHoSoFrom = dtpNhanHSTuNgay.GetDateTimeNullableValue().Value.ToString("yyyyMMdd");
                if (dtpNhanHSDenNgay.GetDateTimeNullableValue().HasValue && !string.IsNullOrWhiteSpace(dtpNhanHSDenNgay.GetText()))
                    model.NgayNhanHoSoTo = dtpNhanHSDenNgay.GetDateTimeNullableValue().Value.ToString("yyyyMMdd");
                if (!string.IsNullOrWhiteSpace(txtMaDK.Text)) model.MaDK = txtMaDK.Text.Trim();
                if (!string.IsNullOrWhiteSpace(txtHoTen.Text)) model.HoTen = txtHoTen.Text.Trim();
                if (!string.IsNullOrWhiteSpace(txtSoCMND.Text)) model.SoCmnd = txtSoCMND.Text.Trim();
                // Sent as 1 or 0 even when the checkbox is hidden because the config flag is off,
                // in which case it stays unchecked and sends 0.
                model.HosoDvcc4 = chkHosoDvcc4.Checked ? 1 : 0;
                model.PageIndex = PageIndex;
                model.PageSize = PageSize;

                IList<TaoSoGplxGridViewModel> lst = TaoSoGplxBO.SearchHoSoChoTaoSo(model, out total);
                TotalRows = total;
                lblTotalRows.Text = TotalRows.ToString();
                dgvNL.AutoGenerateColumns = false;
                dgvNL.DataSource = lst;

            }
            catch (Exception ex)
            {
                lblTotalRows.Text = TotalRows.ToString();
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #endregion
        #region Events

        /// <summary>
        /// Runs a fresh search from page 1. TimKiem comes first so that TotalRows is known when
        /// BindPage rebuilds the page list, and ChangePage then sets the navigation buttons for
        /// page 1. The unit and exam period combos and the Enter key in any filter field also route
        /// here.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                PageSize = cboPageSize.SelectedItem != null ? Int32.Parse(cboPageSize.SelectedItem.ToString()) : 0;
                PageIndex = 1;
                TimKiem();
                BindPage();
                ChangePage();
                DownloadHosoDvcc4Moi();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing unless the config flag read at Load is on; otherwise it starts a background
        /// thread so the grid is already filled while the download runs.
        /// </summary>
        private void DownloadHosoDvcc4Moi()
        {
            try
            {
                if (!_IsDvcc4)
                    return; Thread RunThread = new Thread(new ThreadStart(threadDownloadHosoDvcc4Moi));
                RunThread.IsBackground = true;
                RunThread.Start();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }
        /// <summary>
        /// Downloads only when the "Cấp mới + Phục hồi" group is selected and a non-blank exam
        /// period is chosen; errors are logged and never shown to the user.
        /// </summary>
        private void threadDownloadHosoDvcc4Moi()
        {
            try
            {
                string maSatHach = rdbCapMoiPhucHoi.Checked && cboKySh.SelectedIndex > 0 ? cboKySh.SelectedValue.ToString() : "";
                if (!string.IsNullOrWhiteSpace(maSatHach))
                {
                    HosoGplxMoiBO hosoGplxMoiBO = new HosoGplxMoiBO();
                    hosoGplxMoiBO.DownloadHosoDvcGplxMuc4Moi(maSatHach);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }
        private void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // The page combo is set before ChangePage because ChangePage reads PageIndex from
                // the selected item, and TimKiem then requests that page.
                cboPageIndex.SelectedIndex = 0;
                ChangePage();
                TimKiem();
            }
            catch { }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // On the first page the button is already disabled by ChangePage; if the index
                // still went to -1, the resulting exception is swallowed and nothing reloads.
                cboPageIndex.SelectedIndex = cboPageIndex.SelectedIndex - 1;
                ChangePage();
                TimKiem();
            }
            catch { }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                cboPageIndex.SelectedIndex = cboPageIndex.SelectedIndex + 1;
                ChangePage();
                TimKiem();
            }
            catch { }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                cboPageIndex.SelectedIndex = cboPageIndex.Items.Count - 1;
                ChangePage();
                TimKiem();
            }
            catch { }
        }

        private void cboPageIndex_DropDownClosed(object sender, EventArgs e)
        {
            ChangePage();
            TimKiem();
        }

        /// <summary>
        /// Every key released in the page combo reloads the selected page, including keys that do
        /// not change the selection.
        /// </summary>
        private void cboPageIndex_KeyUp(object sender, KeyEventArgs e)
        {
            ChangePage();
            TimKiem();
        }

        /// <summary>
        /// Enter in any filter field clicks the search button, so it behaves the same as pressing
        /// "Tìm kiếm".
        /// </summary>
        private void Event_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                btnSearch.PerformClick();
        }

        private void dgvNL_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Works on the first selected row only. It loads the dossier and person records by the
        /// row's MaDK, and if SinhSoBO.GetVVGNN returns a 12-character string, that string is shown
        /// as the existing licence number and no dialog opens. Otherwise frmSinhSo is shown modally
        /// with both records, and the search is re-run afterwards, which returns the grid to page
        /// 1.
        /// </summary>
        private void btnSinhSo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvNL.SelectedRows.Count > 0)
                {
                    frmSinhSo frmSinhSo = new frmSinhSo();
                    NguoiLX_HoSoEntity entHoSo = null;
                    NguoiLXEntity entNguoiLai = null;
                    DataGridViewRow dtrowChon = this.dgvNL.SelectedRows[0];
                    entHoSo = new NguoiLX_HoSoEntity { MaDK = dtrowChon.Cells[this.grMaDK.Name].Value.ToString() };
                    entHoSo = NguoiLX_HoSoBOBase.SelectById(entHoSo);
                    entNguoiLai = new NguoiLXEntity { MaDK = dtrowChon.Cells[this.grMaDK.Name].Value.ToString() };
                    entNguoiLai = NguoiLXBOBase.SelectById(entNguoiLai);

                    ObjSinhSo sinhso = new ObjSinhSo
                    {
                        HoSo = entHoSo,
                        NguoiLai = entNguoiLai
                    };
                    string soGPLX = SinhSoBO.GetVVGNN(sinhso.HoSo.MaDK, sinhso.HoSo.SoHoSo);
                    if (soGPLX.Length.Equals(12))
                    {
                        MessageBox.Show(
                           string.Format(
                           "{0} đã có số giấy phép lái xe: {1} trong hệ thống",
                           entNguoiLai.HoVaTen,
                           soGPLX),
                           "Thông báo",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Warning);
                        return;
                    }

                    frmSinhSo.sinhso = sinhso;

                    frmSinhSo.ShowDialog();

                    btnSearch.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                  "Thông báo lỗi: " + ex.Message,
                  "Thông báo lỗi",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles any number of selected rows. With none selected the confirmation text stays
        /// empty and nothing happens. Each row's dossier is loaded, and its stored existing licence
        /// numbers are split on '|' and checked one by one against the dossier type. For example,
        /// "A|B" gives two checks, and if "B" fails, the message names "B" and the whole operation
        /// stops before frmSinhSoList opens, so no row is processed.
        /// </summary>
        private void btnSinhSoNN_Click(object sender, EventArgs e)
        {
            try
            {
                string strConfirm = string.Empty;
                if (dgvNL.SelectedRows.Count == 1)
                    strConfirm = "Bạn có muốn sinh số cho hồ sơ được chọn không?";
                else if (dgvNL.SelectedRows.Count > 1)
                    strConfirm = "Bạn có muốn sinh số cho những hồ sơ được chọn không?";

                if (strConfirm.Length > 0)
                {
                    DialogResult dlr = MessageBox.Show(strConfirm, "Xác nhận sinh số GPLX", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlr == DialogResult.Yes)
                    {
                        string tenLoaiXinCap = string.Empty;
                        string ThongBao = string.Empty;


                        NguoiLX_HoSoEntity entHoSo = null;
                        NguoiLXEntity entNguoiLai = null;
                        IList<ObjSinhSo> _list = new List<ObjSinhSo>();
                        ObjSinhSo item;
                        // SelectedRows is walked in the grid's own order, which need not match the
                        // on-screen order; the list given to frmSinhSoList follows that same
                        // order.
                        foreach (DataGridViewRow row in dgvNL.SelectedRows)
                        {
                            entHoSo = new NguoiLX_HoSoEntity { MaDK = row.Cells[grMaDK.Name].Value.ToString() };
                            entHoSo = NguoiLX_HoSoBOBase.SelectById(entHoSo);


                            string[] soGPLXDaCos = entHoSo.SoGPLXDaCo.Split('|');
                            if (soGPLXDaCos != null && soGPLXDaCos.Count() > 0)
                            {
                                bool IsSoDungFormat = true;
                                string strSoGPLXSai = "";
                                foreach (string sogplx in soGPLXDaCos)
                                {
                                    strSoGPLXSai = sogplx;
                                    IsSoDungFormat = CommonBO.ValidateFormatSoGplx(entHoSo.MaLoaiHs, sogplx);
                                    if (!IsSoDungFormat)
                                    {
                                        break;
                                    }
                                }
                                if (!IsSoDungFormat)
                                {
                                    MessageBox.Show(string.Format("Hồ sơ:[{0}] có Số GPLX PET đã có [{1}] không đúng định dạng quy định!", entHoSo.MaDK, strSoGPLXSai),
                                        "Thông báo",
                                        MessageBoxButtons.OK);
                                    return;
                                }

                            }

                            entNguoiLai = new NguoiLXEntity { MaDK = row.Cells[grMaDK.Name].Value.ToString() };
                            entNguoiLai = NguoiLXBOBase.SelectById(entNguoiLai);
                            item = new ObjSinhSo()
                            {
                                HoSo = entHoSo,
                                NguoiLai = entNguoiLai
                            };
                            _list.Add(item);





                        }
                        frmSinhSoList f = new frmSinhSoList();
                        f.LstSinhSo = _list;
                        f.ShowDialog();


                        // Refreshes from page 1 so that rows which now have a number can drop out
                        // of the result.
                        btnSearch.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                  "Có lỗi xảy ra khi gửi yêu cầu sinh số giấy phép lái xe." + "\n" + "Thông báo: " + ex.Message,
                  "Thông báo lỗi",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
        }

        private void rdbCapDoiCapLai_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the two radios opposite to each other even when this one is set from code,
                // as ClearControls does.
                rdbCapMoiPhucHoi.Checked = !rdbCapDoiCapLai.Checked;
                // Only the radio that became checked does the reload, so one user switch does not
                // reload twice.
                if (!rdbCapDoiCapLai.Checked)
                    return;
                // rdbCapMoiPhucHoi is false at this point, so the exam period combo is disabled
                // and LoadDsKySathach only clears it.
                cboKySh.Enabled = rdbCapMoiPhucHoi.Checked;
                cboDonvi.DataSource = null;
                cboKySh.DataSource = null;
                LoadDSAtxDonViNhanHS(true);
                LoadDsKySathach(cboKySh.Enabled);
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("rdbCapDoiCapLai_CheckedChanged() => " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the exam period combo and, only when enabled is true, reloads the periods for the
        /// selected unit, or for "" when no unit is bound. A blank first entry means no period
        /// filter, and both the displayed text and the value are MaKySH. If the service returns
        /// null or no rows, the combo stays unbound.
        /// </summary>
        private void LoadDsKySathach(bool enabled)
        {
            try
            {
                cboKySh.DataSource = null;
                string donviNhanHS = cboDonvi.SelectedValue == null ? "" : cboDonvi.SelectedValue.ToString();
                if (enabled)
                {
                    _ListKySHs = TaoSoGplxBO.GetListKySathachChoSinhSoGplx(donviNhanHS);
                 
                    if (_ListKySHs != null && _ListKySHs.Count > 0)
                    {
                        // The blank entry is inserted into the list returned by the service
                        // itself, not into a copy.
                        _ListKySHs.Insert(0, new KyShDto
                        {
                            MaKySH = "",
                            TenKySH = ""
                        });
                        cboKySh.DataSource = _ListKySHs;
                        cboKySh.ValueMember = "MaKySH";
                        cboKySh.DisplayMember = "MaKySH";
                        cboKySh.SelectedIndex = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadDsKySathach() => " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When the "Cấp mới + Phục hồi" group is chosen, the start date is moved back 90 days, the
        /// units of types VP, DT and DS are loaded, and so are the exam periods for the selected
        /// unit. The search runs only when this radio becomes checked; when it becomes unchecked,
        /// the other radio's handler runs the search.
        /// </summary>
        private void rdbCapMoiPhucHoi_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                rdbCapDoiCapLai.Checked = !rdbCapMoiPhucHoi.Checked;
                cboKySh.Enabled = rdbCapMoiPhucHoi.Checked;
                if (cboKySh.Enabled)
                    dtpNhanHSTuNgay.SetDateTimeNullableValue(DateTime.Today.AddDays(-90));
                LoadDSAtxDonViNhanHS(false);
                LoadDsKySathach(cboKySh.Enabled);
                if (rdbCapMoiPhucHoi.Checked)
                    btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("rdbCapMoiPhucHoi_CheckedChanged() => " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// load ds atx nhan ho so
        /// </summary>
        /// <param name="isCapDoiCapLai">true Don vi cấp đổi - cấp lại, false Don vi cấp mới phục hồi</param>
        private void LoadDSAtxDonViNhanHS(bool isCapDoiCapLai)
        {
            // Errors are rethrown with the method name added, so the calling radio handler shows
            // them in its own message box.
            try
            {
                cboDonvi.DataSource = null;
                //Cấp đổi + cấp lại		(VP)
                //Cấp mới + phục hồi	(VP-ĐT-DS)
                if (isCapDoiCapLai)
                    _ListDonviGtvtCopy = _ListDonviGtvts.Where(x => x.LoaiDV == "VP").ToList();//VP
                else
                    _ListDonviGtvtCopy = _ListDonviGtvts.Where(x => x.LoaiDV == "VP" || x.LoaiDV == "DT" || x.LoaiDV == "DS").ToList();//VP-ĐT-DS

                // The blank entry at index 0 is what TimKiem treats as "all units" through its
                // SelectedIndex > 0 check. If no unit matches, nothing is inserted and the combo
                // stays unbound.
                if (_ListDonviGtvtCopy != null && _ListDonviGtvtCopy.Count > 0)
                {
                    _ListDonviGtvtCopy.Insert(0, new DmDonViGtvtDto
                    {
                        MaDV = "",
                        TenDV = ""
                    });
                    cboDonvi.DataSource = _ListDonviGtvtCopy;
                    cboDonvi.DisplayMember = "TenDV";
                    cboDonvi.ValueMember = "MaDV";
                    cboDonvi.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("LoadDSAtxDonViNhanHS() =>" + ex.Message);
            }
        }

        /// <summary>
        /// Same sequence as the search button: query page 1 with the new size, rebuild the page
        /// list from the new total, then reset the navigation buttons; the background download is
        /// not started here.
        /// </summary>
        private void cboPageSize_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                PageIndex = 1;
                PageSize = Int32.Parse(cboPageSize.SelectedItem.ToString());
                TimKiem();
                BindPage();
                ChangePage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }




        #endregion

        private void atxDonViNhanHS_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void atxKySatHach_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the edit form for the first selected row's MaDK. Afterwards it re-reads the person
        /// record and writes the name, printed name, gender, birth date and ID number straight into
        /// that row's cells. The grid is not re-queried, so the current page and selection are
        /// kept.
        /// </summary>
        private void btnSuaThongTin_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvNL.SelectedRows.Count > 0)
                {
                    DataGridViewRow dtr = dgvNL.SelectedRows[0];
                    if (dtr.Index == -1) return;

                    string maDK = dtr.Cells[grMaDK.Name].Value == null ? "" : dtr.Cells[grMaDK.Name].Value.ToString();
                    if (!string.IsNullOrWhiteSpace(maDK))
                    {
                        frmSuaThongTinHocVien frm = new frmSuaThongTinHocVien(maDK);
                        frm.ShowDialog();

                        NguoiLxBO nguoiLxBO = new NguoiLxBO();
                        NguoiLxDto nguoiLxDto = nguoiLxBO.NguoiLxGetOneByMaDk(maDK);
                        if (nguoiLxDto != null)
                        {
                            dtr.Cells[grHoVaTen.Name].Value = nguoiLxDto.HoVaTen;
                            dtr.Cells[grHoVaTenIn.Name].Value = nguoiLxDto.HoVaTenIn;
                            // Only "M" maps to "Nam"; every other gender value is shown as "Nữ".
                            dtr.Cells[grGioiTinh.Name].Value = nguoiLxDto.GioiTinh.ToString() == "M" ? "Nam" : "Nữ";
                            dtr.Cells[grNgaySinh.Name].Value = CommonBO.FormatNgaySinhToString(nguoiLxDto.NgaySinh);
                            dtr.Cells[grSoCMT.Name].Value = nguoiLxDto.SoCMT;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnSuaThongTin_Click: => " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void atxKySatHach_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("atxKySatHach_Enter() => " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
