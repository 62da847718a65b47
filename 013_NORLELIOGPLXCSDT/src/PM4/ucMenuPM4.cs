/*
 * Side menu for the PM4 screens. On load it reads the logged-in user, the connection string and
 * the parent form's "tabViewMain" control, then sets which buttons are visible. Each button either
 * opens a modal form directly or writes _ControlPath and _TabViewItemCaption and calls
 * LoadControlToTabViewMain. That method creates the named type by reflection and adds it to the
 * main tab view as a new tab. Because those two fields are shared, a handler must set both before
 * the call. Every failure is logged through log4net and shown in a message box.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls.TabView;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.CSDT.PM4.DVCC3;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS;
using NORLELIO.GPLX.CSDT.PM2;

namespace NORLELIO.GPLX.CSDT.PM4
{
    public partial class ucMenuPM4 : UserControl
    {
        /// <summary>
        /// The logger is named after the declaring type, ucMenuPM4, so its entries can be filtered
        /// per class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Example log line: "Control Path:\tNORLELIO.GPLX.CSDT.PM4.Reports.ucBaoCao".
        /// </summary>
        private static string _infoMsgFormat = "Control Path:\t{0}";
        /// <summary>
        /// {0} is the control path and {1} the exception message, for example "Control
        /// Path:\tNORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucTraGplx:\t" followed by the message.
        /// </summary>
        private static string _errorMsgFormat = "Control Path:\t{0}:\t{1}";

        /// <summary>
        /// Set in ucMenuPM4_Load from the parent form; null until then. Only
        /// btnThunhanHosoCapdoi_Click reads it.
        /// </summary>
        private string _UserLogin;
        private string _ConnString;
        /// <summary>
        /// Full type name of the screen to open. Each handler overwrites it, and
        /// LoadControlToTabViewMain and the log calls read it.
        /// </summary>
        private string _ControlPath;
        /// <summary>
        /// Tab caption. It is set only by the handlers that load a tab, so the dialog handlers
        /// leave the last caption in place.
        /// </summary>
        private string _TabViewItemCaption;
        /// <summary>
        /// Assembly name passed to Activator.CreateInstance. Every _ControlPath loaded into a tab
        /// is looked up in this assembly.
        /// </summary>
        private static string _DllName = "NORLELIO.GPLX.CSDT";
        private bool _isTalvovik = false;

        /// <summary>
        /// The "tabViewMain" control found on the parent form at load. It stays null if the form
        /// has no control by that name.
        /// </summary>
        private Control _ctlTabViewMain;
        private TabView _tabView;
        private TabViewItem _tabViewItem;

        public ucMenuPM4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Everything here reads ParentForm, so it only works once the control has been placed on a
        /// form.
        /// </summary>
        private void ucMenuPM4_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;

            _UserLogin = Utils.GetUser(this.ParentForm);
            _ConnString = Common.GetConnectionString();
            // If this search finds nothing, later tab loads do nothing at all: no tab opens and no
            // error is shown.
            _ctlTabViewMain = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            Common.CheckFunction(this.ParentForm, this);
            // Hidden on every load regardless of the other flags. Its handler is only reachable if
            // something makes the button visible again.
            btWebcamCapture.Visible = false;

            // _isTalvovik is never assigned in this class, so this always hides mnuTrichNgang and
            // shows the three buttons below.
            mnuTrichNgang.Visible = _isTalvovik;
            btnTKBC.Visible = !_isTalvovik;
            btnTraCuuThongTin.Visible = !_isTalvovik;
            btnImportDL.Visible = !_isTalvovik;
        }

        /// <summary>
        /// Opens the same ucTimKiemHS type as btnTimkiemHosoCapmoi_Click, only under a different
        /// tab caption.
        /// </summary>
        private void btnTimkiemHosoCapdoi_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.ucTimKiemHS";
            _TabViewItemCaption = "Tìm kiếm hồ sơ cấp đổi";

            // Logged before the attempt, so an entry is written even when loading then fails.
            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                LoadControlToTabViewMain();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                // Tab-loading handlers show the full ex.ToString(), while the dialog handlers
                // further down show only ex.Message.
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        private void btnTraGPLX_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucTraGplx";
            _TabViewItemCaption = "Trả GPLX";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                LoadControlToTabViewMain();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        private void btnTKBC_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.Reports.ucBaoCao";
            _TabViewItemCaption = "BCTK hồ sơ cấp đổi";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                LoadControlToTabViewMain();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        private void btnTraCuuThongTin_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.TraCuuThongTin.ucTraCuuThongTin";
            _TabViewItemCaption = "Tra cứu hồ sơ";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                LoadControlToTabViewMain();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        private void btnImportDL_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucImportDS";
            _TabViewItemCaption = "Import dữ liệu GPLX đã in";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                LoadControlToTabViewMain();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }

        }

        /// <summary>
        /// Opens the webcam capture form modally with fixed argument values. There is no try/catch,
        /// so any exception leaves the handler unhandled.
        /// </summary>
        private void btWebcamCapture_Click(object sender, EventArgs e)
        {
            frmThuNhanTuWC frm = new frmThuNhanTuWC("demo_user", "45345", "434", "6765");
            frm.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the other tab handlers, but the type name is looked up in the _DllName
        /// assembly like every other tab.
        /// </summary>
        private void mnuTrichNgang_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.JALTAVO.PM5.Controls.TalvoVik.ucTrichNgangHSMatGPLXCapLai";
            _TabViewItemCaption = "In Trích ngang";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                LoadControlToTabViewMain();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// The designer wires this handler to btnNhatkyTiepnhanHoso. It opens a modal form, so
        /// _ControlPath is used only in the log lines.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.DVCC3.frmDangKyOnline";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                frmDangKyOnline frm = new frmDangKyOnline();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        private void btnBCTraGPLX_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.uc_baocao_tra_gplx";
            _TabViewItemCaption = "Báo cáo trả GPLX";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                LoadControlToTabViewMain();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        private void btnTimkiemHosoCapmoi_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.ucTimKiemHS";
            _TabViewItemCaption = "Tìm kiếm hồ sơ";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                LoadControlToTabViewMain();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Passes _UserLogin to the form, so it depends on ucMenuPM4_Load having run first.
        /// </summary>
        private void btnThunhanHosoCapdoi_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.frmThuNhanHSSo";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                frmThuNhanHSSo frmAdd = new frmThuNhanHSSo(_UserLogin);
                frmAdd.ShowDialog();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void btnThunhanHosoCapmoi_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.frmThuNhanHS";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                frmThuNhanHS frm = new frmThuNhanHS();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Opens the configuration form from the PM2 namespace, not from PM4.
        /// </summary>
        private void btnCauhinhThunhanAnh_Click(object sender, EventArgs e)
        {
            _ControlPath = "NORLELIO.GPLX.CSDT.PM2.frmCauHinh";

            log.InfoFormat(_infoMsgFormat, _ControlPath);
            try
            {
                frmCauHinh frmAdd = new frmCauHinh();
                frmAdd.ShowDialog();
            }
            catch (Exception ex)
            {
                log.ErrorFormat(_errorMsgFormat, _ControlPath, ex.Message);
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }


        /// <summary>
        /// Creates the control named by _ControlPath from _DllName through its public parameterless
        /// constructor and shows it as a new tab captioned _TabViewItemCaption. Callers must set
        /// both fields first.
        /// </summary>
        private void LoadControlToTabViewMain()
        {
            try
            {
                if (_ctlTabViewMain != null)
                {
                    // Throws InvalidCastException if the control found as "tabViewMain" is not a
                    // TabView. The catch below turns that into a plain Exception.
                    _tabView = (TabView)_ctlTabViewMain;
                    // CreateInstance(assembly, type) returns an ObjectHandle, and Unwrap yields
                    // the created object. It fails if the type is missing or has no public
                    // parameterless constructor.
                    object userControl = Activator.CreateInstance(_DllName, _ControlPath).Unwrap();
                    // The cast requires the created type to derive from UserControl.
                    _tabViewItem = new TabViewItem(_TabViewItemCaption, (UserControl)userControl);
                    _tabView.AddTab(_tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                // The new exception carries only the original message, which is what the click
                // handlers then log and display.
                throw new Exception(ex.Message);
            }
        }
    }
}
