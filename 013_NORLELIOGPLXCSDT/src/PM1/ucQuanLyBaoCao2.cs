/*
 * A panel of two buttons, each opening a report screen as a new tab in the parent form's
 * "tabViewMain" tab view. Each click builds the screen from a type name in the NORLELIO.GPLX.CSDT
 * assembly; if no control with that name is found, nothing happens.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls.TabView;

namespace NORLELIO.GPLX.CSDT.PM1
{
    public partial class ucQuanLyBaoCao2 : UserControl
    {
        public ucQuanLyBaoCao2()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

        }

        private void btnBaoCao2_Click(object sender, EventArgs e)
        {
            Control c = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (c != null)
            {
                TabView ctabView = (TabView)c;
                // The screen type is resolved by name at run time, so a wrong name fails only on
                // click; Unwrap turns the returned handle into the control.
                object objBC2 = Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLBaoCao.uc_CSDT_QLBaoCao2").Unwrap();
                TabViewItem proBC2 = new TabViewItem("Quản lý báo cáo 2", (UserControl)objBC2);
                ctabView.AddTab(proBC2, true);
            }
        }

        private void btnQuanLyBC2_Click(object sender, EventArgs e)
        {
            Control c = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (c != null)
            {
                TabView ctabView = (TabView)c;
                object objQLBC2 = Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLBaoCao.uc_CSDT_DSBaoCao2").Unwrap();
                TabViewItem proQLBC2 = new TabViewItem("Danh sách báo cáo 2", (UserControl)objQLBC2);
                ctabView.AddTab(proQLBC2, true);
            }
        }

        private void ucQuanLyBaoCao_Load(object sender, EventArgs e)
        {
            // ParentForm stays null until the control sits on a form, so this call is made in Load
            // rather than the constructor.
            NORLELIO.GPLX.QTHT.Common.CheckFunction(this.ParentForm, this);
        }
        
    }
}
