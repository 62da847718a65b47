using System;
using System.Windows.Forms;
using NORLELIO.GPLX.XML;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLSatHach
{
    /// <summary>
    /// Detail of one candidate read from the exam centre's results file (double-click in
    /// ucQLSatHachCapNhatKetQuaSH): the person's fields and those of the dossier with its results.
    /// </summary>
    public class frmKQSHThongTinChiTietThiSinh : Form
    {
        private readonly ListView lvThongTin = new ListView();

        public frmKQSHThongTinChiTietThiSinh()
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
        }

        public void InitDataSearch(XMLNguoiLX objNguoiLX)
        {
            lvThongTin.Items.Clear();
            if (objNguoiLX == null) return;
            AddFields(objNguoiLX);
            if (objNguoiLX.HoSo != null) AddFields(objNguoiLX.HoSo);
        }

        private void AddFields(object obj)
        {
            foreach (var p in obj.GetType().GetProperties())
            {
                if (p.PropertyType != typeof(string)) continue;
                lvThongTin.Items.Add(new ListViewItem(new[] { p.Name, (string)p.GetValue(obj, null) ?? string.Empty }));
            }
        }
    }
}
