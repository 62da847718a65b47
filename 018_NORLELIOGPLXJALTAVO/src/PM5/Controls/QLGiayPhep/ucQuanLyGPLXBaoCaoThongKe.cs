/*
 * Lets the user choose a report month and year and opens a modal print form for the summary report
 * on issuing and exchanging GPLX for the unit set in the system parameters. On load, the unit code
 * comes from a system parameter and the unit's name from a lookup by that code. The year defaults
 * to the current year and focus moves to the month box. Clicking the view button runs KiemTra
 * first. Only when it returns false are the month, year and unit code passed to the report form,
 * and the result is logged.
 */
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    using System;
    using System.Windows.Forms;
    using NORLELIO.GPLX.COMMON;
    using NORLELIO.GPLX.QTHT;
    using NORLELIO.GPLX.QTHT.BO;

    public partial class ucQuanLyGPLXBaoCaoThongKe : UserControl
    {
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private GroupBox groupBox3;
        private Label label6;
        private Button cmdXemBaoCao;
        private NORLELIO.GPLX.Controls.NumericTextBox ntxNamBaoCao;
        private NORLELIO.GPLX.Controls.NumericTextBox ntxThangBaoCao;
        private Label label3;
        private TextBox txtTenJaltaVo;
        private TextBox txtMaJaltaVo;
        private Label label17;

        public ucQuanLyGPLXBaoCaoThongKe()
        {
            this.InitializeComponent();
        }

        private void ucQuanLyGPLXCapNhatDLTuTW_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            this.SetToolTipAllControl();
            // The name lookup on the next line uses the trimmed code from this box, so this line
            // must run first.
            txtMaJaltaVo.Text = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
            this.txtTenJaltaVo.Text = NORLELIO.GPLX.BO.JALTAVO.BASE.DM_DonViGTVTBOBase.SelectById(new NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_DonViGTVTEntity { MaDV = this.txtMaJaltaVo.Text.Trim() }).TenDV;
            // Only the year gets a default; the month starts empty, so KiemTra rejects a click
            // until a month is entered.
            ntxNamBaoCao.Text = DateTime.Now.Year.ToString();
            ntxThangBaoCao.Focus();
        }

        private void SetToolTipAllControl()
        {
            // A new ToolTip is created on every load and bound only to the view button.
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.cmdXemBaoCao, "Báo cáo tổng hợp cấp, đổi Giấy phép lái xe");
        }

        private void cmdXemBaoCao_Click(object sender, EventArgs e)
        {
            try
            {
                // KiemTra returns true when input is invalid, so the report opens only on false.
                // Each failing check has already shown its message and moved focus.
                if (!KiemTra())
                {
                    NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmInBaoCaoThongKe frm = new NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep.frmInBaoCaoThongKe();
                    // Both boxes are non-empty here because KiemTra passed. A parse failure goes
                    // to the catch block, which shows the error and logs a failure entry.
                    frm.InitValueForm(Convert.ToInt32(ntxThangBaoCao.Text), Convert.ToInt32(ntxNamBaoCao.Text), txtMaJaltaVo.Text);
                    frm.ShowDialog();
                    // ShowDialog blocks, so this success entry is written only after the report
                    // form closes.
                    Common.WriteLog(this, "Xem báo cáo tổng hợp cấp, đổi giấy phép lái xe thành công.", "Thành công", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Lỗi khi xem báo cáo tổng hợp cấp, đổi giấy phép lái xe.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Returns true at the first problem found. The checks run in order: month present, year
        /// present, month range, then year positive.
        /// </summary>
        private bool KiemTra()
        {
            if (string.IsNullOrEmpty(this.ntxThangBaoCao.Text))
            {
                MessageBox.Show("Bạn phải nhập thông tin Tháng báo cáo.", "Thông báo", MessageBoxButtons.OK);
                ntxThangBaoCao.Focus();
                return true;
            }
            else if (string.IsNullOrEmpty(this.ntxNamBaoCao.Text))
            {
                MessageBox.Show("Bạn phải nhập thông tin Năm báo cáo.", "Thông báo", MessageBoxButtons.OK);
                ntxNamBaoCao.Focus();
                return true;
            }
            else
            {
                #region Kiểm tra Tháng báo cáo phải là số nguyên dương có giá trị trong khoảng từ 1..12.
                // Always true at this point, since an empty month was rejected above. For example,
                // "13" fails the first test, "0" fails the second and "7" passes both.
                if (this.ntxThangBaoCao.Text != string.Empty)
                {
                    if (Convert.ToInt32(this.ntxThangBaoCao.Text) > 12)
                    {
                        MessageBox.Show("Thông tin Tháng báo cáo phải là số nguyên dương có giá trị trong khoảng từ 1 đến 12.", "Thông báo", MessageBoxButtons.OK);
                        ntxThangBaoCao.Focus();
                        return true;
                    }
                    if (Convert.ToInt32(this.ntxThangBaoCao.Text) <= 0)
                    {
                        MessageBox.Show("Thông tin Tháng báo cáo phải là số nguyên dương có giá trị trong khoảng từ 1 đến 12.", "Thông báo", MessageBoxButtons.OK);
                        ntxThangBaoCao.Focus();
                        return true;
                    }
                }
                #endregion

                #region Kiểm tra Năm báo cáo phải là số nguyên dương có nếu khác NULL.
                // Only positivity is checked; for example, "2" is accepted. The upper bound on
                // digits comes from the box's MaxLength of 4.
                if (this.ntxNamBaoCao.Text != string.Empty)
                {
                    if (Convert.ToInt32(this.ntxNamBaoCao.Text) <= 0)
                    {
                        MessageBox.Show("Thông tin Năm báo cáo phải là số nguyên dương.", "Thông báo", MessageBoxButtons.OK);
                        ntxNamBaoCao.Focus();
                        return true;
                    }
                }
                #endregion
                // False means every check passed and the caller may build the report.
                return false;
            }
        }
    }
}
