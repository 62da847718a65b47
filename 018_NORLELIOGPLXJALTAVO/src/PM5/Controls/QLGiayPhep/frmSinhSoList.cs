/*
 * Generates driving-licence numbers for a list of dossiers that the caller puts in LstSinhSo, then
 * lets the user page through the results. When the form loads, a BackgroundWorker walks the list
 * in order. For each item it shows the details on the UI thread, calls SinhSoBO.SinhSoGPLX with
 * the item's MaDK and SoHoSo, and reports progress to the progress bar and label. When the worker
 * completes, the view resets to the first item and the first/previous/next/last buttons take over.
 * Each of those buttons sets iIndexCurent and then calls SetPage, which reloads that item's
 * records and calls LoadThongTin.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.COMMON;
using System;
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    public partial class frmSinhSoList : Form
    {
        /// <summary>
        /// Must be assigned before the form loads, because frmSinhSoList_Load reads Count. If it is
        /// null, that read throws and the error is shown as a message box.
        /// </summary>
        public IList<ObjSinhSo> LstSinhSo { get; set; }
        IList<ObjSinhSo> LstSucsess { get; set; }
        /// <summary>
        /// Zero-based position in LstSinhSo. The worker writes it after each generated item, and
        /// the paging handlers set it before calling SetPage.
        /// </summary>
        int iIndexCurent { get; set; }
        public frmSinhSoList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label shows a one-based position, so index 2 of 5 items reads "3/5". Index 0
        /// disables first/previous and index Count-1 disables next/last; a one-item list disables
        /// all four. Any exception is swallowed, so a failed lookup leaves the previous display in
        /// place.
        /// </summary>
        void SetPage()
        {
            try
            {
                lblSoTrang.Text = string.Format("Hồ Sơ số: {0}/{1} Hồ Sơ", (iIndexCurent + 1).ToString(), LstSinhSo.Count.ToString());
                if (this.iIndexCurent == 0)
                {
                    //Trang đầu
                    btnFirst.Enabled = false;
                    btnPre.Enabled = false;

                }
                else
                {
                    btnFirst.Enabled = true;
                    btnPre.Enabled = true;
                }
                if (this.iIndexCurent == LstSinhSo.Count - 1)
                {
                    //Trang cuối
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }

                ObjSinhSo sinhso = LstSinhSo[iIndexCurent];
                // Replaces the item's HoSo and NguoiLai with the records fetched by id, so later
                // views use the fetched values rather than the ones the caller passed in.
                sinhso.HoSo = NguoiLX_HoSoBOBase.SelectById(sinhso.HoSo);
                sinhso.NguoiLai = NguoiLXBOBase.SelectById(sinhso.NguoiLai);

                LoadThongTin(sinhso);
            }
            catch { }
        }

        /// <summary>
        /// Fills the read-only boxes from one item, resolving codes to names through the SelectById
        /// lookups. A lookup runs only when its code is non-empty, and otherwise that box keeps its
        /// current text.
        /// </summary>
        void LoadThongTin(ObjSinhSo sinhso)
        {
            try
            {
                NguoiLX_HoSoEntity hs = sinhso.HoSo;
                NguoiLXEntity nguoilai = sinhso.NguoiLai;
              
                if (hs.MaDVNhanHSo != null && hs.MaDVNhanHSo.Length>0)
                {
                    DM_DonViGTVTEntity donvi = new DM_DonViGTVTEntity();
                    donvi.MaDV = hs.MaDVNhanHSo;
                    txtDVNhanHs.Text = DM_DonViGTVTBOBase.SelectById(donvi).TenDV;
                }

                txtHoTen.Text = nguoilai.HoVaTen;
                if(hs.MaHTCap!=null && hs.MaHTCap.Length>0)
                {
                    DM_HTCapGPLXEntity htcap = new DM_HTCapGPLXEntity();
                    htcap.MaHTCap = hs.MaHTCap;
                    txtHTCap.Text = DM_HTCapGPLXBOBase.SelectById(htcap).TenHTCap;
                }
                
                txtMaDK.Text = nguoilai.MaDK;

                // Builds the residence in two parts. For example, NoiCT "12 Le Loi" becomes "12 Le
                // Loi, "; Trim then turns it into "12 Le Loi," before the administrative unit's
                // TenDayDu is appended.
                if (nguoilai.NoiCT!=null && nguoilai.NoiCT.Length>0)
                    txtNoiCuTru.Text = string.Format("{0}, ", nguoilai.NoiCT);
                else
                    txtNoiCuTru.Text = string.Empty;
              
                if (nguoilai.NoiCT_MaDVHC!=null && nguoilai.NoiCT_MaDVHC.Length>0 && nguoilai.NoiCT_MaDVQL != null && nguoilai.NoiCT_MaDVQL.Length>0)
                {
                    string strNoiCT = txtNoiCuTru.Text.Trim();
                    DM_DVHCEntity dvhc = new DM_DVHCEntity();
                    dvhc.MaDvhc = nguoilai.NoiCT_MaDVHC;
                    dvhc.MaDVQL = nguoilai.NoiCT_MaDVQL;
                    txtNoiCuTru.Text = strNoiCT + DM_DVHCBOBase.SelectById(dvhc).TenDayDu;
                }

                txtNgaySinh.Text = Utils.ConvertNgaySinh(nguoilai.NgaySinh);
                DM_QuocTichEntity quoctich = new DM_QuocTichEntity();
                quoctich.Ma = nguoilai.MaQuocTich;
                txtQuocTich.Text = DM_QuocTichBOBase.SelectById(quoctich).TenVN;
                txtSoCMND.Text = nguoilai.SoCMT;
                txtSoGPLXCu.Text = hs.SoGPLXDaCo;
                txtSoGPLXSinh.Text = hs.SoGPLXTmp;
                txtSoHs.Text = hs.SoHoSo;
                if(hs.TT_XuLy!=null && hs.TT_XuLy.Length>0)
                {
                    DM_TrangThaiEntity trangthai = new DM_TrangThaiEntity();
                    trangthai.MaTT = hs.TT_XuLy;
                    txtTTHS.Text = DM_TrangThaiBOBase.SelectById(trangthai).TenTT;
                }
            
            
               // Comparison is case-insensitive, so "m" and "M" both map to Nam. The single radio
               // button is relabelled rather than switched to another button.
               if(nguoilai.GioiTinh.ToString().ToUpper()=="M")
               {
                   this.radNam.Text = "Nam";
               }
               else if (nguoilai.GioiTinh.ToString().ToUpper() == "F")
               {
                   this.radNam.Text = "Nữ";
               }
               else {
                   this.radNam.Text = "Không xác định";
               }
            }
            catch { }
        }

        /// <summary>
        /// Runs on the worker thread, so LoadThongTin goes through Invoke. Invoke blocks until the
        /// UI has shown the item, and only then is its number generated. Percent is
        /// (iCount+1)/Count*100 truncated; with 3 items that gives 33, 66, then 100. Cancellation
        /// is checked only between items, so the current item always finishes.
        /// </summary>
        void bgwSinhSo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                IList<ObjSinhSo> lstSinhSo = e.Argument as List<ObjSinhSo>;
                int iPercentComplate = 0;
                int iCount = 0;
                string strMaDK = string.Empty;
                string strSoHS = string.Empty;

                while (iCount < lstSinhSo.Count && !bgwSinhSo.CancellationPending)
                {
                    iPercentComplate = (int)(((double)(iCount + 1) / (double)lstSinhSo.Count) * 100);
                    ObjSinhSo sinhso = lstSinhSo[iCount];
                    NguoiLX_HoSoEntity hs = sinhso.HoSo;
                    NguoiLXEntity nguoilai = sinhso.NguoiLai;

                    this.Invoke((MethodInvoker)delegate { LoadThongTin(sinhso); });

                    SinhSoBO.SinhSoGPLX(hs.MaDK, hs.SoHoSo);
                    
                    string userState = string.Format("Hồ sơ số: {0}/{1} Hs", (iCount+1).ToString(), lstSinhSo.Count); 
                    bgwSinhSo.ReportProgress(iPercentComplate, userState);

                    iIndexCurent = iCount;
                    iCount++;
                }
            }
            catch (Exception ex)
            {
                // Rethrown with only the message. BackgroundWorker hands it to RunWorkerCompleted
                // as e.Error.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// An empty list starts no worker, so nothing is generated and RunWorkerCompleted never
        /// sets up paging.
        /// </summary>
        private void frmSinhSoList_Load(object sender, EventArgs e)
        {
            try
            {
                if (LstSinhSo.Count > 0)
                    bgwSinhSo.RunWorkerAsync(LstSinhSo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Có lỗi xảy ra trong quá trình tải Form: {0} ", ex.Message.ToString()), "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Raised on the UI thread by ReportProgress, so the controls can be updated directly.
        /// </summary>
        private void bgwSinhSo_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            //Cap nhat giao dien nguoi dung cua tien do
            this.progressBar1.Value = e.ProgressPercentage;
            this.lbhReport.Text = e.UserState.ToString();
        }

        /// <summary>
        /// The same button both stops the worker and closes the form, with the prompt chosen by
        /// IsBusy. It is the form's CancelButton with DialogResult Cancel.
        /// </summary>
        private void btnDungSinhSo_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            if (bgwSinhSo.IsBusy)
                msg = "Bạn có muốn dừng việc sinh số không?";
            else
                msg = "Bạn có muốn thoát khỏi màn hình sinh số không?";

            DialogResult dlr = MessageBox.Show(msg, "Xác nhận thoát", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlr == DialogResult.Yes)
            {
                if (bgwSinhSo.IsBusy)
                {
                    bgwSinhSo.CancelAsync();
                    // CancelAsync only sets CancellationPending; the worker stops after the item
                    // in progress.
                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    Dispose();
                }
            }
            // Resetting DialogResult here keeps the form open when the user answers No. Closing
            // happens only through Dispose.
            this.DialogResult = DialogResult.None;
        }

        private void btnBatDauSinhSo_Click(object sender, EventArgs e)
        {
            if (LstSinhSo.Count > 0 && !bgwSinhSo.IsBusy)
                bgwSinhSo.RunWorkerAsync(LstSinhSo);
        }

        /// <summary>
        /// Also handles a stopped run, because CancellationPending stays true after CancelAsync;
        /// that is how the stopped message is told apart from the finished one. Index 0 exists
        /// because the worker is started only for a non-empty list.
        /// </summary>
        private void bgwSinhSo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            iIndexCurent = 0;
            btnDungSinhSo.Text = "&Thoát";
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (bgwSinhSo.CancellationPending)
            {
                MessageBox.Show("Dừng sinh số GPLX thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Sinh số GPLX thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // SetPage below calls LoadThongTin again after refetching the records, so the final
            // view shows the fetched values.
            LoadThongTin(LstSinhSo[iIndexCurent]);
            SetPage();
        }


        private void btnFirst_Click(object sender, EventArgs e)
        {
            iIndexCurent = 0;
            SetPage();
        }

        /// <summary>
        /// Relies on SetPage having disabled this button at index 0; otherwise the index would go
        /// to -1.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            iIndexCurent = iIndexCurent - 1;
            SetPage();
        }

        /// <summary>
        /// Relies on SetPage having disabled this button at the last index; otherwise the index
        /// would go past the end of the list.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            iIndexCurent = iIndexCurent + 1;
            SetPage();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            iIndexCurent = LstSinhSo.Count - 1;
            SetPage();
        }
    }
}
