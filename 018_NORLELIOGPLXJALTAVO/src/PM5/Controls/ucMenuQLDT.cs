/*
 * A side menu of six flat buttons, stacked at the top in 32-pixel rows, that opens screens in the
 * main window's tab strip. Each click handler looks up the control named "tabViewMain" in the
 * parent form and casts it to TabView. It then creates a screen by assembly and type name, wraps
 * it in a TabViewItem with a caption, and passes it to AddTab with true. The handlers share no
 * state, and each click builds a fresh screen instance. If the parent form has no control by that
 * name, the click does nothing.
 */
using System;
using System.Windows.Forms;

using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    public partial class ucMenuQLDT : UserControl
    {
        public ucMenuQLDT()
        {
            // Creates the buttons, wires each Click to its handler below and hooks Load; the
            // handlers depend on this having run.
            InitializeComponent();
        }

        private void btnQuanLyDaoTaoDK_Click(object sender, EventArgs e)
        {
            // The lookup starts from ParentForm, so the menu must sit in a form that contains the
            // tab view; a control with that name but another type makes the cast below throw
            // InvalidCastException.
            Control ctrlTabView = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrlTabView != null)
            {
                TabView tabView = (TabView)ctrlTabView;      
                // The type is resolved by assembly and full class name at run time, so renaming or
                // moving uQuanLyLichHoc breaks only this click, with an exception, not compilation.
                // The result must derive from UserControl or the cast below throws.
                object ResultUserControl = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao.uQuanLyLichHoc").Unwrap();
                TabViewItem itemQLDM = new TabViewItem("Quản lý khóa học", (UserControl)ResultUserControl);
                // Every handler here passes true as the second argument; what it selects is
                // decided by TabView.
                tabView.AddTab(itemQLDM, true);
            }
        }

        private void btnTiepNhanBC1_Click(object sender, EventArgs e)
        {
            Control ctrlTabView = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrlTabView != null)
            {
                TabView tabView = (TabView)ctrlTabView;
                 // Same steps as the handler above; only the type name and caption differ.
                 object ResultUserControl = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao.ucTiepNhanBC1").Unwrap();
                TabViewItem itemQLDM = new TabViewItem("Tiếp nhận báo cáo 1", (UserControl)ResultUserControl);
                tabView.AddTab(itemQLDM, true);
            }
        }

        private void btnQuanLyBC1_Click(object sender, EventArgs e)
        {
            Control ctrlTabView = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrlTabView != null)
            {
                TabView tabView = (TabView)ctrlTabView;                
                object ResultUserControl = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao.ucQuanLyBaoCao1").Unwrap();
                TabViewItem itemQLDM = new TabViewItem("Quản lý báo cáo 1", (UserControl)ResultUserControl);
                tabView.AddTab(itemQLDM, true);
            }
        }

        private void btnTiepNhanBC2_Click(object sender, EventArgs e)
        {
            Control ctrlTabView = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrlTabView != null)
            {
                TabView tabView = (TabView)ctrlTabView;              
                object ResultUserControl = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao.ucTiepNhanBC2").Unwrap();
                TabViewItem itemQLDM = new TabViewItem("Tiếp nhận báo cáo 2", (UserControl)ResultUserControl);
                tabView.AddTab(itemQLDM, true);
            }
        }

        private void ucMenuQLDT_Load(object sender, EventArgs e)
        {
            // Fill stretches the menu over its container, replacing the designer's fixed 227 by
            // 264 size, while the buttons keep their top-docked 32-pixel rows.
            Dock = DockStyle.Fill;
            // Called after docking, with the hosting form and this menu; each button carries a
            // six-digit Tag code, 050101 to 050106, set in the designer.
            Common.CheckFunction(ParentForm, this);
        }

        private void cmdMatching_Click(object sender, EventArgs e)
        {
            Control ctrlTabView = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrlTabView != null)
            {
                TabView tabView = (TabView)ctrlTabView;
                object ResultUserControl = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao.uc_MatchingReport1ToReport2").Unwrap();
                TabViewItem itemQLDM = new TabViewItem("Đối sánh, phê duyệt Báo cáo 2.", (UserControl)ResultUserControl);
                tabView.AddTab(itemQLDM, true);
            }
        }

        private void mnu050106_Click(object sender, EventArgs e)
        {
            Control ctrlTabView = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrlTabView != null)
            {
                TabView tabView = (TabView)ctrlTabView;
                // Opens ucQuanlyRpt1, a different type from the ucQuanLyBaoCao1 that
                // btnQuanLyBC1_Click opens, although the two tab captions differ only in letter
                // case.
                object ResultUserControl = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLDaoTao.ucQuanlyRpt1").Unwrap();
                TabViewItem itemQLDM = new TabViewItem("Quản lý Báo cáo 1", (UserControl)ResultUserControl);
                tabView.AddTab(itemQLDM, true);
            }
        }
    }
}
