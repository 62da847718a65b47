using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    /// <summary>
    /// The designer's controls that no field list declared, and the dossier-group radio buttons:
    /// each sets the group (NhomHS) that NapDanhMucLoaiHS lists the dossier types of.
    /// </summary>
    public partial class ucThuNhanHSSo : UserControl
    {
        private System.Windows.Forms.GroupBox grbThongTinKhoaHoc;
        private System.Windows.Forms.Label lbNgayHenTra;
        private System.Windows.Forms.CheckBox chkSHLyThuyet;
        private System.Windows.Forms.CheckBox chkSHThucHanh;
        private System.Windows.Forms.Label lbSoHoSo;
        private System.Windows.Forms.Label lbMaDK;
        private System.Windows.Forms.TextBox txtMaDKHS;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.RadioButton rdbTongCucII;
        private System.Windows.Forms.RadioButton rdbNguoiNuocNgoai;
        private System.Windows.Forms.RadioButton rdbPhaiSH;
        private System.Windows.Forms.RadioButton rdbKhongPhaiSH;

        private void rdbKhongPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbKhongPhaiSH.Checked)
            {
                NhomHS = 1;
                grbKySH.Enabled = true;
                NapDanhMucLoaiHS();
            }
        }

        private void rdbPhaiSH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdbPhaiSH.Checked)
                {
                    NhomHS = 2;
                    grbKySH.Visible = true;
                    grbKySH.Enabled = true;
                    NapKySatHach(sMaKySH);
                    XuLy_CboKySatHach();
                    NapDanhMucLoaiHS();
                }
            }
            catch
            {
            }
        }

        private void rdbNguoiNuocNgoai_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNguoiNuocNgoai.Checked)
            {
                NhomHS = 3;
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
            }
        }

        private void rdbTongCucII_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbTongCucII.Checked)
            {
                NhomHS = 4;
                grbKySH.Enabled = false;
                NapDanhMucLoaiHS();
            }
        }
    }
}
