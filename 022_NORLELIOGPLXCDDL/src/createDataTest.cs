/*
 * Generates bulk test rows for driver licence data. On a click, three counts are read from the
 * combo boxes, and a background worker loads a sample table through NguoiLX_GPLXBO.SelectTop. From
 * it the worker builds entities whose fields each come from an independently chosen random source
 * row. Each entity gets a sequential licence number behind the text box prefix, and the entities
 * go to NguoiLX_GPLXBO.InsertDataTest in batches. The count fields are set on the UI thread before
 * RunWorkerAsync and only read by the worker. Progress and counters return to the UI through
 * ReportProgress and setText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using NORLELIO.GPLX.CDDL.BO;
using NORLELIO.GPLX.CDDL.Entities;
using System.Threading;

namespace NORLELIO.GPLX.CDDL
{
    public partial class createDataTest : Form
    {
        // Danh sách bản ghi test của mỗi lần Insert
        private List<NguoiLX_GPLXEntity> lstObj;

        // Khởi tạo biến tổng số bản ghi test = 0
        private int totalTestRecord = 0;

        // Số bản ghi nguồn dùng để lấy 
        private int numberSourceRecord = 0;

        /// <summary>
        /// Batch size per InsertDataTest call; btnCreate_Click only starts the worker after
        /// checking it is positive, because DoWork divides by it.
        /// </summary>
        private int numberRecordPerIns = 0;

        // Khởi tạo thời gian chạy = 0;
        private int time = 0;

        /// <summary>
        /// One instance is reused for every random row pick; in the shown code only the worker
        /// thread uses it.
        /// </summary>
        private readonly Random random = new Random();

        public createDataTest()
        {
            InitializeComponent();
        }

        // Phương thức dùng khi đang thực hiện thêm dữ liệu test
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Khởi tạo lstObj
            lstObj = new List<NguoiLX_GPLXEntity>();

            // dữ liệu nguồn
            DataTable importDataSQLToOracle = getDataSourceForInsert(numberSourceRecord);

            // The raw prefix is only a starting value; it is overwritten for every record, since
            // count starts at 1.
            string SoGPLX = txtMaGPLX.Text;

            // Runs on the worker thread, so setText has to marshal the label update to the UI
            // thread.
            setText("Bắt đầu chuyển đổi dữ liệu");
            // Number of batches is total / batchSize + 1, and count carries across batches so
            // licence numbers keep rising. Example: total 500000, batch 200000 gives 2 + 1 = 3
            // passes.
            for (int numberLoop = totalTestRecord / numberRecordPerIns + 1, count = 1, numberRecordPerInsert = 0, j = 1; j <= numberLoop; j++)
            {
                double percents = 0;
                // The list is reused, so it is emptied first and each InsertDataTest call receives
                // only the current batch.
                lstObj.Clear();

                // Full batches while the running total still fits. Example: total 500000, batch
                // 200000, j = 3 gives 500000 - 600000 < 0, so the size becomes 500000 - 400000 =
                // 100000.
                if (totalTestRecord - (numberRecordPerIns * j) >= 0) 
                    numberRecordPerInsert = numberRecordPerIns;
                else 
                    numberRecordPerInsert = totalTestRecord - (numberRecordPerIns * (j - 1));
                

                // i runs from 1 to numberRecordPerInsert - 1, so a batch of size n adds n - 1
                // entities.
                for (int i = 1; i < numberRecordPerInsert; i++)
                {

                    // Tạo dữ liệu
                    NguoiLX_GPLXEntity Obj = getNguoilx_gplxInfo(importDataSQLToOracle);
                    // Each later test overrides the earlier one, padding count to seven digits
                    // after the prefix. Example: count 42 passes the first two tests and ends as
                    // prefix + "0000042". From 1000000 on no zeros are added.
                    if (count >= 1) SoGPLX = txtMaGPLX.Text + "000000" + count.ToString();
                    if (count >= 10) SoGPLX = txtMaGPLX.Text + "00000" + count.ToString();
                    if (count >= 100) SoGPLX = txtMaGPLX.Text + "0000" + count.ToString();
                    if (count >= 1000) SoGPLX = txtMaGPLX.Text + "000" + count.ToString();
                    if (count >= 10000) SoGPLX = txtMaGPLX.Text + "00" + count.ToString();
                    if (count >= 100000) SoGPLX = txtMaGPLX.Text + "0" + count.ToString();
                    if (count >= 1000000) SoGPLX = txtMaGPLX.Text + count.ToString();
                    Obj.SoGPLX = SoGPLX;

                    // kiểm thanh phần trăm
                    percents = ((i + 1) * 1.0) / numberRecordPerIns;
                    // The fraction is measured within the current batch, so the bar restarts every
                    // batch. Example: batch 200000, i = 99999 gives 100000 / 200000 = 0.5,
                    // reported as 50.
                    backgroundWorker1.ReportProgress((int)(percents * 100));


                    // sau đó thêm Obj vào list
                    lstObj.Add(Obj);
                 
          
                    // Called once per record; Invoke waits for the UI thread each time.
                    setText(count.ToString());

                    count++;
                }
                // Hands the finished batch to the business layer before the next outer pass clears
                // the list.
                NguoiLX_GPLXBO.InsertDataTest(lstObj);          
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. ProgressBar.Value throws ArgumentOutOfRangeException outside
            // its range, which defaults to 0..100.
            progressBar1.Value = e.ProgressPercentage;
            lblPercents.Text = e.ProgressPercentage.ToString() + "%";
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Exceptions thrown in DoWork, such as a date that cannot be parsed or a failure in
            // the business layer, arrive here as e.Error instead of being thrown.
            if (e.Error != null)
            {
                lblStatus.Text = e.Error.Message;
                MessageBox.Show(e.Error.Message, "Thông báo");
                return;
            }
            lblStatus.Text = "Kết thúc";
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Skips clicks while a run is active; RunWorkerAsync throws InvalidOperationException
            // on a busy worker.
            if (backgroundWorker1.IsBusy)
                return;
            // Compares against the placeholder text set in the designer; if the source count is
            // still unselected, the click does nothing.
            if (cboSourceRecord.Text != "Chọn số lượng bản ghi mẫu")
            {
                if (cboNumberRecords.Text != "Chọn số lượng bản ghi Test")
                {
                    // Convert.ToInt32 throws FormatException on non-numeric text, including a
                    // combo box still showing its placeholder. The per-insert size must be a
                    // positive number, since DoWork divides by it.
                    totalTestRecord = Convert.ToInt32(cboNumberRecords.Text);
                    numberSourceRecord = Convert.ToInt32(cboSourceRecord.Text);
                    // A failed TryParse sets the field to 0, so an invalid entry never keeps an
                    // earlier batch size.
                    if (!int.TryParse(cboRecordsPerIns.Text, out numberRecordPerIns) || numberRecordPerIns <= 0)
                    {
                        MessageBox.Show("Chưa chọn số lượng bản ghi !", "Thông báo");
                        return;
                    }
                    lblStatus.Text = "Đang nạp dữ liệu";
                    // Starts DoWork on a thread-pool thread; the fields set above are what it
                    // reads.
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show("Chưa chọn số lượng bản ghi !", "Thông báo");
                }
            }
            
        }

        private System.Data.DataTable getDataSourceForInsert(int numberSourceRecords)
        {
            // The row limit sets the size of the random sample pool that every generated entity
            // draws from.
            return NguoiLX_GPLXBO.SelectTop(numberSourceRecords);
        }

        // Trả lại thông tin đầy đủ
        private NguoiLX_GPLXEntity getNguoilx_gplxInfo(DataTable dtb)
        {
            // Every property below reads a separately chosen random row, so one entity mixes
            // values from different source rows. An empty table makes Next(0) return 0, and
            // Rows[0] then throws.
            NguoiLX_GPLXEntity nguoilx_gplxObj = new NguoiLX_GPLXEntity();
            nguoilx_gplxObj.HoVaTen = dtb.Rows[random.Next(dtb.Rows.Count)]["HoVaTen"].ToString();
            nguoilx_gplxObj.NgayCapGPLX = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayCapGPLX"].ToString();
            nguoilx_gplxObj.NgayHHGPLX = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayHHGPLX"].ToString();
            nguoilx_gplxObj.HangGPLX = dtb.Rows[random.Next(dtb.Rows.Count)]["HangGPLX"].ToString();

            string vNgayCongTrinh = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTTGPLX"].ToString();
            // A DBNull cell turns into an empty string, which leaves the date unset. Any other
            // text is parsed with the current culture, and a FormatException ends the run. The
            // blocks below repeat this pattern for each date column.
            if(vNgayCongTrinh.Length > 0)
            {
                nguoilx_gplxObj.NgayTTGPLX = Convert.ToDateTime(vNgayCongTrinh);
            }

            nguoilx_gplxObj.NgaySinh = dtb.Rows[random.Next(dtb.Rows.Count)]["NgaySinh"].ToString();
            nguoilx_gplxObj.NoiCT = dtb.Rows[random.Next(dtb.Rows.Count)]["NoiCT"].ToString();

              string vNgayTT_A1NOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_A1"].ToString();
            if(vNgayTT_A1NOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_A1 = Convert.ToDateTime(vNgayTT_A1NOT);
            }

            string vNgayTT_A2NOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_A2"].ToString();
            if(vNgayTT_A2NOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_A2 = Convert.ToDateTime(vNgayTT_A2NOT);
            }

            string vNgayTT_A3NOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_A3"].ToString();
            if(vNgayTT_A3NOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_A3 = Convert.ToDateTime(vNgayTT_A3NOT);
            }

            string vNgayTT_A4NOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_A4"].ToString();
            if(vNgayTT_A4NOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_A4 = Convert.ToDateTime(vNgayTT_A4NOT);
            }

            string vNgayTT_B1NOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_B1"].ToString();
            if(vNgayTT_B1NOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_B1 = Convert.ToDateTime(vNgayTT_B1NOT);
            }

            string vNgayTT_B2NOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_B2"].ToString();
            if(vNgayTT_B2NOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_B2 = Convert.ToDateTime(vNgayTT_B2NOT);
            }

            string vNgayTT_CNOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_C"].ToString();
            if(vNgayTT_CNOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_C = Convert.ToDateTime(vNgayTT_CNOT);
            }

            string vNgayTT_DNOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_D"].ToString();
            if(vNgayTT_DNOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_D = Convert.ToDateTime(vNgayTT_DNOT);
            }

            string vNgayTT_ENOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_E"].ToString();
            if(vNgayTT_ENOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_E = Convert.ToDateTime(vNgayTT_ENOT);
            }

            string vNgayTT_FNOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_F"].ToString();
            if(vNgayTT_FNOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_F = Convert.ToDateTime(vNgayTT_FNOT);
            }

             string vNgayTT_FB2NOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_FB2"].ToString();
            if(vNgayTT_FB2NOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_FB2 = Convert.ToDateTime(vNgayTT_FB2NOT);
            }

            string vNgayTT_FCNOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_FC"].ToString();
            if(vNgayTT_FCNOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_FC = Convert.ToDateTime(vNgayTT_FCNOT);
            }

            string vNgayTT_FDNOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_FD"].ToString();
            if(vNgayTT_FDNOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_FD = Convert.ToDateTime(vNgayTT_FDNOT);
            }

             string vNgayTT_FENOT = dtb.Rows[random.Next(dtb.Rows.Count)]["NgayTT_FE"].ToString();
            if(vNgayTT_FENOT.Length > 0)
            {
                nguoilx_gplxObj.NgayTT_FE = Convert.ToDateTime(vNgayTT_FENOT);
            }
            

            return nguoilx_gplxObj;
        }

        /// <summary>
        /// Chooses a row index in [0, Rows.Count) from the supplied generator and returns that
        /// row's cell under the given column key.
        /// </summary>
        protected object SelectRandomObject(DataTable dataTable, Random randomSelector)
        {
            return dataTable.Rows[randomSelector.Next(dataTable.Rows.Count)][""];
        }
      

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Counts timer ticks, not seconds; the unit depends on timer1.Interval, which the
            // designer leaves at its default.
            time = time + 1;
            lblTimeRun.Text = "Thời gian chạy: " + time.ToString();
        }

   
        // Delegate cho set text
        public delegate void setTextDelegate(string text);

        // Viết hàm trong Main để gọi Sub từ Thread khác
        public void setText(string text)
        {
            // Both labels belong to this form's UI thread, so checking lblStatus also answers the
            // question for lblTimeRun.
            if (this.lblStatus.InvokeRequired)
            {
                // Anonymous method matching setTextDelegate; Invoke blocks the worker until the UI
                // thread has run it.
                setTextDelegate d = delegate(string m) { lblTimeRun.Text = "Số bản ghi: " + m; };
                lblTimeRun.Invoke(d, new object[] { text });
            }
            else
            {
                lblTimeRun.Text = "Số bản ghi: " + text;
            }
        }
    }
}
