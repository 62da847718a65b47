using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.JALTAVO.TalvoVik.SatHach
{
    /// <summary>
    /// frmNhapHoso's address pickers, toolbar states, paging and record loading (the same steps as
    /// the training-unit intake form frmThuNhanHS).
    /// </summary>
    public partial class frmNhapHoso
    {
        /// <summary>Fills an address picker with the administrative units whose name matches its text.</summary>
        private void LoadDataToAtxt(ref AutoCompleteTextBox atxt)
        {
            SqlConnection connect = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                connect = new SqlConnection(strConn);
                connect.Open();
                SqlCommand cmd = new SqlCommand("usp_DevUser_PM4_ThuNhanHS_DMDVHC", connect);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_Ten", atxt.Text);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    atxt.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (connect != null && connect.State != ConnectionState.Closed) connect.Close();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Delete and both print buttons need at least one selected row, and edit needs exactly
        /// one; delete and edit are enabled only in new-record mode (empty strMaDK).
        /// </summary>
        private void UpdateTSButtons()
        {
            int intSelectedRows = dgvsDSHocVien.SelectedRows.Count;
            if (intSelectedRows == 0)
            {
                tsbtnXoaHS.Enabled = false;
                tsbtnInGiayHen.Enabled = false;
                tsbtnInToKhai.Enabled = false;
            }
            else
            {
                if (string.IsNullOrEmpty(strMaDK))
                {
                    tsbtnXoaHS.Enabled = true;
                }
                tsbtnInGiayHen.Enabled = true;
                tsbtnInToKhai.Enabled = true;
            }
            if (intSelectedRows == 1)
            {
                if (string.IsNullOrEmpty(strMaDK))
                {
                    tsbtnSuaHS.Enabled = true;
                }
            }
            else
            {
                tsbtnSuaHS.Enabled = false;
            }
        }

        private void tstxtTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPage = int.Parse(tscboTrang.Text);
            TimKiemDSHocVien();
        }

        /// <summary>Fills the form from one record: person, application, held licences (pipe-separated lists) and photo.</summary>
        private void LoadThongTin(string maDK, string soHoSo)
        {
            try
            {
                NhapMoi();
                GPLX_CSDTDataContext ctx = new GPLX_CSDTDataContext(strConn);
                NguoiLX nlx = ctx.NguoiLXes.SingleOrDefault(x => x.MaDK == maDK);
                NguoiLX_HoSo hs = ctx.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == maDK && (soHoSo == "" || x.SoHoSo == soHoSo));
                if (nlx == null || hs == null) return;
                txtMaDK.Text = maDK;
                ntxtSoHoSo.Text = hs.SoHoSo;
                txtHoVaTen.Text = nlx.HoVaTen;
                txtTenInGPLX.Text = nlx.HoVaTenIn;
                dtpNgaySinh.Value = DateTime.ParseExact(nlx.NgaySinh, "yyyyMMdd", null);
                cboGioiTinh.SelectedIndex = nlx.GioiTinh == 'M' ? 0 : 1;
                cboQuocTich.SelectedValue = nlx.MaQuocTich;
                txtCMT.Text = nlx.SoCMT;
                dtpNgayCapCMT.SetDateTimeNullableValue(nlx.NgayCapCMT);
                atxtNoiCapCMT.Value = nlx.NoiCapCMT;
                atxtTT_HC.Value = nlx.NoiTT_MaDVHC;
                txtTT_ChiTiet.Text = nlx.NoiTT;
                atxtCT_HC.Value = nlx.NoiCT_MaDVHC;
                txtCT_ChiTiet.Text = nlx.NoiCT;
                ntxtSoNamLX.Text = (hs.SoNamLX ?? 0).ToString();
                ntxtSoKmLX.Text = (hs.SoKmLXAnToan ?? 0).ToString();
                txtGhiChu.Text = hs.GhiChu;
                if (!string.IsNullOrEmpty(hs.SoGPLXDaCo))
                {
                    string[] so = hs.SoGPLXDaCo.Split('|'), hang = (hs.HangGPLXDaCo ?? "").Split('|'), tt = (hs.NgayTTGPLXDaCo ?? "").Split('|'),
                        cap = (hs.NgayCapGPLXDaCo ?? "").Split('|'), hh = (hs.NgayHHGPLXDaCo ?? "").Split('|'),
                        dv = (hs.DonViCapGPLXDaCo ?? "").Split('|'), noi = (hs.NoiCapGPLXDaCo ?? "").Split('|');
                    Func<string[], int, string> o = (a, i) => i < a.Length && a[i] != "" ? a[i] : null;
                    Func<string[], int, object> ngay = (a, i) => o(a, i) == null ? null : (object)DateTime.ParseExact(a[i], "yyyyMMdd", null);
                    for (int i = 0; i < so.Length; i++)
                        dgvsDSGPLXHienCo.Rows.Add(i + 1, so[i], o(hang, i), ngay(tt, i), ngay(cap, i), ngay(hh, i), o(dv, i), o(dv, i), o(noi, i), o(noi, i));
                }
                if (!string.IsNullOrEmpty(hs.DuongDanAnh) && File.Exists(hs.DuongDanAnh))
                {
                    picAnhChanDung.Image = Image.FromFile(hs.DuongDanAnh);
                    picAnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }
    }
}
