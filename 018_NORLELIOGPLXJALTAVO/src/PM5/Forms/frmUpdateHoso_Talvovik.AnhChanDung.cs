/*
 * Lets the user refresh a record's photo in one of two ways: one button opens a capture dialog and
 * the other an import dialog. Each dialog is given the login user and the registration code from
 * txtMaDK. After the modal dialog closes, both handlers look up the record by that code and an
 * empty record number. They convert the file at the stored path to a bitmap with
 * FreeImageLib.jp2ToBitmap and show it in pictureBox1, or clear the picture when no path is
 * stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using log4net;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms
{
    public partial class frmUpdateHoso_Talvovik : Form
    {
        private void btnQuetAnh_Click(object sender, EventArgs e)
        {
            try
            {
                string sSoHoSo = "";
                // The length check uses the untrimmed text, so a whitespace-only code passes here,
                // while the lookup below uses the trimmed value.
                if (txtMaDK.Text.Length > 0)
                {
                    NORLELIO.GPLX.CSDT.PM2.frmThuNhanGianTiep frm = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanGianTiep(_sUserLogin, txtMaDK.Text, sSoHoSo, "");
                    // ShowDialog blocks until the dialog closes, so the lookup below reads
                    // whatever the dialog saved.
                    frm.ShowDialog();

                    NguoiLX_HoSoEntity objNLXHSOld = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity objModelSearch = new NguoiLX_HoSoEntity();
                    objModelSearch.MaDK = txtMaDK.Text.Trim();
                    objModelSearch.SoHoSo = sSoHoSo;
                    objNLXHSOld = NguoiLX_HoSoBOBase.SelectById(objModelSearch);
                    // A null or empty path clears the picture box rather than leaving the previous
                    // record's photo on screen.
                    if (!String.IsNullOrEmpty(objNLXHSOld.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(objNLXHSOld.DuongDanAnh);
                        pictureBox1.Image = displayImage;
                    }
                    else
                        pictureBox1.Image = null;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch
            {
            }
        }

        private void btnChonTep_Click(object sender, EventArgs e)
        {
            try
            {
                string sSoHoSo = "";
                if (txtMaDK.Text.Length > 0)
                {
                    NORLELIO.GPLX.CSDT.PM2.frmImport frm = new NORLELIO.GPLX.CSDT.PM2.frmImport(_sUserLogin, txtMaDK.Text, sSoHoSo, "");
                    // Same flow as btnQuetAnh_Click; only the dialog that is opened differs.
                    frm.ShowDialog();

                    NguoiLX_HoSoEntity objNLXHSOld = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity objModelSearch = new NguoiLX_HoSoEntity();
                    objModelSearch.MaDK = txtMaDK.Text.Trim();
                    objModelSearch.SoHoSo = sSoHoSo;
                    objNLXHSOld = NguoiLX_HoSoBOBase.SelectById(objModelSearch);
                    if (!String.IsNullOrEmpty(objNLXHSOld.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(objNLXHSOld.DuongDanAnh);
                        pictureBox1.Image = displayImage;
                    }
                    else
                        pictureBox1.Image = null;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, not from the
        /// finalizer, before the base Form releases its own resources.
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
