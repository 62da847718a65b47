using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.PM1AndPM5;

namespace NORLELIO.GPLX.CSDT.PM1.QLHocSinh
{
    /// <summary>
    /// "Import kết quả sát hạch": reads the exam-result file the department exports for this
    /// centre (KetQuaSH.WriteXMLKetQuaSH in 018's result screen; signed, possibly zipped) into the
    /// grid, and "Cập nhật" writes each result on the trainee's file (NguoiLX_HoSoBO.UpdateQKSH).
    /// </summary>
    public class uc_CSDT_ImportKetQuaSH : UserControl
    {
        private TextBox txtDuongDan;
        private DataGridView grdKetQua;
        private List<XMLNguoiLXHoSo> _lstHoSo = new List<XMLNguoiLXHoSo>();

        public uc_CSDT_ImportKetQuaSH()
        {
            Name = "uc_CSDT_ImportKetQuaSH";
            Dock = DockStyle.Fill;
            FlowLayoutPanel tep = ManHinhPM1.Hang(this);
            txtDuongDan = ManHinhPM1.TepDuLieu(tep);
            ManHinhPM1.Nut(tep, "btnDocTep", "&Đọc tệp", delegate { DocTep(); });
            ManHinhPM1.Nut(tep, "btnCapNhat", "&Cập nhật", delegate { CapNhat(); });
            grdKetQua = ManHinhPM1.Luoi(this, "grdKetQua", "MaDK|Mã đăng ký", "SoHoso|Số hồ sơ", "MaKySH|Kỳ sát hạch", "SoBaoDanh|Số báo danh", "LanSH|Lần SH",
                "KetQuaSHLyThuyet|Lý thuyết", "KetQuaSHHinh|Hình", "KetQuaSHDuong|Đường", "KetQuaSH|Kết quả", "SoQDTrungTuyen|Số QĐ trúng tuyển",
                "NgayQDTrungTuyen|Ngày QĐ", "SoGPLX|Số GPLX");
        }

        private void DocTep()
        {
            try
            {
                string tep = ManHinhPM1.DocTep(txtDuongDan);
                _lstHoSo = tep == null ? new List<XMLNguoiLXHoSo>() : KetQuaSH.GetListHoSo(tep);
                grdKetQua.DataSource = _lstHoSo;
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void CapNhat()
        {
            if (_lstHoSo.Count == 0)
            {
                ManHinhPM1.ThongBao("Không có kết quả sát hạch để cập nhật");
                return;
            }
            try
            {
                foreach (XMLNguoiLXHoSo hs in _lstHoSo)
                    NguoiLX_HoSoBO.UpdateQKSH(hs.MaDK, hs.SoHoso, hs.MaKySH, hs.SoBaoDanh, ManHinhPM1.So(hs.LanSH), ManHinhPM1.So(hs.KetQuaSHLyThuyet), hs.NhanXetSHLyThuyet,
                        ManHinhPM1.So(hs.KetQuaSHHinh), hs.NhanXetSHHinh, ManHinhPM1.So(hs.KetQuaSHDuong), hs.NhanXetSHDuong, hs.KetQuaSH, hs.SoQDTrungTuyen,
                        ManHinhPM1.NgayTep(hs.NgayQDTrungTuyen), hs.SoGPLX);
                QTHT.Common.WriteLog(this, "Cập nhật kết quả sát hạch", "Thành công", ManHinhPM1.NguoiDung(this));
                ManHinhPM1.ThongBao(string.Format("Cập nhật kết quả sát hạch của {0} hồ sơ thành công", _lstHoSo.Count));
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
