/*
 * A side-menu user control for the exam-session area. Each click handler searches the host form's
 * control tree for "tabViewMain", creates a screen by reflection from the NORLELIO.GPLX.JALTAVO
 * assembly by its full type name, and opens it as a new tab under a fixed Vietnamese caption. The
 * exception is the attached-reports button, which swaps this menu for another menu control inside
 * the "pnFunction" panel. All lookups go through ParentForm, so the control only does anything
 * once it is hosted on a form.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls.TabView;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    public partial class ucMenuQLSH : UserControl
    {
        #region DECLARE
        #endregion

        #region LOCAL METHOD

        #endregion


        #region CONSTRUCTOR AND FORM EVENTS
        /// <summary>
        /// Builds the buttons, their Tag codes and their Click wiring from the designer partial;
        /// nothing else is set up here.
        /// </summary>
        public ucMenuQLSH()
        {
            InitializeComponent();
        }
        #endregion

        #region CONTROL EVENTS

        #endregion

        #region COMMAND EVENTS

        private void cmdQLSatHachDK_Click(object sender, EventArgs e)
        {
            // A null result means no "tabViewMain" exists on the host form, and the click then
            // does nothing.
            Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctr != null)
            {
                // A direct cast, so a control with this name that is not a TabView throws
                // InvalidCastException.
                TabView objTabView = (TabView)ctr;
                // CreateInstance(assembly, typeName) returns an ObjectHandle, and Unwrap yields
                // the instance. A misspelled type or assembly name fails only at click time, not
                // at compile time.
                object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30.ucQLSatHachLapKySatHach_MainNew").Unwrap();
                // The double cast requires the created object to derive from UserControl, or an
                // InvalidCastException is thrown.
                TabViewItem tabItem = new TabViewItem("Lập kỳ sát hạch", (Control)(UserControl)obj);
                objTabView.AddTab(tabItem, true);
            }
        }

        /// <summary>
        /// Same lookup-and-open pattern, targeting the expected examiner-assignment screen.
        /// </summary>
        private void cmdPhanCongSHV_Click(object sender, EventArgs e)
        {
            Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctr != null)
            {
                TabView objTabView = (TabView)ctr;
                object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.ucPCSatHachVienDuKien").Unwrap();
                TabViewItem tabItem = new TabViewItem("Phân công sát hạch viên", (Control)(UserControl)obj);
                objTabView.AddTab(tabItem, true);
            }
        }
        
        /// <summary>
        /// Wrapped in try/catch, so a failed lookup, type load or cast is reported in an error box
        /// instead of leaving the handler.
        /// </summary>
        private void cmdLapKySatHach_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctr != null)
                {
                    TabView objTabView = (TabView)ctr;
                    object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH.ucQDToChucKySH").Unwrap();
                    TabViewItem tabItem = new TabViewItem("Quyết định tổ chức Kỳ sát hạch", (Control)(UserControl)obj);
                    objTabView.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, after a line break.
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống: " + Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// There is no try/catch here, so a failure while creating or casting the screen propagates
        /// out of the click event.
        /// </summary>
        private void cmdCapNhatKQSH_Click(object sender, EventArgs e)
        {
            Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctr != null)
            {
                TabView objTabView = (TabView)ctr;
                object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.ucQLSatHachCapNhatKetQuaSH").Unwrap();
                TabViewItem tabItem = new TabViewItem("Cập nhật kết quả sát hạch", (Control)(UserControl)obj);
                objTabView.AddTab(tabItem, true);
            }
        }
        
        /// <summary>
        /// Opens the detailed results-summary screen in a new tab.
        /// </summary>
        private void cmdTongHopKQSH_Click(object sender, EventArgs e)
        {
            Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctr != null)
            {
                TabView objTabView = (TabView)ctr;
                // The session's results summary is the built BBKySH.ucTongHopKQSH_ChiTiet (no ucQLSatHachDSThiSinh exists).
                object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH.ucTongHopKQSH_ChiTiet").Unwrap();
                TabViewItem tabItem = new TabViewItem("Tổng hợp kết quả sát hạch", (Control)(UserControl)obj);
                objTabView.AddTab(tabItem, true);
            }
        }

        /// <summary>
        /// Replaces the contents of the menu panel rather than opening a tab.
        /// </summary>
        private void cmdBienBanKemKSH_Click(object sender, EventArgs e)
        {
            try
            {
                // Looked up by name, with the same silent no-op when no "pnFunction" is found.
                Control ctr = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
                if (ctr != null)
                {
                    Panel objTabView = (Panel)ctr;
                    // Controls.Clear removes the current children without disposing them, so the
                    // replacement menu becomes the panel's only child.
                    objTabView.Controls.Clear();
                    objTabView.Controls.Add(new ucMenuQLSH_BBSH());
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống: " + ex.ToString());
            }
        }

        private void cmdQLSatHachVien_Click(object sender, EventArgs e)
        {
            Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctr != null)
            {
                TabView objTabView = (TabView)ctr;
                object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.ucQLSatHachVienList").Unwrap();
                TabViewItem tabItem = new TabViewItem("Quản lý sát hạch viên", (Control)(UserControl)obj);
                objTabView.AddTab(tabItem, true);
            }
        }

        /// <summary>
        /// Runs when the control first loads on its form, which is where ParentForm is available.
        /// </summary>
        private void ucMenuQLSH_Load(object sender, EventArgs e)
        {
            // Filling the parent makes the menu take up its container, such as the function panel
            // it is swapped into.
            this.Dock = DockStyle.Fill;
            // Receives both the host form and this menu. The buttons carry six-digit Tag codes,
            // for example "050201".
            NORLELIO.GPLX.QTHT.Common.CheckFunction(this.ParentForm, this);
        }

        /// <summary>
        /// Opens the exam-session list screen, using the same recursive lookup and reflection
        /// pattern.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (ctr != null)
            {
                TabView objTabView = (TabView)ctr;
                object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.ucQLSatHach_DanhSachKySH").Unwrap();
                TabViewItem tabItem = new TabViewItem("Danh sách kỳ sát hạch", (Control)(UserControl)obj);
                objTabView.AddTab(tabItem, true);
            }
        }

        /// <summary>
        /// Opens the screen for the decision recognising passed candidates, with errors shown in a
        /// message box.
        /// </summary>
        private void cmdPheDuyetKSH_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctr != null)
                {
                    TabView objTabView = (TabView)ctr;
                    object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.ucQLPheDuyetKySatHach").Unwrap();
                    TabViewItem tabItem = new TabViewItem("Ra Quyết định công nhận trúng tuyển", (Control)(UserControl)obj);
                    objTabView.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống: " + ex.ToString());
            }
        }

        /// <summary>
        /// Opens the planned-examination screen, with errors shown in a message box.
        /// </summary>
        private void cmdSHDK_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctr != null)
                {
                    TabView objTabView = (TabView)ctr;
                    object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.ucQLSatHachDuKien").Unwrap();
                    TabViewItem tabItem = new TabViewItem("Sát hạch dự kiến", (Control)(UserControl)obj);
                    objTabView.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống: " + ex.ToString());
            }
        }
        #endregion
    }
}
