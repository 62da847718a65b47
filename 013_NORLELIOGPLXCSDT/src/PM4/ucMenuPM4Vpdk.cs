/*
 * A side-menu user control that opens module screens, either as tabs in the host form's control
 * named "tabViewMain" or as modal dialogs. Tab screens are created by full type name from the CSDT
 * assembly with Activator.CreateInstance and cast to UserControl, so a renamed or moved type fails
 * only when its button is clicked. On load the control fills its parent, passes itself and its
 * form to a permission check, then sets button visibility from the _isTalvovik flag, which also
 * picks the hand-over screen type.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.COMMON;
namespace NORLELIO.GPLX.CSDT.PM4
{
    public partial class ucMenuPM4Vpdk : UserControl
    {
        private const string ASSEMBLY_NAME = "NORLELIO.GPLX.CSDT";
        /// <summary>
        /// Starts false and is not assigned anywhere in this class, so as written the report and
        /// lookup buttons stay visible and the hand-over tab uses ucCapTra.
        /// </summary>
        bool _isTalvovik = false;
        #region Constractor
        public ucMenuPM4Vpdk()
        {
            InitializeComponent();
        }
        #endregion

        #region Event
        private void ucMenuPM4_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // The three visibility assignments below run after this call, so for those buttons
            // they decide the final state.
            NORLELIO.GPLX.QTHT.Common.CheckFunction(this.ParentForm, this);
            btWebcamCapture.Visible = false;
            btnTKBC.Visible = !_isTalvovik;
            btnTraCuuThongTin.Visible = !_isTalvovik;
        }
        //<!---Tìm kiếm hồ sơ!--->
        private void btnTimkiemHosoCapdoi_Click(object sender, EventArgs e)
        {

            try
            {
                // If the form has no control with this name, the click does nothing and shows no
                // message; a control of that name that is not a TabView makes the cast below
                // throw, which the catch reports.
                Control ctrTabView = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctrTabView != null)
                {
                    TabView tabMain = (TabView)ctrTabView;

                    // A missing type or one that is not a UserControl throws here or at the cast,
                    // and the catch shows it; this handler shows the full exception text, while
                    // the other tab handlers show only the message.
                    object objTimKiem = Activator.CreateInstance(ASSEMBLY_NAME, "NORLELIO.GPLX.CSDT.PM4.Vpdk.ucTimKiemHS").Unwrap();
                    TabViewItem tabTimKiemHS = new TabViewItem("Tìm kiếm hồ sơ cấp đổi", (UserControl)objTimKiem);
                    tabMain.AddTab(tabTimKiemHS, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        //<--Nhập liệu--->		
        private void btnThunhanHosoCapdoi_Click(object sender, EventArgs e)
        {
            try
            {
                // The user name is read from the host form and handed to the dialog's constructor.
                string username = Utils.GetUser(this.ParentForm);
                PM4.Vpdk.frmThuNhanHSSo frm = new PM4.Vpdk.frmThuNhanHSSo(username);
                frm.ShowDialog();
            }

            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Has no try/catch, so an exception from the dialog leaves this handler.
        /// </summary>
        private void btnCauhinhThunhanAnh_Click(object sender, EventArgs e)
        {
            PM2.frmCauHinh frm = new PM2.frmCauHinh();
            frm.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Any exception from creating or showing this dialog is caught and dropped, with
            // nothing shown to the user.
            try
            {
                DVCC3.frmDangKyOnline frm = new DVCC3.frmDangKyOnline();
                frm.ShowDialog();
            }
            catch (Exception) { }
        }

        private void btnTraGPLX_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctrTabView = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctrTabView != null)
                {
                    TabView tabMain = (TabView)ctrTabView;                    
                    // Default hand-over screen, replaced below when _isTalvovik is set.
                    string dll = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucCapTra";
                    
                    // Example: with the flag false the tab hosts ucCapTra, with it true ucTraGplx;
                    // the tab title is "Trả GPLX" in both cases.
                    if (_isTalvovik)
                    { dll = "NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX.ucTraGplx"; }

                    object objTimKiem = Activator.CreateInstance(ASSEMBLY_NAME, dll).Unwrap();
                    TabViewItem tabTimKiemHS = new TabViewItem("Trả GPLX", (UserControl)objTimKiem);
                    tabMain.AddTab(tabTimKiemHS, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void btnTKBC_Click(object sender, EventArgs e)
        {
            try
            {

                Control ctrTabView = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctrTabView != null)
                {
                    TabView tabMain = (TabView)ctrTabView;

                    object objTimKiem = Activator.CreateInstance(ASSEMBLY_NAME, "NORLELIO.GPLX.CSDT.PM4.Reports.ucBaoCao").Unwrap();
                    TabViewItem tabTimKiemHS = new TabViewItem("Báo cáo thống kê", (UserControl)objTimKiem);
                    tabMain.AddTab(tabTimKiemHS, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void btnTraCuuThongTin_Click(object sender, EventArgs e)
        {
            try
            {

                Control ctrTabView = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctrTabView != null)
                {
                    TabView tabMain = (TabView)ctrTabView;

                    object objTimKiem = Activator.CreateInstance(ASSEMBLY_NAME, "NORLELIO.GPLX.CSDT.PM4.TraCuuThongTin.ucTraCuuThongTin").Unwrap();
                    TabViewItem tabTimKiemHS = new TabViewItem("Tra cứu thông tin", (UserControl)objTimKiem);
                    tabMain.AddTab(tabTimKiemHS, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void btWebcamCapture_Click(object sender, EventArgs e)
        {
            // Passes fixed literal arguments to the dialog; the button is hidden on load.
            PM2.frmThuNhanTuWC frm = new PM2.frmThuNhanTuWC("demouser", "45345", "434", "6765");
            frm.ShowDialog();
        }
        #endregion
    }
}
