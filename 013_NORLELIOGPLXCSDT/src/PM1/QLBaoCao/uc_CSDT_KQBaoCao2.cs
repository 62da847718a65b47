using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.PM1AndPM5;

namespace NORLELIO.GPLX.CSDT.PM1.QLBaoCao
{
    /// <summary>
    /// "Cập nhật KQ báo cáo 2": reads the department's result file of a second report
    /// (BC2DAL.GetKQBC2HoSo; signed, possibly zipped) into the grid, and "Cập nhật" writes on each
    /// file whether it was accepted, the rejection reason and the exam session it is put in
    /// (NguoiLX_HoSoBO.UpdateKQBC2).
    /// </summary>
    public class uc_CSDT_KQBaoCao2 : UserControl
    {
        private TextBox txtDuongDan;
        private DataGridView grdKetQua;
        private List<XMLNguoiLXHoSo> _lstHoSo = new List<XMLNguoiLXHoSo>();

        public uc_CSDT_KQBaoCao2()
        {
            Name = "uc_CSDT_KQBaoCao2";
            Dock = DockStyle.Fill;
            FlowLayoutPanel tep = ManHinhPM1.Hang(this);
            txtDuongDan = ManHinhPM1.TepDuLieu(tep);
            ManHinhPM1.Nut(tep, "btnDocTep", "&Đọc tệp", delegate { DocTep(); });
            ManHinhPM1.Nut(tep, "btnCapNhat", "&Cập nhật", delegate { CapNhat(); });
            grdKetQua = ManHinhPM1.Luoi(this, "grdKetQua", "MaDK|Mã đăng ký", "SoHoso|Số hồ sơ", "MaBC2|Mã báo cáo 2", "KetQuaBC2|Kết quả", "KetQuaBC2LyDoTC|Lý do từ chối",
                "KetQuaBC2GhiChu|Ghi chú", "MaKySH|Kỳ sát hạch", "SoBaoDanh|Số báo danh", "LanSH|Lần SH", "SoQDSH|Số QĐ", "NgayQDSH|Ngày QĐ");
        }

        private void DocTep()
        {
            try
            {
                string tep = ManHinhPM1.DocTep(txtDuongDan);
                _lstHoSo = tep == null ? new List<XMLNguoiLXHoSo>() : BC2DAL.GetKQBC2HoSo(tep);
                grdKetQua.DataSource = _lstHoSo;
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }

        private void CapNhat()
        {
            if (_lstHoSo.Count == 0)
            {
                ManHinhPM1.ThongBao("Không có kết quả báo cáo 2 để cập nhật");
                return;
            }
            try
            {
                // KQ_BC2 "1" is accepted; a rejected file carries the reason's code (0 when none).
                foreach (XMLNguoiLXHoSo hs in _lstHoSo)
                    NguoiLX_HoSoBO.UpdateKQBC2(hs.MaDK, hs.SoHoso, hs.MaBC2, ManHinhPM1.So(hs.KetQuaBC2), ManHinhPM1.So(hs.KetQuaBC2LyDoTC) ?? 0, hs.MaKySH,
                        hs.SoBaoDanh, ManHinhPM1.So(hs.LanSH), hs.SoQDSH, ManHinhPM1.NgayTep(hs.NgayQDSH));
                QTHT.Common.WriteLog(this, "Cập nhật kết quả báo cáo 2", "Thành công", ManHinhPM1.NguoiDung(this));
                ManHinhPM1.ThongBao(string.Format("Cập nhật kết quả báo cáo 2 của {0} hồ sơ thành công", _lstHoSo.Count));
            }
            catch (Exception ex) { ManHinhPM1.Loi(ex); }
        }
    }
}
