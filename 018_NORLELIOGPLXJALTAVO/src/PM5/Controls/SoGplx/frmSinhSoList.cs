/*
 * Runs driving-licence number generation over a list of ObjSinhSo records on a BackgroundWorker,
 * then lets the user page through the results. LstSinhSo must be set before the form loads. Load
 * starts the worker with that list. DoWork shows each record on the UI thread, calls
 * SinhSoBO.SinhSoGPLX for it and reports progress. When the worker ends, RunWorkerCompleted resets
 * the shared cursor iIndexCurent to 0. SetPage, which the four paging buttons also call, then
 * reloads and displays the record at that cursor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.CRLTool;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.SoGplx
{
    /// <summary>
    /// The form has no border and opens centred on screen. Its CancelButton is btnDungSinhSo, so
    /// pressing Esc goes through the same stop-or-exit confirmation as clicking that button.
    /// </summary>
    public class frmSinhSoList : System.Windows.Forms.Form
    {
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTTHS;
        private System.Windows.Forms.TextBox txtHTCap;
        private System.Windows.Forms.TextBox txtDVNhanHs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtSoCMND;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNoiCuTru;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtQuocTich;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNgaySinh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtHoTen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSoGPLXSinh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSoGPLXCu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbPortrait;
        private System.Windows.Forms.PictureBox pibImage;
        private System.Windows.Forms.Button btnDungSinhSo;
        /// <summary>
        /// InitializeComponent turns on progress reporting and cancellation support for this
        /// worker, because DoWork calls ReportProgress and btnDungSinhSo calls CancelAsync.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwSinhSo;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox txtSoHs;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblSoTrang;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radNam;
        private Label lbhReport;
        private ToolTip toolTip1;

        /// <summary>
        /// DoWork reads its argument with "as List&lt;ObjSinhSo&gt;", so the list assigned here
        /// must be a List&lt;ObjSinhSo&gt; for the worker to see it.
        /// </summary>
        public IList<ObjSinhSo> LstSinhSo { get; set; }
        private IList<ObjSinhSo> LstSucsess { get; set; }
        /// <summary>
        /// Zero-based position of the record on display. DoWork writes it after each record,
        /// RunWorkerCompleted and the paging buttons set it, and SetPage reads it.
        /// </summary>
        private int iIndexCurent { get; set; }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmSinhSoList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Updates the page caption and enables First/Previous everywhere except index 0, and
        /// Next/Last everywhere except the final index. For 5 records at index 4, the caption reads
        /// 5/5 and only First and Previous stay enabled.
        /// </summary>
        private void SetPage()
        {
            try
            {
                lblSoTrang.Text = String.Format("Hồ Sơ số: {0}/{1} Hồ Sơ", (iIndexCurent + 1).ToString(), LstSinhSo.Count.ToString());
                if (iIndexCurent == 0)
                {
                    btnFirst.Enabled = false;
                    btnPre.Enabled = false;
                }
                else
                {
                    btnFirst.Enabled = true;
                    btnPre.Enabled = true;
                }
                if (iIndexCurent == LstSinhSo.Count - 1)
                {
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                var objsinhso = LstSinhSo[iIndexCurent];
                // The entities reloaded through SelectById are written back into the list item, so
                // later views of this record show the reloaded data.
                objsinhso.HoSo = NguoiLX_HoSoBOBase.SelectById(objsinhso.HoSo);
                objsinhso.NguoiLai = NguoiLXBOBase.SelectById(objsinhso.NguoiLai);
                LoadThongTin(objsinhso);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the read-only boxes from the record's cached HoSo and NguoiLai, turning codes into
        /// display names through SelectById lookups. The unit, issue-form and status lookups run
        /// only when their code is non-empty; otherwise those boxes keep the text they already had.
        /// </summary>
        private void LoadThongTin(ObjSinhSo sinhso)
        {
            try
            {
                NguoiLX_HoSoEntity hoso = sinhso.HoSo;
                NguoiLXEntity nguoilai = sinhso.NguoiLai;

                if (hoso.MaDVNhanHSo != null && hoso.MaDVNhanHSo.Length > 0)
                    txtDVNhanHs.Text = DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = hoso.MaDVNhanHSo }).TenDV;
                txtHoTen.Text = nguoilai.HoVaTen;
                if (hoso.MaHTCap != null && hoso.MaHTCap.Length > 0)
                    txtHTCap.Text = DM_HTCapGPLXBOBase.SelectById(new DM_HTCapGPLXEntity { MaHTCap = hoso.MaHTCap }).TenHTCap;
                txtMaDK.Text = nguoilai.MaDK;

                // Builds the residence text from the free-text address plus ", ". When both unit
                // codes are present, it then appends the unit's full name after Trim drops the
                // trailing space. For example, NoiCT "12 Main St" and unit name "X" give "12 Main
                // St,X".
                txtNoiCuTru.Text = (nguoilai.NoiCT != null && nguoilai.NoiCT.Length > 0) ? string.Format("{0}, ",nguoilai.NoiCT) : string.Empty;
                if (nguoilai.NoiCT_MaDVHC != null && nguoilai.NoiCT_MaDVHC.Length > 0 && nguoilai.NoiCT_MaDVQL != null && nguoilai.NoiCT_MaDVQL.Length > 0)
                    txtNoiCuTru.Text = string.Format("{0}{1}", txtNoiCuTru.Text.Trim(), DM_DVHCBOBase.SelectById(new DM_DVHCEntity { MaDvhc = nguoilai.NoiCT_MaDVHC, MaDVQL = nguoilai.NoiCT_MaDVQL }).TenDayDu);

                txtNgaySinh.Text = Utils.ConvertNgaySinh(nguoilai.NgaySinh);
                txtQuocTich.Text = DM_QuocTichBOBase.SelectById(new DM_QuocTichEntity { Ma = nguoilai.MaQuocTich }).TenVN;
                txtSoCMND.Text = nguoilai.SoCMT;
                txtSoGPLXCu.Text = hoso.SoGPLXDaCo;
                txtSoGPLXSinh.Text = hoso.SoGPLXTmp;
                txtSoHs.Text = hoso.SoHoSo;
                if (hoso.TT_XuLy != null && hoso.TT_XuLy.Length > 0)
                    txtTTHS.Text = DM_TrangThaiBOBase.SelectById(new DM_TrangThaiEntity { MaTT = hoso.TT_XuLy }).TenTT;
                // The single radio button's caption comes from GioiTinh, compared
                // case-insensitively: M gives Nam, F gives Nữ, and any other value gives Không xác
                // định.
                if (nguoilai.GioiTinh.ToString().ToUpper() == "M")
                {
                    radNam.Text = "Nam";
                }
                else if (nguoilai.GioiTinh.ToString().ToUpper() == "F")
                {
                    radNam.Text = "Nữ";

                }
                else
                {
                    radNam.Text = "Không xác định";
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Processes the records in list order. CancellationPending is checked only before each
        /// record, so a stop request lets the record in progress finish first.
        /// </summary>
        private void bgwSinhSo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                IList<ObjSinhSo> lstData = e.Argument as List<ObjSinhSo>;
                int numResult = 0;
                int i = 0;
                string maDK = string.Empty;
                string soGPLX = string.Empty;
                while (i < lstData.Count && (!bgwSinhSo.CancellationPending))
                {
                    // Percentage done after this record. With 3 records, i = 0 gives 33.3,
                    // truncated to 33, and the last record gives exactly 100.
                    numResult = (int)((((double)(i + 1)) / ((double)lstData.Count)) * 100);
                    ObjSinhSo objSinhSo = lstData[i];
                    NguoiLX_HoSoEntity hoso = objSinhSo.HoSo;
                    NguoiLXEntity nguoilai = objSinhSo.NguoiLai;
                    // Invoke runs the display on the UI thread and waits for it to finish, because
                    // controls must not be touched from the worker thread.
                    this.Invoke(new MethodInvoker(delegate { LoadThongTin(objSinhSo); }));
                    // Generation is keyed on the record's MaDK and SoHoSo. The in-memory entities
                    // are not updated here; SetPage reloads them from the data layer later.
                    SinhSoBO.SinhSoGPLX(hoso.MaDK, hoso.SoHoSo);

                    string str = string.Format("Hồ sơ số: {0}/{1} Hs", (i + 1).ToString(), lstData.Count);
                    bgwSinhSo.ReportProgress(numResult, str);
                    iIndexCurent = i;
                    i++;
                }
            }
            catch (Exception ex)
            {
                // Throwing here ends DoWork, and the worker hands this exception to
                // RunWorkerCompleted as e.Error. Only the original message is kept.
                throw new Exception(ex.Message);
            }
        }

        private void frmSinhSoList_Load(object sender, EventArgs e)
        {
            try
            {
                // Generation starts automatically only when the list has items. A null list throws
                // here and is reported in the error box.
                if (LstSinhSo.Count > 0)
                    bgwSinhSo.RunWorkerAsync(LstSinhSo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Có lỗi xảy ra trong quá trình tải Form: {0} ", ex.Message.ToString()), "Thông báo lỗi",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bgwSinhSo_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //Thiết lập giá trị Progress Value
            progressBar1.Value = e.ProgressPercentage;
            //Gán thông tin vào label hiển thị
            lbhReport.Text = e.UserState.ToString();
        }

        /// <summary>
        /// This button serves as both stop and exit. While the worker runs, a confirmed click only
        /// requests cancellation; when it is idle, a confirmed click disposes the form.
        /// </summary>
        private void btnDungSinhSo_Click(object sender, EventArgs e)
        {
            #region
            String sThongbao = String.Empty;
            if (bgwSinhSo.IsBusy)
                sThongbao = "Bạn có muốn dừng việc sinh số không?";
            else
                sThongbao = "Bạn có muốn thoát khỏi màn hình sinh số không?";
            DialogResult dialogResult = MessageBox.Show(sThongbao, "Xác nhận thoát",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                if (bgwSinhSo.IsBusy)
                {
                    bgwSinhSo.CancelAsync();
                    this.DialogResult = DialogResult.None;
                }
                else
                    this.Dispose();
            }
            // The designer gives this button DialogResult.Cancel, which would close a modal form
            // on every click. Resetting the form's DialogResult to None keeps it open whatever the
            // answer.
            this.DialogResult = DialogResult.None;
            #endregion
        }

        private void btnBatDauSinhSo_Click(object sender, EventArgs e)
        {
            // The IsBusy check matters because RunWorkerAsync throws when a run is already in
            // progress.
            if (LstSinhSo.Count > 0 && !bgwSinhSo.IsBusy)
                bgwSinhSo.RunWorkerAsync(LstSinhSo);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends for any reason. It relabels the stop button as
        /// exit, reports the outcome, and returns the view to the first record.
        /// </summary>
        private void bgwSinhSo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            iIndexCurent = 0;
            btnDungSinhSo.Text = "&Thoát";
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);
            else if (bgwSinhSo.CancellationPending)
            {
                MessageBox.Show("Dừng sinh số GPLX thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Sinh số GPLX thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            LoadThongTin(LstSinhSo[iIndexCurent]);
            // SetPage shows the first record again after reloading it through SelectById, so the
            // view reflects what generation stored.
            SetPage();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            iIndexCurent = 0;
            SetPage();
        }

        /// <summary>
        /// SetPage disables this button at index 0, so clicking it never takes the index below
        /// zero.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            iIndexCurent = iIndexCurent - 1;
            SetPage();
        }

        /// <summary>
        /// SetPage disables this button at the final index, so clicking it never goes past the end
        /// of the list.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            iIndexCurent = iIndexCurent + 1;
            SetPage();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // Count - 1 is the last zero-based index.
            iIndexCurent = LstSinhSo.Count - 1;
            SetPage();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // components owns the ToolTip that InitializeComponent creates with it, so
                    // disposing components also releases the tooltip.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSinhSoList));
            this.bgwSinhSo = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbhReport = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSoHs = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTTHS = new System.Windows.Forms.TextBox();
            this.txtHTCap = new System.Windows.Forms.TextBox();
            this.txtDVNhanHs = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMaDK = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPre = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radNam = new System.Windows.Forms.RadioButton();
            this.txtSoCMND = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNoiCuTru = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtQuocTich = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNgaySinh = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHoTen = new System.Windows.Forms.TextBox();
            this.grbPortrait = new System.Windows.Forms.GroupBox();
            this.pibImage = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSoGPLXSinh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSoGPLXCu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSoTrang = new System.Windows.Forms.Label();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnDungSinhSo = new System.Windows.Forms.Button();
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grbPortrait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibImage)).BeginInit();
            this.xpPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgwSinhSo
            // 
            this.bgwSinhSo.WorkerReportsProgress = true;
            this.bgwSinhSo.WorkerSupportsCancellation = true;
            this.bgwSinhSo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSinhSo_DoWork);
            this.bgwSinhSo.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSinhSo_ProgressChanged);
            this.bgwSinhSo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSinhSo_RunWorkerCompleted);

            // 
            // lbhReport
            // 
            this.lbhReport.AutoSize = true;
            this.lbhReport.Location = new System.Drawing.Point(439, 487);
            this.lbhReport.Name = "lbhReport";
            this.lbhReport.Size = new System.Drawing.Size(97, 14);
            this.lbhReport.TabIndex = 27;
            this.lbhReport.Text = "Hồ Sơ số: 0/100";
            this.toolTip1.SetToolTip(this.lbhReport, "Số hồ sơ đã sinh số trên tổng số hồ sơ");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSoHs);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtTTHS);
            this.groupBox1.Controls.Add(this.txtHTCap);
            this.groupBox1.Controls.Add(this.txtDVNhanHs);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtMaDK);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(546, 182);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin chung";
            this.toolTip1.SetToolTip(this.groupBox1, "Thông tin chung");
            // 
            // txtSoHs
            // 
            this.txtSoHs.Location = new System.Drawing.Point(154, 112);
            this.txtSoHs.Name = "txtSoHs";
            this.txtSoHs.ReadOnly = true;
            this.txtSoHs.Size = new System.Drawing.Size(233, 22);
            this.txtSoHs.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtSoHs, "Số hồ sơ");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 14);
            this.label12.TabIndex = 27;
            this.label12.Text = "Số hồ sơ";
            // 
            // txtTTHS
            // 
            this.txtTTHS.Location = new System.Drawing.Point(154, 142);
            this.txtTTHS.Name = "txtTTHS";
            this.txtTTHS.ReadOnly = true;
            this.txtTTHS.Size = new System.Drawing.Size(380, 22);
            this.txtTTHS.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtTTHS, "Trạng thái hồ sơ");
            // 
            // txtHTCap
            // 
            this.txtHTCap.Location = new System.Drawing.Point(154, 51);
            this.txtHTCap.Name = "txtHTCap";
            this.txtHTCap.ReadOnly = true;
            this.txtHTCap.Size = new System.Drawing.Size(380, 22);
            this.txtHTCap.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtHTCap, "Hình thức cấp giấy phép lái xe");
            // 
            // txtDVNhanHs
            // 
            this.txtDVNhanHs.Location = new System.Drawing.Point(154, 20);
            this.txtDVNhanHs.Name = "txtDVNhanHs";
            this.txtDVNhanHs.ReadOnly = true;
            this.txtDVNhanHs.Size = new System.Drawing.Size(380, 22);
            this.txtDVNhanHs.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtDVNhanHs, "Đơn vị nhận hồ sơ");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = "Trạng thái hồ sơ";
            // 
            // txtMaDK
            // 
            this.txtMaDK.Location = new System.Drawing.Point(154, 81);
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.ReadOnly = true;
            this.txtMaDK.Size = new System.Drawing.Size(380, 22);
            this.txtMaDK.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtMaDK, "Mã đăng ký");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 14);
            this.label4.TabIndex = 24;
            this.label4.Text = "Mã đăng ký";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 14);
            this.label3.TabIndex = 23;
            this.label3.Text = "Hình thức cấp";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "Đơn vị nhận hồ sơ";
            // 
            // btnPre
            // 
            this.btnPre.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.Previous;
            this.btnPre.Location = new System.Drawing.Point(245, 508);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(40, 32);
            this.btnPre.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnPre, "Hồ sơ trước");
            this.btnPre.UseVisualStyleBackColor = false;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 469);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(387, 32);
            this.progressBar1.TabIndex = 3;
            this.toolTip1.SetToolTip(this.progressBar1, "Trạng thái sinh số");
            // 
            // btnFirst
            // 
            this.btnFirst.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.Go_First;
            this.btnFirst.Location = new System.Drawing.Point(197, 508);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(40, 32);
            this.btnFirst.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnFirst, "Hồ sơ đầu tiên");
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.next;
            this.btnNext.Location = new System.Drawing.Point(293, 508);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 32);
            this.btnNext.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnNext, "Hồ sơ tiếp theo");
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.txtSoCMND);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtNoiCuTru);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtQuocTich);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtNgaySinh);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtHoTen);
            this.groupBox2.Controls.Add(this.grbPortrait);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtSoGPLXSinh);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtSoGPLXCu);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 223);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(546, 237);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Thông tin hồ sơ người lái xe";
            this.toolTip1.SetToolTip(this.groupBox2, "Thông tin hồ sơ người lái xe");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radNam);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(267, 96);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(120, 34);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox3, "Giới tính");
            // 
            // radNam
            // 
            this.radNam.AutoSize = true;
            this.radNam.Checked = true;
            this.radNam.Location = new System.Drawing.Point(9, 11);
            this.radNam.Name = "radNam";
            this.radNam.Size = new System.Drawing.Size(49, 18);
            this.radNam.TabIndex = 0;
            this.radNam.TabStop = true;
            this.radNam.Text = "Nam";
            this.toolTip1.SetToolTip(this.radNam, "Giới tính");
            this.radNam.UseVisualStyleBackColor = true;
            // 
            // txtSoCMND
            // 
            this.txtSoCMND.Location = new System.Drawing.Point(161, 135);
            this.txtSoCMND.Name = "txtSoCMND";
            this.txtSoCMND.ReadOnly = true;
            this.txtSoCMND.Size = new System.Drawing.Size(226, 22);
            this.txtSoCMND.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtSoCMND, "Số CMND");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 143);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 14);
            this.label11.TabIndex = 38;
            this.label11.Text = "Số CMND";
            // 
            // txtNoiCuTru
            // 
            this.txtNoiCuTru.Location = new System.Drawing.Point(161, 195);
            this.txtNoiCuTru.Name = "txtNoiCuTru";
            this.txtNoiCuTru.ReadOnly = true;
            this.txtNoiCuTru.Size = new System.Drawing.Size(379, 22);
            this.txtNoiCuTru.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtNoiCuTru, "Nơi cư trú");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 203);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 14);
            this.label10.TabIndex = 36;
            this.label10.Text = "Nơi cư trú";
            // 
            // txtQuocTich
            // 
            this.txtQuocTich.Location = new System.Drawing.Point(161, 165);
            this.txtQuocTich.Name = "txtQuocTich";
            this.txtQuocTich.ReadOnly = true;
            this.txtQuocTich.Size = new System.Drawing.Size(226, 22);
            this.txtQuocTich.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtQuocTich, "Quốc tịch");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 14);
            this.label9.TabIndex = 34;
            this.label9.Text = "Quốc tịch";
            // 
            // txtNgaySinh
            // 
            this.txtNgaySinh.Location = new System.Drawing.Point(161, 105);
            this.txtNgaySinh.Name = "txtNgaySinh";
            this.txtNgaySinh.ReadOnly = true;
            this.txtNgaySinh.Size = new System.Drawing.Size(100, 22);
            this.txtNgaySinh.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtNgaySinh, "Ngày sinh");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 14);
            this.label8.TabIndex = 32;
            this.label8.Text = "Ngày sinh";
            // 
            // txtHoTen
            // 
            this.txtHoTen.Location = new System.Drawing.Point(161, 75);
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.ReadOnly = true;
            this.txtHoTen.Size = new System.Drawing.Size(226, 22);
            this.txtHoTen.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtHoTen, "Họ và tên");
            // 
            // grbPortrait
            // 
            this.grbPortrait.Controls.Add(this.pibImage);
            this.grbPortrait.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbPortrait.Location = new System.Drawing.Point(411, 18);
            this.grbPortrait.Name = "grbPortrait";
            this.grbPortrait.Size = new System.Drawing.Size(129, 168);
            this.grbPortrait.TabIndex = 1;
            this.grbPortrait.TabStop = false;
            this.grbPortrait.Text = "Ảnh chân dung";
            this.toolTip1.SetToolTip(this.grbPortrait, "Ảnh chân dung");
            this.grbPortrait.Visible = false;
            // 
            // pibImage
            // 
            this.pibImage.BackColor = System.Drawing.Color.White;
            this.pibImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pibImage.Location = new System.Drawing.Point(7, 18);
            this.pibImage.Name = "pibImage";
            this.pibImage.Size = new System.Drawing.Size(116, 143);
            this.pibImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pibImage.TabIndex = 0;
            this.pibImage.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 14);
            this.label6.TabIndex = 30;
            this.label6.Text = "Họ và tên";
            // 
            // txtSoGPLXSinh
            // 
            this.txtSoGPLXSinh.Location = new System.Drawing.Point(161, 46);
            this.txtSoGPLXSinh.Name = "txtSoGPLXSinh";
            this.txtSoGPLXSinh.ReadOnly = true;
            this.txtSoGPLXSinh.Size = new System.Drawing.Size(226, 22);
            this.txtSoGPLXSinh.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtSoGPLXSinh, "Số giấy phép lái xe sinh");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 14);
            this.label5.TabIndex = 28;
            this.label5.Text = "Số giấy phép lái mới";
            // 
            // txtSoGPLXCu
            // 
            this.txtSoGPLXCu.Location = new System.Drawing.Point(161, 18);
            this.txtSoGPLXCu.Name = "txtSoGPLXCu";
            this.txtSoGPLXCu.ReadOnly = true;
            this.txtSoGPLXCu.Size = new System.Drawing.Size(226, 22);
            this.txtSoGPLXCu.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtSoGPLXCu, "Số giấy phép lái xe cũ");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 14);
            this.label1.TabIndex = 26;
            this.label1.Text = "Số giấy phép lái xe cũ";
            // 
            // lblSoTrang
            // 
            this.lblSoTrang.AutoSize = true;
            this.lblSoTrang.Location = new System.Drawing.Point(9, 526);
            this.lblSoTrang.Name = "lblSoTrang";
            this.lblSoTrang.Size = new System.Drawing.Size(0, 14);
            this.lblSoTrang.TabIndex = 9;
            this.toolTip1.SetToolTip(this.lblSoTrang, "Hồ sơ hiện tại");
            // 
            // btnLast
            // 
            this.btnLast.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.Go_last;
            this.btnLast.Location = new System.Drawing.Point(341, 508);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(40, 32);
            this.btnLast.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnLast, "Hồ sơ cuối");
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnDungSinhSo
            // 
            this.btnDungSinhSo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDungSinhSo.Location = new System.Drawing.Point(442, 508);
            this.btnDungSinhSo.Name = "btnDungSinhSo";
            this.btnDungSinhSo.Size = new System.Drawing.Size(116, 32);
            this.btnDungSinhSo.TabIndex = 8;
            this.btnDungSinhSo.Text = "&Dừng tạo số";
            this.btnDungSinhSo.UseVisualStyleBackColor = true;
            this.btnDungSinhSo.Click += new System.EventHandler(this.btnDungSinhSo_Click);
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel1.Caption = "Tạo số giấy phép lái xe";
            this.xpPanel1.Controls.Add(this.lbhReport);
            this.xpPanel1.Controls.Add(this.groupBox1);
            this.xpPanel1.Controls.Add(this.btnPre);
            this.xpPanel1.Controls.Add(this.progressBar1);
            this.xpPanel1.Controls.Add(this.btnFirst);
            this.xpPanel1.Controls.Add(this.btnNext);
            this.xpPanel1.Controls.Add(this.groupBox2);
            this.xpPanel1.Controls.Add(this.lblSoTrang);
            this.xpPanel1.Controls.Add(this.btnDungSinhSo);
            this.xpPanel1.Controls.Add(this.btnLast);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = false;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanel1.Size = new System.Drawing.Size(574, 548);
            this.xpPanel1.TabIndex = 0;
            // 
            // frmSinhSoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnDungSinhSo;
            this.ClientSize = new System.Drawing.Size(574, 548);
            this.Controls.Add(this.xpPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSinhSoList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sinh số giấy phép lái xe";
            this.Load += new System.EventHandler(this.frmSinhSoList_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grbPortrait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pibImage)).EndInit();
            this.xpPanel1.ResumeLayout(false);
            this.xpPanel1.PerformLayout();
            this.ResumeLayout(false);


        }
        #endregion
    }
}
