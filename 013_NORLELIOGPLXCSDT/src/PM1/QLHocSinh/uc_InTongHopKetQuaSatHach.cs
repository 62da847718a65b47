using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FreeImageAPI;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.CSDT.PM1.Reports;

namespace NORLELIO.GPLX.CSDT.PM1.QLHocSinh
{
    /// <summary>
    /// "In biên bản TH KQ sát hạch": the exam-result summary minutes of the centre's candidates in
    /// one session (DSBienBanTongHop, usp_rpt_BienBanTongHopKQSH_ChiTiet), shown in the grid and
    /// printed through the report viewer with each candidate's portrait, as the department's
    /// ucTongHopKQSH_ChiTiet prints its minutes.
    /// </summary>
    public class uc_InTongHopKetQuaSatHach : UserControl
    {
        private ComboBox cboKySH;
        private DataGridView grdThiSinh;

        public uc_InTongHopKetQuaSatHach()
        {
            Name = "uc_InTongHopKetQuaSatHach";
            Dock = DockStyle.Fill;
            FlowLayoutPanel hang = ManHinhPM1.Hang(this);
            // The sessions the centre holds; a session code can also be typed.
            cboKySH = ManHinhPM1.Truong(hang, "Kỳ sát hạch", new ComboBox { Name = "cboKySH" }, 250);
            ManHinhPM1.Nut(hang, "btnInBaoCao", "&In biên bản", delegate { InBienBan(); });
            grdThiSinh = ManHinhPM1.Luoi(this, "grdThiSinh", "SoBD|Số BD", "HoVaTen|Họ và tên", "NgaySinh|Ngày sinh", "SoCMT|Số CMND", "HangGPLX|Hạng",
                "KetQua_LyThuyet|Lý thuyết", "KetQua_Hinh|Hình", "KetQua_Duong|Đường", "KetQuaSH|Kết quả");
            Load += delegate
            {
                try
                {
                    cboKySH.Items.AddRange(KySHBOBase.SelectAll().OrderByDescending(k => k.NgaySH).Select(k => (object)k.MaKySH).ToArray());
                }
                catch (Exception ex) { ManHinhPM1.Loi(ex); }
            };
        }

        private void InBienBan()
        {
            string maKySH = cboKySH.Text.Trim();
            if (maKySH.Length == 0)
            {
                ManHinhPM1.ThongBao("Yêu cầu chọn kỳ sát hạch");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                DSBienBanTongHop ds = new DSBienBanTongHop();
                DSBienBanTongHop.usp_rpt_BienBanTongHopKQSH_ChiTietDataTable dt = (DSBienBanTongHop.usp_rpt_BienBanTongHopKQSH_ChiTietDataTable)ds.Tables["usp_rpt_BienBanTongHopKQSH_ChiTiet"];
                Reports.DSBienBanTongHopTableAdapters.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter ta = new Reports.DSBienBanTongHopTableAdapters.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter();
                ta.Connection.ConnectionString = QTHT.Common.GetConnectionString();
                ta.Fill(dt, maKySH, ManHinhPM1.ThamSo("MA_CSDT"));
                grdThiSinh.DataSource = dt;
                if (dt.Rows.Count == 0)
                {
                    ManHinhPM1.ThongBao("Kỳ sát hạch không có thí sinh của cơ sở đào tạo");
                    return;
                }
                foreach (DataRow dong in dt.Rows)
                {
                    string anh = dong["DuongDanAnh"] as string;
                    if (string.IsNullOrEmpty(anh)) continue;
                    // A portrait that cannot be read leaves that row without a picture.
                    try
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            FreeImageBitmap.FromFile(anh).Save(ms, FREE_IMAGE_FORMAT.FIF_JPEG);
                            dong["ImageStream"] = ms.ToArray();
                        }
                    }
                    catch (Exception) { }
                }
                ReportDocument rpt = new ReportDocument();
                rpt.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM1\Reports\rptBienBanTongHopKQSH.rpt");
                rpt.SetDataSource(ds);
                using (CSDT.Reports.frmBaoCao frm = new CSDT.Reports.frmBaoCao())
                {
                    frm.Text = "Biên bản tổng hợp kết quả sát hạch " + maKySH;
                    frm.crystalReportViewer1.ReportSource = rpt;
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
            finally { Cursor = Cursors.Default; }
        }
    }
}
