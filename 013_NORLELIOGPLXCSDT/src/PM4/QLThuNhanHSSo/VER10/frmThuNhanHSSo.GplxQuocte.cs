/*
 * Handles the international driving licence mode of the intake form. It switches the form into
 * that mode, captures a driver's signature image into a per-day folder, and stores the image path
 * on the matching NguoiLX_Hoso_Quocte record. When a record is loaded, it shows that record's
 * birthplace and signature. ClearDisplayAnhChuKy and ViewAnhChuKy share the signature picture box:
 * the first disposes the shown image before a new capture, the second loads an image from disk.
 * Exceptions in the event handlers are shown in an error message box instead of being rethrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Linq;
using System.IO;
using ViettelSig;
using Microsoft.Win32;
using NORLELIO.GPLX.CSDT.PM4.UIHelper;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.QTHT.BO;
using log4net;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.PM4.PrintDocment_Util.QLThuNhanHS.FrmDangKyVaPhatGiaylenh;
using NORLELIO.GPLX.CSDT.PM4.NghiepVu.KSTH.UseControl;
using NORLELIO.GPLX.CSDT.PM4.DuLieuCoBan.DaoTao._udControl;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThuNhanHSSo : System.Windows.Forms.Form
    {
        private void rdbQuocTe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the checked transition does anything, so unchecking this radio leaves the
                // form as it is.
                if (rdbQuocTe.Checked)
                {
                    // Them moi gplx quoc te
                    _NhomHoSo = 5;
                    grbKySH.Enabled = false;
                    NapDanhMucLoaiHS();
                    // Clearing both selections and both grids keeps data from the previous mode
                    // from showing in this one.
                    cboLoaiHS.SelectedValue = string.Empty;
                    cboHangGPLX.SelectedValue = string.Empty;
                    dgvsHoSo.DataSource = null;
                    dgvsHS_GT.DataSource = null;
                    lblNgayHH.Visible = false;

                    tsbtnInGiayHen.Text = "In giấy hẹn trả";

                    // Inside this branch Checked is true, so the capture button is always made
                    // visible here.
                    btnThunhanAnhChukyNguoiLx.Visible = rdbQuocTe.Checked;
                    // Them moi thong tin GPLX Quoc te
                    DisplayGplxQuocteControls(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnThunhanAnhChukyNguoiLx_Click(object sender, EventArgs e)
        {
            // The separator is appended twice: once before the date folder, and once before the
            // file name. With a parameter value P, the dialog gets P\yyyyMMdd and the file looked
            // for is P\yyyyMMdd\<MaDK>.jpg.
            string strDirectory = @"\";
            try
            {
                // Both a registration code and international mode are required; otherwise only the
                // warning below is shown.
                if (!string.IsNullOrEmpty(txtMaDK.Text) && rdbQuocTe.Checked)
                {
                    StringBuilder strDuongdanAnhChuky = new StringBuilder(QTHT_ThamSoHTBO.GetGiaTriThamSo("DUONGDAN_ANH_CHUKY"));
                    strDuongdanAnhChuky.Append(strDirectory);
                    strDuongdanAnhChuky.Append(string.Format("{0:yyyyMMdd}", DateTime.Now));
                    //Check tồn tại thư mục được lưu trong thư mục server (chia thư mục theo ngày)
                    if (!Directory.Exists(strDuongdanAnhChuky.ToString())) Directory.CreateDirectory(strDuongdanAnhChuky.ToString());

                    // pop up capchu ky;
                    CallCreateChuKy(strDuongdanAnhChuky);

                    // The builder is extended only after the dialog call, because the dialog takes
                    // the folder path as a string at call time, not the file name.
                    strDuongdanAnhChuky.Append(strDirectory);
                    strDuongdanAnhChuky.Append(txtMaDK.Text);
                    strDuongdanAnhChuky.Append(".jpg");

                    // If no image is found, the label is cleared and the database record is left
                    // untouched.
                    if (!File.Exists(strDuongdanAnhChuky.ToString()))
                    {
                        Utils.ShowMessageBox(Utils.MessType.MsgWarning, "Không tìm thấy ảnh chữ ký của người lái xe: " + strDuongdanAnhChuky.ToString());
                        lblDuongDanAnhChuKy.Text = string.Empty;
                    }
                    else
                    {
                        lblDuongDanAnhChuKy.Text = strDuongdanAnhChuky.ToString();
                        //Nếu chọn chụp ngoài sẵn rồi thì đưa vào box
                        ViewAnhChuKy(lblDuongDanAnhChuKy.Text);

                        // A fresh data context replaces the shared _dbVpdkCtx field. First throws
                        // when no record has this code, and the outer catch reports that.
                        _dbVpdkCtx = new GPLX_VPDKDataContext(_dbConnectionString);
                        NguoiLX_Hoso_Quocte service = _dbVpdkCtx.NguoiLX_Hoso_Quoctes.First(p => p.MaDK.Equals(txtMaDK.Text.Trim()));
                        service.MaDK = txtMaDK.Text.Trim();
                        service.ANH_CHU_KY = lblDuongDanAnhChuKy.Text.Trim();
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
        /// The image is detached from the box before it is disposed, so the box never holds a
        /// disposed image. Disposing also releases the file lock that Image.FromFile keeps.
        /// </summary>
        private void ClearDisplayAnhChuKy()
        {
            try
            {
                Image oldImage = picAnhChuKy.Image;
                picAnhChuKy.Image = null;
                if (oldImage != null) oldImage.Dispose();
            }
            catch {}
        }
        /// <summary>
        /// The box is made visible even when the file is missing or unreadable; in those cases it
        /// stays empty.
        /// </summary>
        private void ViewAnhChuKy(string duongdanAnhChuky)
        {
            picAnhChuKy.Visible = true;
            try
            {
                picAnhChuKy.Image = null;
                if (System.IO.File.Exists(duongdanAnhChuky))
                {
                    Image img = Image.FromFile(duongdanAnhChuky);
                    picAnhChuKy.Image = img;
                    picAnhChuKy.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch
            {
                picAnhChuKy.Image = null;
            }
        }
        /// <summary>
        /// The shown image is released before capture starts, because a displayed signature keeps
        /// its file open. Exceptions from the dialog are swallowed, so the caller goes on to its
        /// file check and reports a missing image.
        /// </summary>
        private void CallCreateChuKy(StringBuilder strDuongdanAnhChuky)
        {
            ClearDisplayAnhChuKy();
            try
            {
                SigDialog objSigDialog = new SigDialog();
                objSigDialog.StartSig(strDuongdanAnhChuky.ToString(), txtMaDK.Text, "jpg");
            }
            catch { }
        }

        #region Gplx quoc te
        /// <summary>
        /// Birthplace is checked only while its control is visible. On failure, the error provider
        /// marks the control and false is returned.
        /// </summary>
        private bool KiemTraThongTin_GplxQuocte()
        {
            error_GplxQuocte.Clear();

            try
            {
                // If no record type is selected, SelectedValue is null and ToString throws; the
                // catch then turns that into false.
                string maLoaihoso = cboLoaiHS.SelectedValue.ToString();
                // Nơi sinh
                if (autoNOI_SINH.Visible)
                {
                    if (String.IsNullOrEmpty(autoNOI_SINH.Text.Trim()) || autoNOI_SINH.Value == null)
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
        private void GplxQuocte_LoadData(string maDK, int loaiHoso)
        {
            try
            {
                // A null maDK throws on Trim here, and the outer handler shows that error. The
                // lookup uses the shared context without recreating it.
                if (!String.IsNullOrEmpty(maDK.Trim()) && _isGplxQuocTe)
                {
                    NguoiLX_Hoso_Quocte quocte = _dbVpdkCtx.NguoiLX_Hoso_Quoctes
                        .Where(q => q.MaDK.Equals(maDK)).FirstOrDefault();
                    if (quocte != null)
                    {
                        autoNOI_SINH.Enabled = true;
                        cboLoaiHS.SelectedValue = loaiHoso;
                        // NOI SINH
                        string maDVHC = String.IsNullOrEmpty(quocte.NOI_SINH) ? string.Empty : quocte.NOI_SINH;
                        try
                        {
                            // A failed lookup is swallowed by the empty catch, which leaves the
                            // birthplace control as it was.
                            DM_DVHCEntity madvhc = DM_DVHCBO.SearchMaDVHC(maDVHC);
                            if (madvhc != null)
                            {
                                autoNOI_SINH.Value = madvhc;
                                autoNOI_SINH.Text = madvhc.TenNganGon;
                            }
                            else
                            {
                                // Only Value is cleared, so any earlier text stays in the control.
                                autoNOI_SINH.Value = null;
                            }
                        }
                        catch
                        {

                        }
                        #region Anh chu ky
                        btnThunhanAnhChukyNguoiLx.Visible = true;

                        ClearDisplayAnhChuKy();

                        // An empty stored path makes File.Exists false, so the warning then shows
                        // with no path after the colon.
                        lblDuongDanAnhChuKy.Text = String.IsNullOrEmpty(quocte.ANH_CHU_KY) ? string.Empty : quocte.ANH_CHU_KY;
                        if (!File.Exists(lblDuongDanAnhChuKy.Text))
                        {
                            Utils.ShowMessageBox(Utils.MessType.MsgWarning, "Không tìm thấy ảnh chữ ký của người lái xe: " + lblDuongDanAnhChuKy.Text);
                        }
                        else
                        {
                            //Nếu chọn chụp ngoài sẵn rồi thì đưa vào box
                            ViewAnhChuKy(lblDuongDanAnhChuKy.Text);
                        }
                        #endregion
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components, which are disposed only on an
            // explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
