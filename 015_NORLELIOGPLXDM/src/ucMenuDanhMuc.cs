/*
 * Builds a vertical menu of catalogue buttons and opens the matching list screen as a new tab in
 * the host form's main tab view when a button is clicked. Every handler follows one path: it
 * searches the parent form for a control named tabViewMain, creates a UserControl from an assembly
 * and full type name through Activator, wraps it in a TabViewItem captioned with a button's text,
 * and adds it to the tab view. The handlers share no state apart from that lookup, so clicks can
 * come in any order, and each click builds a fresh screen instance. Because every lookup starts
 * from ParentForm, the menu has to be hosted on a form that contains that tab view.
 */
using System;
using System.Windows.Forms;

using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DM
{
    public partial class ucMenuDanhMuc : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the buttons, stacks them with DockStyle.Top, and wires their
        /// Click events and this control's Load event to the handlers below; without it none of the
        /// handlers would run.
        /// </summary>
        public ucMenuDanhMuc()
        {
            InitializeComponent();

        }
        private void ucMenuDanhMuc_Load(object sender, EventArgs e)
        {
            // Makes the menu fill the container that hosts it rather than keep the designer's 218
            // by 589 size.
            this.Dock = DockStyle.Fill;
            // Passes the hosting form and this menu to Common.CheckFunction; the designer gives
            // every button a numeric Tag, which the handlers in this class do not read themselves.
            Common.CheckFunction(this.ParentForm, this);
        }
        /// <summary>
        /// Opens the QuocTich.ucList screen in a new tab.
        /// </summary>
        private void btnQuocTich_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one catches and discards any exception, whether from
            // the lookup, the cast or the type load, so a failed click leaves no tab and shows no
            // message.
            try
            {
                // Walks the parent form's control tree for the control named tabViewMain; if none
                // is found the handler ends without opening anything.
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    // A direct cast: if the control with that name is not a TabView, an
                    // InvalidCastException is thrown and lands in the catch.
                    TabView tabViewMain = (TabView)PanelMain;
                    // Loads the type by its full name from the NORLELIO.GPLX.DM assembly and runs
                    // its parameterless constructor; CreateInstance returns an ObjectHandle, so
                    // Unwrap is needed before the cast. A misspelt or renamed type string only
                    // shows up at run time, as an exception.
                    UserControl ucQuocTich = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.QuocTich.ucList").Unwrap();
                    // The tab caption is the button's Text exactly as set in the designer, leading
                    // spaces included, so changing a button label also changes its tab caption.
                    TabViewItem tabViewItem = new TabViewItem(btnQuocTich.Text, ucQuocTich);
                    // Each click adds a new TabViewItem, and this method does not check whether a
                    // tab for the same screen is already open.
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception)
            {

            }
        }
        private void btnLyDoSatHach_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens five screens from the Controls namespace one after another, each with a fixed
        /// caption instead of a button's text.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    // These types live under NORLELIO.GPLX.DM.Controls, a different namespace from
                    // the ucList screens that the menu buttons open.
                    UserControl ucMonHoc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.Controls.ucMonHocLaiXe").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem("Danh mục môn học", ucMonHoc);
                    tabViewMain.AddTab(tabViewItem, true);

                    UserControl ucHinhThucCapGPLX = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.Controls.ucHinhThucCapGPLX").Unwrap();
                    tabViewItem = new TabViewItem("Danh mục HT cấp GPLX", ucHinhThucCapGPLX);
                    tabViewMain.AddTab(tabViewItem, true);

                    // uc and tabViewItem are reused for the remaining screens; each AddTab call
                    // gets its own new item, so reassigning the locals does not touch tabs already
                    // added.
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.Controls.ucNguoiKy").Unwrap();
                    tabViewItem = new TabViewItem("Danh mục người ký", uc);
                    tabViewMain.AddTab(tabViewItem, true);

                    uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.Controls.ucTrangThai").Unwrap();
                    tabViewItem = new TabViewItem("Danh mục trạng thái", uc);
                    tabViewMain.AddTab(tabViewItem, true);

                    uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.Controls.ucGiayToKemTheo").Unwrap();
                    tabViewItem = new TabViewItem("Danh mục giấy tờ đi kèm", uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                // If one of the five creations fails, the tabs added before it stay open and the
                // ones after it are skipped. The error box shows ex.ToString(), which includes the
                // exception type and stack trace as well as the message.
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Uses the same lookup, create and add sequence as btnQuocTich_Click, but reports failures
        /// through MessageUtils instead of discarding them.
        /// </summary>
        private void btnGiayTo_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    // The type string must match GiayTo.ucList in the NORLELIO.GPLX.DM assembly
                    // exactly; the button's name plays no part in which screen is loaded.
                    UserControl ucGiayTo = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.GiayTo.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnGiayTo.Text, ucGiayTo);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens MonHoc.ucList, which is a different type from the Controls.ucMonHocLaiXe screen
        /// that btnTest_Click opens.
        /// </summary>
        private void btnMonHoc_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl ucMonHoc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.MonHoc.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnMonHoc.Text, ucMonHoc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens NoiDungSH.ucList with btnNoiDungSH.Text as caption; the tooltip set on this button
        /// in the designer has no effect on the tab.
        /// </summary>
        private void btnNoiDungSH_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl ucNoiDungSH = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.NoiDungSH.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnNoiDungSH.Text, ucNoiDungSH);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// The screen comes from the LyDoTC namespace, whose name differs from the button's, so
        /// searching the code by button name will not find the type string.
        /// </summary>
        private void btnLyDoTuChoi_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl ucLyDoTuChoi = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.LyDoTC.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnLyDoTuChoi.Text, ucLyDoTuChoi);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens ViPham.ucList. AddTab is the last step, so a failure at any earlier step shows the
        /// error box and adds no tab.
        /// </summary>
        private void btnViPham_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl ucViPham = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.ViPham.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnViPham.Text, ucViPham);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Loads HTCap.ucList, another case where the namespace in the type string does not match
        /// the button name.
        /// </summary>
        private void btnHinhThucCap_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl ucHTCAP = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.HTCap.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnHinhThucCap.Text, ucHTCAP);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens ChuongTrinhHoc.ucList. Its button is added to Controls first, and with
        /// DockStyle.Top the last-added control docks at the top, so this button ends up at the
        /// bottom of the menu (y = 448).
        /// </summary>
        private void btnChuongTrinhHoc_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.ChuongTrinhHoc.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnChuongTrinhHoc.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens HangDaoTao.ucList; btnHangDaoTao_Click further down opens the same type with the
        /// same caption.
        /// </summary>
        private void btnHangDaoTaoLaiXe_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.HangDaoTao.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnHangDaoTaoLaiXe.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens HangGPLX.ucList with btnHangGPLX.Text as caption, which the designer sets with
        /// four leading spaces rather than the five that most buttons use.
        /// </summary>
        private void btnHangGPLX_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.HangGPLX.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnHangGPLX.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens NguoiKy.ucList; btnTest_Click opens a separate Controls.ucNguoiKy type instead.
        /// </summary>
        private void btnNguoiKy_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.NguoiKy.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnNguoiKy.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens LoaiHoso.ucList, whose namespace spelling differs from both the button name and
        /// the LoaiHsoGiayto screen opened below.
        /// </summary>
        private void btnLoaiHS_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.LoaiHoso.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnLoaiHS.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens LoaiHsoGiayto.ucList, a type separate from the LoaiHoso.ucList screen above.
        /// </summary>
        private void btnLoaiHsoGiayto_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.LoaiHsoGiayto.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnLoaiHsoGiayto.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens DonviHanhChinh.ucList; this overload of CreateInstance matches the type name
        /// case-sensitively, so the lowercase v must match the namespace exactly.
        /// </summary>
        private void btnDonViHanhChinh_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.DonviHanhChinh.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnDonViHanhChinh.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Opens DonviGTVT.ucList. Its button is added second to last to Controls, which places it
        /// second from the top at y = 32, just below btnDonViHanhChinh at y = 0.
        /// </summary>
        private void btnDonViGiaoThongVanTai_Click(object sender, EventArgs e)
        {
            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.DonviGTVT.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnDonViGiaoThongVanTai.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        /// <summary>
        /// Does the same as btnHangDaoTaoLaiXe_Click: creates HangDaoTao.ucList and captions the
        /// tab with btnHangDaoTaoLaiXe.Text.
        /// </summary>
        private void btnHangDaoTao_Click(object sender, EventArgs e)
        {

            try
            {
                Control PanelMain = UserLoginUtils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (PanelMain != null)
                {
                    TabView tabViewMain = (TabView)PanelMain;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.DM", "NORLELIO.GPLX.DM.HangDaoTao.ucList").Unwrap();
                    TabViewItem tabViewItem = new TabViewItem(btnHangDaoTaoLaiXe.Text, uc);
                    tabViewMain.AddTab(tabViewItem, true);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
    }
}
