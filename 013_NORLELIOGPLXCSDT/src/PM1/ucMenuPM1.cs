/*
 * Acts as the side menu of the PM1 module: each button either replaces what is shown in a panel
 * named "pnFunction" or opens a new tab in a TabView named "tabViewMain", both looked up by name
 * from the hosting form. Panel handlers clear the panel and add a freshly constructed control, so
 * each click leaves just that new control in it. Tab handlers build their control by reflection
 * from a type name in the NORLELIO.GPLX.CSDT assembly and wrap it in a TabViewItem with a fixed
 * title. When loaded, the menu fills its container and passes itself and its form to
 * QTHT.Common.CheckFunction.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.CSDT.PM1;
using NORLELIO.GPLX.Controls.TabView;

namespace NORLELIO.GPLX.CSDT.PM1
{
    public partial class ucMenuPM1 : UserControl
    {
        /// <summary>
        /// Starts empty and is set once, in the constructor, from UserLoginUtils.GetUser for the
        /// parent form.
        /// </summary>
        private string _userLogin = "";
        public ucMenuPM1()
        {
            InitializeComponent();
            _userLogin = UserLoginUtils.GetUser(this.ParentForm);
        }

        #region even
        private void btnQuanLyCSDT_Click(object sender, EventArgs e)
        {
            // The panel is looked up by name on every click rather than held in a field; when
            // nothing named pnFunction is found, the click does nothing.
            Control myControl = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (myControl != null)
            {
                Panel pnTabView = (Panel)myControl;
                // Clearing first means the new control replaces, rather than stacks on, whatever
                // the panel showed before.
                pnTabView.Controls.Clear();
                pnTabView.Controls.Add(new ucQuanLyCSDT());
            }
        }

        private void btnQuanLyDaoTao_Click(object sender, EventArgs e)
        {
            Control myControl = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (myControl != null)
            {
                Panel pnTabView = (Panel)myControl;
                pnTabView.Controls.Clear();
                pnTabView.Controls.Add(new ucQuanLyDaoTao());
            }
        }

        private void btnQuanLyHocSinh_Click(object sender, EventArgs e)
        {
            Control myControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (myControl != null)
            {
                TabView tabViewMain = (TabView)myControl;
                // The control is created from an assembly name and a type name, so a renamed or
                // moved type fails only at click time, when CreateInstance or the UserControl cast
                // throws.
                object obj = Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLHocSinh.uc_CSDT_TimKhoaDT_UCCN").Unwrap();

                TabViewItem tabViewItem = new TabViewItem("Cập nhật KQ tốt nghiệp và CCN", (UserControl)obj);
                tabViewMain.AddTab(tabViewItem, true);
            }
        }

        private void btnQuanLyBaoCao_Click(object sender, EventArgs e)
        {
            Control myControl = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (myControl != null)
            {
                Panel pnTabView = (Panel)myControl;
                pnTabView.Controls.Clear();
                pnTabView.Controls.Add(new ucQuanLyBaoCao());
            }
        }

        /// <summary>
        /// Any exception from the lookup, the reflection or the cast is caught and ignored here, so
        /// a failure leaves the tabs unchanged and shows no message.
        /// </summary>
        private void btnQLCapTraGPLX_Click(object sender, EventArgs e)
        {
            try
            {
                Control myControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (myControl != null)
                {
                    TabView tabViewMain = (TabView)myControl;
                    object obj = Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucCapTra").Unwrap();

                    TabViewItem tabViewItem = new TabViewItem("Quản lý cấp trả GPLX", (UserControl)obj);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Load runs once the control is hosted, so ParentForm refers to the containing form at
        /// this point; Dock Fill then stretches the menu over its container.
        /// </summary>
        private void ucMenuPM1_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            QTHT.Common.CheckFunction(this.ParentForm, this);
        }

        private void btnThuNhanHS_Click(object sender, EventArgs e)
        {
            Control myControl = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (myControl != null)
            {
                Panel pnTabView = (Panel)myControl;
                pnTabView.Controls.Clear();
                pnTabView.Controls.Add(new ucMenuThuNhanHS());
            }
        }

        /// <summary>
        /// This button shows ucQuanLyHocSinh in the panel, while btnQuanLyHocSinh opens a tab
        /// instead; button names and the controls they show do not line up.
        /// </summary>
        private void btnKQBCSH_Click(object sender, EventArgs e)
        {
            Control myControl = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (myControl != null)
            {
                Panel pnTabView = (Panel)myControl;
                pnTabView.Controls.Clear();
                pnTabView.Controls.Add(new ucQuanLyHocSinh());
            }
        }

        private void btnInBB_Click(object sender, EventArgs e)
        {
            // Each click creates a new control instance and passes it to AddTab.
            Control myControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (myControl != null)
            {
                TabView tabViewMain = (TabView)myControl;
                object obj = Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLHocSinh.uc_InTongHopKetQuaSatHach").Unwrap();

                TabViewItem tabViewItem = new TabViewItem("In biên bản TH KQ sát hạch", (UserControl)obj);
                tabViewMain.AddTab(tabViewItem, true);
            }
        }

        private void btnQuanLyBaoCao2_Click(object sender, EventArgs e)
        {
            Control myControl = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (myControl != null)
            {
                Panel pnTabView = (Panel)myControl;
                pnTabView.Controls.Clear();
                pnTabView.Controls.Add(new ucQuanLyBaoCao2());
            }
        }
    }
}
