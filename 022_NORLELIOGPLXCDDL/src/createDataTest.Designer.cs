namespace NORLELIO.GPLX.CDDL
{
    partial class createDataTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnCreate = new System.Windows.Forms.Button();
            this.cboNumberRecords = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMaGPLX = new System.Windows.Forms.TextBox();
            this.lblTimeRun = new System.Windows.Forms.Label();
            this.cboSourceRecord = new System.Windows.Forms.ComboBox();
            this.lblPercents = new System.Windows.Forms.Label();
            this.cboRecordsPerIns = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 115);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(507, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(490, 64);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 3;
            this.btnCreate.Text = "Bắt đầu";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // cboNumberRecords
            // 
            this.cboNumberRecords.FormattingEnabled = true;
            this.cboNumberRecords.Items.AddRange(new object[] {
            "5000",
            "200000",
            "500000",
            "1000000",
            "2000000",
            "3000000",
            "4000000",
            "5000000",
            "6000000",
            "7000000",
            "8000000",
            "9000000",
            "10000000",
            "20000000",
            "30000000",
            "50000000",
            "10000000"});
            this.cboNumberRecords.Location = new System.Drawing.Point(226, 64);
            this.cboNumberRecords.Name = "cboNumberRecords";
            this.cboNumberRecords.Size = new System.Drawing.Size(219, 21);
            this.cboNumberRecords.TabIndex = 4;
            this.cboNumberRecords.Text = "Chọn số lượng bản ghi Test";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 99);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(98, 13);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "Thời gian tiến hành";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboRecordsPerIns);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtMaGPLX);
            this.groupBox1.Controls.Add(this.lblTimeRun);
            this.groupBox1.Controls.Add(this.cboSourceRecord);
            this.groupBox1.Controls.Add(this.lblPercents);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.btnCreate);
            this.groupBox1.Controls.Add(this.cboNumberRecords);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(577, 174);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dữ liệu GPLX Cũ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Ma GPLX";
            // 
            // txtMaGPLX
            // 
            this.txtMaGPLX.Location = new System.Drawing.Point(69, 37);
            this.txtMaGPLX.Name = "txtMaGPLX";
            this.txtMaGPLX.Size = new System.Drawing.Size(134, 20);
            this.txtMaGPLX.TabIndex = 9;
            // 
            // lblTimeRun
            // 
            this.lblTimeRun.AutoSize = true;
            this.lblTimeRun.Location = new System.Drawing.Point(256, 99);
            this.lblTimeRun.Name = "lblTimeRun";
            this.lblTimeRun.Size = new System.Drawing.Size(77, 13);
            this.lblTimeRun.TabIndex = 8;
            this.lblTimeRun.Text = "Thời gian chạy";
            // 
            // cboSourceRecord
            // 
            this.cboSourceRecord.FormattingEnabled = true;
            this.cboSourceRecord.Items.AddRange(new object[] {
            "1000",
            "2000",
            "3000",
            "4000",
            "5000",
            "6000",
            "7000",
            "8000",
            "9000",
            "10000",
            "1000000"});
            this.cboSourceRecord.Location = new System.Drawing.Point(6, 63);
            this.cboSourceRecord.Name = "cboSourceRecord";
            this.cboSourceRecord.Size = new System.Drawing.Size(197, 21);
            this.cboSourceRecord.TabIndex = 7;
            this.cboSourceRecord.Text = "Chọn số lượng bản ghi mẫu";
            // 
            // lblPercents
            // 
            this.lblPercents.AutoSize = true;
            this.lblPercents.Location = new System.Drawing.Point(544, 125);
            this.lblPercents.Name = "lblPercents";
            this.lblPercents.Size = new System.Drawing.Size(15, 13);
            this.lblPercents.TabIndex = 6;
            this.lblPercents.Text = "%";
            // 
            // cboRecordsPerIns
            // 
            this.cboRecordsPerIns.FormattingEnabled = true;
            this.cboRecordsPerIns.Items.AddRange(new object[] {
            "200000",
            "500000",
            "1000000"});
            this.cboRecordsPerIns.Location = new System.Drawing.Point(226, 34);
            this.cboRecordsPerIns.Name = "cboRecordsPerIns";
            this.cboRecordsPerIns.Size = new System.Drawing.Size(219, 21);
            this.cboRecordsPerIns.TabIndex = 11;
            this.cboRecordsPerIns.Text = "Chọn số lượng bản ghi mỗi lần Insert";
            // 
            // createDataTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 198);
            this.Controls.Add(this.groupBox1);
            this.Name = "createDataTest";
            this.Text = "Tạo dữ liệu test";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.ComboBox cboNumberRecords;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPercents;
        private System.Windows.Forms.ComboBox cboSourceRecord;
        private System.Windows.Forms.Label lblTimeRun;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMaGPLX;
        private System.Windows.Forms.ComboBox cboRecordsPerIns;
    }
}
