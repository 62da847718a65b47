/*
 * Searches registration records by name, birth date, ID number, licence number and processing
 * stage, shows them in a grid, and previews the front and back card images for the selected row.
 * LoadForm must run first, because it opens the data context, works out which edit form to use and
 * selects stage 0. Every search path (the button, or Enter in any search field) ends in
 * cmdTimKiem_Click, which passes the combo's SelectedIndex as the stage. Selecting a row rebuilds
 * both images from one of three sources chosen by that same index: the preview procedure, the
 * print queue or the print history. ChuanHoaHangGPLX sorts the pipe-separated licence classes for
 * the front image.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Linq;
using System.Linq;

using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.JALTAVO.PM5.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    public partial class ucTimkiemGplx : UserControl
    {
        /// <summary>
        /// Created in LoadForm and replaced on every grid selection change, so a search uses
        /// whichever context was opened most recently. It stays null if LoadForm fails, and a
        /// search then fails inside its own try block.
        /// </summary>
        private GPLX_JALTAVODataContext _dbJaltaVo;
        /// <summary>
        /// The connection string is read once in LoadForm and reused when a fresh context is opened
        /// for each preview.
        /// </summary>
        private string _sUserLogin = string.Empty, _sConnString = string.Empty;
        /// <summary>
        /// These labels are the stage combo's items, in the order the designer adds them (indexes 0
        /// to 6). Searching, previewing and enabling the licence box all use SelectedIndex rather
        /// than the text, so reordering the labels changes behaviour.
        /// </summary>
        public const string CHO_SINHSO_GPLX = "Chờ sinh số GPLX";
        public const string DA_SINHSO_GPLX = "Đã sinh số GPLX";
        public const string CHO_CAPNHAT_KQTW = "Chờ cập nhật KQ xác thực TW";
        public const string CHO_PHEDUYET_INGPLX = "Chờ phê duyệt in GPLX";
        public const string DA_PHEDUYET_INGPLX = "Đã phê duyệt in GPLX";
        public const string DA_INGPLX = "Đã in GPLX";
        public const string DA_DONGBO_DULIEU_INGPLX = "Đã đồng bộ dữ liệu in GPLX";

        /// <summary>
        /// Front and back card images are filled through ref parameters by XuLyInGPLX. Resized
        /// copies are shown, and the fields keep their last image when a later preview skips
        /// rendering.
        /// </summary>
        private Bitmap anhMatTruoc;
        private Bitmap anhMatSau;
        /// <summary>
        /// Chooses between the Talvovik edit form and the general edit form.
        /// </summary>
        private Boolean _isTalvovik = false;
        #region Constructor
        /// <summary>
        /// Docking to Fill happens after InitializeComponent, so the control grows to fill whatever
        /// container hosts it.
        /// </summary>
        public ucTimkiemGplx()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }
        #endregion

        #region ucTimkiemGplx_Load
        /// <summary>
        /// Any failure while loading, such as an unreadable connection string or a failed user
        /// lookup, is shown in a message box. The control still appears, but later actions that
        /// need the context fail.
        /// </summary>
        private void ucTimkiemGplx_Load(object sender, EventArgs e)
        {
            try
            {
                LoadForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The context must exist before searching. Setting SelectedIndex to 0 raises
        /// SelectedIndexChanged, which disables the licence number box for the first stage.
        /// Exceptions propagate to the Load handler, which displays them.
        /// </summary>
        private void LoadForm()
        {
            try
            {
                _sUserLogin = UserLoginUtils.GetUser(this.ParentForm);
                _sConnString = QTHT.Common.GetConnectionString();
                _dbJaltaVo = new GPLX_JALTAVODataContext(_sConnString);
                _isTalvovik = CommonBO.CheckIsTalvovik();
                ddlBuocXuly.SelectedIndex = 0;
            }
            catch
            { throw; }
        }
        #endregion

        #region txtTimKiem_KeyPress
        /// <summary>
        /// Enter (character 13) runs the same search as the button. Null sender and arguments are
        /// fine because cmdTimKiem_Click never reads them.
        /// </summary>
        private void txtHoVaTen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the birth date picker starts a search, the same way the text boxes do.
        /// </summary>
        private void dtpNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the ID number box starts a search.
        /// </summary>
        private void txtSoCMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmdTimKiem_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the licence number box starts a search; at stage index 0 the box is disabled.
        /// </summary>
        private void txtSoGplx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmdTimKiem_Click(null, null);
            }
        }
        #endregion

        #region cmdTimKiem_Click
        /// <summary>
        /// The grid is unbound before the query, so a failed search leaves it empty rather than
        /// showing stale rows.
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            Bitmap bmap1px = new Bitmap(1, 1);
            bmap1px.SetPixel(0, 0, Color.White);
            dgvSearchResults.DataSource = null;
            try
            {
                // A missing birth date is sent as an empty string; otherwise the date goes as
                // yyyyMMdd, e.g. 5 March 1990 becomes "19900305".
                DateTime? ngaySinh = dtpNgaySinh.GetDateTimeNullableValue();
                String strNgaySinh = "";
                if (ngaySinh != null)
                {
                    if (ngaySinh != null)
                        strNgaySinh = ((DateTime)ngaySinh).ToString("yyyyMMdd");
                }
                // Arguments are the trimmed name, the birth date string, the ID number, the
                // licence number and the stage index 0 to 6. The name and ID boxes already force
                // upper case on input.
                ISingleResult<usp_SearchHosoForXuLyHoSoLoiResult> rs = _dbJaltaVo.usp_SearchHosoForXuLyHoSoLoi(txtHoVaTen.Text.Trim(), strNgaySinh, txtSoCMT.Text.Trim(), txtSoGplx.Text.Trim(), ddlBuocXuly.SelectedIndex);
                if (rs != null)
                {
                    // Turning off column generation keeps only the designer's columns, which bind
                    // by DataPropertyName. ToList materialises the single-use procedure result so
                    // the grid can enumerate it freely.
                    dgvSearchResults.AutoGenerateColumns = false;
                    dgvSearchResults.DataSource = rs.ToList();
                }
            }
            catch (Exception ex)
            {
                dgvSearchResults.DataSource = null;
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region tsbtnUpdate_Click
        /// <summary>
        /// MultiSelect is off, so at most one row is selected. With no selection, SelectedRows[0]
        /// throws, and the error appears in the message box below.
        /// </summary>
        private void tsbtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow itemSource = dgvSearchResults.SelectedRows[0];

                // The key comes from the hidden MaDK column. A null cell value would throw here
                // and be reported the same way.
                String itemKey = itemSource.Cells[this.MaDK.Name].Value.ToString();
                // Talvovik uses its own edit form. Both forms receive the current stage index.
                if (_isTalvovik)
                {
                    frmUpdateHoso_Talvovik frm1 = new frmUpdateHoso_Talvovik(itemKey, this.ddlBuocXuly.SelectedIndex, String.Empty);
                    frm1.ShowDialog();
                }
                else
                {
                    frmUpdateHoso frm1 = new frmUpdateHoso(itemKey, this.ddlBuocXuly.SelectedIndex, String.Empty);
                    frm1.ShowDialog();
                }
                // The search runs again after the dialog closes, so the grid shows any edits. This
                // rebinds the grid and resets the selection.
                cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region tsbDelete_Click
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
        #endregion

        /// <summary>
        /// Rebuilds both card previews for the selected row. Unbinding the grid also raises this
        /// event with no selected rows, which leaves the previous images in place.
        /// </summary>
        private void dgvSearchResults_SelectionChanged(object sender, EventArgs e)
        {
            String strMaDK = "";
            string strMaNguoiKy = "";
            string strSoSeri = "";
            try
            {
                if (dgvSearchResults.SelectedRows.Count > 0)
                {
                    // FullRowSelect is on, so the first selected cell belongs to the selected row.
                    int index = dgvSearchResults.SelectedCells[0].RowIndex;
                    // A null MaDK becomes an empty string, and in that case no preview is built.
                    strMaDK = dgvSearchResults.Rows[index].Cells[MaDK.Name].Value != null ? dgvSearchResults.Rows[index].Cells[MaDK.Name].Value.ToString() : "";
                    if (!string.IsNullOrEmpty(strMaDK))
                    {
                        // A new context is opened for each selection, so the queue and history
                        // reads below get current rows instead of entities cached by an earlier
                        // context.
                        _dbJaltaVo = new GPLX_JALTAVODataContext(_sConnString);
                        // The preview procedure is called with an empty serial and signer code and
                        // only its first row is used. When it returns nothing, the images are not
                        // changed.
                        usp_BaBT_PreviewGplxResult oPreviewGplx = _dbJaltaVo.usp_BaBT_PreviewGplx(strMaDK, strSoSeri, strMaNguoiKy).Select(q => q).FirstOrDefault();
                        if (oPreviewGplx != null)
                        {
                            hoSoInGPLX dsInGPLX = new hoSoInGPLX();
                            // Indexes 0 to 3 are the stages up to awaiting print approval. The
                            // card is drawn from the procedure's data with the temporary number
                            // SoGPLXTmp, every signature field empty and no seal image.
                            if (ddlBuocXuly.SelectedIndex < 4)
                            {
                                // In GPLX khi chưa phê duyệt
                                dsInGPLX.SoGPLX = oPreviewGplx.SoGPLXTmp;
                                dsInGPLX.HoVaTen = oPreviewGplx.HoVaTenIn;
                                dsInGPLX.NgaySinh = oPreviewGplx.NgaySinh;
                                dsInGPLX.QuocTich = oPreviewGplx.QuocTich;
                                dsInGPLX.NoiCuTru1 = oPreviewGplx.NoiCuTru1;
                                dsInGPLX.NoiCuTru2 = oPreviewGplx.NoiCuTru2;
                                dsInGPLX.HangGPLX = oPreviewGplx.HangGPLX;
                                dsInGPLX.NgayTT = oPreviewGplx.NgayTT;
                                dsInGPLX.MoTaVN = oPreviewGplx.MoTaVN;
                                dsInGPLX.SoSeri = "";
                                dsInGPLX.TinhTP = oPreviewGplx.TinhTP;
                                dsInGPLX.AnhChanDung = oPreviewGplx.DuongDanAnh;
                                dsInGPLX.MaNguoiKy = string.Empty; // chưa được ký
                                dsInGPLX.NguoiKy = string.Empty; // chưa được ký
                                dsInGPLX.NgayKy = string.Empty; // chưa được ký
                                dsInGPLX.NguoiKy_ChuVu = string.Empty; // chưa được ký
                                dsInGPLX.NgayHH = string.Empty; // chưa được ký

                                // The result holds the sorted classes joined by ", " and the
                                // descriptions and issue dates in matching order joined by "|".
                                String[] arrHangGPLX = ChuanHoaHangGPLX(dsInGPLX.HangGPLX, dsInGPLX.MoTaVN, dsInGPLX.NgayTT);
                                dsInGPLX.HangGPLX = arrHangGPLX[0];
                                try
                                {
                                    // Upper-cases the classes and turns B11 into B1, e.g. "b11, c"
                                    // becomes "B1, C". The empty catch skips this step when
                                    // HangGPLX is null.
                                    dsInGPLX.HangGPLX = dsInGPLX.HangGPLX.ToUpper().Replace("B11", "B1");
                                }
                                catch { }
                                dsInGPLX.MoTaVN = arrHangGPLX[1];
                                // The English description field is given the Vietnamese text.
                                dsInGPLX.MoTaEN = dsInGPLX.MoTaVN;
                                dsInGPLX.NgayTT = arrHangGPLX[2];

                                // An eight-character yyyyMMdd birth date is shown as dd/MM/yyyy;
                                // any other value is left as it is.
                                dsInGPLX.NgaySinh = this.ChuanHoaNgaySinh(dsInGPLX.NgaySinh.Trim());
                                //Render tạo ảnh mặt trước GPLX
                                XuLyInGPLX.BaBT_CreatFrontImage(dsInGPLX, null, ref anhMatTruoc);
                            }
                            else
                            {
                                // From index 4 (print approved) onward, the print queue row for
                                // this MaDK supplies the data. Without a queue row, the fields
                                // keep their defaults unless the history row below fills them.
                                InHangDoiGPLX itemHangDoi = _dbJaltaVo.InHangDoiGPLXes.Where(q => q.MaDK.Equals(strMaDK)).FirstOrDefault();
                                if (itemHangDoi != null)
                                {
                                    dsInGPLX.SoGPLX = itemHangDoi.SoGPLX;
                                    dsInGPLX.HoVaTen = itemHangDoi.HoVaTen;
                                    dsInGPLX.NgaySinh = itemHangDoi.NgaySinh;
                                    dsInGPLX.QuocTich = itemHangDoi.QuocTich;
                                    dsInGPLX.NoiCuTru1 = itemHangDoi.NoiCuTru1;
                                    dsInGPLX.NoiCuTru2 = itemHangDoi.NoiCuTru2;
                                    dsInGPLX.HangGPLX = itemHangDoi.HangGPLX;
                                    try
                                    {
                                        dsInGPLX.HangGPLX = dsInGPLX.HangGPLX.ToUpper().Replace("B11", "B1");
                                    }
                                    catch { }
                                    dsInGPLX.NgayHH = itemHangDoi.NgayHH;
                                    dsInGPLX.NgayTT = itemHangDoi.NgayTT;
                                    dsInGPLX.MoTaVN = itemHangDoi.MoTaVN;
                                    dsInGPLX.SoSeri = itemHangDoi.SoSeri;
                                    dsInGPLX.TinhTP = itemHangDoi.TinhTP;
                                    dsInGPLX.AnhChanDung = itemHangDoi.AnhChanDung;

                                    dsInGPLX.MaNguoiKy = itemHangDoi.MaNguoiKy;
                                    dsInGPLX.NguoiKy = itemHangDoi.NguoiKy;
                                    dsInGPLX.NguoiKy_ChuVu = itemHangDoi.NguoiKy_ChuVu;
                                    // The signing date is shown as dd/MM/yyyy. When it is null,
                                    // today's date is used.
                                    dsInGPLX.NgayKy = itemHangDoi.NgayKy != null ? String.Format("{0:dd/MM/yyyy}", itemHangDoi.NgayKy) : String.Format("{0:dd/MM/yyyy}", DateTime.Today);
                                }

                                // Lấy dữ liệu từ lịch sử nếu đã in GPLX
                                if (ddlBuocXuly.SelectedIndex >= 5)
                                {
                                    // For indexes 5 and 6 (printed, data synced), a history row
                                    // with the same MaDK overwrites every queue value. If none
                                    // exists, the queue values stay.
                                    InHangDoiGPLX_hi itemHD = this._dbJaltaVo.InHangDoiGPLX_his.Where(q => q.MaDK.Equals(strMaDK)).FirstOrDefault();
                                    if (itemHD != null)
                                    {
                                        dsInGPLX.SoGPLX = itemHD.SoGPLX;
                                        dsInGPLX.HoVaTen = itemHD.HoVaTen;
                                        dsInGPLX.NgaySinh = itemHD.NgaySinh;
                                        dsInGPLX.QuocTich = itemHD.QuocTich;
                                        dsInGPLX.NoiCuTru1 = itemHD.NoiCuTru1;
                                        dsInGPLX.NoiCuTru2 = itemHD.NoiCuTru2;
                                        dsInGPLX.HangGPLX = itemHD.HangGPLX;
                                        try
                                        {
                                            dsInGPLX.HangGPLX = dsInGPLX.HangGPLX.ToUpper().Replace("B11", "B1");
                                        }
                                        catch { }
                                        dsInGPLX.NgayHH = itemHD.NgayHH;
                                        dsInGPLX.NgayTT = itemHD.NgayTT;
                                        dsInGPLX.MoTaVN = itemHD.MoTaVN;
                                        dsInGPLX.SoSeri = itemHD.SoSeri;
                                        dsInGPLX.TinhTP = itemHD.TinhTP;
                                        dsInGPLX.AnhChanDung = itemHD.AnhChanDung;

                                        dsInGPLX.MaNguoiKy = itemHD.MaNguoiKy;
                                        dsInGPLX.NguoiKy = itemHD.NguoiKy;
                                        dsInGPLX.NguoiKy_ChuVu = itemHD.NguoiKy_ChuVu;
                                        dsInGPLX.NgayKy = itemHD.NgayKy != null ? String.Format("{0:dd/MM/yyyy}", itemHD.NgayKy) : String.Format("{0:dd/MM/yyyy}", DateTime.Today);
                                    }
                                }

                                // The signer is looked up by the MaNguoiKy taken from the queue or
                                // history row.
                                DM_NguoiKyEntity _itemKy = new DM_NguoiKyEntity();
                                _itemKy.MaNguoiKy = dsInGPLX.MaNguoiKy;
                                DM_NguoiKyEntity itemToEdit = DM_NguoiKyBOBase.SelectById(_itemKy);

                                // The signer's ConDau field is Base64 text. It is decoded into
                                // bytes and loaded as an image, which is passed to the front-image
                                // renderer below.
                                byte[] binaryData = Convert.FromBase64String(itemToEdit.ConDau);
                                System.IO.MemoryStream stream = new System.IO.MemoryStream(binaryData);
                                System.Drawing.Image truong_phong = System.Drawing.Image.FromStream(stream);

                                // This is the same class sorting and B11 replacement as the
                                // pre-approval branch, applied to the queue or history values.
                                String[] strHangGPLX = ChuanHoaHangGPLX(dsInGPLX.HangGPLX, dsInGPLX.MoTaVN, dsInGPLX.NgayTT);
                                dsInGPLX.HangGPLX = strHangGPLX[0];
                                try
                                {
                                    dsInGPLX.HangGPLX = dsInGPLX.HangGPLX.ToUpper().Replace("B11", "B1");
                                }
                                catch { }
                                dsInGPLX.MoTaVN = strHangGPLX[1];
                                dsInGPLX.MoTaEN = dsInGPLX.MoTaVN;
                                dsInGPLX.NgayTT = strHangGPLX[2];

                                dsInGPLX.NgaySinh = this.ChuanHoaNgaySinh(dsInGPLX.NgaySinh.Trim());
                                // Unlike the pre-approval branch, the signer's image goes to the
                                // front-image renderer.
                                XuLyInGPLX.BaBT_CreatFrontImage(dsInGPLX, truong_phong, ref anhMatTruoc);
                            }
                            // The back image is rebuilt in both branches. Both bitmaps are then
                            // scaled to their picture boxes, which are sized 414 by 279 and 414 by
                            // 265.
                            XuLyInGPLX.CreatBackImage(dsInGPLX, false, ref anhMatSau);
                            picMatSau.Image = NORLELIO.GPLX.COMMON.ImageProcess.ResizeImage(anhMatSau, picMatSau.Size);
                            picMatTruoc.Image = NORLELIO.GPLX.COMMON.ImageProcess.ResizeImage(anhMatTruoc, picMatTruoc.Size);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure (preview procedure, missing signer, bad Base64 data, rendering) is
                // shown in a message box, and the previous images stay.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Treats an eight-character string as yyyyMMdd and reorders it to dd/MM/yyyy, e.g.
        /// "19900305" becomes "05/03/1990". Any other length, such as an already formatted
        /// "05/03/1990", is returned unchanged. Callers trim the value first because the substrings
        /// index the untrimmed string.
        /// </summary>
        private string ChuanHoaNgaySinh(String ngaySinh)
        {
            string strRes = "";
            if (ngaySinh.Trim().Length != 8)//Không phải định dạng ngày
            {
                strRes = ngaySinh;
            }
            else
            {
                strRes = ngaySinh.Substring(6, 2) + '/' + ngaySinh.Substring(4, 2) + '/' + ngaySinh.Substring(0, 4);
            }
            return strRes;
        }

        /// <summary>
        /// Clears the search inputs and the grid. The stage combo keeps its selection, and the
        /// picture boxes keep the last preview, because unbinding the grid selects no row.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                txtHoVaTen.Text = string.Empty;
                // The picker's nullable setter is given DateTime.MinValue.
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                txtSoCMT.Text = string.Empty;
                txtSoGplx.Text = string.Empty;
                dgvSearchResults.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ddlBuocXuly_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The licence number box is enabled only from index 1 onward. At index 0 (awaiting
                // number generation) it is disabled but keeps its text, which is still sent with
                // the search.
                this.txtSoGplx.Enabled = this.ddlBuocXuly.SelectedIndex > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Chuẩn hóa thứ tự hạng GPLX
        /// </summary>
        private static string[] ChuanHoaHangGPLX(String inHangGPLX, String inMoTa, String inNgayTT)
        {
            // Returns three strings: the classes joined by ", ", then the descriptions and the
            // issue dates joined by "|", all in the same sorted order.
            string[] strRes = new string[3];

            // The three inputs are split in parallel. Each swap below moves the same position in
            // all three arrays, so a class keeps its own description and date.
            String[] arrHangGPLX = inHangGPLX.Split('|');
            String[] arrMoTa = inMoTa.Split('|');
            String[] arrNgayTT = inNgayTT.Split('|');

            String temp = "";
            if (arrHangGPLX.Length < 1)
            {
                strRes[0] = "";
                strRes[1] = "";
                strRes[2] = "";
                return strRes;
            }
            else if (arrHangGPLX.Length == 1)
            {
                // A single class needs no sorting, so the three inputs are returned unchanged.
                strRes[0] = inHangGPLX;
                strRes[1] = inMoTa;
                strRes[2] = inNgayTT;
                return strRes;
            }
            else
            {
                // An exchange sort: each position i is compared with every later position j, and j
                // is swapped forward when it sorts first. Same-length codes of one to three
                // characters compare character by character. Codes of different lengths compare
                // only their first character when the shorter code has one character, otherwise
                // their first two. Same-length codes longer than three characters are never
                // swapped.
                for (int i = 0; i < arrHangGPLX.Length; i++)
                {
                    for (int j = i + 1; j < arrHangGPLX.Length; j++)
                    {
                        // Equal lengths compare position by position with a case-insensitive
                        // comparison. A swap happens only when the later code's character sorts
                        // first, so equal codes keep their places.
                        if (arrHangGPLX[i].Length == arrHangGPLX[j].Length)
                        {
                            if (arrHangGPLX[i].Length == 1)
                            {
                                if (string.Compare(arrHangGPLX[j].ToUpper(), arrHangGPLX[i].ToUpper()) == -1)
                                {
                                    temp = arrHangGPLX[i];
                                    arrHangGPLX[i] = arrHangGPLX[j];
                                    arrHangGPLX[j] = temp;

                                    temp = arrMoTa[i];
                                    arrMoTa[i] = arrMoTa[j];
                                    arrMoTa[j] = temp;

                                    temp = arrNgayTT[i];
                                    arrNgayTT[i] = arrNgayTT[j];
                                    arrNgayTT[j] = temp;
                                }
                            }
                            else if (arrHangGPLX[i].Length == 2)
                            {
                                int so_sanh = string.Compare(arrHangGPLX[j].Substring(0, 1).ToUpper(), arrHangGPLX[i].Substring(0, 1).ToUpper());
                                if (so_sanh == -1)
                                {
                                    temp = arrHangGPLX[i];
                                    arrHangGPLX[i] = arrHangGPLX[j];
                                    arrHangGPLX[j] = temp;

                                    temp = arrMoTa[i];
                                    arrMoTa[i] = arrMoTa[j];
                                    arrMoTa[j] = temp;

                                    temp = arrNgayTT[i];
                                    arrNgayTT[i] = arrNgayTT[j];
                                    arrNgayTT[j] = temp;
                                }
                                else if (so_sanh == 0)
                                {
                                    if (string.Compare(arrHangGPLX[j].Substring(1, 1).ToUpper(), arrHangGPLX[i].Substring(1, 1).ToUpper()) == -1)
                                    {
                                        temp = arrHangGPLX[i];
                                        arrHangGPLX[i] = arrHangGPLX[j];
                                        arrHangGPLX[j] = temp;

                                        temp = arrMoTa[i];
                                        arrMoTa[i] = arrMoTa[j];
                                        arrMoTa[j] = temp;

                                        temp = arrNgayTT[i];
                                        arrNgayTT[i] = arrNgayTT[j];
                                        arrNgayTT[j] = temp;
                                    }
                                }
                            }
                            else if (arrHangGPLX[i].Length == 3)
                            {
                                int so_sanh = string.Compare(arrHangGPLX[j].Substring(0, 1).ToUpper(), arrHangGPLX[i].Substring(0, 1).ToUpper());
                                if (so_sanh == -1)
                                {
                                    temp = arrHangGPLX[i];
                                    arrHangGPLX[i] = arrHangGPLX[j];
                                    arrHangGPLX[j] = temp;

                                    temp = arrMoTa[i];
                                    arrMoTa[i] = arrMoTa[j];
                                    arrMoTa[j] = temp;

                                    temp = arrNgayTT[i];
                                    arrNgayTT[i] = arrNgayTT[j];
                                    arrNgayTT[j] = temp;
                                }
                                else if (so_sanh == 0)
                                {
                                    int so_sanh1 = string.Compare(arrHangGPLX[j].Substring(1, 1).ToUpper(), arrHangGPLX[i].Substring(1, 1).ToUpper());
                                    if (so_sanh1 == -1)
                                    {
                                        temp = arrHangGPLX[i];
                                        arrHangGPLX[i] = arrHangGPLX[j];
                                        arrHangGPLX[j] = temp;

                                        temp = arrMoTa[i];
                                        arrMoTa[i] = arrMoTa[j];
                                        arrMoTa[j] = temp;

                                        temp = arrNgayTT[i];
                                        arrNgayTT[i] = arrNgayTT[j];
                                        arrNgayTT[j] = temp;
                                    }
                                    else if (so_sanh1 == 0)
                                    {
                                        int so_sanh2 = string.Compare(arrHangGPLX[j].Substring(2, 1).ToUpper(), arrHangGPLX[i].Substring(2, 1).ToUpper());
                                        if (so_sanh2 == -1)
                                        {

                                            temp = arrHangGPLX[i];
                                            arrHangGPLX[i] = arrHangGPLX[j];
                                            arrHangGPLX[j] = temp;

                                            temp = arrMoTa[i];
                                            arrMoTa[i] = arrMoTa[j];
                                            arrMoTa[j] = temp;

                                            temp = arrNgayTT[i];
                                            arrNgayTT[i] = arrNgayTT[j];
                                            arrNgayTT[j] = temp;
                                        }
                                    }
                                }
                            }
                        }
                        else // Độ dài khác nhau
                        {
                            // Example "C|B2|A1": C against B2 has a shorter length of 1, and B
                            // sorts before C, so they swap, giving B2|C|A1. B2 against A1 swaps on
                            // A, giving A1|C|B2. C against B2 swaps again, ending with A1|B2|C.
                            int min = minLength(arrHangGPLX[i], arrHangGPLX[j]);
                            if (min == 1)
                            {
                                if (string.Compare(arrHangGPLX[j].Substring(0, 1).ToUpper(), arrHangGPLX[i].Substring(0, 1).ToUpper()) == -1)
                                {
                                    temp = arrHangGPLX[i];
                                    arrHangGPLX[i] = arrHangGPLX[j];
                                    arrHangGPLX[j] = temp;

                                    temp = arrMoTa[i];
                                    arrMoTa[i] = arrMoTa[j];
                                    arrMoTa[j] = temp;

                                    temp = arrNgayTT[i];
                                    arrNgayTT[i] = arrNgayTT[j];
                                    arrNgayTT[j] = temp;
                                }
                            }
                            else
                            {
                                int so_sanh = string.Compare(arrHangGPLX[j].Substring(0, 1).ToUpper(), arrHangGPLX[i].Substring(0, 1).ToUpper());
                                if (so_sanh == -1)
                                {
                                    temp = arrHangGPLX[i];
                                    arrHangGPLX[i] = arrHangGPLX[j];
                                    arrHangGPLX[j] = temp;

                                    temp = arrMoTa[i];
                                    arrMoTa[i] = arrMoTa[j];
                                    arrMoTa[j] = temp;

                                    temp = arrNgayTT[i];
                                    arrNgayTT[i] = arrNgayTT[j];
                                    arrNgayTT[j] = temp;
                                }
                                else if (so_sanh == 0)
                                {
                                    if (string.Compare(arrHangGPLX[j].Substring(1, 1).ToUpper(), arrHangGPLX[i].Substring(1, 1).ToUpper()) == -1)
                                    {
                                        temp = arrHangGPLX[i];
                                        arrHangGPLX[i] = arrHangGPLX[j];
                                        arrHangGPLX[j] = temp;

                                        temp = arrMoTa[i];
                                        arrMoTa[i] = arrMoTa[j];
                                        arrMoTa[j] = temp;

                                        temp = arrNgayTT[i];
                                        arrNgayTT[i] = arrNgayTT[j];
                                        arrNgayTT[j] = temp;
                                    }
                                }
                            }
                        }
                    }
                }

                // The sorted classes are joined with ", ", e.g. "A1, B2, C". Descriptions and
                // dates stay pipe-joined, so later code can still split them by position.
                strRes[0] = arrHangGPLX[0];
                strRes[1] = arrMoTa[0];
                strRes[2] = arrNgayTT[0];
                for (int i = 1; i < arrHangGPLX.Length; i++)
                {
                    strRes[0] = strRes[0] + ", " + arrHangGPLX[i];
                    strRes[1] = strRes[1] + "|" + arrMoTa[i];
                    strRes[2] = strRes[2] + "|" + arrNgayTT[i];
                }

                return strRes;
            }
        }
        /// <summary>
        /// Returns the shorter string's length; for equal lengths it returns b's length, which is
        /// the same number.
        /// </summary>
        static int minLength(string a, string b)
        {
            if (a.Length < b.Length)
            {
                return a.Length;
            }
            return b.Length;
        }
    }
}
