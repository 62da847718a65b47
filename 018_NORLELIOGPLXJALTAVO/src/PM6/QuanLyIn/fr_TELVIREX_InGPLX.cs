/*
 * Lists records page by page from the data layer in a grid, renders the front and back of each
 * checked record as card bitmaps, and sends them to a card printer through a native DLL.
 * SetForm_Mode must be called before the form loads, because Form_Load calls BindGrid, which picks
 * its paging query from the mode stored there. Preview renders into a Preview folder and opens
 * fr_XemTruocKhiIn. Printing runs thread_all on a worker thread, which renders any missing images
 * into a Print folder and hands them to Print_card. The worker and timer1_Tick share s_trang_thai,
 * i_count and print_complete, and the status label and progress bar change only when the timer
 * polls them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.PM1AndPM5;
using System.Data.SqlClient;
using System.Configuration;
using NORLELIO.GPLX.CRLTool.Cryptography;
using System.Runtime.InteropServices;

using NORLELIO.GPLX.IPILib;

namespace NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn
{
    /// <summary>
    /// Paging state and card-rendering state live together in this form; bitmaps, fonts and
    /// coordinates are instance fields rather than locals, so a rendering call overwrites what the
    /// previous one left.
    /// </summary>
    public class fr_TELVIREX_InGPLX : Form
    {
        #region Khai bao bien
        /// <summary>
        /// Read from the executable's config when the form is constructed; if no connection string
        /// has this name, the indexer returns null and construction fails with a
        /// NullReferenceException.
        /// </summary>
        private string sConnect = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString"].ConnectionString;
        /// <summary>
        /// Zero-based page shown in the grid; BindGrid passes currentPageIndex + 1, so page 0 here
        /// is page 1 for the data layer.
        /// </summary>
        int currentPageIndex = 0;
        /// <summary>
        /// Rows per page: 20 from InitData, later parsed from cboCount, whose items are 20, 30, 40,
        /// 50 and 100.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Index reselected in cboCountPages after InitComboxData rebuilds it; it must be below
        /// iPages or that assignment throws.
        /// </summary>
        int iSelectedIndex = 0;
        /// <summary>
        /// Zero-based index of the last page, set by BindGrid and compared with currentPageIndex to
        /// enable Next and Last.
        /// </summary>
        int totalPages;
        /// <summary>
        /// Entry count for cboCountPages; BindGrid computes it and InitComboxData reads it, so
        /// InitComboxData must run after BindGrid.
        /// </summary>
        int iPages = 0;
        // Tạo thẻ
        #region  Fonts and colors for front card preview
        private Font F;
        /// <summary>
        /// One point smaller than F, used on the back for the bracketed half of each MoTa_VN part.
        /// </summary>
        private Font F1;
        /// <summary>
        /// Style from the item's KieuChu code; on the back an unmatched code leaves the style of
        /// the previous item in place.
        /// </summary>
        private FontStyle FS;
        /// <summary>
        /// Text colour from LoaiMauChu: R gives RGB 215, 0, 0 and B gives black; any other code
        /// keeps the previous colour.
        /// </summary>
        private Color Co;
        /// <summary>
        /// X, Y, Width and Height are kept as strings parsed from DiemBatDau and converted with
        /// Convert.ToInt16 at draw time; as fields, they keep the previous item's values when an
        /// item supplies fewer numbers.
        /// </summary>
        private string X;
        private string Y;
        private string Width;
        private string Height;
        /// <summary>
        /// Running y position of the MoTa_VN lines on the back; reset to 140 and then to the item's
        /// Y before drawing.
        /// </summary>
        int line_top = 0;
        int line_bottom = 0;
        int line_height = 0;
        /// <summary>
        /// Semicolon list of the y position where each MoTa_VN part starts, e.g. "100;165;"; the
        /// NgayTT item reads it to line its dates up with those parts.
        /// </summary>
        string sline_top;
        #endregion
        // Print card
        #region
        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_ScanPrinter(ref int piSlot, ref int piID);

        /// <summary>
        /// Native card-printer entry points; the calling code treats a return value of 0 as
        /// success, and iSlot and iID come from CXCMD_ScanPrinter.
        /// </summary>
        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_ImageOut(int iSlot, int iID, byte[] pbyPlane, int iLength, int iColor, int iBuffer);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_Print(int iSlot, int iID, int iColor, int iBuffer, int iImmed);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_SecurityPrint(int iSlot, int iID, int iColor, int iBuffer, int iImmed);

        /// <summary>
        /// Print_card passes 0 for all four options and tries one identical second call before
        /// treating the card as not loaded.
        /// </summary>
        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_LoadCard(int iSlot, int iID, int iDest, int iFlip, int iFilmInit, int iImmed);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_RetransferAndTurn(int iSlot, int iID, int iImmed);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_RetransferAndEject(int iSlot, int iID, int iImmed);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_DefineLUT(int iSlot, int iID, int iColor, int iLength, byte[] pbyBuffer);

        /// <summary>
        /// Front text image and back image paths for the card being printed, set per row by
        /// thread_all under the Print folder.
        /// </summary>
        string temp_anh_truoc;
        string temp_anh_sau;

        /// <summary>
        /// Progress from 0 to 100, written by Print_card on the worker thread and copied into
        /// progress_print by timer1_Tick.
        /// </summary>
        int i_count = 0;
        /// <summary>
        /// Status text for lbl_tt_in; the value "finish" is a sentinel that makes timer1_Tick stop
        /// instead of showing the text.
        /// </summary>
        string s_trang_thai;
        /// <summary>
        /// Set true by thread_all on every exit path; cmdInGPLX_Click combines it with
        /// timer1.Enabled to refuse a second run while one is active.
        /// </summary>
        bool print_complete = false;
        string s_truoc;
        /// <summary>
        /// Back image path handed from thread_all to Print_card, which loads it, rotates it and
        /// deletes it after a successful print.
        /// </summary>
        string s_sau;
        /// <summary>
        /// Front layers read by Print_card: the text layer, thresholded to black, and the colour
        /// layer, split into Y, M and C planes; both files are deleted after a successful print.
        /// </summary>
        string s_matTruoc_text;
        string s_matTruoc_bitmap;

        /// <summary>
        /// Last native return code plus the slot and printer id filled by CXCMD_ScanPrinter in
        /// Print_card; thread_all declares locals with the same names, so its scan leaves these
        /// fields untouched.
        /// </summary>
        int res;
        int piSlot = 0;
        int piID = 0;

        private Bitmap B2;
        /// <summary>
        /// B is the front text layer: background plus black text, and in preview also the seal and
        /// portrait. B3 is the back image, which Print_card reloads from disk.
        /// </summary>
        private Bitmap B3, B;
        private Bitmap bmp_matTruoc_text;
        private Bitmap bmp_matTruoc_bitmap;
        /// <summary>
        /// Front colour layer, loaded from nen_trang.bmp so it has the background's size; it takes
        /// the red text and, in Print mode, the seal and portrait.
        /// </summary>
        private Bitmap anhMatTruoc_RGB;

        /// <summary>
        /// One byte per pixel, indexed j * 1036 + i over a 1036 x 664 area; Print_card fills them
        /// and passes them to CXCMD_ImageOut.
        /// </summary>
        private byte[] buffer_C;
        private byte[] buffer_Y;
        private byte[] buffer_M;
        private byte[] buffer_K;
        #endregion
        #endregion
        /// <summary>
        /// Current page from the data layer; the TotalNumber of its first row gives the row count
        /// across all pages.
        /// </summary>
        private IList<InDanhSachCacTruongInGPLXEntity> lstDSChoIn = null;
        int TotalCheckBoxes = 0, TotalRow = 0;
        int TotalCheckedCheckBoxes = 0;
        private CheckBox HeaderCheckBox = null;
        private bool IsHeaderCheckBoxClicked = false;
        private bool bcheck = true;
        /// <summary>
        /// Path of the missing background image, kept for the error message.
        /// </summary>
        string sKhongTonTaiAnh = "";
        /// <summary>
        /// Shared by three uses that overwrite one another: the reprint filter from SetForm_Mode,
        /// the semicolon list built for preview, and the number being printed in thread_all.
        /// </summary>
        string sSoGPLX = "";
        /// <summary>
        /// Argument of the IN paging query, stored by SetForm_Mode.
        /// </summary>
        string sDanhSachIn = "";
        /// <summary>
        /// "IN" or "INLAI"; BindGrid picks the query from it.
        /// </summary>
        string sTypeNew = "";
        List<InThongTinTSEntity> _lstDSChoInNew = new List<InThongTinTSEntity>();
        /// <summary>
        /// Only builds the controls; loading waits for Form_Load, so SetForm_Mode can be called
        /// between construction and showing the form.
        /// </summary>
        public fr_TELVIREX_InGPLX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the first bind with both combo handlers detached, because InitData and
        /// InitComboxData assign SelectedIndex and would otherwise trigger extra rebinding.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            cboCount.SelectedIndexChanged -= new EventHandler(cboCount_SelectedIndexChanged);
            cboCountPages.SelectedIndexChanged -= new EventHandler(cboCountPages_SelectedIndexChanged);

            // Order matters: InitData sets pageSize before BindGrid divides by it, and BindGrid
            // computes iPages before InitComboxData fills the page list.
            InitData();
            BindGrid();
            InitComboxData();

            cboCount.SelectedIndexChanged += new EventHandler(cboCount_SelectedIndexChanged);
            cboCountPages.SelectedIndexChanged += new EventHandler(cboCountPages_SelectedIndexChanged);

            // The certificate list does not depend on the grid, so it is filled after the handlers
            // are restored.
            SetCertificateKey();
        }

        /// <summary>
        /// Must be called before the form's Load event. Any type other than "IN" or "INLAI" sets
        /// neither filter, BindGrid runs no query, lstDSChoIn stays null, and the resulting error
        /// is shown as a message.
        /// </summary>
        public void SetForm_Mode(string sSoGPLXNew, string sType)
        {
            try
            {
                sTypeNew = sType;
                if (sType == "IN")
                {
                    sDanhSachIn = sSoGPLXNew;
                }
                if (sType == "INLAI")
                {
                    sSoGPLX = sSoGPLXNew;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Fills cbxKey with certificate names, so the user can pick one from the list.
        /// </summary>
        private void SetCertificateKey()
        {
            var x509CertificatedNames = CryptographyHelper.GetX509CertificatedNames();

            cbxKey.Items.AddRange(x509CertificatedNames.ToArray());

            // With no certificates, the placeholder becomes item 0, so selecting index 0 below
            // still succeeds.
            if (x509CertificatedNames.Count == 0)
            {
                cbxKey.Items.Add("Không tồn tại Certificate!");
            }

            cbxKey.SelectedIndex = 0;
        }

        #region Function
        /// <summary>
        /// pageSize 20 matches item 0 of cboCount, so the combo and the first query agree.
        /// </summary>
        private void InitData()
        {
            //Set data to ison number panel
            cboCount.SelectedIndex = 0;
            pageSize = 20;//20 bản ghi/trang

            // Column generation is off, so the grid keeps the designer columns, whose names the
            // renderers use as cell keys.
            dgvsDSThisinh.AutoGenerateColumns = false;
            lbl_datetime.Text = "Ngày: " + String.Format("{0:dd/MM/yyyy}", System.DateTime.Now);
        }

        /// <summary>
        /// Init combobox data for combobox control.
        /// </summary>
        private void InitComboxData()
        {
            // Pages are listed as 1..iPages, so combo index k is page k + 1 and lines up with
            // currentPageIndex.
            cboCountPages.Items.Clear();
            for (int i = 1; i <= iPages; i++)
            {
                cboCountPages.Items.Add(i);
            }
            cboCountPages.SelectedIndex = iSelectedIndex;
        }

        /// <summary>
        /// Enable or disable pager buttons
        /// </summary>
        private void EnableDisablePager()
        {
            bool isEnabled;
            // First and Prev need a page before the current one; Next and Last need
            // currentPageIndex below totalPages. With no rows, totalPages is (0 - 1) / pageSize,
            // which truncates to 0, so all four are disabled.
            FirstPage.Enabled = PrevPage.Enabled = isEnabled = currentPageIndex > 0;

            NextPage.Enabled = LastPage.Enabled = isEnabled = currentPageIndex < totalPages;
        }

        #endregion
        #region Event
        /// <summary>
        /// Go first page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                currentPageIndex = 0;
                // Setting SelectedIndex raises cboCountPages_SelectedIndexChanged while its
                // handler is attached; when the index actually changes, that handler rebinds and
                // rebuilds the list, and the BindGrid call below then binds the same page again.
                cboCountPages.SelectedIndex = currentPageIndex;
                this.BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Go to previous page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrevPage_Click(object sender, EventArgs e)
        {
            try
            {
                // PrevPage is disabled at page 0 by EnableDisablePager, which keeps this decrement
                // from reaching -1.
                currentPageIndex--;
                cboCountPages.SelectedIndex = currentPageIndex;
                this.BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }


        /// <summary>
        /// Go to next page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NextPage_Click(object sender, EventArgs e)
        {
            try
            {
                // NextPage is enabled only while currentPageIndex < totalPages, so the new index
                // stays inside the page list.
                currentPageIndex++;
                cboCountPages.SelectedIndex = currentPageIndex;
                this.BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Go to last page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // totalPages is already zero-based, so it is the index of the last entry; with 45
                // rows at 20 per page it is 2, the third entry.
                currentPageIndex = totalPages;
                cboCountPages.SelectedIndex = currentPageIndex;
                this.BindGrid();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Changing page size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The item text is one of 20 to 100, so the parse succeeds and pageSize stays
                // positive for the divisions in BindGrid.
                pageSize = short.Parse(cboCount.SelectedItem.ToString());
                // Assigned while the page handler is still attached, so when the index actually
                // changes, that handler resets iSelectedIndex and currentPageIndex to 0 before the
                // list is rebuilt for the new size.
                cboCountPages.SelectedIndex = 0;

                // Detached so that BindGrid's assignment to cboCount.SelectedIndex and
                // InitComboxData's rebuild do not re-enter these handlers.
                this.cboCount.SelectedIndexChanged -= new EventHandler(this.cboCount_SelectedIndexChanged);
                this.cboCountPages.SelectedIndexChanged -= new EventHandler(this.cboCountPages_SelectedIndexChanged);
                this.BindGrid();
                this.InitComboxData();
                this.cboCount.SelectedIndexChanged += new EventHandler(this.cboCount_SelectedIndexChanged);
                this.cboCountPages.SelectedIndexChanged += new EventHandler(this.cboCountPages_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Changing page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCountPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pageSize = short.Parse(cboCount.SelectedItem.ToString());

                // No selection is treated as the first page.
                if (cboCountPages.SelectedIndex == -1)//For first initializing
                {
                    this.iSelectedIndex = 0;
                    this.currentPageIndex = 0;
                }
                else
                {
                    this.iSelectedIndex = cboCountPages.SelectedIndex;
                    this.currentPageIndex = cboCountPages.SelectedIndex;
                }

                this.cboCount.SelectedIndexChanged -= new EventHandler(this.cboCount_SelectedIndexChanged);
                this.cboCountPages.SelectedIndexChanged -= new EventHandler(this.cboCountPages_SelectedIndexChanged);

                this.BindGrid();
                this.InitComboxData();

                this.cboCount.SelectedIndexChanged += new EventHandler(this.cboCount_SelectedIndexChanged);
                this.cboCountPages.SelectedIndexChanged += new EventHandler(this.cboCountPages_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        /// <summary>
        /// Fetches one page for the current mode, then derives the row total, page count and pager
        /// state from it. Any failure is shown in a message box, and the paging fields keep their
        /// earlier values.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                if (sTypeNew == "IN")
                {
                    // The data layer counts pages from 1, hence currentPageIndex + 1.
                    lstDSChoIn = new InDanhSachGPLXDAL().InDanhSach_InInGPLX_Paging(sDanhSachIn, pageSize, currentPageIndex + 1);
                }
                if (sTypeNew == "INLAI")
                {
                    lstDSChoIn = new InDanhSachGPLXDAL().InDanhSach_InLaiGPLX_Paging(sSoGPLX, pageSize, currentPageIndex + 1);
                }
                // Each designer column's DataPropertyName maps an entity property to the cell the
                // renderers later read by column name.
                dgvsDSThisinh.DataSource = lstDSChoIn;

                // Initializing bind grid with custom pagging 
                if (lstDSChoIn.Count > 0)
                    TotalRow = int.Parse(lstDSChoIn[0].TotalNumber);
                else
                    TotalRow = 0;
                this.lblTotalPages.Text = "Tổng số bản ghi " + TotalRow.ToString();
                // The checkbox counters are reset on every rebind, counting the rows of all pages,
                // not just this one.
                this.TotalCheckBoxes = TotalRow;
                this.TotalCheckedCheckBoxes = 0;

                // Zero-based index of the last page. 45 rows at 20 per page gives (45 - 1) / 20 = 2,
                // so Next and Last stay enabled while currentPageIndex is 0 or 1.
                totalPages = (TotalRow - 1) / pageSize;


                //Initializing page size
                switch (pageSize)
                {
                    // Puts cboCount back in line with pageSize; a size outside these five cases
                    // leaves the combo unchanged.
                    case 20:
                        cboCount.SelectedIndex = 0;
                        break;
                    case 30:
                        cboCount.SelectedIndex = 1;
                        break;
                    case 40:
                        cboCount.SelectedIndex = 2;
                        break;
                    case 50:
                        cboCount.SelectedIndex = 3;
                        break;
                    case 100:
                        cboCount.SelectedIndex = 4;
                        break;
                    default:
                        break;

                }
                // Sizes the page list. 45 rows at 20 per page: 45 / 20 = 2, and 45 % 20 = 5 > 0, so
                // iPages = 3. With no rows, iPages is raised from 0 to 1, so the page list always
                // has at least one entry.
                iPages = TotalRow / pageSize;
                if ((TotalRow % pageSize > 0) || (iPages == 0))
                {
                    iPages++;
                }
                // Runs last, so the buttons reflect the totalPages just computed.
                EnableDisablePager();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        /// <summary>
        /// Preview: checks that both preview backgrounds exist, renders both sides of every checked
        /// row into the Preview folder, then opens fr_XemTruocKhiIn with the semicolon list of
        /// their SoGPLX values. Exceptions are shown and then rethrown.
        /// </summary>
        private void cmdXemTruocKhiIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending checkbox edit, so the cell values read below include the
                // user's last click.
                dgvsDSThisinh.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);

                // Stops early when GetSelectedRows reports nothing; the loop below decides by the
                // checkbox in cell 0.
                if (dgvsDSThisinh.GetSelectedRows().Count == 0)
                {
                    MessageBox.Show("Chưa có bản ghi nào được chọn", "Thông báo ");
                    return;
                }


                // Rebuilt as the preview list, e.g. "A1;B2;" after two checked rows.
                sSoGPLX = "";

                // Preview draws on mattruoc.bmp and matsau.bmp, so both are checked first;
                // printing uses nen_trang.bmp instead.
                if (!Directory.Exists(Application.StartupPath + "\\temp\\") || !File.Exists(Application.StartupPath + "\\temp\\mattruoc.bmp"))
                {
                    sKhongTonTaiAnh = Application.StartupPath + "\\temp\\mattruoc.bmp";
                    MessageBox.Show("Không tồn tại file ảnh nền mặt trước \n" + sKhongTonTaiAnh,
                                                       "Thông báo",
                                                        MessageBoxButtons.OK,
                                                       MessageBoxIcon.Error);//Hình thẻ
                }
                else
                {

                    if (!Directory.Exists(Application.StartupPath + "\\temp\\") || !File.Exists(Application.StartupPath + "\\temp\\matsau.bmp"))
                    {
                        sKhongTonTaiAnh = Application.StartupPath + "\\temp\\matsau.bmp";
                        MessageBox.Show("Không tồn tại file ảnh nền mặt sau \n" + sKhongTonTaiAnh,
                                                           "Thông báo",
                                                            MessageBoxButtons.OK,
                                                           MessageBoxIcon.Error);//Hình thẻ
                    }
                    else
                    {

                        foreach (DataGridViewRow row in dgvsDSThisinh.Rows)
                        {
                            //checked box
                            DataGridViewCheckBoxCell checkCell = row.Cells[0] as DataGridViewCheckBoxCell;
                            bool isSelected = (checkCell != null && checkCell.Value != null && (bool)checkCell.Value);

                            if (isSelected)
                            {
                                // A false result closes this form. The front renderer returns
                                // false only for an oversized seal, and its other failures arrive
                                // as exceptions; the back renderer returns false for any
                                // exception.
                                if (!Creat_image_front_new(row, "Preview"))
                                {
                                    Close();
                                }
                                if (!Creat_image_back_new(row, "Preview"))
                                {
                                    Close();
                                }
                                sSoGPLX = sSoGPLX + row.Cells["SoGPLX"].Value.ToString().Trim() + ";";
                            }
                        }
                        // Shown modally, so the log entry is written after the preview form
                        // closes.
                        fr_XemTruocKhiIn frIn = new fr_XemTruocKhiIn();
                        frIn.SetForm_Mode(sSoGPLX.ToString());
                        frIn.ShowDialog();
                        Common.WriteLog(this, "Xem trước khi in", " ", Utils.GetUser(this.ParentForm));

                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Renders the front of one record as B on mattruoc.bmp (preview) or nen_trang.bmp (PRINT),
        /// saved as SoGPLX_truoc.bmp, and, in PRINT mode, also the colour layer anhMatTruoc_RGB,
        /// saved as SoGPLX_truoc1.bmp, both in a folder named after sPreview. Black text goes on B
        /// and red text on the colour layer; seal and portrait go on B in preview and on the colour
        /// layer in PRINT. Returns false only for an oversized seal and rethrows other exceptions
        /// after showing them.
        /// </summary>
        public bool Creat_image_front_new(DataGridViewRow row, string sPreview)
        {
            bool f_result = true;
            #region
            bool del_pixel;
            string sfont;
            string stype;
            string sortColor;
            int iSize;
            string spos;
            string sStart;
            string skieuve;
            string sname;
            string[] lines;
            float avg = (float)0;

            sfont = "";
            stype = "";
            sortColor = "";
            spos = "";
            sStart = "";
            skieuve = "";
            sname = "";

            List<XMLTHAMSO_INGPLX> lstFF = new List<XMLTHAMSO_INGPLX>();

            try
            {
                // The parameter file lists every drawable item; ViTri "F" selects the front items,
                // and list order is drawing order.
                lstFF = KetQuaSH.GetList_ThamSo_InGPLXInfo(Application.StartupPath + "\\PM6\\XML\\ThamSoIn\\ThamSoIn.xml");
                lstFF = lstFF.Where(m => m.ViTri == "F").ToList();

                // PRINT is compared case-insensitively; any other value, such as "Preview", uses
                // the preview background.
                if (sPreview.ToUpper() == "PRINT")
                {
                    B = new Bitmap(Application.StartupPath + "\\temp\\nen_trang.bmp");
                }
                else
                {
                    B = new Bitmap(Application.StartupPath + "\\temp\\mattruoc.bmp");

                }
                // luon luon tao ra anh rgb co kich thuoc giong anh nen
                anhMatTruoc_RGB = new Bitmap(Application.StartupPath + "\\temp\\nen_trang.bmp");
                // Both images are set to 300 dpi. Pixel offsets below are unaffected, but
                // DrawString sizes fonts in points, so the dpi decides how many pixels the text
                // covers.
                anhMatTruoc_RGB.SetResolution(300, 300);

                B.SetResolution(300, 300);
                // g is created here and disposed near the end; the item loop draws through its own
                // short-lived Graphics objects.
                Graphics g = Graphics.FromImage(B);

                // Seal path from the hidden AnhConDau column; without that file nothing else on
                // the front is drawn or saved.
                string imagePathConDau = row.Cells["AnhConDau"].Value.ToString().Trim();

                if (File.Exists(imagePathConDau))
                {

                    Bitmap anhConDau = new Bitmap(imagePathConDau, true);

                    // Rejects a seal wider than 410 or taller than 254 pixels.
                    if (anhConDau.Width + 626 > 1036 || anhConDau.Height + 410 > 664)
                    {
                        // Returning here skips the save, so no front image is written for this
                        // record.
                        MessageBox.Show("Kích thước ảnh dấu quá lớn", "Thông báo");
                        return false;
                    }

                    // Copies the seal pixel by pixel to offset (626, 410).
                    for (int i = 0; i < anhConDau.Width; i++)
                    {
                        for (int j = 0; j < anhConDau.Height; j++)
                        {
                            Color pix = anhConDau.GetPixel(i, j);
                            if (sPreview.ToUpper() == "PRINT")
                            {
                                // In PRINT every seal pixel, white included, goes to the colour
                                // layer.
                                anhMatTruoc_RGB.SetPixel(i + 626, j + 410, pix);
                            }
                            else
                            {
                                // Integer average of the channels, divided before the float
                                // conversion; e.g. 251, 251, 250 gives 250 and is copied, while
                                // pure white (255) is skipped, so the preview background shows
                                // through.
                                avg = (pix.R + pix.G + pix.B) / 3;
                                if (avg <= 250)
                                {
                                    B.SetPixel(i + 626, j + 410, pix);
                                }
                            }
                        }
                    }
                    foreach (XMLTHAMSO_INGPLX item in lstFF)
                    {
                        // Useflag "True" marks a fixed label: the item's Name is drawn as the text
                        // itself instead of a value looked up in the row.
                        if (item.Useflag == "True")
                        {
                            del_pixel = true;
                        }
                        else
                        {
                            del_pixel = false;
                        }
                        {


                            sfont = item.FontChu.Trim();
                            stype = item.KieuChu.Trim();
                            sortColor = item.LoaiMauChu.Trim();
                            // CoChu must be an integer string; anything else throws, and the
                            // exception reaches the caller.
                            iSize = int.Parse(item.CoChu);
                            spos = item.ViTri.Trim();
                            sStart = item.DiemBatDau.Trim();
                            skieuve = item.KieuVe.Trim();
                            sname = item.Name.Trim();
                            switch (stype)
                            {
                                case "B"://Bold
                                    FS = FontStyle.Bold;
                                    break;
                                case "I":
                                    FS = FontStyle.Italic;
                                    break;
                                case "U":
                                    FS = FontStyle.Underline;
                                    break;
                                case "R"://Regular
                                default:
                                    FS = FontStyle.Regular;
                                    break;
                            }
                            switch (sortColor)
                            {
                                case "R"://Red
                                    Co = Color.FromArgb(215, 0, 0);
                                    break;
                                case "B"://Black font
                                    Co = Color.Black;
                                    break;
                            }
                            // DiemBatDau is comma separated, with empty entries dropped: "P" items
                            // read X,Y and "R" items read X,Y,Width,Height, e.g. "320,390,700,40".
                            lines = sStart.Split(this.delimiters, StringSplitOptions.RemoveEmptyEntries);
                            switch (skieuve)
                            {
                                case "P":
                                    {

                                        for (int j = 0; j < lines.Length; j++)
                                        {
                                            if (j == 0)
                                            {
                                                X = lines[j].Trim();
                                            }
                                            if (j == 1)
                                            {
                                                Y = lines[j].Trim();
                                            }
                                        }
                                        break;
                                    }

                                case "R":
                                    {


                                        for (int j = 0; j < lines.Length; j++)
                                        {
                                            if (j == 0)
                                            {
                                                X = lines[j].Trim();
                                            }
                                            if (j == 1)
                                            {
                                                Y = lines[j].Trim();
                                            }
                                            if (j == 2)
                                            {
                                                Width = lines[j].Trim();
                                            }
                                            if (j == 3)
                                            {
                                                Height = lines[j].Trim();
                                            }
                                        }
                                        break;
                                    }
                            }

                            // iSize is in points because of GraphicsUnit.Point, so its pixel size
                            // follows the 300 dpi set above.
                            F = new Font("Times New Roman", iSize, FS, GraphicsUnit.Point, ((byte)(0)));
                            StringFormat stringFormat1 = new StringFormat();
                            // Place-name and signer items are right-aligned in their rectangle and
                            // the rest are centred; only "R" items pass this format, because the
                            // Point overload is called without one.
                            if (sname == "TinhTP" || sname == "NguoiKy_ChuVu" || sname == "NguoiKy")
                            {
                                stringFormat1.Alignment = StringAlignment.Far;
                            }
                            else
                            {
                                stringFormat1.Alignment = StringAlignment.Center;
                            }
                            if (del_pixel == true)
                            {
                                Graphics g1 = Graphics.FromImage(B);
                                Graphics g2 = Graphics.FromImage(anhMatTruoc_RGB);
                                // Black items draw on B and red items on the colour layer. In
                                // preview that layer is not saved, so red items do not appear in
                                // the preview file.
                                if (sortColor == "B")
                                {

                                    switch (skieuve)
                                    {
                                        case "P":
                                            g1.DrawString(sname, F, new SolidBrush(Co), new Point(System.Convert.ToInt16(X), System.Convert.ToInt16(Y)));
                                            break;
                                        case "R":
                                            g1.DrawString(sname, F, new SolidBrush(Co), new Rectangle(System.Convert.ToInt16(X), System.Convert.ToInt16(Y), System.Convert.ToInt16(Width), System.Convert.ToInt16(Height)), stringFormat1);
                                            break;
                                        default:
                                            break;
                                    }
                                    g1.Dispose();
                                }
                                if (sortColor == "R")
                                {
                                    switch (skieuve)
                                    {
                                        case "P":
                                            g2.DrawString(sname, F, new SolidBrush(Co), new Point(System.Convert.ToInt16(X), System.Convert.ToInt16(Y)));
                                            break;
                                        case "R":
                                            g2.DrawString(sname, F, new SolidBrush(Co), new Rectangle(System.Convert.ToInt16(X), System.Convert.ToInt16(Y), System.Convert.ToInt16(Width), System.Convert.ToInt16(Height)), stringFormat1);
                                            break;
                                        default:
                                            break;
                                    }
                                    g2.Dispose();
                                }
                            }
                            else
                            {

                                String s;
                                // AnhConDau is an image path and NoiCuTru is split over two lines
                                // further down, so neither takes the single-line path.
                                if ((sname != "AnhConDau") && (sname != "NoiCuTru"))
                                {
                                    // TinhTP gets a trailing comma, the signer fields keep their
                                    // case, and every other field is upper-cased before drawing.
                                    if (sname == "TinhTP")
                                    {
                                        s = row.Cells[sname].Value.ToString().Trim() + ",";
                                    }
                                    else
                                    {
                                        if (sname == "NguoiKy_ChuVu" || sname == "NguoiKy")
                                        {
                                            s = row.Cells[sname].Value.ToString().Trim();

                                        }
                                        else
                                        {
                                            s = row.Cells[sname].Value.ToString().ToUpper().Trim();
                                        }
                                    }
                                    Graphics g1 = Graphics.FromImage(B);
                                    Graphics g2 = Graphics.FromImage(anhMatTruoc_RGB);
                                    if (sortColor == "B")
                                    {

                                        switch (skieuve)
                                        {
                                            case "P":
                                                g1.DrawString(s, F, new SolidBrush(Co), new Point(System.Convert.ToInt16(X), System.Convert.ToInt16(Y)));
                                                break;
                                            case "R":
                                                g1.DrawString(s, F, new SolidBrush(Co), new Rectangle(System.Convert.ToInt16(X), System.Convert.ToInt16(Y), System.Convert.ToInt16(Width), System.Convert.ToInt16(Height)), stringFormat1);
                                                break;
                                            default:
                                                break;
                                        }
                                        g1.Dispose();
                                    }
                                    if (sortColor == "R")
                                    {
                                        switch (skieuve)
                                        {
                                            case "P":
                                                g2.DrawString(s, F, new SolidBrush(Co), new Point(System.Convert.ToInt16(X), System.Convert.ToInt16(Y)));
                                                break;
                                            case "R":
                                                g2.DrawString(s, F, new SolidBrush(Co), new Rectangle(System.Convert.ToInt16(X), System.Convert.ToInt16(Y), System.Convert.ToInt16(Width), System.Convert.ToInt16(Height)), stringFormat1);
                                                break;
                                            default:

                                                break;
                                        }
                                        g2.Dispose();
                                    }

                                }
                                if (sname == "NoiCuTru")
                                {
                                    Graphics g1 = Graphics.FromImage(B);


                                    s = row.Cells[sname].Value.ToString().Trim();
                                    // The address is split at its first carriage return. The part
                                    // before it goes in the rectangle at (539, 357), and the rest
                                    // goes in the rectangle at (320, 390): it starts with that
                                    // carriage return and has '-' replaced by spaces. Without a
                                    // carriage return, IndexOf gives -1 and Substring throws.
                                    int vi_tri_xuong_dong = s.IndexOf('\r');
                                    g1.DrawString(s.Substring(0, vi_tri_xuong_dong), F, new SolidBrush(Co), new Rectangle(539, 357, 480, 40), stringFormat1);
                                    g1.DrawString(s.Substring(vi_tri_xuong_dong, s.Length - vi_tri_xuong_dong).Replace('-', ' '), F, new SolidBrush(Co), new Rectangle(320 - 0, 390, 700, 40), stringFormat1);

                                    g1.Dispose();
                                }
                            }
                        }
                    }
                    // chen anh chan dung
                    string filePathChanDung = row.Cells["AnhChanDung"].Value.ToString().Trim();
                    // These values go to the IPI encoding call together with the cropped portrait,
                    // with the name upper-cased.
                    string ho_ten_in = row.Cells["HoVaTen"].Value.ToString().Trim();
                    string so_gplx = row.Cells["SoGPLX"].Value.ToString().Trim();
                    string ngay_het_han = row.Cells["NgayHH"].Value.ToString().Trim();
                    string hang_gplx = row.Cells["HangGPLX"].Value.ToString().Trim();


                    if (File.Exists(filePathChanDung))
                    {
                        string chan_dung_cat = "";
                        string path_cat = "";
                        // Working folder for portrait crops, created on first use.
                        chan_dung_cat = Application.StartupPath + "\\PM6\\AnhMaHoa\\";
                        if (!Directory.Exists(chan_dung_cat))
                        {
                            Directory.CreateDirectory(chan_dung_cat);
                        }
                        string fileName = Path.Combine(chan_dung_cat, so_gplx + "_Convert" + ".bmp");
                        // Output path passed to the IPI call, then loaded below as the portrait
                        // bitmap.
                        path_cat = Path.Combine(chan_dung_cat, so_gplx + "_truoc" + ".bmp");
                        string anh_tam = Application.StartupPath + "\\PM6\\AnhMaHoa\\" + "anhCD_cat.bmp";

                        string sPathtam = Application.StartupPath + "\\PM6\\AnhMaHoa\\" + "anhCD_cat.jp2";
                        // The portrait file is decoded as JPEG 2000 through FreeImageLib.
                        var tam2 = FreeImageLib.jp2ToBitmap(filePathChanDung);
                        // The crop is two thirds of the width, with height in a 30:25 ratio,
                        // starting a sixth of the width in and an eighth of the height down. For
                        // 600 x 800: x = 400, y = 480, x1 = 100, y1 = 100. For 600 x 500, y1 + y =
                        // 62 + 480 = 542 exceeds the height, and Clone throws.
                        int x = tam2.Width * 2 / 3;
                        int y = (x * 30) / 25;
                        int x1 = tam2.Width / 6;
                        int y1 = tam2.Height / 8;
                        Bitmap anh_cat_tam = tam2.Clone(new Rectangle(x1, y1, x, y), tam2.PixelFormat);
                        // The crop is written as JPEG 2000, which is the file handed to IPI, and
                        // also as a BMP.
                        byte[] hinh_map = FreeImageLib.BitmapToJp2(anh_cat_tam);
                        System.IO.File.WriteAllBytes(sPathtam, hinh_map);
                        anh_cat_tam.Save(anh_tam, System.Drawing.Imaging.ImageFormat.Bmp);
                        // PRINT and preview call different IPI encoders with the same arguments.
                        if (sPreview.ToUpper() == "PRINT")
                        {
                            IPI.EncodingForPrint("jpt.ini", sPathtam, path_cat, ho_ten_in.ToUpper(), so_gplx, ngay_het_han, hang_gplx);
                        }
                        else
                        {
                            IPI.EncodingForPreview("jpt.ini", sPathtam, path_cat, ho_ten_in.ToUpper(), so_gplx, ngay_het_han, hang_gplx);
                        }
                        Bitmap anhCD = new Bitmap(path_cat, true);
                        //Chan hinh
                        if (anhCD.Width + 30 > 1036 || anhCD.Height + 245 > 664)
                        {
                            // An oversized portrait is reported but does not stop the front:
                            // nothing is pasted, and the image is still saved.
                            MessageBox.Show("Kích thước ảnh chân dung quá lớn", "Thông báo");
                        }
                        else
                        {
                            for (int i = 0; i < anhCD.Width; i++)
                            {
                                for (int j = 0; j < anhCD.Height; j++)
                                {
                                    Color pix = anhCD.GetPixel(i, j);
                                    // Rebuilt from RGB alone, so any alpha is dropped and each
                                    // pixel is copied opaque to (i + 26, j + 150).
                                    Color mau = Color.FromArgb(pix.R, pix.G, pix.B);
                                    {
                                        if (sPreview.ToUpper() == "PRINT")
                                        {
                                            anhMatTruoc_RGB.SetPixel(i + 26, j + 150, mau);
                                        }
                                        else
                                        {
                                            B.SetPixel(i + 26, j + 150, mau);
                                        }

                                    }


                                }

                            }
                        }
                        anhCD.Dispose();

                    }

                    else
                    {
                        MessageBox.Show("Không tồn tại file ảnh chân dung", "Thông báo");

                    }
                    g.Dispose();

                    //Save special card
                    string sPath = Application.StartupPath + "\\" + sPreview + "\\";
                    // The folder is named after sPreview, so thread_all's "Print" call writes
                    // exactly the Print paths it later checks.
                    string sDirectoryPath = Application.StartupPath + "\\" + sPreview + "\\";

                    //Delete old file
                    sPath += row.Cells["SoGPLX"].Value.ToString().Trim() + "_truoc.bmp";
                    string sPath_mattruoc = Application.StartupPath + "\\" + sPreview + "\\";

                    sPath_mattruoc += row.Cells["SoGPLX"].Value.ToString().Trim() + "_truoc1.bmp";

                    if (File.Exists(sPath))
                    {
                        File.Delete(sPath);
                    }
                    if (File.Exists(sPath_mattruoc))
                    {
                        File.Delete(sPath_mattruoc);
                    }
                    if (Directory.Exists(sDirectoryPath))
                    {
                        B.Save(sPath);
                        // The colour layer is written only in PRINT mode.
                        if (sPreview.ToUpper() == "PRINT")
                        {
                            anhMatTruoc_RGB.Save(sPath_mattruoc, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                    else
                    {
                        //Create new directory
                        Directory.CreateDirectory(sDirectoryPath);
                        B.Save(sPath);
                        if (sPreview.ToUpper() == "PRINT")
                        {
                            anhMatTruoc_RGB.Save(sPath_mattruoc, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                    // Set in both modes; Print_card reads it, so it points at the Print folder
                    // only after a PRINT-mode call.
                    s_matTruoc_bitmap = sPath_mattruoc;
                    #endregion
                }
                else
                {
                    // A missing seal file shows a message, and the method still returns true with
                    // nothing drawn or saved.
                    MessageBox.Show("Không tồn tại file ảnh con dấu", "Thông báo");

                }
            }

            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                throw ex;
            }
            return f_result;
        }
        /// <summary>
        /// Renders the back of one record on matsau.bmp (preview) or nen_trang.bmp (PRINT) from the
        /// ViTri "B" items and saves it as SoGPLX_sau.bmp under the sPreview folder. Only MoTa_VN
        /// and NgayTT items draw anything, and MoTa_VN must come before NgayTT in the parameter
        /// file because NgayTT reads the positions MoTa_VN records. Any exception is shown and
        /// returned as false.
        /// </summary>
        public bool Creat_image_back_new(DataGridViewRow row, string sPreview)
        {

            #region
            bool del_pixel;
            string sfont;
            string stype;
            string sortColor;
            int iSize;
            string spos;
            string sStart;
            string skieuve;
            string sname;
            string[] lines;


            // Start value only; the MoTa_VN item replaces it with its own Y.
            line_top = 140;
            line_bottom = 40;

            sfont = "";
            stype = "";
            sortColor = "";
            spos = "";
            sStart = "";
            skieuve = "";
            sname = "";



            List<XMLTHAMSO_INGPLX> lstFF = new List<XMLTHAMSO_INGPLX>();

            try
            {
                lstFF = KetQuaSH.GetList_ThamSo_InGPLXInfo(Application.StartupPath + "\\PM6\\XML\\ThamSoIn\\ThamSoIn.xml");
                lstFF = lstFF.Where(m => m.ViTri == "B").ToList();

                if (sPreview.ToUpper() == "PRINT")
                {
                    B3 = new Bitmap(Application.StartupPath + "\\temp\\nen_trang.bmp");
                }
                else
                {
                    B3 = new Bitmap(Application.StartupPath + "\\temp\\matsau.bmp");
                }
                // 300 dpi as on the front, so point-sized fonts cover the same number of pixels on
                // both sides.
                B3.SetResolution(300, 300);
                // g2 is also used to measure text for the MoTa_VN layout.
                Graphics g2 = Graphics.FromImage(B3);

                foreach (XMLTHAMSO_INGPLX item in lstFF)
                {
                    if (item.Useflag == "True")
                    {
                        del_pixel = true;
                    }
                    else
                    {
                        del_pixel = false;
                    }
                    {


                            sfont = item.FontChu.Trim(); ;
                            stype = item.KieuChu.Trim();
                            sortColor = item.LoaiMauChu.Trim();
                            iSize = int.Parse(item.CoChu);
                            spos = item.ViTri.Trim();
                            sStart = item.DiemBatDau.Trim();
                            skieuve = item.KieuVe.Trim();
                            sname = item.Name.Trim();

                            // No default case: an unknown code keeps FS from the previous item, or
                            // from the last front render.
                            switch (stype)
                            {
                                case "B"://Bold
                                    FS = FontStyle.Bold;
                                    break;
                                case "I":
                                    FS = FontStyle.Italic;
                                    break;
                                case "U":
                                    FS = FontStyle.Underline;
                                    break;
                                case "R"://Regular
                                    FS = FontStyle.Regular;
                                    break;
                            }
                            switch (sortColor)
                            {
                                case "R"://Red
                                    Co = Color.FromArgb(215, 0, 0);
                                    break;
                                case "B"://Black font
                                    Co = Color.Black;
                                    break;
                            }
                            lines = sStart.Split(this.delimiters, StringSplitOptions.RemoveEmptyEntries);
                            switch (skieuve)
                            {
                                case "P":
                                    {

                                        for (int j = 0; j < lines.Length; j++)
                                        {
                                            if (j == 0)
                                            {
                                                X = lines[j].Trim();
                                            }
                                            if (j == 1)
                                            {
                                                Y = lines[j].Trim();
                                            }
                                        }
                                        break;
                                    }

                                case "R":
                                    {


                                        for (int j = 0; j < lines.Length; j++)
                                        {
                                            if (j == 0)
                                            {
                                                X = lines[j].Trim();
                                            }
                                            if (j == 1)
                                            {
                                                Y = lines[j].Trim();
                                            }
                                            if (j == 2)
                                            {
                                                Width = lines[j].Trim();
                                            }
                                            if (j == 3)
                                            {
                                                Height = lines[j].Trim();
                                            }
                                        }
                                        break;
                                    }
                            }
                            // F1 is one point smaller, for the bracketed half of each part; a
                            // CoChu of 1 would give a size of 0, which the Font constructor
                            // rejects.
                            F = new Font("Times New Roman", iSize, FS, GraphicsUnit.Point, ((byte)(0)));
                            F1 = new Font("Times New Roman", iSize - 1, FS, GraphicsUnit.Point, ((byte)(0)));

                            // Left alignment for every back item.
                            StringFormat stringFormat = new StringFormat();
                            stringFormat.Alignment = StringAlignment.Near;

                            #region
                            // MoTa_VN holds '|'-separated parts, each split at its first '(' into
                            // a line in F and a bracketed line in F1 drawn below it. For Y = 100
                            // with measured heights 35 and 30, part one's text sits at 100, its
                            // bracket at 135, and part two starts at 165, so sline_top becomes
                            // "100;165;".
                            if (sname == "MoTa_VN")
                            {

                                string sKieutext = row.Cells[sname].Value.ToString().Trim();
                                char[] delimiters = new char[] { '|' };
                                string[] sparse = sKieutext.Split(delimiters);
                                Graphics g1 = Graphics.FromImage(B3);
                                line_top = System.Convert.ToInt16(Y);
                                sline_top = "";
                                for (int i = 0; i < sparse.Length; i++)
                                {
                                    // A part without '(' gives -1 here, Substring throws, and the
                                    // method returns false.
                                    int id = sparse[i].IndexOf('(');
                                    string sparse_0 = sparse[i].Substring(0, id);
                                    string sparse_1 = sparse[i].Substring(id, sparse[i].Length - id);
                                    // Heights are measured with the same 800-pixel width as the
                                    // drawing rectangle, so wrapped text moves line_top down by
                                    // its wrapped height.
                                    int height_0 = (int)g2.MeasureString(sparse_0, F, 800).Height;
                                    int height_1 = (int)g2.MeasureString(sparse_1, F1, 800).Height;
                                    g1.DrawString(sparse_0, F, new SolidBrush(Co), new Rectangle(System.Convert.ToInt16(X), line_top, 800, 300), stringFormat);
                                    sline_top += line_top + ";";
                                    line_top += height_0;
                                    g1.DrawString(sparse_1, F1, new SolidBrush(Co), new Rectangle(System.Convert.ToInt16(X), line_top, 800, 300), stringFormat);
                                    line_top += height_1;
                                    // When the bracketed text measures exactly 70 pixels, the next
                                    // part starts 40 pixels higher than the running total.
                                    if (height_1 == 70)
                                    {
                                        line_top -= 40;
                                    }
                                }
                                g1.Dispose();
                            }
                            // NgayTT holds '|'-separated dates, and date i is drawn at this item's
                            // X and at the y where MoTa_VN part i began. A third date after
                            // "100;165;" reads the empty entry after the last ';', Convert.ToInt16
                            // throws, and the method returns false.
                            if (sname == "NgayTT")
                            {

                                string sKieutext = row.Cells[sname].Value.ToString().Trim();
                                char[] delimiters = new char[] { '|' };
                                string[] stext = sKieutext.Split(delimiters);

                                char[] delimiters1 = new char[] { ';' };
                                string[] stop = sline_top.Split(delimiters1);
                                Graphics g1 = Graphics.FromImage(B3);
                                for (int i = 0; i < stext.Length; i++)
                                {
                                    g1.DrawString(stext[i].Trim(), F, new SolidBrush(Co), new Point(System.Convert.ToInt16(X), System.Convert.ToInt16(stop[i])));

                                }
                                g1.Dispose();
                            }
                            #endregion
                    }
                }
                g2.Dispose();
                //Save special card
                string sPath_back = Application.StartupPath + "\\" + sPreview + "\\";
                string sDirectoryPath_back = Application.StartupPath + "\\" + sPreview + "\\";

                sPath_back += row.Cells["SoGPLX"].Value.ToString().Trim() + "_sau.bmp";
                // Creates the folder when missing, then saves in either branch.
                if (Directory.Exists(sDirectoryPath_back))
                {
                    B3.Save(sPath_back);
                }
                else
                {
                    //Create new directory
                    Directory.CreateDirectory(sDirectoryPath_back);
                    B3.Save(sPath_back);
                }
            }

            catch (Exception ex)
            {
                // Any back-side error is reported here and returned as false, which callers use to
                // stop.
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                return false;
            }
            return true;
            #endregion
        }
        /// <summary>
        /// Starts a print run: requires nen_trang.bmp and the parameter file, refuses while a run
        /// is active, then starts thread_all on a new thread and timer1 to poll its status.
        /// </summary>
        private void cmdInGPLX_Click(object sender, EventArgs e)
        {
            try
            {
                //Check don't exist image file
                if (!Directory.Exists(Application.StartupPath + "\\temp\\") || !File.Exists(Application.StartupPath + "\\temp\\nen_trang.bmp"))
                {
                    sKhongTonTaiAnh = Application.StartupPath + "\\temp\\nen_trang.bmp";
                    MessageBox.Show("Không tồn tại file ảnh nền \n" + sKhongTonTaiAnh, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);//Hình thẻ

                }
                else
                {

                    // Checked up front because both renderers load this file for every row.
                    string sPath_tsin = Application.StartupPath + "\\PM6\\XML\\ThamSoIn\\ThamSoIn.xml";
                    if (File.Exists(sPath_tsin) == true)
                    {
                        // A run counts as active while the timer runs and the worker has not set
                        // print_complete. After a failed run the timer keeps ticking but
                        // print_complete is true, so a new run is allowed.
                        if (timer1.Enabled && !print_complete)
                        {
                            return;
                        }
                        // Cleared before the thread starts, so the first tick does not read the
                        // previous run's completion.
                        print_complete = false;
                        // IsBackground is not set, so the thread is a foreground thread and an
                        // unfinished run keeps the process alive after the form closes.
                        Thread init_thread = new Thread(new ThreadStart(this.thread_all));
                        init_thread.Start();
                        // The designer sets no Interval, so the timer ticks at the Timer default
                        // of 100 ms.
                        timer1.Start();
                        Common.WriteLog(this, "In giấy phép lái xe.", " ", Utils.GetUser(this.ParentForm));
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.ERROR, "Không tồn tại đường dẫn file tham số in \n" + sPath_tsin);
                    }


                }
            }

            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        /// <summary>
        /// Worker-thread body of a print run. It snapshots the grid on the UI thread and scans for
        /// a printer. For each checked row it renders any missing front or back image in PRINT
        /// mode, prints through Print_card, and reports the outcome with InUpdateInHangDoiGPLX_OK
        /// or _NotOK. The first failure ends the run, and every exit sets print_complete for
        /// timer1_Tick.
        /// </summary>
        public void thread_all()
        {
            try
            {
                int iSoDongChon = 0;
                List<DataGridViewRow> lstDong = null;
                i_count = 0;
                int scan = 0;
                // These locals shadow the fields of the same names; Print_card scans again into
                // the fields.
                int piSlot = 0;
                int piID = 0;
                s_trang_thai = "Trạng thái: Đang chờ in ";
                // The grid is read through Invoke because the controls belong to the UI thread;
                // lstDong holds the row objects, whose cells are read later from this thread.
                this.Invoke((MethodInvoker)delegate
                {
                    dgvsDSThisinh.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);
                    iSoDongChon = dgvsDSThisinh.GetSelectedRows().Count;
                    lstDong = dgvsDSThisinh.Rows.Cast<DataGridViewRow>().ToList();
                    lblCount.Text = "Số thẻ đã in được " + i_SoTheDaIn;
                });
                // A non-zero result ends the run before any image is rendered.
                scan = CXCMD_ScanPrinter(ref piSlot, ref piID);
                if (scan != 0)
                {
                    MessageBox.Show("Không kết nối được máy in", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    print_complete = true;
                    s_trang_thai = "Trạng thái: Không kết nối được máy in";
                    return;
                }

                // Uses the GetSelectedRows count; the loop below prints by the checkbox in cell 0.
                if (iSoDongChon == 0)
                {
                    MessageBox.Show("Chưa có bản ghi nào được chọn", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    print_complete = true;
                    return;
                }


                string strNguoiIn = "";
                bool check_print = false;
                foreach (DataGridViewRow row in lstDong)
                {
                    //checked box
                    DataGridViewCheckBoxCell checkCell = row.Cells[0] as DataGridViewCheckBoxCell;
                    // Cell 0 is the checkbox column; a null value counts as unchecked.
                    bool isSelected = (checkCell != null && checkCell.Value != null && (bool)checkCell.Value);

                    if (isSelected)
                    {
                        // Row with box checked
                        sSoGPLX = row.Cells["SoGPLX"].Value.ToString().Trim();

                        strNguoiIn = row.Cells["HoVaTen"].Value.ToString().Trim();

                        #region  Creat thuwmh muc luu anh
                        // tao path:
                        if (!Directory.Exists(Application.StartupPath + "\\Print\\"))
                        {
                            Directory.CreateDirectory(Application.StartupPath + "\\Print\\");
                        }
                        // These paths match what the renderers write when called with "Print", so
                        // the existence checks below find their output.
                        temp_anh_truoc = Application.StartupPath + "\\Print\\" + sSoGPLX + "_truoc.bmp";
                        temp_anh_sau = Application.StartupPath + "\\Print\\" + sSoGPLX + "_sau.bmp";
                        s_matTruoc_text = temp_anh_truoc;
                        s_matTruoc_bitmap = Application.StartupPath + "\\Print\\" + sSoGPLX + "_truoc1.bmp";
                        #endregion

                        s_trang_thai = "Trạng thái: Tạo ảnh mặt trước của số GPLX " + sSoGPLX;

                        // Rendering happens only when the text-layer file is missing. Print_card
                        // deletes files only after a successful print, so files left by a failed
                        // run are reused.
                        if (!File.Exists(s_matTruoc_text))
                        {
                            if (!Creat_image_front_new(row, "Print"))
                            {
                                check_print = true;
                                strNguoiIn = sSoGPLX;
                                s_trang_thai = "Trạng thái: Không tạo được ảnh mặt trước của số GPLX " + sSoGPLX;
                                print_complete = true;
                                return;
                            }
                        }

                        if (!File.Exists(temp_anh_sau))
                        {
                            if (!Creat_image_back_new(row, "Print"))
                            {
                                check_print = true;
                                strNguoiIn = sSoGPLX;
                                s_trang_thai = "Trạng thái: Không tạo được ảnh mặt sau của số GPLX " + sSoGPLX;
                                print_complete = true;
                                return ;
                            }
                        }
                        //Print
                        if (File.Exists(temp_anh_truoc) & File.Exists(temp_anh_sau))
                        {
                            s_trang_thai = "Trạng thái: Bắt đầu in thẻ " + sSoGPLX;
                            s_truoc = temp_anh_truoc;
                            s_sau = temp_anh_sau;
                            // Print_card takes no arguments; it reads s_matTruoc_text,
                            // s_matTruoc_bitmap and s_sau set above.
                            bool result = Print_card();
                            if (result == true)
                            {
                                s_trang_thai = "Trạng thái: Đã in xong thẻ " + sSoGPLX;
                                // Nothing in this form resets it, so it totals the cards printed
                                // since the form was created.
                                i_SoTheDaIn = i_SoTheDaIn + 1;
                                InDanhSachGPLXDAL.InUpdateInHangDoiGPLX_OK(sSoGPLX);
                                // Label updates from this thread go through Invoke.
                                this.Invoke((MethodInvoker)delegate { lblCount.Text = "Số thẻ đã in được " + i_SoTheDaIn; });
                            }
                            else
                            {
                                // A failed card stops the batch, and later checked rows are not
                                // printed in this run.
                                InDanhSachGPLXDAL.InUpdateInHangDoiGPLX_NotOK(sSoGPLX);
                                s_trang_thai = "Trạng thái: In lỗi thẻ " + sSoGPLX;
                                check_print = true;
                                strNguoiIn = sSoGPLX;
                                print_complete = true;
                                return;
                            }
                        }
                    }
                }
                if (check_print)
                {
                    s_trang_thai = "Trạng thái: In lỗi thẻ " + strNguoiIn;
                    print_complete = true;
                }
                else
                {
                    // Sentinel that makes timer1_Tick show the completion text and stop.
                    s_trang_thai = "finish";
                    print_complete = true;
                }
            }
            catch (Exception ex)
            {
                // An exception ends the run with its message in the status text, and
                // print_complete lets the timer show it.
                s_trang_thai = "Trạng thái: Lỗi in: " + ex.Message;
                print_complete = true;
            }
        }

        /// <summary>
        /// Prints one card from the files named by s_matTruoc_text, s_matTruoc_bitmap and s_sau.
        /// Order: scan; load card with one retry; send the rotated back as a black plane and print
        /// it; retransfer and turn; send the front text as a black plane and the colour layer as
        /// three planes; print; retransfer and eject. Each step updates i_count. When a checked
        /// call fails, a message is shown and false is returned.
        /// </summary>
        public bool Print_card()
        {
            i_count = 0;
            res = 0;
            piSlot = 0;
            piID = 0;
            // Scans again into the fields, because thread_all's scan filled locals.
            res = CXCMD_ScanPrinter(ref piSlot, ref piID);
            if (res != 0)
            {
                MessageBox.Show("Không kết nối được máy in", "Thông báo");
                return false;
            }
            else
            {

                i_count = 10;

                res = CXCMD_LoadCard(piSlot, piID, 0, 0, 0, 0);
                if (res != 0)
                {
                    res = CXCMD_LoadCard(piSlot, piID, 0, 0, 0, 0);
                    if (res != 0)
                    {
                        MessageBox.Show("Không load được thẻ vào vị trí", "Thông báo");
                        return false;
                    }
                }

                // The images must be at least 1036 x 664, since the loops read that whole area;
                // GetPixel throws outside the bitmap, and the exception reaches thread_all's
                // catch.
                bmp_matTruoc_bitmap = new Bitmap(s_matTruoc_bitmap);
                bmp_matTruoc_text = new Bitmap(s_matTruoc_text);

                B3 = new Bitmap(s_sau);

                // The back is rotated 180 degrees before it is sent.
                B3.RotateFlip(RotateFlipType.Rotate180FlipNone);

                buffer_Y = new byte[0xa7f60];
                buffer_M = new byte[0xa7f60];
                buffer_C = new byte[0xa7f60];
                buffer_K = new byte[0xa7f60];


                // in phim mat sau printer
                float avg = 0;
                // Row by row over 664 rows of 1036 pixels, so pixel (i, j) lands at j * 1036 + i,
                // e.g. (10, 2) at 2082; the last index filled is 687,903.
                for (int j = 0; j < 664; j++)
                {
                    for (int i = 0; i < 1036; i++)
                    {
                        Color pix = B3.GetPixel(i, j);
                        // Threshold on the integer channel average: (100, 120, 140) averages 120
                        // and becomes 0xff, while (200, 200, 200) becomes 0x00.
                        avg = (pix.R + pix.G + pix.B) / 3;
                        if (avg < 128)
                            buffer_K[j * 1036 + i] = 0xff;
                        else
                            buffer_K[j * 1036 + i] = 0x00;

                    }
                }
                i_count = 20;


                // Back black plane sent with colour code 0 to buffer 0, which the print call below
                // uses.
                res = CXCMD_ImageOut(piSlot, piID, buffer_K, buffer_K.Length, 0, 0);


                i_count = 30;

                // Print with colour code 2 from buffer 0; a non-zero result ends the card.
                res = CXCMD_Print(piSlot, piID, 2, 0, 0);
                if (res == 0)
                {
                }
                else
                {
                    MessageBox.Show("Không in được dữ liệu mặt trước lên phim", "Thông báo");
                    return false;
                }
                i_count = 40;
                // Runs between the two print passes; a non-zero result ends the card.
                res = CXCMD_RetransferAndTurn(piSlot, piID, 0);
                if (res == 0)
                {
                }
                else
                {
                    MessageBox.Show("Không in được dữ liệu mặt trước lên thẻ", "Thông báo");
                    return false;
                }

                // The front text layer is thresholded the same way into the reused K buffer, then
                // sent with colour code 0 to buffer 1.
                for (int j = 0; j < 664; j++)
                {
                    for (int i = 0; i < 1036; i++)
                    {
                        Color pix = bmp_matTruoc_text.GetPixel(i, j);
                        avg = (pix.R + pix.G + pix.B) / 3;
                        if (avg < 128)
                            buffer_K[j * 1036 + i] = 0xff;
                        else
                            buffer_K[j * 1036 + i] = 0x00;
                    }
                }
                res = CXCMD_ImageOut(piSlot, piID, buffer_K, buffer_K.Length, 0, 1);
                if (res == 0)
                {
                }
                else
                {
                    MessageBox.Show("Không đẩy được màu K ra bộ đệm", "Thông báo");
                    return false;
                }

                i_count = 50;
                // Each colour channel is inverted: Y = 255 - blue, M = 255 - green, C = 255 - red.
                // Pixel (200, 180, 40) gives Y 215, M 75, C 55, and white gives 0 in all three
                // planes.
                for (int j = 0; j < 664; j++)
                {
                    for (int i = 0; i < 1036; i++)
                    {
                        Color pix = bmp_matTruoc_bitmap.GetPixel(i, j);
                        buffer_Y[j * 1036 + i] = (byte)(255 - pix.B);
                        buffer_M[j * 1036 + i] = (byte)(255 - pix.G);
                        buffer_C[j * 1036 + i] = (byte)(255 - pix.R);
                    }
                }

                // Y, M and C go out with colour codes 3, 2 and 1, all to buffer 1, the same buffer
                // as the front black plane.
                res = CXCMD_ImageOut(piSlot, piID, buffer_Y, 0xa7f60, 3, 1);
                if (res == 0)
                {
                }
                else
                {
                    MessageBox.Show("Không đẩy được dữ liệu ra buffer", "Thông báo");
                    return false;
                }
                i_count = 60;

                res = CXCMD_ImageOut(piSlot, piID, buffer_M, 0xa7f60, 2, 1);
                if (res == 0)
                {
                }
                else
                {
                    MessageBox.Show("Không đẩy được dữ liệu ra buffer", "Thông báo");
                    return false;
                }
                i_count = 70;

                res = CXCMD_ImageOut(piSlot, piID, buffer_C, 0xa7f60, 1, 1);
                if (res == 0)
                {
                }
                else
                {
                    MessageBox.Show("Không đẩy được dữ liệu ra buffer", "Thông báo");
                    return false;
                }

                i_count = 80;
                // Print with colour code 3 from buffer 1, after all four front planes have been
                // sent.
                res = CXCMD_Print(piSlot, piID, 3, 1, 0);
                if (res == 0)
                {
                }
                else
                {
                    MessageBox.Show("Không in được dữ liệu mặt sau lên phim", "Thông báo");
                    return false;
                }

                i_count = 90;
                res = CXCMD_RetransferAndEject(piSlot, piID, 0);
                if (res == 0)
                {
                }
                else
                {
                    MessageBox.Show("Không in được dữ liệu mặt sau lên thẻ", "Thông báo");
                    return false;
                }
                i_count = 100;

                // Disposed before deletion because GDI+ keeps a file locked while a Bitmap loaded
                // from it is alive.
                B3.Dispose();
                bmp_matTruoc_text.Dispose();
                bmp_matTruoc_bitmap.Dispose();
                // xoa file anh gpla di
                File.Delete(s_matTruoc_bitmap);
                // After a success the files are gone, so a later print of the same number renders
                // fresh images.
                File.Delete(s_matTruoc_text);
                File.Delete(s_sau);
                return true;


            }

        }

        /// <summary>
        /// Packs one byte per pixel into one bit per pixel, least significant bit first, where any
        /// non-zero byte sets its bit. Bytes 0xff, 0, 0xff, 0, 0, 0, 0, 0 pack to 5. The output
        /// holds buffer.Length / 8 bytes rounded down, so trailing bytes beyond a multiple of 8 are
        /// dropped.
        /// </summary>
        private byte[] createBuffer(byte[] buffer)
        {
            int iBit = 0;
            int result = 1;

            byte[] retBuffer = new byte[buffer.Length / 8];

            for (int j = 0; j < retBuffer.Length; j++)
            {
                iBit = 0;
                result = 1;
                for (int i = 0; i < 8; i++)
                {
                    if (buffer[j * 8 + i] > 0)
                        iBit = iBit | result;
                    result = result << 1;

                }
                retBuffer[j] = (byte)iBit;
            }

            return retBuffer;
        }
        #endregion
        #region timer
        /// <summary>
        /// Runs on the UI thread and copies the worker's shared fields into the status bar. While
        /// the run is going it shows s_trang_thai and i_count; once print_complete is set it shows
        /// the final status and stops only on "finish".
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (print_complete == true)
            {
                if (s_trang_thai == "finish")
                {
                    lbl_tt_in.Text = "Đã in xong các thẻ đã chọn";
                    i_count = 0;
                    // progress_print keeps its last value, because the timer stops before another
                    // tick could copy the zero.
                    timer1.Stop();
                }
                else
                {
                    // After a failure the timer keeps running and keeps showing the error text.
                    lbl_tt_in.Text = s_trang_thai;
                }
            }
            else
            {
                lbl_tt_in.Text = s_trang_thai;
                // i_count is always one of 0, 10, ..., 100, inside the progress bar's default
                // range of 0 to 100.
                progress_print.Value = i_count;
            }

        }

        #endregion

        /// <summary>
        /// Separator for DiemBatDau coordinates; the MoTa_VN and NgayTT code declares local arrays
        /// with the same name for '|' and ';', which shadow this field.
        /// </summary>
        private char[] delimiters = new char[] { ',' };

        /// <summary>
        /// Cards printed successfully, written on the worker thread and shown in lblCount.
        /// </summary>
        int i_SoTheDaIn = 0;

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column Name values are the keys the renderers and thread_all use in
        /// row.Cells[...], and the cboCount items 20, 30, 40, 50 and 100 are the sizes BindGrid
        /// maps back to indexes 0 to 4, so renaming either changes what those lookups find.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_TELVIREX_InGPLX));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdXemTruocKhiIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdInGPLX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTotalPages = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cboCount = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstPage = new System.Windows.Forms.ToolStripButton();
            this.PrevPage = new System.Windows.Forms.ToolStripButton();
            this.cboCountPages = new System.Windows.Forms.ToolStripComboBox();
            this.NextPage = new System.Windows.Forms.ToolStripButton();
            this.LastPage = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl_datetime = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_tt_in = new System.Windows.Forms.ToolStripStatusLabel();
            this.progress_print = new System.Windows.Forms.ToolStripProgressBar();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbxKey = new System.Windows.Forms.ComboBox();
            this.dgvsDSThisinh = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoiCuTru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuocTich_VN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayHH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TinhTP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiKy_ChuVu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoSeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoTa_VN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuocTich = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnhChanDung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnhConDau = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuocTich_EN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoTa_EN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThaiIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSThisinh)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(102, 22);
            this.toolStripLabel2.Text = "Số bản ghi/Trang";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvsDSThisinh);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new System.Drawing.Point(2, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(788, 493);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdXemTruocKhiIn,
            this.toolStripSeparator4,
            this.cmdInGPLX,
            this.toolStripSeparator5,
            this.lblTotalPages,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.cboCount,
            this.toolStripSeparator2,
            this.FirstPage,
            this.PrevPage,
            this.cboCountPages,
            this.NextPage,
            this.LastPage});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(782, 25);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmdXemTruocKhiIn
            // 
            this.cmdXemTruocKhiIn.Image = ((System.Drawing.Image)(resources.GetObject("cmdXemTruocKhiIn.Image")));
            this.cmdXemTruocKhiIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdXemTruocKhiIn.Name = "cmdXemTruocKhiIn";
            this.cmdXemTruocKhiIn.Size = new System.Drawing.Size(119, 22);
            this.cmdXemTruocKhiIn.Text = "Xem trước khi In";
            this.cmdXemTruocKhiIn.ToolTipText = "Xem trước khi in  ";
            this.cmdXemTruocKhiIn.Click += new System.EventHandler(this.cmdXemTruocKhiIn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdInGPLX
            // 
            this.cmdInGPLX.Image = ((System.Drawing.Image)(resources.GetObject("cmdInGPLX.Image")));
            this.cmdInGPLX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdInGPLX.Name = "cmdInGPLX";
            this.cmdInGPLX.Size = new System.Drawing.Size(70, 22);
            this.cmdInGPLX.Text = "In GPLX";
            this.cmdInGPLX.ToolTipText = "In giấy phép lái xe ";
            this.cmdInGPLX.Click += new System.EventHandler(this.cmdInGPLX_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // lblTotalPages
            // 
            this.lblTotalPages.Name = "lblTotalPages";
            this.lblTotalPages.Size = new System.Drawing.Size(96, 22);
            this.lblTotalPages.Text = "Tổng số bản ghi";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cboCount
            // 
            this.cboCount.AutoSize = false;
            this.cboCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCount.Items.AddRange(new object[] {
            "20",
            "30",
            "40",
            "50",
            "100"});
            this.cboCount.Name = "cboCount";
            this.cboCount.Size = new System.Drawing.Size(65, 22);
            this.cboCount.ToolTipText = "Số bản ghi/ Trang";
            this.cboCount.SelectedIndexChanged += new System.EventHandler(this.cboCount_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // FirstPage
            // 
            this.FirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FirstPage.Image = ((System.Drawing.Image)(resources.GetObject("FirstPage.Image")));
            this.FirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FirstPage.Name = "FirstPage";
            this.FirstPage.Size = new System.Drawing.Size(23, 22);
            this.FirstPage.Text = "toolStripButton1";
            this.FirstPage.ToolTipText = "Trang đầu ";
            this.FirstPage.Click += new System.EventHandler(this.FirstPage_Click);
            // 
            // PrevPage
            // 
            this.PrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrevPage.Image = ((System.Drawing.Image)(resources.GetObject("PrevPage.Image")));
            this.PrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrevPage.Name = "PrevPage";
            this.PrevPage.Size = new System.Drawing.Size(23, 22);
            this.PrevPage.Text = "toolStripButton2";
            this.PrevPage.ToolTipText = "Trang sau";
            this.PrevPage.Click += new System.EventHandler(this.PrevPage_Click);
            // 
            // cboCountPages
            // 
            this.cboCountPages.AutoSize = false;
            this.cboCountPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountPages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCountPages.Items.AddRange(new object[] {
            "1"});
            this.cboCountPages.Name = "cboCountPages";
            this.cboCountPages.Size = new System.Drawing.Size(65, 22);
            this.cboCountPages.ToolTipText = "Số  trang";
            this.cboCountPages.SelectedIndexChanged += new System.EventHandler(this.cboCountPages_SelectedIndexChanged);
            // 
            // NextPage
            // 
            this.NextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextPage.Image = ((System.Drawing.Image)(resources.GetObject("NextPage.Image")));
            this.NextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextPage.Name = "NextPage";
            this.NextPage.Size = new System.Drawing.Size(23, 22);
            this.NextPage.Text = "toolStripButton3";
            this.NextPage.ToolTipText = "Trang tiếp theo";
            this.NextPage.Click += new System.EventHandler(this.NextPage_Click);
            // 
            // LastPage
            // 
            this.LastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LastPage.Image = ((System.Drawing.Image)(resources.GetObject("LastPage.Image")));
            this.LastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LastPage.Name = "LastPage";
            this.LastPage.Size = new System.Drawing.Size(23, 22);
            this.LastPage.Text = "toolStripButton4";
            this.LastPage.ToolTipText = "Trang cuối";
            this.LastPage.Click += new System.EventHandler(this.LastPage_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_datetime,
            this.lbl_tt_in,
            this.progress_print,
            this.lblCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(792, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbl_datetime
            // 
            this.lbl_datetime.Name = "lbl_datetime";
            this.lbl_datetime.Size = new System.Drawing.Size(39, 17);
            this.lbl_datetime.Text = "Ngày: ";
            // 
            // lbl_tt_in
            // 
            this.lbl_tt_in.Name = "lbl_tt_in";
            this.lbl_tt_in.Size = new System.Drawing.Size(120, 17);
            this.lbl_tt_in.Text = "Trạng thái: Đang chờ in";
            // 
            // progress_print
            // 
            this.progress_print.Name = "progress_print";
            this.progress_print.Size = new System.Drawing.Size(100, 16);
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(64, 17);
            this.lblCount.Text = "Số thẻ đã in";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cbxKey);
            this.groupBox3.Location = new System.Drawing.Point(3, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(787, 55);
            this.groupBox3.TabIndex = 87;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Thông tin khóa";
            // 
            // cbxKey
            // 
            this.cbxKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKey.FormattingEnabled = true;
            this.cbxKey.Location = new System.Drawing.Point(7, 22);
            this.cbxKey.Name = "cbxKey";
            this.cbxKey.Size = new System.Drawing.Size(765, 22);
            this.cbxKey.TabIndex = 2;
            // 
            // dgvsDSThisinh
            // 
            this.dgvsDSThisinh.AllowUserToAddRows = false;
            this.dgvsDSThisinh.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvsDSThisinh.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsDSThisinh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvsDSThisinh.AutoFormatColumn = true;
            this.dgvsDSThisinh.AutoGenerateCheckBoxColumn = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsDSThisinh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsDSThisinh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsDSThisinh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaDK,
            this.SoHoSo,
            this.SoGPLX,
            this.HoVaTen,
            this.NgaySinh,
            this.NoiCuTru,
            this.QuocTich_VN,
            this.HangGPLX,
            this.NgayTT,
            this.NgayHH,
            this.TinhTP,
            this.NguoiKy,
            this.NguoiKy_ChuVu,
            this.NgayKy,
            this.SoSeri,
            this.MoTa_VN,
            this.QuocTich,
            this.AnhChanDung,
            this.AnhConDau,
            this.QuocTich_EN,
            this.MoTa_EN,
            this.TrangThaiIn,
            this.NguoiIn});
            this.dgvsDSThisinh.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvsDSThisinh.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsDSThisinh.Location = new System.Drawing.Point(3, 46);
            this.dgvsDSThisinh.Name = "dgvsDSThisinh";
            this.dgvsDSThisinh.RowHeadersVisible = false;
            this.dgvsDSThisinh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDSThisinh.Size = new System.Drawing.Size(782, 443);
            this.dgvsDSThisinh.TabIndex = 27;
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 55;
            // 
            // MaDK
            // 
            this.MaDK.DataPropertyName = "MaDK";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MaDK.DefaultCellStyle = dataGridViewCellStyle4;
            this.MaDK.HeaderText = "Mã đăng ký";
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            this.MaDK.Width = 76;
            // 
            // SoHoSo
            // 
            this.SoHoSo.DataPropertyName = "SoHoSo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SoHoSo.DefaultCellStyle = dataGridViewCellStyle5;
            this.SoHoSo.HeaderText = "Số hồ sơ";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.ReadOnly = true;
            this.SoHoSo.Width = 63;
            // 
            // SoGPLX
            // 
            this.SoGPLX.DataPropertyName = "SoGPLX";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SoGPLX.DefaultCellStyle = dataGridViewCellStyle6;
            this.SoGPLX.HeaderText = "Số GPLX";
            this.SoGPLX.Name = "SoGPLX";
            this.SoGPLX.ReadOnly = true;
            this.SoGPLX.Width = 72;
            // 
            // HoVaTen
            // 
            this.HoVaTen.DataPropertyName = "HoVaTen";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.HoVaTen.DefaultCellStyle = dataGridViewCellStyle7;
            this.HoVaTen.HeaderText = "Họ tên";
            this.HoVaTen.Name = "HoVaTen";
            this.HoVaTen.ReadOnly = true;
            this.HoVaTen.Width = 65;
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle8;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            this.NgaySinh.Width = 59;
            // 
            // NoiCuTru
            // 
            this.NoiCuTru.DataPropertyName = "NoiCuTru";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NoiCuTru.DefaultCellStyle = dataGridViewCellStyle9;
            this.NoiCuTru.HeaderText = "Nơi cư trú";
            this.NoiCuTru.Name = "NoiCuTru";
            this.NoiCuTru.ReadOnly = true;
            this.NoiCuTru.Width = 66;
            // 
            // QuocTich_VN
            // 
            this.QuocTich_VN.DataPropertyName = "QuocTich_VN";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.QuocTich_VN.DefaultCellStyle = dataGridViewCellStyle10;
            this.QuocTich_VN.HeaderText = "Quốc tịch";
            this.QuocTich_VN.Name = "QuocTich_VN";
            this.QuocTich_VN.ReadOnly = true;
            this.QuocTich_VN.Width = 61;
            // 
            // HangGPLX
            // 
            this.HangGPLX.DataPropertyName = "HangGPLX";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.HangGPLX.DefaultCellStyle = dataGridViewCellStyle11;
            this.HangGPLX.HeaderText = "Hạng";
            this.HangGPLX.Name = "HangGPLX";
            this.HangGPLX.ReadOnly = true;
            this.HangGPLX.Width = 60;
            // 
            // NgayTT
            // 
            this.NgayTT.DataPropertyName = "NgayTT";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgayTT.DefaultCellStyle = dataGridViewCellStyle12;
            this.NgayTT.HeaderText = "Ngày trúng tuyển";
            this.NgayTT.Name = "NgayTT";
            this.NgayTT.ReadOnly = true;
            this.NgayTT.Width = 118;
            // 
            // NgayHH
            // 
            this.NgayHH.DataPropertyName = "NgayHH";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NgayHH.DefaultCellStyle = dataGridViewCellStyle13;
            this.NgayHH.HeaderText = "Ngày hết hạn";
            this.NgayHH.Name = "NgayHH";
            this.NgayHH.ReadOnly = true;
            this.NgayHH.Width = 79;
            // 
            // TinhTP
            // 
            this.TinhTP.DataPropertyName = "TinhTP";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TinhTP.DefaultCellStyle = dataGridViewCellStyle14;
            this.TinhTP.HeaderText = "Tỉnh/TP";
            this.TinhTP.Name = "TinhTP";
            this.TinhTP.ReadOnly = true;
            this.TinhTP.Width = 76;
            // 
            // NguoiKy
            // 
            this.NguoiKy.DataPropertyName = "NguoiKy";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NguoiKy.DefaultCellStyle = dataGridViewCellStyle15;
            this.NguoiKy.HeaderText = "Người ký";
            this.NguoiKy.Name = "NguoiKy";
            this.NguoiKy.ReadOnly = true;
            this.NguoiKy.Width = 74;
            // 
            // NguoiKy_ChuVu
            // 
            this.NguoiKy_ChuVu.DataPropertyName = "NguoiKy_ChuVu";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NguoiKy_ChuVu.DefaultCellStyle = dataGridViewCellStyle16;
            this.NguoiKy_ChuVu.HeaderText = "Chức vụ người ký";
            this.NguoiKy_ChuVu.Name = "NguoiKy_ChuVu";
            this.NguoiKy_ChuVu.ReadOnly = true;
            this.NguoiKy_ChuVu.Width = 106;
            // 
            // NgayKy
            // 
            this.NgayKy.DataPropertyName = "NgayKy";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NgayKy.DefaultCellStyle = dataGridViewCellStyle17;
            this.NgayKy.HeaderText = "Ngày ký";
            this.NgayKy.Name = "NgayKy";
            this.NgayKy.ReadOnly = true;
            this.NgayKy.Width = 59;
            // 
            // SoSeri
            // 
            this.SoSeri.DataPropertyName = "SoSeri";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.SoSeri.DefaultCellStyle = dataGridViewCellStyle18;
            this.SoSeri.HeaderText = "Số seri";
            this.SoSeri.Name = "SoSeri";
            this.SoSeri.ReadOnly = true;
            this.SoSeri.Width = 63;
            // 
            // MoTa_VN
            // 
            this.MoTa_VN.DataPropertyName = "MoTa_VN";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MoTa_VN.DefaultCellStyle = dataGridViewCellStyle19;
            this.MoTa_VN.HeaderText = "Mô tả";
            this.MoTa_VN.Name = "MoTa_VN";
            this.MoTa_VN.ReadOnly = true;
            this.MoTa_VN.Width = 49;
            // 
            // QuocTich
            // 
            this.QuocTich.DataPropertyName = "QuocTich";
            this.QuocTich.HeaderText = "Column17";
            this.QuocTich.Name = "QuocTich";
            this.QuocTich.Visible = false;
            // 
            // AnhChanDung
            // 
            this.AnhChanDung.DataPropertyName = "AnhChanDung";
            this.AnhChanDung.HeaderText = "Column18";
            this.AnhChanDung.Name = "AnhChanDung";
            this.AnhChanDung.Visible = false;
            // 
            // AnhConDau
            // 
            this.AnhConDau.DataPropertyName = "AnhConDau";
            this.AnhConDau.HeaderText = "Column19";
            this.AnhConDau.Name = "AnhConDau";
            this.AnhConDau.Visible = false;
            // 
            // QuocTich_EN
            // 
            this.QuocTich_EN.DataPropertyName = "QuocTich_EN";
            this.QuocTich_EN.HeaderText = "Column20";
            this.QuocTich_EN.Name = "QuocTich_EN";
            this.QuocTich_EN.Visible = false;
            // 
            // MoTa_EN
            // 
            this.MoTa_EN.DataPropertyName = "MoTa_EN";
            this.MoTa_EN.HeaderText = "Column21";
            this.MoTa_EN.Name = "MoTa_EN";
            this.MoTa_EN.Visible = false;
            // 
            // TrangThaiIn
            // 
            this.TrangThaiIn.DataPropertyName = "MoTa_EN";
            this.TrangThaiIn.HeaderText = "Column23";
            this.TrangThaiIn.Name = "TrangThaiIn";
            this.TrangThaiIn.Visible = false;
            // 
            // NguoiIn
            // 
            this.NguoiIn.DataPropertyName = "NguoiIn";
            this.NguoiIn.HeaderText = "Column24";
            this.NguoiIn.Name = "NguoiIn";
            this.NguoiIn.Visible = false;
            // 
            // fr_TELVIREX_InGPLX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fr_TELVIREX_InGPLX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách in giấy phép lái xe";
            this.Load += new System.EventHandler(this.Form_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSThisinh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdXemTruocKhiIn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cmdInGPLX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel lblTotalPages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Page-size selector; its text is parsed into pageSize.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cboCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton FirstPage;
        private System.Windows.Forms.ToolStripButton PrevPage;
        /// <summary>
        /// Page selector listing 1..iPages, with index k meaning page k + 1.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cboCountPages;
        private System.Windows.Forms.ToolStripButton NextPage;
        private System.Windows.Forms.ToolStripButton LastPage;
        /// <summary>
        /// Record grid: cell 0 of each row is read as the selection checkbox, and the other cells
        /// are read by column name.
        /// </summary>
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsDSThisinh;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_datetime;
        /// <summary>
        /// Print status text, set only by timer1_Tick.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lbl_tt_in;
        /// <summary>
        /// Progress from 0 to 100, set from i_count by timer1_Tick.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar progress_print;
        /// <summary>
        /// Polls the print worker; started by cmdInGPLX_Click and stopped by timer1_Tick on
        /// "finish".
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Certificate names filled by SetCertificateKey.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxKey;
        /// <summary>
        /// Printed-card count, updated through Invoke from the worker thread.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lblCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        /// <summary>
        /// Address text, split at its first carriage return on the front.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCuTru;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuocTich_VN;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        /// <summary>
        /// '|'-separated dates, drawn on the back beside the MoTa_VN parts.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayHH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TinhTP;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiKy_ChuVu;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoSeri;
        /// <summary>
        /// Description text, split on '|' and '(' by the back renderer.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MoTa_VN;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuocTich;
        /// <summary>
        /// Hidden path column; the front renderer crops this portrait and passes it through IPI.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AnhChanDung;
        /// <summary>
        /// Hidden path column for the seal image, which must exist for the front to be drawn.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AnhConDau;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuocTich_EN;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoTa_EN;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThaiIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiIn;
    }
}
