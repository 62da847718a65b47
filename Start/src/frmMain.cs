using System;
using System.Windows.Forms;
using NORLELIO.GPLX.QTHT.BO;
using LORMETEC.GPLX.DAL.QTHT.DTO;

namespace GPLX.Start
{
    /// <summary>
    /// Main window. The module menus (ucMenu* user controls) open in pnFunction; their screens open
    /// as tabs of tabViewMain; the footer tsFooter shows the signed-in user (tsplblDangNhap) and the
    /// unit code (tslblMaDonVi), where the menus and screens read them.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain(UserDto nguoiDung)
        {
            InitializeComponent();
            tsplblDangNhap.Text = nguoiDung.UserName;
            tslblMaDonVi.Text = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
            ThemPhanHe();
        }

        #region Phan he
        /// <summary>
        /// The module menus, one line each (the module's project is a ProjectReference of
        /// GPLX.Start.csproj).
        /// </summary>
        private void ThemPhanHe()
        {
            ThemPhanHe("Quản lý danh mục", () => new NORLELIO.GPLX.DM.ucMenuDanhMuc());            // 015
            ThemPhanHe("Đào tạo (PM1)", () => new NORLELIO.GPLX.CSDT.PM1.ucMenuPM1());              // 013
            ThemPhanHe("Thu nhận hồ sơ", () => new NORLELIO.GPLX.CSDT.ucMenuThuNhanHS());          // 013
            ThemPhanHe("Cấp đổi GPLX (PM4)", () => new NORLELIO.GPLX.CSDT.PM4.ucMenuPM4());          // 013
            ThemPhanHe("VPĐK (PM4)", () => new NORLELIO.GPLX.CSDT.PM4.ucMenuPM4Vpdk());              // 013
            ThemPhanHe("Sở GTVT (PM5)", () => new NORLELIO.GPLX.JALTAVO.PM5.Controls.ucMenuPM5());   // 018
            ThemPhanHe("Quản lý đào tạo", () => new NORLELIO.GPLX.JALTAVO.PM5.Controls.ucMenuQLDT()); // 018
            ThemPhanHe("In GPLX (PM6)", () => new NORLELIO.GPLX.JALTAVO.PM6.ucMenuPM6());            // 018
            ThemPhanHe("Trung tâm sát hạch", () => new NORLELIO.GPLX.TTSH.TalvoVik.ucMenu());        // 019
        }

        /// <summary>
        /// A button of the module bar that opens the module's menu in pnFunction.
        /// </summary>
        private void ThemPhanHe(string tenPhanHe, Func<UserControl> taoMenu)
        {
            ToolStripButton btn = new ToolStripButton(tenPhanHe);
            btn.Click += delegate
            {
                UserControl menu = taoMenu();
                menu.Dock = DockStyle.Fill;
                pnFunction.Controls.Clear();
                pnFunction.Controls.Add(menu);
            };
            tsPhanHe.Items.Add(btn);
        }
        #endregion
    }
}
