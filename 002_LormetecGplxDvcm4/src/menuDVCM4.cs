/*
 * Side menu with two buttons, each opening a record-management screen as a new tab in the parent
 * form's main tab view. A click finds tabViewMain, creates the screen by type name from the
 * Lormetec.Gplx.Dvcm4 assembly, wraps it in a titled tab and adds it. If tabViewMain is not found,
 * the click does nothing.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.COMMON;

namespace Lormetec.Gplx.Dvcm4
{
    public partial class menuDVCM4 : UserControl
    {
        public menuDVCM4()
        {
            InitializeComponent();
        }

        private void menuDVCM4_Load(object sender, EventArgs e)
        {
            // Fills the parent once loaded, replacing the designer's fixed 227x264 size.
            this.Dock = DockStyle.Fill;
        }

        private void menuHosoDvc4Doi_Click(object sender, EventArgs e)
        {
            Control ctrMain = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrMain != null)
            {
                TabView tabView = (TabView)ctrMain;
                // The type is resolved by name at run time, so renaming that class fails here at
                // run time, not at compile time.
                var uc = Activator.CreateInstance("Lormetec.Gplx.Dvcm4", "Lormetec.Gplx.Dvcm4.Controls.ucHosoDoiManagement").Unwrap();
                TabViewItem tvi = new TabViewItem("Hồ sơ DVCM4 đổi GPLX", (UserControl)uc);
                tabView.AddTab(tvi, true);
            }
        }

        private void menuHosoDvc4Moi_Click(object sender, EventArgs e)
        {
            Control ctrMain = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctrMain != null)
            {
                TabView tabView = (TabView)ctrMain;
                var uc = Activator.CreateInstance("Lormetec.Gplx.Dvcm4", "Lormetec.Gplx.Dvcm4.Controls.ucHosoMoiManagement").Unwrap();
                TabViewItem tvi = new TabViewItem("Hồ sơ DVCM4 cấp mới GPLX", (UserControl)uc);
                tabView.AddTab(tvi, true);
            }
        }
    }
}
