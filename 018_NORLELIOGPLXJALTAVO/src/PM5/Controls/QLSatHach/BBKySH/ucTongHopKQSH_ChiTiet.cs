/*
 * Loads the same kỳ sát hạch picker as its sibling control. On print, it fills a typed data table
 * from a stored-procedure table adapter, using the chosen kỳ code and the trimmed số báo danh. It
 * then attaches each row's photo as JPEG bytes read from the row's file path and hands the table
 * to a Crystal Report shown in a modal viewer. The data is pushed into the report through
 * SetDataSource, so the report shows only what this table holds. Any error in the print path is
 * shown with its full exception text, and the finally block restores the cursor in every case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.JALTAVO.PM5.Reports;
using FreeImageAPI;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH
{
    public partial class ucTongHopKQSH_ChiTiet : UserControl
    {
        public ucTongHopKQSH_ChiTiet()
        {
            InitializeComponent();
        }

        private void btnInBaoCao_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                var frm = new CSDT.Reports.frmBaoCao();
                var mReport = new ReportDocument();
                mReport.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM5\Reports\rptBBKySH_TongHopKQSH_ChiTiet.rpt");

                var mDataSet = new DataSet();
                var mdtSatHach = new NORLELIO.GPLX.JALTAVO.PM5.Reports.dts_PM5_BaoCaoTableAdapters.usp_rpt_PM5_TongHopKQSH_ChiTietTableAdapter();
                // The adapter's connection string is replaced with the application's one before
                // Fill uses it.
                mdtSatHach.Connection.ConnectionString = QTHT.Common.GetConnectionString();
                var mdtKQ = new dts_PM5_BaoCao.usp_rpt_PM5_TongHopKQSH_ChiTietDataTable();
                // Trim drops surrounding spaces from the số báo danh, and an empty box sends an
                // empty string.
                mdtSatHach.Fill(mdtKQ, this.cbKySH.SelectedValue.ToString(), ntxtSoBD.Text.Trim());

                //Lấy ảnh:
                foreach (dts_PM5_BaoCao.usp_rpt_PM5_TongHopKQSH_ChiTietRow mDataRow in mdtKQ)
                {
                    // Rows with no photo path keep ImageStream unset.
                    if (!string.IsNullOrEmpty(mDataRow.DuongDanAnh))
                        try
                        {
                            // The file is decoded by FreeImage and re-encoded as JPEG into memory,
                            // so ImageStream holds JPEG bytes whatever the source format. A
                            // missing or unreadable file throws here and is caught by the empty
                            // handler, which leaves only that row without an image.
                            FreeImageBitmap mCapturedImage = FreeImageBitmap.FromFile(mDataRow.DuongDanAnh);
                            System.IO.MemoryStream mCapturedImageStream = new System.IO.MemoryStream();
                            mCapturedImage.Save(mCapturedImageStream, FREE_IMAGE_FORMAT.FIF_JPEG);
                            mDataRow.ImageStream = mCapturedImageStream.ToArray();
                        }
                        catch (Exception)
                        {

                        }
                }

                // SetDataSource receives the DataSet, so the filled table is added to one first.
                mDataSet.Tables.Add(mdtKQ);

                mReport.SetDataSource(mDataSet);

                frm.crystalReportViewer1.ReportSource = mReport;
                frm.ShowDialog();
                frm.Dispose();
                mReport.Close();
                mReport.Dispose();
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace.
                Utils.ShowMessageBox(Utils.MessType.Loi, "Lỗi hệ thống:" + System.Environment.NewLine + ex.ToString());
                return;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void ucTongHopKQSH_ChiTiet_Load(object sender, EventArgs e)
        {
            //Tải kỳ SH:
            this.cbKySH.DisplayMember = "Key";
            this.cbKySH.ValueMember = "Value";
            this.cbKySH.Items.Clear();

            var dicKySH = new Dictionary<string, string>();
            dicKySH.Add("--- Tất cả ---", "");
            var lstKySH = from kysh in KySHBOBase.SelectAll()
                          join dm in DM_DonViGTVTBOBase.SelectAll()
                              on kysh.MaTTSH equals dm.MaDV
                          select new { kysh.MaKySH, kysh.NgaySH, dm.TenDV };
            foreach (var kysh in lstKySH)
            {
                // As in the sibling control, .Value requires every joined kỳ to have an NgaySH.
                DateTime ngaysh = kysh.NgaySH.Value;
                dicKySH.Add(kysh.MaKySH + " - " + kysh.TenDV + " (ngày SH: " + ngaysh.ToString("dd/MM/yyyy") + ")", kysh.MaKySH);
            }
            this.cbKySH.DataSource = dicKySH.ToList();
            if (this.cbKySH.Items.Count > 0)
            {
                // The "all" entry guarantees at least one item, so this selects the first entry.
                this.cbKySH.SelectedIndex = 0;
            }
            cbKySH.Select();
        }

    }
}
