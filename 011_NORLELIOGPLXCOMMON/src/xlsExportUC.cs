using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.COMMON
{
    /// <summary>
    /// Export panel the search screens put on a pop-up form: the rows to export (shown in a grid
    /// when hienThiDuLieu) and a button that saves them to an Excel file through Excel.ExportExcel.
    /// </summary>
    public class xlsExportUC : UserControl
    {
        private readonly DataTable _duLieu;
        private readonly DataGridView grdDuLieu;
        private readonly Button btnXuatExcel;
        private readonly SaveFileDialog saveFileDialog;

        public xlsExportUC(DataTable duLieu, bool hienThiDuLieu)
        {
            _duLieu = duLieu;

            grdDuLieu = new DataGridView();
            grdDuLieu.Name = "grdDuLieu";
            grdDuLieu.Location = new Point(3, 3);
            grdDuLieu.Size = new Size(760, 400);
            grdDuLieu.ReadOnly = true;
            grdDuLieu.AllowUserToAddRows = false;
            grdDuLieu.Visible = hienThiDuLieu;
            grdDuLieu.DataSource = duLieu;

            btnXuatExcel = new Button();
            btnXuatExcel.Name = "btnXuatExcel";
            btnXuatExcel.Text = "&Xuất ra file Excel";
            btnXuatExcel.Size = new Size(140, 25);
            btnXuatExcel.Location = new Point(3, hienThiDuLieu ? 409 : 3);
            btnXuatExcel.Click += btnXuatExcel_Click;

            saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel (*.xls)|*.xls";
            saveFileDialog.DefaultExt = "xls";

            Controls.Add(grdDuLieu);
            Controls.Add(btnXuatExcel);
            Size = new Size(766, btnXuatExcel.Bottom + 3);
        }

        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                Excel.ExportExcel(saveFileDialog.FileName, _duLieu);
                MessageBox.Show("Kết xuất dữ liệu ra Excel thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Không kết xuất được dữ liệu ra Excel: " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
