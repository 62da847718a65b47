/*
 * Exports approved licence records to an XML file, marks each record as processed, zips the file
 * and queues the zip for sending. The constructor stores the records, output path and issue type.
 * Load starts a worker thread that does all the work and counts processed records in currentValue,
 * which the timer copies into the progress bar. runningStatus is true while the worker runs, and
 * FormClosing uses it to block closing. SetStatus lets the worker update the label safely from its
 * own thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.Controls.XPPanel;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using System.IO;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.SO2TW;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    public class frmKetXuatDLDBTW : Form
    {
        private List<NguoiLX_HoSoEntity> _lstDuyet;
        private NORLELIO.GPLX.Controls.ProgressBar progressBar1;
        private Label lbStatus;
        private Timer timerStatus;
        private string _outputFile;
        private int currentValue = 0;
        private bool runningStatus = false;
        string _hinhThucCap;
        private IContainer components = null;

        /// <summary>
        /// lstDuyet must not be null because its Count is read at once. When it is empty, the
        /// progress maximum is left unset and the timer stays off.
        /// </summary>
        public frmKetXuatDLDBTW(string strOutputFile, List<NguoiLX_HoSoEntity> lstDuyet, String hinhThucCap)
        {
            InitializeComponent();
            _lstDuyet = lstDuyet;
            _outputFile = strOutputFile;
            _hinhThucCap = hinhThucCap;
            if (_lstDuyet.Count > 0)
            {
                progressBar1.MaxValue = _lstDuyet.Count;
                timerStatus.Enabled = true;
            }
        }
        private void frmKetXuatDLDBTW_Load(object sender, EventArgs e)
        {
            // The export runs on its own thread so the form keeps painting and the timer keeps
            // ticking while records are processed.
            System.Threading.Thread thd = new System.Threading.Thread(threadKetXuatDL);
            thd.Start();
        }

        private void threadKetXuatDL()
        {
            try
            {
                // Set first so the form can't be closed during any step that follows.
                runningStatus = true;
                currentValue = 0;
                // MaGiaoDich joins the MA_SO_GTVT parameter, "_00_" and a 14-digit local
                // timestamp. For example, the parameter "AB" gives "AB_00_" followed by
                // yyyyMMddHHmmss. TenDvGui looks up the sending unit by that same code.
                HeaderXML objHeader = new HeaderXML()
                {
                    MaGiaoDich = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() + "_00_" + String.Format("{0:yyyyMMddHHmmss}",DateTime.Now),
                    MaDvGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString(), 
                    TenDvGui = NORLELIO.GPLX.BO.JALTAVO.BASE.DM_DonViGTVTBOBase.SelectById(new NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_DonViGTVTEntity() { MaDV = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() }).TenDV,
                    NgayGui = String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                    NguoiGui = Utils.GetUser(this.ParentForm),
                    MaDvNhan = "99",
                    TongSoBanGhi = _lstDuyet.Count.ToString(),
                    HinhThucCap = _hinhThucCap
                };
                // The loop only maps records; each pass adds one to currentValue so the progress
                // bar moves.
                List<GPLXInfo> lstInfo = new List<GPLXInfo>();
                foreach (NguoiLX_HoSoEntity item in _lstDuyet)
                {
                    // Dates are written as yyyy-MM-dd, but NgaySinh is passed through unchanged.
                    // NoiCapGPLX, CoQuanCapGPLX and CoQuanQLGPLX all take MaJaltaVo. AnhChanDung
                    // is built from the file at DuongDanAnh.
                    GPLXInfo info = new GPLXInfo
                    {
                        SoGPLX = item.SoGPLXTmp,
                        HangGPLX = item.HangGPLX,
                        MaDangKy = item.MaDK,
                        SoHoSo = item.SoHoSo,
                        SoGPLXCu = item.SoGPLXDaCo,
                        NoiCapGPLX = item.MaJaltaVo,
                        NgayCapGPLX = String.Format("{0:yyyy-MM-dd}", item.NgayCapGPLX),
                        CoQuanCapGPLX = item.MaJaltaVo,
                        CoQuanQLGPLX = item.MaJaltaVo,
                        NgayHHGPLX = String.Format("{0:yyyy-MM-dd}", item.NgayHHGPLX),
                        NgayTTGPLX = String.Format("{0:yyyy-MM-dd}", item.NgayQDTT),
                        MoTaVN = item.MoTaVN,
                        MoTaEN = item.MoTaEN,
                        NguoiKy = item.NguoiKy,
                        MaHTCap = item.MaHTCap,
                        NoiHocGPLX = item.MaCSDT,
                        NamHocGPLX = item.NamHocLX.ToString(),
                        AnhChanDung = XMLUtils.GetBase64StringFromImageFile2(item.DuongDanAnh),
                        HoTenDem = item.HoDemNLX,
                        TenNLX = item.TenNLX,
                        HoVaTen = item.HoDemNLX + " " + item.TenNLX,
                        NgaySinh = item.NgaySinh ,
                        MaQuocTich = item.MaQuocTich,
                        NoiCT = item.NoiCT,
                        NoiCTMaDVHC = item.NoiCT_MaDVHC,
                        NoiCTMaDVQL = item.NoiCT_MaDVQL,
                        SoCMT = item.SoCMT,
                        NgayCapCMT = String.Format("{0:yyyy-MM-dd}", item.NgayCapCMT),
                        NoiCapCMT = item.NoiCapCMT,
                        GioiTinh = item.GioiTinh
                        
                    };
                    lstInfo.Add(info);
                    currentValue = currentValue + 1;
                }
                // The file is written once, after every record is mapped. If mapping or writing
                // throws, no record status has been changed yet.
                PM5ToPM7.WriteXML(_outputFile, objHeader, lstInfo, LoaiXML.RequestUploadHsGplx);
                // Each record gets TT_XuLy "34" and is saved one at a time. A failure partway
                // leaves the earlier records updated and jumps to the catch block.
                foreach (NguoiLX_HoSoEntity item in _lstDuyet)
                {
                    item.TT_XuLy = "34";
                    NguoiLX_HoSoBO.usp_NguoiLX_HoSo_DuyetHSGPLX(item);
                }
            
                    SetStatus("Kết xuất file dữ liệu thành công.");
                    Common.WriteLog(this, "Kết xuất dữ liệu thành công.", "Thành công", Utils.GetUser(this.ParentForm));

                    // The zip goes beside the XML under the same base name. For example,
                    // C:\out\data.xml gives C:\out\data.zip.
                    string strDirInputFile = Path.GetDirectoryName(_outputFile);
                    string strFileName = "\\" + Path.GetFileNameWithoutExtension(_outputFile);
                    string strZipFile = String.Format("{0}{1}", strDirInputFile, strFileName + ".zip");
                    ZIPUtils.ZipFile(_outputFile, strZipFile, "");
                    // This queue row points at the zip, with sender MA_SO_GTVT, receiver "99" and
                    // TrangThai '0'. A new GUID keeps each row's Id distinct.
                    TRANS_CLI_HangDoiGuiEntity hangDoiGuiEntity = new TRANS_CLI_HangDoiGuiEntity();
                    hangDoiGuiEntity.Id = System.Guid.NewGuid().ToString();
                    hangDoiGuiEntity.NoiGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                    hangDoiGuiEntity.NoiNhan = "99";
                    hangDoiGuiEntity.DuongDan = strZipFile;
                    hangDoiGuiEntity.TrangThai = Convert.ToChar("0");
                    hangDoiGuiEntity.NguoiTao = Utils.GetUser(this.ParentForm);
                    hangDoiGuiEntity.NgayTao = DateTime.Now;
                    hangDoiGuiEntity.KieuDuLieu = "PM5ToPM7";
                    TRANS_CLI_HangDoiGuiBOBase.InsertRecord(hangDoiGuiEntity);
                    SetStatus("Kết thúc quá trình kết xuất dữ liệu.");
                    // Cleared only after the queue insert succeeds, which lets the form close.
                    runningStatus = false;
            }
            catch (Exception ex)
            {
                // Any exception from mapping, writing, updating, zipping or queuing ends here. The
                // message is shown and closing is allowed again, and currentValue keeps its last
                // count.
                SetStatus("Lỗi xuát dữ liệu: " + ex.Message);
                runningStatus = false;
            }
        }

        private void SetStatus(string text)
        {
            // The worker thread must go through Invoke, which runs the assignment on the label's
            // UI thread and waits for it. Calls made on the UI thread set the label directly.
            if (lbStatus.InvokeRequired)
            {
                lbStatus.Invoke(new MethodInvoker(delegate { lbStatus.Text = text; }));
            }
            else
            {
                lbStatus.Text = text;
            }
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
            // Runs every 1 ms once enabled. It only reads the counter the worker writes, so the
            // bar shows the number of records mapped so far.
            progressBar1.Value = currentValue;
        }

        private void frmKetXuatDLDBTW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling here keeps the user from closing the form while the worker is still using
            // it.
            if (runningStatus)
            { e.Cancel = true; }
        }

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
            this.components = new Container();
            this.progressBar1 = new NORLELIO.GPLX.Controls.ProgressBar();
            this.lbStatus = new Label();
            this.timerStatus = new Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = Color.Transparent;
            this.progressBar1.Location = new Point(14, 57);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(474, 25);
            this.progressBar1.TabIndex = 0;
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new Point(12, 22);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new Size(38, 14);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.Text = "label1";
            // 
            // timerStatus
            // 
            this.timerStatus.Interval = 1;
            this.timerStatus.Tick += new EventHandler(this.timerStatus_Tick);
            // 
            // frmKetXuatDLDBTW
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 94);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.progressBar1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKetXuatDLDBTW";
            this.Text = "Tình trạng kết xuất";
            this.Load += new EventHandler(this.frmKetXuatDLDBTW_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmKetXuatDLDBTW_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
