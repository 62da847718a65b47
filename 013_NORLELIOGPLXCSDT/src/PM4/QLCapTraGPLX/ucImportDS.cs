using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;

namespace NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX
{
    /// <summary>
    /// Import dữ liệu GPLX đã in: the licences the department has printed for the office's applicants,
    /// taken into the office's hand-over list (those it already holds are left as they are).
    /// </summary>
    public partial class ucImportDS : UserControl
    {
        private List<GplxInfo> _lstGplx = new List<GplxInfo>();

        public ucImportDS()
        {
            InitializeComponent();
        }

        private void btnTaiDS_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _lstGplx = TraGplxBO.GetListGplxPrinted("", "");
                dgvGplx.AutoGenerateColumns = false;
                dgvGplx.DataSource = _lstGplx;
                btnImport.Enabled = _lstGplx.Count > 0;
                lblTongSo.Text = "Tổng số GPLX đã in: " + _lstGplx.Count;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                int soBanGhi = TraGplxBO.ImportDS(_lstGplx, Utils.GetUser(this.ParentForm));
                Utils.ShowMessageBox(Utils.MessType.Information, "Đã import " + soBanGhi + " GPLX đã in.");
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        #region Designer
        private Button btnTaiDS, btnImport;
        private DataGridView dgvGplx;
        private Label lblTongSo;

        private void InitializeComponent()
        {
            this.btnTaiDS = new Button { Name = "btnTaiDS", Text = "&Tải danh sách GPLX đã in", Location = new Point(10, 8), Size = new Size(180, 28) };
            this.dgvGplx = new DataGridView { Name = "dgvGplx", Location = new Point(10, 44), Size = new Size(780, 360), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            string[,] cot = { { "MaDK", "Mã đăng ký" }, { "HoVaTen", "Họ và tên" }, { "SoCMT", "Số CMT" }, { "SoGplx", "Số GPLX" },
                              { "SoSeri", "Số seri" }, { "HangGplx", "Hạng" }, { "NgayInGplx", "Ngày in" }, { "NgayHHGplx", "Ngày hết hạn" } };
            for (int i = 0; i < cot.GetLength(0); i++)
                this.dgvGplx.Columns.Add(new DataGridViewTextBoxColumn { Name = cot[i, 0], DataPropertyName = cot[i, 0], HeaderText = cot[i, 1], Width = 95 });
            this.lblTongSo = new Label { Name = "lblTongSo", Location = new Point(10, 420), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            this.btnImport = new Button { Name = "btnImport", Text = "&Import", Location = new Point(690, 413), Size = new Size(100, 28), Enabled = false, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            this.btnTaiDS.Click += new EventHandler(this.btnTaiDS_Click);
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.Controls.AddRange(new Control[] { btnTaiDS, dgvGplx, lblTongSo, btnImport });
            this.Name = "ucImportDS";
            this.Size = new Size(800, 450);
            this.Dock = DockStyle.Fill;
        }
        #endregion
    }
}
