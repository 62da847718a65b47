using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    /// <summary>
    /// Date range (approval date) of the edited-applications export; the caller reads FromDate and
    /// ToDate, both null unless "Kết xuất" is pressed.
    /// </summary>
    public class frmExportHosoChinhSua : Form
    {
        protected DateTimePickerEx dtpTuNgay;
        protected DateTimePickerEx dtpDenNgay;
        protected Button cmdKetXuat;
        protected Button cmdDong;

        public DateTime? FromDate { get; protected set; }
        public DateTime? ToDate { get; protected set; }

        public frmExportHosoChinhSua()
        {
            Text = "Kết xuất hồ sơ chỉnh sửa";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(330, 110);
            Controls.Add(new Label { Text = "Từ ngày:", Location = new System.Drawing.Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Đến ngày:", Location = new System.Drawing.Point(12, 45), AutoSize = true });
            dtpTuNgay = new DateTimePickerEx { Name = "dtpTuNgay", Location = new System.Drawing.Point(100, 12), Size = new System.Drawing.Size(210, 20) };
            dtpDenNgay = new DateTimePickerEx { Name = "dtpDenNgay", Location = new System.Drawing.Point(100, 42), Size = new System.Drawing.Size(210, 20) };
            dtpTuNgay.SetDateTimeNullableValue(DateTime.Today);
            dtpDenNgay.SetDateTimeNullableValue(DateTime.Today);
            cmdKetXuat = new Button { Name = "cmdKetXuat", Text = "Kết xuất", Location = new System.Drawing.Point(144, 74), Size = new System.Drawing.Size(80, 26) };
            cmdDong = new Button { Name = "cmdDong", Text = "Đóng", Location = new System.Drawing.Point(230, 74), Size = new System.Drawing.Size(80, 26), DialogResult = DialogResult.Cancel };
            cmdKetXuat.Click += cmdKetXuat_Click;
            Controls.AddRange(new Control[] { dtpTuNgay, dtpDenNgay, cmdKetXuat, cmdDong });
            CancelButton = cmdDong;
        }

        protected virtual void cmdKetXuat_Click(object sender, EventArgs e)
        {
            FromDate = dtpTuNgay.GetDateTimeNullableValue();
            ToDate = dtpDenNgay.GetDateTimeNullableValue();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
