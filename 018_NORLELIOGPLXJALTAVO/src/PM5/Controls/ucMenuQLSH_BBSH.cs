using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls.TabView;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    /// <summary>
    /// Submenu of "Biên bản đi kèm kỳ sát hạch" (ucMenuQLSH.cmdBienBanKemKSH): the papers printed with
    /// an exam session, one button per BBKySH screen, opened as tabs the way ucMenuQLSH opens its own.
    /// The buttons carry no function id: the parent button (050206) is the one the rights check gates.
    /// </summary>
    public partial class ucMenuQLSH_BBSH : UserControl
    {
        #region CONSTRUCTOR AND FORM EVENTS
        public ucMenuQLSH_BBSH()
        {
            InitializeComponent();
        }

        private void ucMenuQLSH_BBSH_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            NORLELIO.GPLX.QTHT.Common.CheckFunction(this.ParentForm, this);
        }
        #endregion

        #region COMMAND EVENTS
        private void OpenTab(string typeName, string title)
        {
            try
            {
                Control ctr = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (ctr != null)
                {
                    TabView objTabView = (TabView)ctr;
                    object obj = System.Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", typeName).Unwrap();
                    TabViewItem tabItem = new TabViewItem(title, (Control)(UserControl)obj);
                    objTabView.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống: " + ex.ToString());
            }
        }

        private void cmdGiayHenSH_Click(object sender, EventArgs e)
        {
            OpenTab("NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH.ucGiayHenSH", "Phiếu dự sát hạch, giấy hẹn trả GPLX");
        }

        private void cmdTongHopKQSH_ChiTiet_Click(object sender, EventArgs e)
        {
            OpenTab("NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH.ucTongHopKQSH_ChiTiet", "Tổng hợp kết quả sát hạch chi tiết");
        }
        #endregion
    }
}
