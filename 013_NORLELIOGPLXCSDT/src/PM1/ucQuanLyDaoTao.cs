using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.PM1
{
    /// <summary>
    /// Submenu "Quản lý Đào tạo" of ucMenuPM1 (put in pnFunction): the instructors and vehicles
    /// assigned to each course, and the course's timetable, each opened as a tab of tabViewMain.
    /// </summary>
    public class ucQuanLyDaoTao : UserControl
    {
        public ucQuanLyDaoTao()
        {
            Name = "ucQuanLyDaoTao";
            Size = new System.Drawing.Size(218, 600);
            ManHinhPM1.NutMenu(this, "btnPhanCong", "Phân công giáo viên, xe tập", delegate { ManHinhPM1.MoTab(this, "Phân công giáo viên, xe tập", new QLDaoTao.ucPhanCongGiaoVien()); });
            ManHinhPM1.NutMenu(this, "btnLichHoc", "Lịch học", delegate { ManHinhPM1.MoTab(this, "Lịch học", new QLDaoTao.ucLichHoc()); });
            Load += delegate
            {
                Dock = DockStyle.Fill;
                QTHT.Common.CheckFunction(ParentForm, this);
            };
        }
    }
}
