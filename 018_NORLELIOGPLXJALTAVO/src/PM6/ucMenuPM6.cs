/*
 * Side menu for the GPLX printing section, with one button per screen. Most handlers find the
 * TabView named "tabViewMain" under the host form, create the screen from an assembly name and a
 * type name through Activator.CreateInstance, and add it as a tab; errors there are caught and
 * shown in an error message box. The report handler works differently: it replaces the contents of
 * the panel named "pnFunction". The print-permission button depends on a check made during Load.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DM;

using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.JALTAVO.PM6
{
    public partial class ucMenuPM6 : UserControl
    {
        /// <summary>
        /// Holds the result of CommonBO.CheckIsTalvovik and is filled once in the Load handler.
        /// Until Load runs it is false, while cmdPhanQuyenIn keeps its default visible state from
        /// the designer.
        /// </summary>
        bool _isTalvovik = false;

        public ucMenuPM6()
        {
            InitializeComponent();
        }

        private void ucMenuPM6_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // ParentForm is set only after the control has been placed on a form, so this call
            // belongs in Load and not in the constructor.
            QTHT.Common.CheckFunction(ParentForm, this);

            _isTalvovik = CommonBO.CheckIsTalvovik();
            // Hides the print-permission button unless the check returned true, which leaves
            // cmdPhanQuyenIn_Click with no way to be clicked.
            cmdPhanQuyenIn.Visible = _isTalvovik;
        }


        #region Event

        /// <summary>
        /// The tab handlers in this region share one pattern: find "tabViewMain" anywhere under the
        /// parent form, cast it to TabView, create the screen by name and add it. If no control has
        /// that name, nothing happens. A missing assembly or type, or an object that is not a
        /// TabView or UserControl, throws and ends up in the catch.
        /// </summary>
        private void cmdQuanLyNguoiKy_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    // Unlike the other handlers here, this one loads from the NORLELIO.GPLX.DM
                    // assembly and not from NORLELIO.GPLX.JALTAVO. Unwrap turns the returned
                    // handle into the live object.
                    object o = Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.NguoiKy.ucList").Unwrap();
                    TabViewItem tab = new TabViewItem("Quản lý người ký GPLX", (UserControl)o);
                    tabView.AddTab(tab, true);
                }
            }
            catch (Exception ex)
            {
                // Reports any failure from the lookup, the creation or the tab insertion as an
                // error-type message box, so it does not escape the click event.
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.Loi, ex);
            }
        }

        private void cmdQuanLyInGPLX_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    // The type name is resolved only when the button is clicked, so renaming or
                    // moving ucChonDanhSachIn breaks this button without any compile error.
                    object o = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.ucChonDanhSachIn").Unwrap();
                    TabViewItem tab = new TabViewItem("Chọn danh sách in GPLX", (UserControl)o);
                    tabView.AddTab(tab, true);
                }
            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.Loi, ex);
            }
        }

        /// <summary>
        /// Clears the panel named "pnFunction" and then adds a new ucPhanPhoiGPLX, the distribution
        /// sub-menu, so only that control remains in the panel.
        /// </summary>
        private void btnPhanphoiGPLX_Click(object sender, EventArgs e)
        {
            Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (ctLoad != null)
            {
                Panel p = (Panel)ctLoad;
                p.Controls.Clear();
                p.Controls.Add(new ucPhanPhoiGPLX());
            }
        }

        /// <summary>
        /// Uses the same panel swap as btnPhanphoiGPLX_Click to show ucBaoCao. There is no
        /// try/catch here, so an exception propagates out of the click event.
        /// </summary>
        private void cmdBaoCao_Click(object sender, EventArgs e)
        {
            Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (ctLoad != null)
            {
                // Throws InvalidCastException if the control named "pnFunction" is not a Panel.
                Panel p = (Panel)ctLoad;
                p.Controls.Clear();
                p.Controls.Add(new ucBaoCao());
            }

        }

        private void cmdInPhieuBanGiao_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    // The tab caption differs from the button text set in the designer, so the two
                    // labels have to be edited separately.
                    object o = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn.uc_JALTAVO_InPhieuBanGiaoGPLX").Unwrap();
                    TabViewItem tab = new TabViewItem("In phiếu bàn giao GPLX", (UserControl)o);
                    tabView.AddTab(tab, true);
                }
            }catch(Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.Loi, ex);
            }
            
        }

        private void cmdInMaLo_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    object o = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn.uc_TELVIREX_MaLo_DonVi").Unwrap();
                    TabViewItem tab = new TabViewItem("In Mã lô - Mã Đơn vị", (UserControl)o);
                    tabView.AddTab(tab, true);
                }
            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.Loi, ex);
            }
        }

        private void cmdQuanLyPhoiHong_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    object o = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.ucQuanLyPhoiInHong").Unwrap();
                    TabViewItem tab = new TabViewItem("Quản lý phôi hỏng", (UserControl)o);
                    tabView.AddTab(tab, true);
                }
            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.Loi, ex);
            }
        }

        /// <summary>
        /// This handler can only be reached when the check in Load made cmdPhanQuyenIn visible.
        /// </summary>
        private void cmdPhanQuyenIn_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    object o = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.ucPhanQuyenInGPLX3").Unwrap();
                    TabViewItem tab = new TabViewItem("Phân quyền in GPLX", (UserControl)o);
                    tabView.AddTab(tab, true);
                }
            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.Loi, ex);
            }
        }

        private void cmdQuanLyDongBo_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctLoad = COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                // This handler does not look for a tab that is already open for the same screen.
                // Any such check would have to happen inside AddTab.
                if (ctLoad != null)
                {
                    TabView tabView = (TabView)ctLoad;
                    object o = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.ucQuanLyDongBo").Unwrap();
                    TabViewItem tab = new TabViewItem("Đồng bộ thông tin GPLX đã in", (UserControl)o);
                    tabView.AddTab(tab, true);
                }
            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.Loi, ex);
            }
        }
        #endregion
    }
}
