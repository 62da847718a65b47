using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CSDT.PM1
{
    /// <summary>
    /// Submenu "Quản lý CSĐT" of ucMenuPM1 (put in pnFunction): the centre's instructors,
    /// classrooms and practice vehicles, each screen opened as a tab of tabViewMain.
    /// </summary>
    public class ucQuanLyCSDT : UserControl
    {
        public ucQuanLyCSDT()
        {
            Name = "ucQuanLyCSDT";
            Size = new System.Drawing.Size(218, 600);
            ManHinhPM1.NutMenu(this, "btnGiaoVien", "Quản lý giáo viên", delegate { ManHinhPM1.MoTab(this, "Quản lý giáo viên", new QLCSDT.ucQuanLyGiaoVien()); });
            ManHinhPM1.NutMenu(this, "btnPhongHoc", "Quản lý phòng học", delegate { ManHinhPM1.MoTab(this, "Quản lý phòng học", new QLCSDT.ucQuanLyPhongHoc()); });
            ManHinhPM1.NutMenu(this, "btnXeTap", "Quản lý xe tập", delegate { ManHinhPM1.MoTab(this, "Quản lý xe tập", new QLCSDT.ucQuanLyXeTap()); });
            Load += delegate
            {
                Dock = DockStyle.Fill;
                QTHT.Common.CheckFunction(ParentForm, this);
            };
        }
    }
}
