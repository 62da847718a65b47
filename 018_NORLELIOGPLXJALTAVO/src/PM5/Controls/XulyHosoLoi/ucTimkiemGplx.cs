/*
 * Searches licence records by registration code, licence number, serial or name/birth date/ID
 * number, lists the matches in a grid and previews the front and back card images of the chosen
 * row. Load reads configuration and opens the data contexts. A search starts from the button, from
 * Enter in a field, or from closing the step dropdown, and all of these go through
 * cmdTimKiem_Click. Selecting or clicking a row goes through ViewDetails to ViewDetailsGplx. That
 * method picks its data source by the step index, normalises the licence classes and birth date,
 * and renders both card faces into anhMatTruoc and anhMatSau. The _IsLoadGrid flag keeps
 * SelectionChanged from previewing while the grid is being rebound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.QTHT;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using System.Linq;
using LORMETEC.GPLX.DAL.SqliteLib;
using NORLELIO.GPLX.XML;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO;
using CrystalDecisions.Windows.Forms;
using System.IO;
using System.Drawing;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    public partial class ucTimkiemGplx : UserControl
    {
        #region Constructors

        /// <summary>
        /// Fills its parent so the panel, grid and split container anchored in the designer stretch
        /// with the hosting form.
        /// </summary>
        public ucTimkiemGplx()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        #endregion

        #region Events

        #region Properties

        /// <summary>
        /// Login name read from the "USER_LOGIN" configuration key in LoadForm.
        /// </summary>
        private string UserLogin = string.Empty;
        private string ConnectionString = string.Empty;
        #endregion
        /// <summary>
        /// Any exception from LoadForm is shown here, because LoadForm rethrows. The configuration
        /// object must be created before LoadForm runs, since LoadForm reads from it.
        /// </summary>
        private void ucTimkiemGplx_Load(object sender, EventArgs e)
        {
            try
            {
                configParam = new SystemConfigParameterBO();
                LoadForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Must run before any search or preview: it sets ConnectionString and both data contexts
        /// that ViewDetailsGplx and the signer lookup rely on.
        /// </summary>
        private void LoadForm()
        {
            try
            {
                UserLogin = configParam.GetOneByPk("USER_LOGIN");
                ConnectionString = Common.GetConnectionString();
                _dbJaltaVo = new TelvirexDbDataClassesDataContext(ConnectionString);
                _dbDmCtx = new DanhMucDbDataClassesDataContext(ConnectionString);
                // Unit code from the "MA_DONVI" configuration key.
                _MaDonVi = configParam.GetOneByPk("MA_DONVI");
                #region Set default values
                // Selects the first step. Its SelectedIndexChanged handler is empty, so this does
                // not start a search; only DropDownClosed does.
                ddlBuocXuly.SelectedIndex = 0;
                #endregion
            }
            catch
            {
                // Rethrows so that ucTimkiemGplx_Load reports the failure in one place.
                throw;
            }
        }

        /// <summary>
        /// The KeyPress handlers below all make Enter in a search field behave like the search
        /// button. They pass null sender and args, which cmdTimKiem_Click never reads.
        /// </summary>
        private void txtHoVaTen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmdTimKiem_Click(null, null);
            }
        }


        private void dtpNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        private void txtSoCMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        private void txtSoGplx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        /// <summary>
        /// True only while cmdTimKiem_Click clears and rebinds the grid. Rebinding raises
        /// SelectionChanged, and this flag stops that handler from previewing a half-bound grid.
        /// </summary>
        private bool _IsLoadGrid = false;
        /// <summary>
        /// Runs every search, whether from the button, Enter, the dropdown closing, or the refresh
        /// after an update. Old results, the update button and both previews are cleared first, so
        /// an empty or failed search leaves nothing stale on screen.
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            _IsLoadGrid = true;

            dgvSearchResults.AutoGenerateColumns = false;
            dgvSearchResults.DataSource = null;
            tsbtnUpdate.Enabled = false;
            try
            {
                // A single white 1x1 bitmap is shared by both picture boxes as a blank placeholder
                // until ViewDetails draws real images.
                Bitmap bm = new Bitmap(1, 1);
                bm.SetPixel(0, 0, Color.White);

                picMatTruoc.Image = bm;
                picMatSau.Image = bm;
                // Returns early with a warning when no criterion is filled in. The finally block
                // still resets _IsLoadGrid on this path.
                if (!CheckIsNullOrWhiteSpace())
                {
                    MessageBox.Show("Bạn cần nhập thông tin để tìm kiếm hồ sơ!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The update button is enabled only when at least one row comes back, so
                // tsbtnUpdate_Click normally has a selected row to read.
                List<XulyHosoLoiGridViewDomain> lstResult = SearchGplxLoi();
                if (lstResult != null && lstResult.Count > 0)
                {
                    dgvSearchResults.DataSource = lstResult;
                    tsbtnUpdate.Enabled = true;

                    // The first row is previewed explicitly, because SelectionChanged was
                    // suppressed while the grid was being bound.
                    ViewDetails(0);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Resetting the flag in finally keeps row selection working after a warning, an
                // exception or an empty result.
                _IsLoadGrid = false;
            }
        }

        /// <summary>
        /// Returns true when at least one criterion is present and false when all are blank. The
        /// birth date counts only when the picker has a value and non-blank text. For example, only
        /// a licence number gives true, while a whitespace-only name with nothing else gives false.
        /// </summary>
        private bool CheckIsNullOrWhiteSpace()
        {
            bool isValid = true;
            if (string.IsNullOrWhiteSpace(txtMaDK.Text)
                && string.IsNullOrWhiteSpace(txtSoGplx.Text)
                && string.IsNullOrWhiteSpace(txtSoSeri.Text)
                && string.IsNullOrWhiteSpace(txtHoVaTen.Text)
                && (!dtpNgaySinh.GetDateTimeNullableValue().HasValue
                || string.IsNullOrWhiteSpace(dtpNgaySinh.Text))
                && string.IsNullOrWhiteSpace(txtSoCMT.Text))
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Maps the step index to a list of status codes: index 0 gives two codes, 1 gives two, 2
        /// gives three, 3 gives one, and any other index gives an empty list.
        /// </summary>
        private List<string> GetTTXulyByBuocXuly(int input)
        {
            List<string> lstResult = new List<string>();
            #region Pre-condition  
            switch (input)
            {
                case 0: // Cho duyet sinh so GPLX;
                    lstResult.Add("36");
                    lstResult.Add("44");
                    break;
                case 1: // Da duyet sinh so GPLX;
                    lstResult.Add("46");
                    lstResult.Add("47");
                    break;
                case 2:
                    lstResult.Add("48");
                    lstResult.Add("34");
                    lstResult.Add("31");
                    break;
                case 3:
                    lstResult.Add("33");
                    break;
            }
            #endregion
            return lstResult;
        }

        /// <summary>
        /// Reads the registration code of the first selected row and opens the edit form modally
        /// with that code and the current step index. After the dialog closes, the search is re-run
        /// so the grid shows the saved values. If no row is selected, indexing SelectedRows throws
        /// and the message box reports it.
        /// </summary>
        private void tsbtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow dr = dgvSearchResults.SelectedRows[0];
                string maDK = dr.Cells[MaDK.Name].Value.ToString();
                frmUpdateHosoLoi fUpdate = new frmUpdateHosoLoi(maDK, ddlBuocXuly.SelectedIndex, string.Empty);
                fUpdate.ShowDialog();
                cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Previews the row that the keyboard or mouse selection moved to. The update button's
        /// handler reads SelectedRows directly and does not depend on this preview.
        /// </summary>
        private void dgvSearchResults_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (_IsLoadGrid) return;
                if (dgvSearchResults.SelectedRows.Count > 0)
                {
                    // The row index comes from the first selected cell. With FullRowSelect and
                    // MultiSelect off, that cell lies on the single selected row.
                    int rowIndex = dgvSearchResults.SelectedCells[0].RowIndex;
                    ViewDetails(rowIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the MaDK cell of the row; a null cell becomes "", which ViewDetailsGplx ignores.
        /// The signer code and signing date are always passed empty here.
        /// </summary>
        private void ViewDetails(int rowIndex)
        {
            string maDK = dgvSearchResults.Rows[rowIndex].Cells[MaDK.Name].Value != null ? dgvSearchResults.Rows[rowIndex].Cells[MaDK.Name].Value.ToString() : "";
            string manguoiky = "";
            string ngayky = "";
            ViewDetailsGplx(maDK, ngayky, manguoiky);
        }
        /// <summary>
        /// Builds a hoSoInGPLX and renders both card faces. The source depends on the step index,
        /// in the dropdown's item order: indices 0–3 (up to awaiting print approval) use the
        /// preview procedure's data, with no serial or signer. Index 4 reads the print-queue table,
        /// and indices 5–6 then overwrite from the queue history table when a history row exists.
        /// </summary>
        private void ViewDetailsGplx(string strMaDK, string strNgayKy, string strMaNguoiky)
        {
            if (string.IsNullOrEmpty(strMaDK))
                return;
            // The field is replaced by a fresh context on every preview and is disposed when this
            // block ends. Code that runs after a preview must not use _dbJaltaVo without creating a
            // new one.
            using (_dbJaltaVo = new TelvirexDbDataClassesDataContext(ConnectionString))
            {
                // Only the first row returned by the preview procedure is used; with no row, both
                // pictures keep their current image.
                var objGplxDtlLst = _dbJaltaVo.usp_BaBT_PreviewGplx(strMaDK, strNgayKy, strMaNguoiky).Select(q => q);

                var objGplxDtl = objGplxDtlLst.FirstOrDefault();
                if (objGplxDtl != null)
                {
                    var objGplx = new hoSoInGPLX();
                    if (ddlBuocXuly.SelectedIndex < 4)
                    {
                        #region Chưa in
                        // For not-yet-printed records, the temporary licence number and the print
                        // name are shown. Serial, signer, signing date and expiry are left blank.
                        objGplx.SoGPLX = objGplxDtl.SoGPLXTmp;
                        objGplx.HoVaTen = objGplxDtl.HoVaTenIn;
                        objGplx.NgaySinh = objGplxDtl.NgaySinh;
                        objGplx.QuocTich = objGplxDtl.QuocTich;
                        objGplx.NoiCuTru1 = objGplxDtl.NoiCuTru1;
                        objGplx.NoiCuTru2 = objGplxDtl.NoiCuTru2;
                        objGplx.HangGPLX = objGplxDtl.HangGPLX;
                        objGplx.NgayTT = objGplxDtl.NgayTT;
                        objGplx.MoTaVN = objGplxDtl.MoTaVN;
                        objGplx.SoSeri = "";
                        objGplx.TinhTP = objGplxDtl.TinhTP;
                        objGplx.AnhChanDung = objGplxDtl.DuongDanAnh;
                        objGplx.MaNguoiKy = string.Empty;
                        objGplx.NguoiKy = string.Empty;
                        objGplx.NgayKy = string.Empty;
                        objGplx.NguoiKy_ChuVu = string.Empty;
                        objGplx.NgayHH = string.Empty;
                        // Sorts the '|'-separated classes and joins them with ", ". For example,
                        // "C|B2|A1" becomes "A1, B2, C", and the descriptions and issue dates are
                        // reordered in step.
                        var temp = ChuanHoaHangGPLX(objGplx.HangGPLX, objGplx.MoTaVN, objGplx.NgayTT);
                        if (temp != null && temp.Length > 0)
                        {
                            objGplx.HangGPLX = temp[0];
                            try
                            {
                                // Collapses sub-classes to their base class on the whole joined
                                // string; for example, "A11, B12" becomes "A1, B1". The empty
                                // catch means a null class string leaves HangGPLX as it was
                                // instead of aborting the preview.
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("A11", "A1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("A12", "A1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B11", "B1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B12", "B1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B13", "B1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B14", "B1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B15", "B1");
                            }
                            catch { }
                            objGplx.MoTaVN = temp[1];
                            // The English description is a copy of the reordered Vietnamese one.
                            objGplx.MoTaEN = objGplx.MoTaVN;
                            objGplx.NgayTT = temp[2];
                        }
                        #endregion

                        // Turns an 8-character yyyyMMdd birth date into dd/MM/yyyy before
                        // rendering; other lengths pass through unchanged.
                        objGplx.NgaySinh = ChuanHoaNgaySinh(objGplx.NgaySinh.Trim());

                        // Without a signer stamp image, the front face is drawn into anhMatTruoc.
                        XuLyInGPLX.BaBT_CreatFrontImage(objGplx, null, ref anhMatTruoc);
                    }
                    else
                    {
                        #region Đã in, đã duyệt
                        // Only the first queue row with this registration code is used. If none
                        // exists, objGplx keeps its default values and the normalisation below
                        // runs on whatever is set.
                        InHangDoiGPLX objGplxHd = _dbJaltaVo.InHangDoiGPLXes.FirstOrDefault(x => x.MaDK == strMaDK);
                        if (objGplxHd != null)
                        {
                            objGplx.SoGPLX = objGplxHd.SoGPLX;
                            objGplx.HoVaTen = objGplxHd.HoVaTen;
                            objGplx.NgaySinh = objGplxHd.NgaySinh;
                            objGplx.QuocTich = objGplxHd.QuocTich;
                            objGplx.NoiCuTru1 = objGplxHd.NoiCuTru1;
                            objGplx.NoiCuTru2 = objGplxHd.NoiCuTru2;
                            objGplx.HangGPLX = objGplxHd.HangGPLX;
                            #region Kiểm tra hạng A11,A12 chuẩn hóa về A1
                            try
                            {
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("A11", "A1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("A12", "A1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B11", "B1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B12", "B1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B13", "B1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B14", "B1");
                                objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B15", "B1");
                            }
                            catch { }
                            #endregion

                            // For printed or approved records, the stored expiry, serial and
                            // signer details are copied from the queue row.
                            objGplx.NgayHH = objGplxHd.NgayHH;
                            objGplx.NgayTT = objGplxHd.NgayTT;
                            objGplx.MoTaVN = objGplxHd.MoTaVN;
                            objGplx.SoSeri = objGplxHd.SoSeri;
                            objGplx.TinhTP = objGplxHd.TinhTP;
                            objGplx.AnhChanDung = objGplxHd.AnhChanDung;
                            objGplx.MaNguoiKy = objGplxHd.MaNguoiKy;
                            objGplx.NguoiKy = objGplxHd.NguoiKy;
                            objGplx.NguoiKy_ChuVu = objGplxHd.NguoiKy_ChuVu;
                            // A missing signing date is replaced with today's date, formatted
                            // dd/MM/yyyy to match the stored value.
                            objGplx.NgayKy = objGplxHd.NgayKy.HasValue ? objGplxHd.NgayKy.Value.ToString("dd/MM/yyyy") : DateTime.Today.ToString("dd/MM/yyyy");
                        }

                        // Indices 5 and 6 (printed, synced) prefer the history row when one
                        // exists, overwriting every field just copied from the queue.
                        if (ddlBuocXuly.SelectedIndex >= 5)
                        {
                            InHangDoiGPLX_hi objGplxHd_hi = _dbJaltaVo.InHangDoiGPLX_his.FirstOrDefault(x => x.MaDK == strMaDK);
                            if (objGplxHd_hi != null)
                            {
                                objGplx.SoGPLX = objGplxHd_hi.SoGPLX;
                                objGplx.HoVaTen = objGplxHd_hi.HoVaTen;
                                objGplx.NgaySinh = objGplxHd_hi.NgaySinh;
                                objGplx.QuocTich = objGplxHd_hi.QuocTich;
                                objGplx.NoiCuTru1 = objGplxHd_hi.NoiCuTru1;
                                objGplx.NoiCuTru2 = objGplxHd_hi.NoiCuTru2;
                                objGplx.HangGPLX = objGplxHd_hi.HangGPLX;
                                #region Kiểm tra hạng A11,A12 chuẩn hóa về A1
                                try
                                {
                                    objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("A11", "A1");
                                    objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("A12", "A1");
                                    objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B11", "B1");
                                    objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B12", "B1");
                                    objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B13", "B1");
                                    objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B14", "B1");
                                    objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B15", "B1");
                                }
                                catch { }
                                #endregion

                                objGplx.NgayHH = objGplxHd_hi.NgayHH;
                                objGplx.NgayTT = objGplxHd_hi.NgayTT;
                                objGplx.MoTaVN = objGplxHd_hi.MoTaVN;
                                objGplx.SoSeri = objGplxHd_hi.SoSeri;
                                objGplx.TinhTP = objGplxHd_hi.TinhTP;
                                objGplx.AnhChanDung = objGplxHd_hi.AnhChanDung;
                                objGplx.MaNguoiKy = objGplxHd_hi.MaNguoiKy;
                                objGplx.NguoiKy = objGplxHd_hi.NguoiKy;
                                objGplx.NguoiKy_ChuVu = objGplxHd_hi.NguoiKy_ChuVu;
                                objGplx.NgayKy = objGplxHd_hi.NgayKy.HasValue ? objGplxHd_hi.NgayKy.Value.ToString("dd/MM/yyyy") : DateTime.Today.ToString("dd/MM/yyyy");
                            }
                        }

                        #region Chuẩn hóa hạng GPLX
                        // The same class sorting and sub-class collapsing as the pre-print branch,
                        // applied to whichever source filled objGplx.
                        var chuanHoa = ChuanHoaHangGPLX(objGplx.HangGPLX, objGplx.MoTaVN, objGplx.NgayTT);
                        objGplx.HangGPLX = chuanHoa[0];
                        #region Chuẩn hóa loại A11 và A12 => A1
                        try
                        {
                            objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("A11", "A1");
                            objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("A12", "A1");
                            objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B11", "B1");
                            objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B12", "B1");
                            objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B13", "B1");
                            objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B14", "B1");
                            objGplx.HangGPLX = objGplx.HangGPLX.ToUpper().Replace("B15", "B1");
                        }
                        catch { }
                        #endregion
                        objGplx.MoTaVN = chuanHoa[1];
                        objGplx.MoTaEN = objGplx.MoTaVN;
                        objGplx.NgayTT = chuanHoa[2];
                        #endregion

                        objGplx.NgaySinh = ChuanHoaNgaySinh(objGplx.NgaySinh.Trim());



                        // The signer is matched by MaNguoiKy in the catalogue context. When no
                        // signer matches, for example with an empty code, the front face is drawn
                        // without a stamp image.
                        DM_NguoiKy objNguoiKy = _dbDmCtx.DM_NguoiKies.FirstOrDefault(x => x.MaNguoiKy == objGplx.MaNguoiKy);
                        System.Drawing.Image chukyImg = null;
                        if (objNguoiKy != null)
                        {
                            // ConDau is stored as Base64 and decoded into an image. The stream is
                            // not closed here, and the image is read from it.
                            byte[] imageBytes = Convert.FromBase64String(objNguoiKy.ConDau);

                            MemoryStream ms = new MemoryStream(imageBytes);
                            chukyImg = System.Drawing.Image.FromStream(ms);

                        }

                        XuLyInGPLX.BaBT_CreatFrontImage(objGplx, chukyImg, ref anhMatTruoc);


                        #endregion
                    }
                    // The back face is rendered for both branches from the same objGplx. Both
                    // faces are then scaled to the current picture box sizes, so resizing the
                    // split panel after a preview does not re-render them.
                    XuLyInGPLX.CreatBackImage(objGplx, false, ref anhMatSau);

                    picMatSau.Image = ImageProcess.ResizeImage(anhMatSau, picMatSau.Size);
                    picMatTruoc.Image = ImageProcess.ResizeImage(anhMatTruoc, picMatTruoc.Size);
                }
            }
        }
        /// <summary>
        /// Example: "19900315" has length 8 and becomes "15/03/1990"; "15/03/1990" has length 10
        /// and is returned as is. The length check uses the trimmed text but Substring uses the
        /// input as given, so callers trim first.
        /// </summary>
        private string ChuanHoaNgaySinh(string ngaySinh)
        {
            string ngayCap = "";
            if (ngaySinh.Trim().Length != 8)
            {
                ngayCap = ngaySinh;
            }
            else
            {
                ngayCap = ngaySinh.Substring(6, 2) + "/" + ngaySinh.Substring(4, 2) + "/" + ngaySinh.Substring(0, 4);
            }
            return ngayCap;
        }
        /// <summary>
        /// Returns the step to the first entry and blanks every TextBox in the criteria group:
        /// registration code, serial, licence number, ID number and name. It also resets the birth
        /// date picker and unbinds the grid. Changing the step here does not start a search,
        /// because only DropDownClosed triggers one.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                ddlBuocXuly.SelectedIndex = 0;
                foreach (Control ctr in grbSearchConditions.Controls)
                {
                    if (ctr is TextBox)
                        ctr.Text = "";

                }
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                dgvSearchResults.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region ConstantValues
        /// <summary>
        /// The texts shown in ddlBuocXuly, added in this order. ViewDetailsGplx compares
        /// SelectedIndex against 4 and 5, so reordering or inserting items changes which data
        /// source a preview uses.
        /// </summary>
        public const string CHO_SINHSO_GPLX = "Chờ sinh số GPLX";
        public const string DA_SINHSO_GPLX = "Đã sinh số GPLX";
        public const string CHO_CAPNHAT_KQTW = "Chờ cập nhật KQ xác thực TW";
        public const string CHO_PHEDUYET_INGPLX = "Chờ phê duyệt in GPLX";
        public const string DA_PHEDUYET_INGPLX = "Đã phê duyệt in GPLX";
        public const string DA_INGPLX = "Đã in GPLX";
        public const string DA_DONGBO_DULIEU_INGPLX = "Đã đồng bộ dữ liệu in GPLX";
        #endregion
        #region Variables
        /// <summary>
        /// Replaced and disposed on every preview inside ViewDetailsGplx.
        /// </summary>
        TelvirexDbDataClassesDataContext _dbJaltaVo;
        /// <summary>
        /// Catalogue context created once in LoadForm and used for the signer lookup during
        /// previews.
        /// </summary>
        DanhMucDbDataClassesDataContext _dbDmCtx;
        SystemConfigParameterBO configParam;
        /// <summary>
        /// Rendered card faces, filled by reference in the XuLyInGPLX calls and then scaled into
        /// the picture boxes.
        /// </summary>
        private Bitmap anhMatTruoc;
        private Bitmap anhMatSau;
        private string _MaDonVi = "";
        private bool _isTalvovik = false;
        #endregion

        private void ddlBuocXuly_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sorts three parallel '|'-separated lists by licence class with pairwise exchanges,
        /// swapping the matching description and issue date in step. All three inputs are expected
        /// to have the same number of segments. Equal-length classes are compared character by
        /// character up to three characters. Classes of different lengths compare one character
        /// when the shorter has one, and otherwise two. Input without a '|' is returned unchanged.
        /// </summary>
        private static string[] ChuanHoaHangGPLX(string inHangGPLX, string inMoTa, string inNgayTT)
        {
            string[] result = new string[3];
            string[] hangGPLXs = inHangGPLX.Split('|');
            string[] moTaVNs = inMoTa.Split('|');
            string[] ngayTTs = inNgayTT.Split('|');
            string tmp = "";
            if (hangGPLXs.Length < 1)
            {
                result[0] = "";
                result[1] = "";
                result[2] = "";
                return result;
            }
            else if (hangGPLXs.Length == 1)
            {
                // A single class needs no sorting, so all three inputs are returned exactly as
                // given.
                result[0] = inHangGPLX;
                result[1] = inMoTa;
                result[2] = inNgayTT;
                return result;
            }
            int n = hangGPLXs.Length;
            for (int i = 0; i < n; i++)
            {
                for (int j = i + 1; j < n; j++)
                {
                    // Same-length classes of length 1, 2 or 3 are compared character by character,
                    // case-insensitively; equal-length classes longer than three characters are
                    // never swapped.
                    if (hangGPLXs[i].Length == hangGPLXs[j].Length)
                    {
                        if (hangGPLXs[i].Length == 1)
                        {
                            if (string.Compare(hangGPLXs[j].ToUpper(), hangGPLXs[i].ToUpper()) == -1)
                            {
                                tmp = hangGPLXs[i];
                                hangGPLXs[i] = hangGPLXs[j];
                                hangGPLXs[j] = tmp;
                                tmp = moTaVNs[i];
                                moTaVNs[i] = moTaVNs[j];
                                moTaVNs[j] = tmp;
                                tmp = ngayTTs[i];
                                ngayTTs[i] = ngayTTs[j];
                                ngayTTs[j] = tmp;
                            }
                        }
                        else if (hangGPLXs[i].Length == 2)
                        {
                            int result1 = string.Compare(hangGPLXs[j].Substring(0, 1).ToUpper(), hangGPLXs[i].Substring(0, 1).ToUpper());
                            if (result1 == -1)
                            {
                                tmp = hangGPLXs[i];
                                hangGPLXs[i] = hangGPLXs[j];
                                hangGPLXs[j] = tmp;
                                tmp = moTaVNs[i];
                                moTaVNs[i] = moTaVNs[j];
                                moTaVNs[j] = tmp;
                                tmp = ngayTTs[i];
                                ngayTTs[i] = ngayTTs[j];
                                ngayTTs[j] = tmp;
                            }
                            else if (result1 == 0)
                            {
                                int result2 = string.Compare(hangGPLXs[j].Substring(1, 1).ToUpper(), hangGPLXs[i].Substring(1, 1).ToUpper());
                                if (result2 == -1)
                                {
                                    tmp = hangGPLXs[i];
                                    hangGPLXs[i] = hangGPLXs[j];
                                    hangGPLXs[j] = tmp;
                                    tmp = moTaVNs[i];
                                    moTaVNs[i] = moTaVNs[j];
                                    moTaVNs[j] = tmp;
                                    tmp = ngayTTs[i];
                                    ngayTTs[i] = ngayTTs[j];
                                    ngayTTs[j] = tmp;
                                }
                            }
                        }
                        else if (hangGPLXs[i].Length == 3)
                        {
                            int result1 = string.Compare(hangGPLXs[j].Substring(0, 1).ToUpper(), hangGPLXs[i].Substring(0, 1).ToUpper());
                            if (result1 == -1)
                            {
                                tmp = hangGPLXs[i];
                                hangGPLXs[i] = hangGPLXs[j];
                                hangGPLXs[j] = tmp;
                                tmp = moTaVNs[i];
                                moTaVNs[i] = moTaVNs[j];
                                moTaVNs[j] = tmp;
                                tmp = ngayTTs[i];
                                ngayTTs[i] = ngayTTs[j];
                                ngayTTs[j] = tmp;
                            }
                            else if (result1 == 0)
                            {
                                int result2 = string.Compare(hangGPLXs[j].Substring(1, 1).ToUpper(), hangGPLXs[i].Substring(1, 1).ToUpper());
                                if (result2 == -1)
                                {
                                    tmp = hangGPLXs[i];
                                    hangGPLXs[i] = hangGPLXs[j];
                                    hangGPLXs[j] = tmp;
                                    tmp = moTaVNs[i];
                                    moTaVNs[i] = moTaVNs[j];
                                    moTaVNs[j] = tmp;
                                    tmp = ngayTTs[i];
                                    ngayTTs[i] = ngayTTs[j];
                                    ngayTTs[j] = tmp;
                                }
                                else if (result2 == 0)
                                {
                                    int result3 = string.Compare(hangGPLXs[j].Substring(2, 1).ToUpper(), hangGPLXs[i].Substring(2, 1).ToUpper());
                                    if (result3 == -1)
                                    {
                                        tmp = hangGPLXs[i];
                                        hangGPLXs[i] = hangGPLXs[j];
                                        hangGPLXs[j] = tmp;
                                        tmp = moTaVNs[i];
                                        moTaVNs[i] = moTaVNs[j];
                                        moTaVNs[j] = tmp;
                                        tmp = ngayTTs[i];
                                        ngayTTs[i] = ngayTTs[j];
                                        ngayTTs[j] = tmp;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Different-length classes compare only their common prefix: one character
                        // when the shorter has one, and otherwise two. For example, "B1" and "B11"
                        // tie and keep their order, while "C" and "B2" swap because "B" sorts
                        // before "C".
                        int minLength1 = minLength(hangGPLXs[i], hangGPLXs[j]);
                        if (minLength1 == 1)
                        {
                            if (string.Compare(hangGPLXs[j].Substring(0, 1).ToUpper(), hangGPLXs[i].Substring(0, 1).ToUpper()) == -1)
                            {

                                tmp = hangGPLXs[i];
                                hangGPLXs[i] = hangGPLXs[j];
                                hangGPLXs[j] = tmp;
                                tmp = moTaVNs[i];
                                moTaVNs[i] = moTaVNs[j];
                                moTaVNs[j] = tmp;
                                tmp = ngayTTs[i];
                                ngayTTs[i] = ngayTTs[j];
                                ngayTTs[j] = tmp;
                            }
                        }
                        else
                        {
                            int hang1 = string.Compare(hangGPLXs[j].Substring(0, 1).ToUpper(), hangGPLXs[i].Substring(0, 1).ToUpper());
                            if (hang1 == -1)
                            {
                                tmp = hangGPLXs[i];
                                hangGPLXs[i] = hangGPLXs[j];
                                hangGPLXs[j] = tmp;
                                tmp = moTaVNs[i];
                                moTaVNs[i] = moTaVNs[j];
                                moTaVNs[j] = tmp;
                                tmp = ngayTTs[i];
                                ngayTTs[i] = ngayTTs[j];
                                ngayTTs[j] = tmp;

                            }
                            else if (hang1 == 0)
                            {
                                if (string.Compare(hangGPLXs[j].Substring(1, 1).ToUpper(), hangGPLXs[i].Substring(1, 1).ToUpper()) == -1)
                                {
                                    tmp = hangGPLXs[i];
                                    hangGPLXs[i] = hangGPLXs[j];
                                    hangGPLXs[j] = tmp;
                                    tmp = moTaVNs[i];
                                    moTaVNs[i] = moTaVNs[j];
                                    moTaVNs[j] = tmp;
                                    tmp = ngayTTs[i];
                                    ngayTTs[i] = ngayTTs[j];
                                    ngayTTs[j] = tmp;
                                }
                            }
                        }
                    }
                }
            }
            // Classes are joined with ", " for display, while descriptions and dates keep '|' as
            // separator. For example, the sorted arrays [A1, B2, C] give "A1, B2, C".
            result[0] = hangGPLXs[0];
            result[1] = moTaVNs[0];
            result[2] = ngayTTs[0];
            for (int i = 1; i < hangGPLXs.Length; i++)
            {
                result[0] = result[0] + ", " + hangGPLXs[i];
                result[1] = result[1] + "|" + moTaVNs[i];
                result[2] = result[2] + "|" + ngayTTs[i];
            }
            return result;
        }
        /// <summary>
        /// Returns the length of the shorter string, or of b when the lengths are equal.
        /// </summary>
        private static int minLength(string a, string b)
        {
            if (a.Length < b.Length)
            {
                return a.Length;
            }
            else return b.Length;
        }

        /// <summary>
        /// A click on cell content also raises CellClick, so the same row can be previewed by both
        /// handlers. Header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void dgvSearchResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    ViewDetails(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    ViewDetails(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing the step list re-runs the search with the newly chosen step, even when the
        /// selection did not change. With no criteria entered, this shows the empty-input warning.
        /// </summary>
        private void ddlBuocXuly_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
