/*
 * A side panel with three buttons, each of which opens a print-management screen as a new tab in
 * the host form's main tab view. Every click handler follows the same path: it finds the
 * "tabViewMain" control in the parent form, creates the target user control by type name, wraps it
 * in a TabViewItem with a caption and adds that to the tab view. On Load, the panel docks to fill
 * its container and passes itself and its parent form to QTHT.Common.CheckFunction.
 */
using NORLELIO.GPLX.BO;
using System;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM6
{
    public partial class ucQuanlyIn : UserControl
    {     
        public ucQuanlyIn()
        {
            InitializeComponent();           
        }

        private void btnLuaChonDS_Click(object sender, EventArgs e)
        {
            try
            {
                // The search starts from ParentForm, so this only succeeds once the control sits
                // inside a form that contains a control named "tabViewMain". If none is found, tab
                // is null and the click does nothing.
                Control tab = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (tab != null)
                {
                    // If the found control is not a TabView, this cast throws, and the catch below
                    // ends the click.
                    Controls.TabView.TabView tabConfig = (Controls.TabView.TabView)tab;
                    System.Runtime.Remoting.ObjectHandle objh;
                    // The type is resolved by name from the NORLELIO.GPLX.JALTAVO assembly when the
                    // button is clicked. If that class is renamed or moved, this throws and no tab
                    // opens.
                    objh = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn.uc_TELVIREX_DSChoIn");
                    UserControl uc = (UserControl)objh.Unwrap();
                    Controls.TabView.TabViewItem item = new Controls.TabView.TabViewItem("Lựa chọn danh sách hồ sơ chờ in", uc);

                    tabConfig.AddTab(item, true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup, the creation or the cast all end here, and nothing
                // is shown to the user.
                String str = ex.Message;
            }
        }

        private void btnInDS_Click(object sender, EventArgs e)
        {
            try
            {
                Control tab = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (tab != null)
                {
                    Controls.TabView.TabView tabConfig = (Controls.TabView.TabView)tab;
                    System.Runtime.Remoting.ObjectHandle objh;
                    // This handler follows the same steps as btnLuaChonDS_Click and differs only
                    // in type name and caption.
                    objh = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn.uc_TELVIREX_DSDuocIn");
                    UserControl uc = (UserControl)objh.Unwrap();
                    Controls.TabView.TabViewItem item = new Controls.TabView.TabViewItem("Chọn DS được in và In GPLX", uc);

                    tabConfig.AddTab(item, true);
                }
            }
            catch (Exception ex)
            {
                String str = ex.Message;
            }
        }

        private void ucQuanlyIn_Load(object sender, EventArgs e)
        {
            // Docking in Load makes the panel fill whatever container it was added to.
            this.Dock = DockStyle.Fill;
            NORLELIO.GPLX.QTHT.Common.CheckFunction(this.ParentForm, this);
        }

        private void cmdApproved_Click(object sender, EventArgs e)
        {
            try
            {
                Control tab = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (tab != null)
                {
                    Controls.TabView.TabView tabConfig = (Controls.TabView.TabView)tab;
                    System.Runtime.Remoting.ObjectHandle objh;
                    // This handler also follows the btnLuaChonDS_Click pattern, with its own type
                    // name and caption.
                    objh = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn.uc_TELVIREX_DuyetInGPLX");
                    UserControl uc = (UserControl)objh.Unwrap();
                    Controls.TabView.TabViewItem item = new Controls.TabView.TabViewItem("Duyệt in GPLX", uc);

                    tabConfig.AddTab(item, true);
                }
            }
            catch (Exception ex)
            {
                String str = ex.Message;
            }
        }
    }
}
