/*
 * Adds the international-licence mode to the record-intake form: picking the international radio
 * button reconfigures the form, and for a loaded record it captures, shows and stores the driver's
 * signature image. When the operator asks for a signature, a dated folder is built under a
 * configured root and handed to an external signature dialog. The form then expects a file named
 * after the registration code in that folder. When the file exists, its path is saved on the
 * matching international record. GplxQuocte_LoadData restores the birthplace and signature display
 * for an existing record, and KiemTraThongTin_GplxQuocte checks the birthplace before the record
 * is saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Only the checked transition does work; unchecking leaves the form as it is, so another
        /// mode's handler must undo these changes.
        /// </summary>
        private void rdbQuocTe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbQuocTe.Checked)
                {
                    // The group is set before the type list is reloaded, so the reload can use it.
                    NhomHS = 5;
                    grbKySH.Enabled = false;
                    NapDanhMucLoaiHS();
                    // Clearing both selections and both grids keeps data from the previous mode
                    // from carrying into international intake.
                    cboLoaiHS.SelectedValue = string.Empty;
                    cboHangGPLX.SelectedValue = string.Empty;
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;

                    tsbtnInGiayHen.Text = "In giấy hẹn trả";
                    // This is always true here, because the block only runs while the button is
                    // checked.
                    btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                    DisplayGplxQuocteControls(true);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requires a registration code and international mode; otherwise it only warns.
        /// </summary>
        private void btnThunhanAnhChukyNguoiLx_Click(object sender, EventArgs e)
        {
            string chr = @"\";
            try
            {
                if (!string.IsNullOrEmpty(txtMaDK.Text) && rdbQuocTe.Checked)
                {
                    StringBuilder strPathAnhChuKy = new StringBuilder("");

                    // The path is the configured root, a backslash, then an eight-digit
                    // year-month-day folder, which is created if missing.
                    strPathAnhChuKy.Append(QTHT_ThamSoHTBO.GetGiaTriThamSo("DUONGDAN_ANH_CHUKY"));
                    strPathAnhChuKy.Append(chr);
                    strPathAnhChuKy.Append(string.Format("{0:yyyyMMdd}", DateTime.Now));
                    if (!System.IO.Directory.Exists(strPathAnhChuKy.ToString()))
                        System.IO.Directory.CreateDirectory(strPathAnhChuKy.ToString());

                    // The dialog gets only the folder path, because the builder has not yet had
                    // the file name appended.
                    CallCreateChuKy(strPathAnhChuKy);
                    // This extends the same builder to the expected file path, folder\code.jpg.
                    strPathAnhChuKy.Append(chr);
                    strPathAnhChuKy.Append(txtMaDK.Text);
                    strPathAnhChuKy.Append(".jpg");
                    // A missing file leaves the stored path unchanged and blanks the label.
                    if (!System.IO.File.Exists(strPathAnhChuKy.ToString()))
                    {
                        Utils.ShowMessageBox(Utils.MessType.MsgWarning, "Không tìm thấy ảnh chữ ký của người lái xe: " + strPathAnhChuKy.ToString());
                        lblDuongDanAnhChuKy.Text = string.Empty;
                    }
                    else
                    {
                        lblDuongDanAnhChuKy.Text = strPathAnhChuKy.ToString();
                        ViewAnhChuKy(lblDuongDanAnhChuKy.Text);

                        // A fresh context is assigned to the shared field, which
                        // GplxQuocte_LoadData also queries.
                        _dbVpdkCtx = new GPLX_VPDKDataContext(_dbConnectionString);
                        // First throws when no record has this code, and the outer catch shows
                        // that exception's message.
                        NguoiLX_Hoso_Quocte nguoiLXhsQuocte = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.First(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                        nguoiLXhsQuocte.MaDK = txtMaDK.Text.Trim();
                        nguoiLXhsQuocte.ANH_CHU_KY = lblDuongDanAnhChuKy.Text.Trim();
                        _dbVpdkCtx.SubmitChanges();
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.MsgWarning, "Bạn cần chọn Hồ sơ để cập nhật ảnh chữ ký của Người lái xe");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Detaches the displayed image before disposing it, so the picture box never paints a
        /// disposed image; failures are ignored.
        /// </summary>
        private void ClearDisplayAnhChuKy()
        {
            try
            {
                Image imgCurrent = picAnhChuKy.Image;
                picAnhChuKy.Image = null;
                if (imgCurrent != null)
                    imgCurrent.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Any load failure leaves the box empty but visible, instead of raising an error.
        /// </summary>
        private void ViewAnhChuKy(string duongdanAnhChuky)
        {
            picAnhChuKy.Visible = true;
            try
            {
                // The previous image is dropped without disposing it; ClearDisplayAnhChuKy is the
                // path that releases it.
                picAnhChuKy.Image = null;
                if (System.IO.File.Exists(duongdanAnhChuky))
                {
                    Image imgInput = Image.FromFile(duongdanAnhChuky);
                    picAnhChuKy.Image = imgInput;
                    picAnhChuKy.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch
            {
                picAnhChuKy.Image = null;
            }
        }

        /// <summary>
        /// Releases the current image first, because Image.FromFile keeps its source file open
        /// until the image is disposed.
        /// </summary>
        private void CallCreateChuKy(StringBuilder strDuongdanAnhChuky)
        {
            ClearDisplayAnhChuKy();
            try
            {
                ViettelSig.SigDialog p_sig = new ViettelSig.SigDialog();
                // The folder, the registration code as the file name, and the extension match the
                // path the caller checks afterwards.
                p_sig.StartSig(strDuongdanAnhChuky.ToString(), txtMaDK.Text, "jpg");
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Any exception, including a combo box with no selection, makes the check fail.
        /// </summary>
        bool KiemTraThongTin_GplxQuocte()
        {
            error_GplxQuocte.Clear();
            try
            {
                string strLoaiHS = cboLoaiHS.SelectedValue.ToString();

                // The birthplace is only required when its control is shown; it needs both typed
                // text and a chosen value.
                if (autoNOI_SINH.Visible)
                {
                    if (string.IsNullOrEmpty(autoNOI_SINH.Text.Trim()) || autoNOI_SINH.Value == null)
                    {
                        error_GplxQuocte.SetError(autoNOI_SINH, "Thiếu thông tin: Nơi sinh");
                        return false;
                    }
                    return true;

                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Does nothing unless the form is in international mode and the code is non-blank. A code
        /// with no record is ignored silently.
        /// </summary>
        private void GplxQuocte_LoadData(string maDK, int loaiHoso)
        {
            try
            {
                if (!string.IsNullOrEmpty(maDK.Trim()) && _isGplxQuocTe)
                {
                    NguoiLX_Hoso_Quocte nguoiLXhs = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.Where(q => q.MaDK.Equals(maDK)).FirstOrDefault();
                    if (nguoiLXhs != null)
                    {
                        autoNOI_SINH.Enabled = true;
                        cboLoaiHS.SelectedValue = loaiHoso;
                        #region Thong tin nguoi lai xe

                        // A null birthplace becomes an empty string before the lookup.
                        string strMaDvhc = string.IsNullOrEmpty(nguoiLXhs.NOI_SINH) ? string.Empty : nguoiLXhs.NOI_SINH;
                        try
                        {
                            // A lookup failure is swallowed, so the rest of the record still
                            // loads.
                            DM_DVHCEntity entDVHC = DM_DVHCBO.SearchMaDVHC(strMaDvhc);
                            if (entDVHC != null)
                            {
                                autoNOI_SINH.Value = entDVHC;
                                autoNOI_SINH.Text = entDVHC.TenNganGon;
                            }
                            else
                                autoNOI_SINH.Value = null;
                        }
                        catch { }

                        btnThunhanAnhChukyNguoiLx.Visible = true;
                        ClearDisplayAnhChuKy();
                        // An empty stored path fails the existence check too, so the user is
                        // warned even when no signature was ever captured.
                        lblDuongDanAnhChuKy.Text = string.IsNullOrEmpty(nguoiLXhs.ANH_CHU_KY) ? string.Empty : nguoiLXhs.ANH_CHU_KY;
                        if (!System.IO.File.Exists(lblDuongDanAnhChuKy.Text))
                        {
                            Utils.ShowMessageBox(Utils.MessType.MsgWarning, "Không tìm thấy ảnh chữ ký của người lái xe: " + lblDuongDanAnhChuKy.Text);
                        }
                        else
                        {
                            ViewAnhChuKy(lblDuongDanAnhChuKy.Text);
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the current list to the dialog and reads it back once the modal dialog closes.
        /// </summary>
        private void btnAddNewGplxDaCo_Click(object sender, EventArgs e)
        {
            NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.frmAddNewGplxDaCo frmAddNewGplxDaCo = new NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10.frmAddNewGplxDaCo();
            frmAddNewGplxDaCo.ListGplxHiencos = _lstGplxHienco;
            frmAddNewGplxDaCo.ShowDialog();
            _lstGplxHienco = frmAddNewGplxDaCo.ListGplxHiencos;
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then defers to the
        /// base form.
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
