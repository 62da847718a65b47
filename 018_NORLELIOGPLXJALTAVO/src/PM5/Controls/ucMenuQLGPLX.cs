using System;
using System.Windows.Forms;

using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    /// <summary>
    /// Submenu "Quản lý GPLX" of ucMenuPM5: the licence-management screens (SoGplx,
    /// XacThucDuLieuInGplx, QLGiayPhep), each opened as a tab of the host's tabViewMain, the way
    /// ucMenuQLSH and ucMenuQLDT open theirs, and XulyHosoLoi.ucTimkiemGplx.
    /// </summary>
    public partial class ucMenuQLGPLX : UserControl
    {
        public ucMenuQLGPLX()
        {
            InitializeComponent();
        }

        private void ucMenuQLGPLX_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            Common.CheckFunction(ParentForm, this);
        }

        private void OpenTab(string typeName, string title)
        {
            Control ctrlTabView = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrlTabView != null)
            {
                TabView tabView = (TabView)ctrlTabView;
                object ResultUserControl = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", typeName).Unwrap();
                TabViewItem itemQLDM = new TabViewItem(title, (UserControl)ResultUserControl);
                tabView.AddTab(itemQLDM, true);
            }
        }

        private void cmdTaoSoGplx_Click(object sender, EventArgs e)
        {
            OpenTab("NORLELIO.GPLX.JALTAVO.PM5.Controls.SoGplx.ucTaoSoGplx", "Tạo số GPLX");
        }

        private void cmdXacThucDuLieuIn_Click(object sender, EventArgs e)
        {
            OpenTab("NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx.ucQuanLyGPLXChoDBLenTW", "Xác thực dữ liệu in GPLX");
        }

        private void cmdCapNhatDLTuTW_Click(object sender, EventArgs e)
        {
            OpenTab("NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep.ucQuanLyGPLXCapNhatDLTuTW", "Cập nhật dữ liệu từ Trung ương");
        }

        private void cmdDulieuDongboTW_Click(object sender, EventArgs e)
        {
            OpenTab("NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep.ucDulieuDongboTW_Talvovik", "Kết xuất dữ liệu đồng bộ Trung ương");
        }

        private void cmdXuLyHoSoLoi_Click(object sender, EventArgs e)
        {
            OpenTab("NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi.ucTimkiemGplx", "Xử lý hồ sơ lỗi");
        }
    }
}
