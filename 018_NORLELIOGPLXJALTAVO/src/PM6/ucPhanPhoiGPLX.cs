/*
 * Sub-menu for GPLX distribution, which the menu control places in the host's "pnFunction" panel.
 * Each of its two buttons finds the TabView named "tabViewMain" under the parent form. It then
 * adds a tab holding a screen created by type name from the PM6.PhanPhoiGPLX namespace.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.QTHT;

using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.JALTAVO.PM6
{
    public partial class ucPhanPhoiGPLX : UserControl
    {
        public ucPhanPhoiGPLX()
        {
            InitializeComponent();
        }

        private void ucPhanPhoiGPLX_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // Common resolves to NORLELIO.GPLX.QTHT.Common through the using directive. This is
            // the same call that ucMenuPM6 makes in its Load handler.
            Common.CheckFunction(ParentForm, this);
        }

        private void btnCapNhatPhanPhoi_Click(object sender, EventArgs e)
        {
            try
            {

                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    // The type is looked up by name at click time. The class must stay in
                    // PM6.PhanPhoiGPLX in the NORLELIO.GPLX.JALTAVO assembly, or no tab opens.
                    object o = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.PhanPhoiGPLX.uc_TELVIREX_DSDuocIn").Unwrap();
                    TabViewItem tab = new TabViewItem("Thông tin phân phối GPLX", (UserControl)o);
                    tabView.AddTab(tab, true); 
                }
            }
            catch (Exception ex)
            {
                // The message is only read into a local and nothing is shown to the user. A
                // missing type or tab view therefore leaves the screen unchanged without any
                // notice.
                string str = ex.Message;
            }
        }

        private void btnTKPhanPhoi_Click(object sender, EventArgs e)
        {
            try
            {

                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    object o = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.PhanPhoiGPLX.uc_TELVIREX_TimKiemPhanPhoi").Unwrap();
                    TabViewItem tab = new TabViewItem("Tìm kiếm phân phối GPLX", (UserControl)o);
                    tabView.AddTab(tab, true);
                }
            }
            catch (Exception ex)
            {
                // As with the update button, an exception ends the click without any message.
                string str = ex.Message;
            }
        }
    }
}
