using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn
{
    /// <summary>
    /// In Mã lô - Mã Đơn vị (ucMenuPM6 "In mã lô"): the print batches with their receiving unit
    /// (InBienLaiBanGiaoDAL.SelectBlockIn); a batch chosen shows its cards (SelectChiTietBlock), and
    /// "In mã lô" prints the batch label (PM6\Reports\InMaLo.rpt: the batch and unit codes and its cards).
    /// </summary>
    public class uc_TELVIREX_MaLo_DonVi : UserControl
    {
        private DataGridView dgvLo;
        private DataGridView dgvChiTiet;
        private Button btnInMaLo;
        private CrystalReportViewer crvMaLo;
        private IList<BlockInEntity> lstLo = new List<BlockInEntity>();

        public uc_TELVIREX_MaLo_DonVi()
        {
            InitializeComponent();
        }

        #region Event
        private void uc_TELVIREX_MaLo_DonVi_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            try
            {
                // BlockInEntity holds public fields, which a grid cannot bind: the rows are filled by hand.
                lstLo = new InBienLaiBanGiaoDAL().SelectBlockIn() ?? new List<BlockInEntity>();
                foreach (BlockInEntity lo in lstLo)
                    dgvLo.Rows.Add(lo.MaLo, lo.MaDV, lo.TrangThaiBlock);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi tải danh sách lô: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvLo_SelectionChanged(object sender, EventArgs e)
        {
            BlockInEntity lo = LoDangChon();
            dgvChiTiet.DataSource = lo == null ? null : new InBienLaiBanGiaoDAL().SelectChiTietBlock(lo.MaLo, lo.MaDV);
        }

        private void btnInMaLo_Click(object sender, EventArgs e)
        {
            BlockInEntity lo = LoDangChon();
            if (lo == null)
            {
                MessageBox.Show("Chọn lô cần in mã.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                IList<hoSoInGPLX> lstThe = new InBienLaiBanGiaoDAL().SelectChiTietBlock(lo.MaLo, lo.MaDV);
                ReportDocument rpt = Globals.LoadReportDoc(appConfig.GetCurrentPath() + "PM6\\Reports\\InMaLo.rpt");
                if (rpt == null || lstThe == null)
                    return;
                rpt.SetDataSource(lstThe);
                rpt.SetParameterValue("MaLo", lo.MaLo);
                rpt.SetParameterValue("MaDV", lo.MaDV);
                crvMaLo.ReportSource = rpt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi in mã lô: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private BlockInEntity LoDangChon()
        {
            return dgvLo.CurrentRow == null || dgvLo.CurrentRow.Index >= lstLo.Count ? null : lstLo[dgvLo.CurrentRow.Index];
        }

        private void InitializeComponent()
        {
            this.dgvLo = new DataGridView { Dock = DockStyle.Left, Width = 360, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            this.dgvLo.Columns.Add(new DataGridViewTextBoxColumn { Name = "MaLo", HeaderText = "Mã lô", Width = 140 });
            this.dgvLo.Columns.Add(new DataGridViewTextBoxColumn { Name = "MaDV", HeaderText = "Mã đơn vị", Width = 100 });
            this.dgvLo.Columns.Add(new DataGridViewTextBoxColumn { Name = "TrangThaiBlock", HeaderText = "Trạng thái", Width = 100 });
            this.dgvChiTiet = new DataGridView { Dock = DockStyle.Top, Height = 240, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
            foreach (string[] c in new[] { new[] { "SoGPLX", "Số GPLX" }, new[] { "SoSeri", "Số phôi" }, new[] { "HoVaTen", "Họ và tên" }, new[] { "NgaySinh", "Ngày sinh" }, new[] { "HangGPLX", "Hạng" } })
                this.dgvChiTiet.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1], Width = 130 });
            this.btnInMaLo = new Button { Dock = DockStyle.Top, Height = 30, Text = "In mã lô", Name = "btnInMaLo" };
            this.crvMaLo = new CrystalReportViewer { Dock = DockStyle.Fill, DisplayGroupTree = false };
            this.dgvLo.SelectionChanged += new EventHandler(this.dgvLo_SelectionChanged);
            this.btnInMaLo.Click += new EventHandler(this.btnInMaLo_Click);
            this.Controls.Add(this.crvMaLo);
            this.Controls.Add(this.btnInMaLo);
            this.Controls.Add(this.dgvChiTiet);
            this.Controls.Add(this.dgvLo);
            this.Name = "uc_TELVIREX_MaLo_DonVi";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new EventHandler(this.uc_TELVIREX_MaLo_DonVi_Load);
        }
    }
}
