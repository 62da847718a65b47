using System;
using System.Data;
using System.Drawing;
using System.Linq;
using NORLELIO.GPLX.COMMON;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    public partial class frmUpdateHosoLoi
    {
        /// <summary>
        /// Đổ thông tin hồ sơ (NguoiLX, NguoiLX_HoSo theo mã đăng ký) lên form: các giá trị mà
        /// cmdLuu_Click ghi lại, lựa chọn in GPLX (GetChonInGplx) và danh sách GPLX đã có.
        /// </summary>
        private void LoadInfo()
        {
            try
            {
                NguoiLX objNguoiLx;
                NguoiLX_HoSo objHoSo;
                using (var dbCtx = new TelvirexDbDataClassesDataContext(ConnectionString))
                {
                    objNguoiLx = dbCtx.NguoiLXes.FirstOrDefault(x => x.MaDK == strDangKy);
                    objHoSo = dbCtx.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == strDangKy);
                }
                if (objNguoiLx == null || objHoSo == null)
                    return;

                txtHoVaTen.Text = objNguoiLx.HoVaTen;
                txtHovaTenIn.Text = objNguoiLx.HoVaTenIn;
                try
                {
                    // NgaySinh lưu dạng yyyyMMdd, như cmdLuu_Click ghi.
                    dtpNgaySinh.SetDateTimeValue(DateTime.ParseExact(objNguoiLx.NgaySinh, "yyyyMMdd", null));
                }
                catch
                {
                    dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                }
                cboGioiTinh.SelectedIndex = "M" == objNguoiLx.GioiTinh.ToString() ? 0 : 1;
                txtSoCMND.Text = objNguoiLx.SoCMT;
                txtSO_CMND_CU.Text = objNguoiLx.SO_CMND_CU;
                cboQuocTich.SelectedValue = objNguoiLx.MaQuocTich;

                try
                {
                    pictureBox1.Image = FreeImageLib.jp2ToBitmap(objHoSo.DuongDanAnh);
                }
                catch
                {
                }

                txtMaNoiCuTru.Text = objNguoiLx.NoiCT_MaDVHC;
                LoadDataToAtxt(ref txtMaNoiCuTru);
                if (txtMaNoiCuTru.DataSource is DataTable dtCT && dtCT.Rows.Count > 0)
                    txtMaNoiCuTru.Value = dtCT.Rows[0];
                txtNoiCuTru.Text = objNguoiLx.NoiCT;

                txtMaNoiThuongTru.Text = objNguoiLx.NoiTT_MaDVHC;
                LoadDataToAtxt(ref txtMaNoiThuongTru);
                if (txtMaNoiThuongTru.DataSource is DataTable dtTT && dtTT.Rows.Count > 0)
                    txtMaNoiThuongTru.Value = dtTT.Rows[0];
                txtNoiThuongTru.Text = objNguoiLx.NoiTT;

                txtHangDaoTao.Text = objHoSo.HangDaoTao ?? "";
                txtMaLoaiHoso.Text = objHoSo.MaLoaiHs.ToString();
                txtNamcapLandau.Text = objHoSo.NamcapLandau ?? "";
                cboLoaiHoso.SelectedValue = objHoSo.MaLoaiHs;
                cboHangGplx.SelectedValue = objHoSo.HangGPLX;
                cboInGplx.SelectedIndex = GetChonInGplx(objHoSo.IN_GPLX, objHoSo.HangGPLX);

                LoadGplxHienCoInfoFromDb(objHoSo.SoGPLXDaCo, objHoSo.HangGPLXDaCo, objHoSo.NgayTTGPLXDaCo,
                    Convert.ToString(objHoSo.NgayCapGPLXDaCo), objHoSo.NgayHHGPLXDaCo, objHoSo.DonViCapGPLXDaCo, objHoSo.NoiCapGPLXDaCo);
            }
            catch
            {
                throw;
            }
        }
    }
}
