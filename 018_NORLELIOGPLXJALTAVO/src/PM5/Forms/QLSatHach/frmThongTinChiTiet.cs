using System;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLSatHach
{
    /// <summary>
    /// "Chi tiết" of the pass-decision screen: the candidate's record (usp_PM5_ThongTinHocVien, the
    /// procedure the screen's own detail panel reads) shown field by field, read-only.
    /// </summary>
    public class frmThongTinChiTiet : Form
    {
        private readonly ListView lvThongTin = new ListView();

        public frmThongTinChiTiet(string strMaDK, string strSoHoSo)
        {
            lvThongTin.Dock = DockStyle.Fill;
            lvThongTin.View = View.Details;
            lvThongTin.FullRowSelect = true;
            lvThongTin.Columns.Add("Thông tin", 180);
            lvThongTin.Columns.Add("Giá trị", 360);
            Controls.Add(lvThongTin);
            Text = "Thông tin chi tiết thí sinh";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(580, 520);
            try
            {
                using (GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString()))
                {
                    var r = ctx.usp_PM5_ThongTinHocVien(strMaDK, strSoHoSo).FirstOrDefault();
                    if (r == null) return;
                    foreach (var p in r.GetType().GetProperties())
                    {
                        object v = p.GetValue(r, null);
                        lvThongTin.Items.Add(new ListViewItem(new[] { p.Name, v == null ? string.Empty : (v is DateTime ? ((DateTime)v).ToString("dd/MM/yyyy") : v.ToString()) }));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
