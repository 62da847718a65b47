using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using NORLELIO.GPLX.BO.JALTAVO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao
{
    /// <summary>
    /// Đối sánh báo cáo 2 with its báo cáo 1 for one report 2 of a training school: the valid candidates
    /// (usp_Danhsachhocvienhople) and the invalid ones (usp_DanhSachInvalid) listed; "Phê duyệt" puts the
    /// valid ones' dossiers awaiting approval and refuses the invalid ones (DoiSanhBc1Bc2BO).
    /// </summary>
    public partial class frmMatchingReport1toReport2
    {
        private readonly List<string> lstMaDKHopLe = new List<string>();
        private readonly List<string> lstMaDKKhongHopLe = new List<string>();

        /// <summary>What "Phê duyệt" did, for the caller to show once the dialog has closed.</summary>
        public string KetQua { get; private set; }

        public frmMatchingReport1toReport2(string sMaBC2, string sMaCSDT)
            : this()
        {
            Text = "Đối sánh, phê duyệt báo cáo 2 " + sMaBC2;
            foreach (var hv in NguoiLX_HoSoBO.SearchDSHVHL(sMaBC2, sMaCSDT))
            {
                grvListValid.Rows.Add(hv.MaDK, hv.SoHoSo, hv.TenTT, hv.HoVaTen, hv.NgaySinh, hv.SoCMT);
                lstMaDKHopLe.Add(hv.MaDK);
            }
            foreach (var hv in NguoiLX_HoSoBO.SearchDSHVKHL(sMaBC2, sMaCSDT))
            {
                grvListInValid.Rows.Add(hv.MaDK, hv.SoHoSo, hv.TenTT, hv.HoVaTen, hv.NgaySinh, hv.SoCMT);
                lstMaDKKhongHopLe.Add(hv.MaDK);
            }
            cmdPheduyet.Click += new EventHandler(this.cmdPheduyet_Click);
        }

        private void cmdPheduyet_Click(object sender, EventArgs e)
        {
            try
            {
                DoiSanhBc1Bc2BO.ThemHoSoChoDuyetBaoCao2(lstMaDKHopLe);
                DoiSanhBc1Bc2BO.TuChoiPheDuyetHoSoBaoCao2(lstMaDKKhongHopLe);
                KetQua = "Đã phê duyệt " + lstMaDKHopLe.Count + " hồ sơ, từ chối " + lstMaDKKhongHopLe.Count + " hồ sơ.";
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi phê duyệt báo cáo 2: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
