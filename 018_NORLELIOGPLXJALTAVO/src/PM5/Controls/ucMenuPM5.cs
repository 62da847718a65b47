/*
 * A sidebar menu control that sets which of its buttons are visible when it loads and may start a
 * background download of records covering the last three days. Each button takes one of two paths,
 * and both find their target by searching ParentForm. Some buttons replace everything in the panel
 * named "pnFunction" with a submenu control. The others build a control from an assembly name and
 * a type name and open it as a new tab in the TabView named "tabViewMain". Because of these
 * lookups, the control must be hosted in a form that contains those named controls, or clicks do
 * nothing.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.QTHT;

using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls.TabView;
using LORMETEC.GPLX.DAL.Common;
using log4net;
using Lormetec.Gplx.Dvcm4.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    public partial class ucMenuPM5 : UserControl
    {
        /// <summary>
        /// One static log4net logger for the class; both download methods use it and record only
        /// the exception message.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// This flag selects between the two button sets in Load and between the two testing
        /// submenus. It starts false and nothing in this class assigns it, so the non-branch layout
        /// is what runs.
        /// </summary>
        private bool _isTalvovik = false;
        private LORMETEC.GPLX.DAL.SqliteLib.SystemConfigParameterBO paramBO = null;
        /// <summary>
        /// Read once when the instance is created; DownloadHosoDvcc4Doi checks it to decide whether
        /// to start the worker thread.
        /// </summary>
        private string _MaDonvi = AppConfigUtils.GetMaDonVi();
        private string _UserLogin = AppConfigUtils.GetUserLogin();
        #region [ Contructors ]

        public ucMenuPM5()
        {
            // InitializeComponent wires ucMenuPM5_Load, so the visibility and download logic runs
            // on Load, not in the constructor.
            InitializeComponent();
        }
        #endregion

        #region [ Event ]

        /// <summary>
        /// Load fills the host first and then runs the permission check. Every assignment to
        /// Visible comes after CheckFunction, so for those buttons the flag has the last word over
        /// anything the check set.
        /// </summary>
        private void ucMenuPM5_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            paramBO = new LORMETEC.GPLX.DAL.SqliteLib.SystemConfigParameterBO();
            QTHT.Common.CheckFunction(this.ParentForm, this);
            // With _isTalvovik false, the six print and extract buttons are hidden and
            // cmdQuanLyDaoTao stays visible; with it true, the reverse holds.
            button1.Visible = _isTalvovik;
            btnSoCai.Visible = _isTalvovik;
            btnBangKe.Visible = _isTalvovik;
            btnNhatKyTiepNhan.Visible = _isTalvovik;
            btnXacMinh.Visible = _isTalvovik;
            btnTrinhKy.Visible = _isTalvovik;

            cmdQuanLyDaoTao.Visible = !_isTalvovik;
            // This button is hidden whatever the flag, so its click handler cannot be reached from
            // it while the control is loaded.
            menuHosoDoiDvcm4.Visible = false;
            // This runs last, after the layout is settled; the download work itself runs on a
            // separate thread, so Load does not wait for it.
            DownloadHosoDvcc4Doi();
        }

        /// <summary>
        /// The recursive lookup returns null when no "pnFunction" exists, and the click then does
        /// nothing. Controls.Clear before Add keeps exactly one submenu in the panel. Clear removes
        /// the old submenu but does not dispose it.
        /// </summary>
        private void btnQuanLyDaoTao_Click(object sender, EventArgs e)
        {
            var FunctionPane = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (FunctionPane != null)
            {
                Panel FunctionPanel = (Panel)FunctionPane;

                FunctionPanel.Controls.Clear();

                FunctionPanel.Controls.Add(new ucMenuQLDT());
            }
        }

        private void cmdQuanLySatHach_Click(object sender, EventArgs e)
        {
            // Unlike the sibling handlers, this one catches failures from the lookup or from
            // building the submenu and shows them in a message box instead of letting them escape
            // the click.
            try
            {
                var FunctionPane = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
                if (FunctionPane != null)
                {
                    Panel FunctionPanel = (Panel)FunctionPane;

                    FunctionPanel.Controls.Clear();
                    // The city branch picks its own testing submenu. With _isTalvovik false, the
                    // standard one is always used.
                    if (_isTalvovik)
                    {
                        FunctionPanel.Controls.Add(new ucMenuQLSH_Talvovik());
                    }
                    else
                    {
                        FunctionPanel.Controls.Add(new ucMenuQLSH());
                    }
                }
            }
            catch (Exception v)
            {
                MessageBox.Show(v.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This uses the same replace-the-panel pattern as btnQuanLyDaoTao_Click and has no
        /// try/catch, so an exception from the ucMenuQLGPLX constructor propagates out of the
        /// click.
        /// </summary>
        private void cmdQuanLyGPLX_Click(object sender, EventArgs e)
        {
            var FunctionPane = Utils.FindControlRecursive(this.ParentForm, "pnFunction");
            if (FunctionPane != null)
            {
                Panel FunctionPanel = (Panel)FunctionPane;

                FunctionPanel.Controls.Clear();

                FunctionPanel.Controls.Add(new ucMenuQLGPLX());
            }
        }

        /// <summary>
        /// Activator.CreateInstance(assembly, type) returns an ObjectHandle, and Unwrap yields the
        /// instance. The cast to UserControl throws if the type is not one. A misspelled name
        /// compiles fine and fails only when the button is clicked. Each click builds a fresh
        /// instance and adds another tab.
        /// </summary>
        private void cmdBaoCaoThongKe_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep.ucQuanLyGPLXBaoCaoThongKe").Unwrap();
                TabViewItem menu = new TabViewItem("Báo cáo thống kế GPLX", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        /// <summary>
        /// This button is visible only when _isTalvovik is true; it uses the same create-by-name
        /// tab pattern as cmdBaoCaoThongKe_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.TalvoVik.ucTrichNgangHSMatGPLXCapLai").Unwrap();
                TabViewItem menu = new TabViewItem("In Trích ngang Hồ sơ", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        private void mnu0507_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep.ucTimkiemGplx").Unwrap();
                TabViewItem menu = new TabViewItem("Xử lý hồ sơ lỗi", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        /// <summary>
        /// This and the next four handlers repeat the tab pattern for the hidden print buttons;
        /// only the type name and the tab caption differ.
        /// </summary>
        private void btnSoCai_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.TalvoVik.uc_InSoCai").Unwrap();
                TabViewItem menu = new TabViewItem("In sổ cái", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        private void btnBangKe_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.TalvoVik.uc_InBangKe").Unwrap();
                TabViewItem menu = new TabViewItem("In bảng kê", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        private void btnNhatKyTiepNhan_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.TalvoVik.uc_nhatky_tiepnhan_chuyengiao_trakq").Unwrap();
                TabViewItem menu = new TabViewItem("In nhật ký tiếp nhận", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        private void btnXacMinh_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.TalvoVik.uc_InXacMinh").Unwrap();
                TabViewItem menu = new TabViewItem("In xác minh", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        private void btnTrinhKy_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.TalvoVik.uc_InTrinhKy").Unwrap();
                TabViewItem menu = new TabViewItem("Trình ký giấy phép lái xe", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        /// <summary>
        /// This is the one tab-opening button that stays visible whatever the flag; it loads a
        /// control from the QLCapDoi namespace.
        /// </summary>
        private void btn050301_QLHSCDGPLX_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                object objNew = Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi.ucQLHoSoCapDoiGplx").Unwrap();
                TabViewItem menu = new TabViewItem("Quản lý cấp, đổi GPLX", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        private void menuHosoDoiDvcm4_Click(object sender, EventArgs e)
        {
            var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (tabViewControl != null)
            {
                TabView tabViewMain = (TabView)tabViewControl;
                // The control comes from the separate Lormetec.Gplx.Dvcm4 assembly, so that
                // assembly must be loadable at runtime for this click to succeed.
                object objNew = Activator.CreateInstance("Lormetec.Gplx.Dvcm4", "Lormetec.Gplx.Dvcm4.Controls.ucHosoDoiManagement").Unwrap();
                TabViewItem menu = new TabViewItem("Hồ sơ dịch vụ công mức 4", (UserControl)objNew);
                tabViewMain.AddTab(menu, true);
            }
        }

        /// <summary>
        /// Holds the most recently started download thread; DownloadHosoDvcc4Doi and the thread's
        /// own method both read it.
        /// </summary>
        private System.Threading.Thread t1 = null;
        /// <summary>
        /// The thread starts only when IsDvcm4 is true and the unit code is non-blank and exactly
        /// two characters long. For example, "12" starts a thread, while "123" or an empty code
        /// returns without one. IsBackground lets the process exit without waiting for the thread.
        /// </summary>
        private void DownloadHosoDvcc4Doi()
        {
            try
            {
                if (!AppConfigUtils.IsDvcm4() || string.IsNullOrWhiteSpace(_MaDonvi)) return;
                if (2 == _MaDonvi.Length)
                {
                    t1 = new System.Threading.Thread(new System.Threading.ThreadStart(DoDownloadHosoDvcc4Doi));
                    t1.IsBackground = true;
                    t1.Start();
                }
            }
            catch (Exception oEx)
            {
                logger.Error(oEx.Message);
                if (t1 != null && t1.ThreadState == System.Threading.ThreadState.Running)
                {
                    t1.Abort();
                }
            }
        }
        /// <summary>
        /// This runs on the worker thread. The window runs from three days before now to now, both
        /// formatted yyyy-MM-dd, so for a current day D it passes D-3 and D. Any time of day is
        /// dropped by the format.
        /// </summary>
        private void DoDownloadHosoDvcc4Doi()
        {
            try
            {
                string staDate;
                string endDate;
                DateTime curDate = DateTime.Now;
                curDate = curDate.AddDays(-3);
                staDate = curDate.ToString("yyyy-MM-dd");
                curDate = DateTime.Now;
                endDate = curDate.ToString("yyyy-MM-dd");
                // A new business object is created per run, so nothing from it is shared with the
                // UI thread.
                HosoGplxDoiBO bo = new HosoGplxDoiBO();
                bo.DownloadHosoDvcGplxMuc4Doi(staDate, endDate);
            }
            catch (Exception oEx)
            {
                // Failures are logged by message only, with nothing shown to the user; any UI
                // update from this thread would need to go through Invoke.
                logger.Error(oEx.Message);
            }
            finally
            {
                if (t1 != null && t1.ThreadState == System.Threading.ThreadState.Running)
                {
                    t1.Abort();
                }
            }
        }
        #endregion
    }
}
