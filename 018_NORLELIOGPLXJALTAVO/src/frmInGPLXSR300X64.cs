/*
 * Prints a batch of records as cards on a USB card printer driven through native calls in
 * PCP21CT64.DLL, and writes a status code for each record to the print queue. Load scans for
 * printers and fills the picker; the button checks that the chosen unit is ready, then starts a
 * background thread. For each record, that thread builds a back image, a black front image and a
 * colour front image, converts them to byte planes, and sends them through load, print and
 * retransfer calls. The thread only writes shared fields (status text, progress, printed count,
 * isPrinting), and a 1 ms timer copies them into the labels on the UI thread. Records still
 * waiting when the form closes, or when an error occurs, are set back to status "02".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.Runtime.InteropServices;
using log4net;
using NORLELIO.GPLX.COMMON.LOGS;

namespace NORLELIO.GPLX.JALTAVO
{
    /// <summary>
    /// Holds the record lists, the chosen printer and the progress state for one print batch. The
    /// constructor must receive the full record list before Load runs, because Load sizes the
    /// progress bar from it.
    /// </summary>
    public class frmInGPLXSR300X64 : Form
    {
        #region switchto x64
        /// <summary>
        /// Native printer entry points. Every call site here treats a return of 0 as success and
        /// any other value as failure. Slot and ID together address one unit and are passed
        /// unchanged to every command.
        /// </summary>
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_ScanPrinter(ref int piSlot, ref int piID);
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_ScanPrinterNext(ref int piSlot, ref int piID);
        [DllImport("PCP21CT64.DLL")]
        public static extern bool CXCMD_CheckIfConnected(ref int piSlot, ref int piID);
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_TestUnitReady(int iSlot, int iID);
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_ImageOut(int iSlot, int iID, byte[] pbyPlane, int iLength, int iColor, int iBuffer);
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_Print(int iSlot, int iID, int iColor, int iBuffer, int iImmed);
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_SecurityPrint(int iSlot, int iID, int iColor, int iBuffer, int iImmed);
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_LoadCard(int iSlot, int iID, int iDest, int iFlip, int iFilmInit, int iImmed);
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_RetransferAndTurn(int iSlot, int iID, int iImmed);
        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_RetransferAndEject(int iSlot, int iID, int iImmed);

        [DllImport("PCP21CT64.DLL")]
        public static extern int CXCMD_DefineLUT(int iSlot, int iID, int iColor, int iLength, byte[] pbyBuffer);
        #endregion

        #region variants
        /// <summary>
        /// One printer found by the scan, as the slot and ID pair the native calls need.
        /// </summary>
        public class printItem
        {
            public int piSlot;
            public int piID;
        }
        #endregion
        /// <summary>
        /// Only Printing is raised by this class, by OnPrinting. It fires on the worker thread with
        /// null event args, so handlers that touch controls must marshal to the UI thread.
        /// </summary>
        public event EventHandler Printing;
        public event EventHandler Printed;
        public event EventHandler PrintError;

        /// <summary>
        /// Public flag set by the worker on load and back-side failures. It becomes true only when
        /// the back-side retransfer fails.
        /// </summary>
        public bool CardError = false;
        /// <summary>
        /// The full batch in the caller's order; the worker prints from this list by index.
        /// </summary>
        List<NORLELIO.GPLX.DAL.JALTAVO.hoSoInGPLX> _lstHoSo = new List<NORLELIO.GPLX.DAL.JALTAVO.hoSoInGPLX>();
        /// <summary>
        /// Records not yet finished, holding the same object references as _lstHoSo. OnPrintied and
        /// OnPrintError remove the current record by reference, and ResetPrintingStatus writes "02"
        /// for whatever is left.
        /// </summary>
        List<NORLELIO.GPLX.DAL.JALTAVO.hoSoInGPLX> lstChuaIn;
        string _userName = "";
        public frmInGPLXSR300X64(List<NORLELIO.GPLX.DAL.JALTAVO.hoSoInGPLX> lstHoSo, string userName)
        {
            InitializeComponent();
            lstChuaIn = new List<hoSoInGPLX>();

            int n = lstHoSo.Count;
            this._lstHoSo = new List<hoSoInGPLX>();
            this._userName = userName;

            // Copies each record into both lists after normalising its class code: B11 to B15
            // become B1, and A11 becomes A1. For example, "b12" is upper-cased and becomes "B1".
            // If HangGPLX is null, ToUpper throws; the empty catch swallows that, so the record is
            // still added unchanged.
            for (int i = 0; i < n; i++)
            {
                hoSoInGPLX item = lstHoSo[i];
                try
                {
                    item.HangGPLX = item.HangGPLX.ToUpper().Replace("B11", "B1");
                    item.HangGPLX = item.HangGPLX.ToUpper().Replace("B12", "B1");
                    item.HangGPLX = item.HangGPLX.ToUpper().Replace("B13", "B1");
                    item.HangGPLX = item.HangGPLX.ToUpper().Replace("B14", "B1");
                    item.HangGPLX = item.HangGPLX.ToUpper().Replace("B15", "B1");
                    item.HangGPLX = item.HangGPLX.ToUpper().Replace("A11", "A1");
                }
                catch { }
                this._lstHoSo.Add(item);
                lstChuaIn.Add(item);
            }
            //Tạo thư mục chứa log
            logPath = Application.StartupPath + "\\PM6\\Log";
            // Log folder under the application's startup path. It is created here so that
            // capNhatTrangThaiHS can append to it later.
            if (!System.IO.Directory.Exists(logPath))
            {
                System.IO.Directory.CreateDirectory(logPath);
            }
        }

        /// <summary>
        /// progressValue is raised three times per record, after its images are built, after its
        /// back side and after it is ejected. This matches the progress maximum of count × 3 set in
        /// Load.
        /// </summary>
        private int currentItem = 0;
        private int progressValue = 0;
        private int soHoSoDaIn = 0;
        /// <summary>
        /// Written by the worker thread and read by the UI thread. While true, FormClosing cancels
        /// the close and Escape is ignored.
        /// </summary>
        bool isPrinting = false;
        string logPath = "C:\\";
        /// <summary>
        /// Last status message set by the worker; timer1_Tick shows it in lbTrangThai.
        /// </summary>
        string sStatus = "";

        /// <summary>
        /// The record being printed. OnPrintError and OnPrintied use it to choose which record gets
        /// status "05" or "04".
        /// </summary>
        public NORLELIO.GPLX.DAL.JALTAVO.hoSoInGPLX HoSoDangIn = new NORLELIO.GPLX.DAL.JALTAVO.hoSoInGPLX();

        /// <summary>
        /// Writes status "02" to the queue for every record still in lstChuaIn, using the overload
        /// without a user name. It runs on close, after a print error, and when no printer is
        /// found.
        /// </summary>
        private void ResetPrintingStatus()
        {
            foreach (hoSoInGPLX item in lstChuaIn)
            {
                NORLELIO.GPLX.BO.JALTAVO.HangDoiInGPLXBO.UpdateTrangThaiIn(item.MaDK, "02", item.SoSeri);
            }
        }

        /// <summary>
        /// With no records, or with no printer found, the picker and button stay disabled, so
        /// printing can't start. When no printer is found, every record is also reset to "02".
        /// Otherwise the first printer found is preselected.
        /// </summary>
        private void frmInGPLXSR300X64_Load(object sender, EventArgs e)
        {
            try
            {
                if (_lstHoSo.Count > 0)
                {
                    lbTongSoHS.Text = "Tổng số hồ sơ in: " + _lstHoSo.Count.ToString();
                    //Scan printer
                    prints = lstPrint();
                    // For example, 4 records give a maximum of 12, one step for each of the three
                    // progress increments per record.
                    progressBar1.MaxValue = _lstHoSo.Count * 3;
                    if (prints.Count > 0)
                    {
                        for (int i = 0; i < prints.Count; i++)
                        {
                            // The label uses the one-based ID, so the unit with piID 0 is listed
                            // as "USB:Unit1". Items are added in list order, so a combo index is
                            // also an index into prints.
                            cbChonMayIn.Items.Add("USB:Unit" + (prints[i].piID + 1).ToString());
                        }
                        cbChonMayIn.SelectedIndex = 0;
                        currentPrinter = prints[0];

                        cbChonMayIn.Enabled = true;
                        cmdInGPLX.Enabled = true;
                    }
                    else
                    {
                        cbChonMayIn.Enabled = false;
                        cmdInGPLX.Enabled = false;
                        //lost connection with printer, update status again
                        ResetPrintingStatus();
                    }
                }
                else
                {
                    cbChonMayIn.Enabled = false;
                    cmdInGPLX.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmInGPLXSR300_Load: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region find all printers in USB port
        /// <summary>
        /// Asks the DLL for the first printer, then calls ScanPrinterNext until it returns
        /// non-zero, adding one item per successful call. If the first scan fails, the list is
        /// empty. Any exception, such as the DLL failing to load, also yields an empty list.
        /// </summary>
        List<printItem> lstPrint()
        {
            try
            {
                List<printItem> prints = new List<printItem>();
                int piSlot = 0;
                int piID = 0;
                int iRet = CXCMD_ScanPrinter(ref piSlot, ref piID);
                if (iRet == 0)
                {
                    printItem item = new printItem();
                    item.piSlot = piSlot;
                    item.piID = piID;
                    prints.Add(item);
                    while (iRet == 0)
                    {
                        iRet = CXCMD_ScanPrinterNext(ref piSlot, ref piID);
                        if (iRet == 0)
                        {
                            printItem item2 = new printItem();
                            item2.piSlot = piSlot;
                            item2.piID = piID;
                            prints.Add(item2);
                        }
                    }
                }
                return prints;
            }
            catch 
            { 
                return new List<printItem>(); 
            }
        }

        /// <summary>
        /// Sends TestUnitReady up to twice. A unit that answers 0 on either try counts as ready;
        /// two non-zero answers or an exception count as not ready.
        /// </summary>
        private bool printerIsReady(printItem item)
        {
            try
            {
                int iRet = CXCMD_TestUnitReady(item.piSlot, item.piID);
                if (iRet != 0)
                {
                    iRet = CXCMD_TestUnitReady(item.piSlot, item.piID);
                    if (iRet != 0)
                    {
                        return false;
                    }
                    else
                        return true;
                }
                else
                    return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        List<printItem> prints;
        printItem currentPrinter;

        #region printStep
        Bitmap imgFrontBlack;
        Bitmap imgFrontRGB;
        Bitmap imgBack;
        #endregion

        /// <summary>
        /// The thread is started only after the chosen unit passes the readiness check. The button
        /// stays disabled from then on, and no code here enables it again.
        /// </summary>
        private void cmdInGPLX_Click(object sender, EventArgs e)
        {
            if (!printerIsReady(currentPrinter))
            {
                MessageBox.Show("Máy in đang bận. Đề nghị chọn máy in khác hoặc chờ cho máy in hoàn thành công việc hiện tại", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                progressValue = 0;
                cmdInGPLX.Enabled = false;
                System.Threading.Thread t = new System.Threading.Thread(threadPrintCard);
                t.IsBackground = true;
                t.Name = "ThreadInGPLX";
                t.Start();
                isPrinting = true;
            }
        }

        /// <summary>
        /// Runs on the background thread. Failures found before the loop, or while building a
        /// record's images or loading its card, set the status and return without OnPrintError, so
        /// that record stays in lstChuaIn. Failures after the card is loaded call OnPrintError and
        /// break, which leaves the remaining records for the final reset to "02".
        /// </summary>
        private void threadPrintCard()
        {
            try
            {
                int iRet = 0;

                // Local copies are passed by ref to CheckIfConnected, so whatever it writes back
                // never changes currentPrinter.
                int piSlot = currentPrinter.piSlot;
                int piID = currentPrinter.piID;

                //check connection
                if (CXCMD_CheckIfConnected(ref piSlot, ref piID) == false)
                {
                    sStatus = "Không kết nối được với máy in thẻ";
                    isPrinting = false;
                    return;
                }
                //check printer status
                sStatus = "Đang khởi động máy in";
                iRet = CXCMD_TestUnitReady(piSlot, piID);
                if (iRet != 0)
                {
                    iRet = CXCMD_TestUnitReady(piSlot, piID);
                    if (iRet != 0)
                    {
                        sStatus = "Lỗi khi khởi động máy in";
                        isPrinting = false;
                        return;
                    }
                }
                //start printing
                OnPrinting();
                // Size of one plane: the conversion loops fill 664 rows × 1036 columns = 687904
                // bytes. The four planes are allocated once and reused for every record; each loop
                // rewrites every byte, so nothing carries over between records.
                int iLength = 687904;

                byte[] pbyPlaneC = new byte[iLength];
                byte[] pbyPlaneM = new byte[iLength];
                byte[] pbyPlaneY = new byte[iLength];

                byte[] pbyPlaneKr = new byte[iLength];
                int numItem = _lstHoSo.Count;
                for (int i = 0; i < numItem; i++)
                {
                    HoSoDangIn = _lstHoSo[i];
                    #region build images
                    string MaNguoiKy = _lstHoSo[i].MaNguoiKy;
                    NORLELIO.GPLX.DM.LINQDATA.Entities.DM_NguoiKyEntity etyKy = new DM.LINQDATA.Entities.DM_NguoiKyEntity();
                    etyKy.MaNguoiKy = MaNguoiKy;
                    // Looks up the signer named on the record. Its ConDau field holds a Base64
                    // image that is passed into the colour front image; a missing signer or image
                    // stops the whole batch.
                    NORLELIO.GPLX.DM.LINQDATA.Entities.DM_NguoiKyEntity etyNKy = NORLELIO.GPLX.DM.BO.BASE.DM_NguoiKyBOBase.SelectById(etyKy);
                    if (etyNKy == null)
                    {
                        isPrinting = false;
                        return;
                    }
                    if (etyNKy.ConDau == null)
                    {
                        sStatus = "Không có dữ liệu ảnh con dấu và chữ ký";
                        isPrinting = false;
                        return;
                    }

                    byte[] bytes = System.Convert.FromBase64String(etyNKy.ConDau);
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
                    Image img = Image.FromStream(ms);

                    sStatus = "In GPLX cho " + _lstHoSo[i].HoVaTen;
                    //Front black object
                    bool isSuccess = XuLyInGPLX.CreatFrontImage_BlackObject(_lstHoSo[i], true, ref imgFrontBlack);
                    if (!isSuccess)
                    {
                        sStatus = "Lỗi tạo ảnh mặt trước của các đối tượng màu đen";
                        isPrinting = false;
                        return;
                    }
                    //Front nam, hinh, con dau
                    isSuccess = XuLyInGPLX.CreatFrontImage_RGB_Object(_lstHoSo[i], img, true, ref imgFrontRGB);
                    if (!isSuccess)
                    {
                        sStatus = "Lỗi tạo ảnh mặt trước của số GPLX, ảnh chân dung và ảnh can dấu";
                        isPrinting = false;
                        return;
                    }
                    //Back 
                    isSuccess = XuLyInGPLX.CreatBackImage(_lstHoSo[i], true, ref imgBack);
                    if (!isSuccess)
                    {
                        sStatus = "Lỗi tạo ảnh mặt sau";
                        isPrinting = false;
                        return;
                    }
                    #endregion

                    progressValue++;
                    #region Print
                    //Step 1 Move card to transfer stage
                    iRet = CXCMD_LoadCard(piSlot, piID, 0, 0, 0, 0);
                    if (iRet != 0)
                    {
                        sStatus = "Không load được thẻ vào vị trí";
                        CardError = false;
                        isPrinting = false;
                        return;
                    }
                    //Step 2: Print Back
                    //import back data to printer memory buffer
                    //RGB to monochrome image data for backside printing with B/W ribbon
                    imgBack.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    float grayscale = 0;
                    Color c1 = Color.White;
                    for (int j = 0; j < 664; j++)
                    {
                        for (int k = 0; k < 1036; k++)
                        {
                            c1 = imgBack.GetPixel(k, j);
                            // Averages the three channels with integer division, then thresholds
                            // at 128: a darker pixel sets the byte to 0xFF, a lighter one to 0x00.
                            // For example, RGB (100, 150, 200) averages to 150, which gives 0x00.
                            grayscale = (c1.R + c1.G + c1.B) / 3;
                            if (grayscale < 128)
                                pbyPlaneKr[j * 1036 + k] = 0xFF;
                            else
                                pbyPlaneKr[j * 1036 + k] = 0x00;
                        }
                    }

                    // The back plane goes out with colour 0 and buffer 0, and is printed to film
                    // with colour 0x2 and buffer 0. The front planes below all use buffer 1.
                    iRet = CXCMD_ImageOut(piSlot, piID, pbyPlaneKr, pbyPlaneKr.Length, 0, 0);
                    if (iRet != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt sau ra bộ đệm máy in";
                        CardError = false;
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    //image in firm memory buffer and print to film
                    iRet = CXCMD_Print(piSlot, piID, 0x2, 0, 0);
                    if (iRet != 0)
                    {
                        sStatus = "Không in được dữ liệu mặt sau lên phim";
                        CardError = false;
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    //Turn card
                    iRet = CXCMD_RetransferAndTurn(piSlot, piID, 0);
                    if (iRet != 0)
                    {
                        sStatus = "Không tranfer được dữ liệu mặt sau từ phim lên thẻ";
                        CardError = true;
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }

                    //Step 3: Front link with the back
                    progressValue++;
                    //import black data to printer memory buffer
                    for (int j = 0; j < 664; j++)
                    {
                        for (int k = 0; k < 1036; k++)
                        {
                            c1 = imgFrontBlack.GetPixel(k, j);
                            grayscale = (c1.R + c1.G + c1.B) / 3;
                            if (grayscale < 128)
                                pbyPlaneKr[j * 1036 + k] = 0xFF;
                            else
                                pbyPlaneKr[j * 1036 + k] = 0x00;
                        }
                    }
                    iRet = CXCMD_ImageOut(piSlot, piID, pbyPlaneKr, pbyPlaneKr.Length, 0, 1);
                    if (iRet != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt trước (buffer K) ra bộ đệm máy in";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    //RGB to separated CMY image data for facial printing with color ribbon
                    for (int j = 0; j < 664; j++)
                    {
                        // Each channel is inverted into its complementary plane: R to C, G to M, B
                        // to Y. For example, pure red (255, 0, 0) gives C 0, M 255 and Y 255.
                        for (int k = 0; k < 1036; k++)
                        {
                            c1 = imgFrontRGB.GetPixel(k, j);
                            pbyPlaneY[j * 1036 + k] = (byte)(255 - c1.B);
                            pbyPlaneM[j * 1036 + k] = (byte)(255 - c1.G);
                            pbyPlaneC[j * 1036 + k] = (byte)(255 - c1.R);
                        }
                    }
                    //import YMC data to printer memory buffer
                    iRet = CXCMD_ImageOut(piSlot, piID, pbyPlaneY, iLength, 0x3, 1);
                    if (iRet != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt trước (buffer Y) ra bộ đệm máy in";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    iRet = CXCMD_ImageOut(piSlot, piID, pbyPlaneM, iLength, 0x2, 1);
                    if (iRet != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt trước (buffer M) ra bộ đệm máy in";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    iRet = CXCMD_ImageOut(piSlot, piID, pbyPlaneC, iLength, 0x1, 1);
                    if (iRet != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt trước (buffer C) ra bộ đệm máy in";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    //image in firm memory buffer and print to film
                    iRet = CXCMD_Print(piSlot, piID, 0x3, 0x1, 0);
                    if (iRet != 0)
                    {
                        sStatus = "Không in được dữ liệu mặt trước lên phim";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    iRet = CXCMD_RetransferAndEject(piSlot, piID, 0);
                    if (iRet != 0)
                    {
                        sStatus = "Không tranfer được dữ liệu mặt trước từ phim lên thẻ";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    // Bitmaps are disposed only on the success path, after the card has been
                    // ejected.
                    imgBack.Dispose();
                    imgFrontBlack.Dispose();
                    imgFrontRGB.Dispose();
                    progressValue++;
                    OnPrintied();
                    soHoSoDaIn++;
                    #endregion
                }
                isPrinting = false;
                // "In xong" is shown only when every record was printed. After an early break, the
                // last error message stays on screen.
                if (soHoSoDaIn == numItem)
                    sStatus = "In xong";
            }
            catch (Exception ex)
            {
                sStatus = "Có lỗi khi in: " + ex.Message;
                // Any exception fills the progress bar and ends printing, leaving the exception
                // message as the status.
                progressValue = progressBar1.MaxValue;
                isPrinting = false;
            }

        }

        private void OnPrinting()
        {
            if (Printing != null) 
                Printing(this, null);
        }

        /// <summary>
        /// Marks the current record "05" and removes it from lstChuaIn, then resets every record
        /// still pending to "02". This error path therefore settles the status of the whole
        /// remaining batch.
        /// </summary>
        private void OnPrintError()
        {
            capNhatTrangThaiHS(HoSoDangIn, "05", _userName);
            lstChuaIn.Remove(HoSoDangIn);
            //lost connection with printer, update status again
            ResetPrintingStatus();
        }

        /// <summary>
        /// Marks the current record "04" with the user name, and drops it from lstChuaIn so that
        /// later resets skip it.
        /// </summary>
        private void OnPrintied()
        {
            capNhatTrangThaiHS(HoSoDangIn, "04", _userName);
            lstChuaIn.Remove(HoSoDangIn);
        }

        /// <summary>
        /// Stops the timer while it copies the worker's fields into the controls, then restarts it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            lbDaIn.Text = "Đã in: " + soHoSoDaIn.ToString();
            lbTrangThai.Text = sStatus;
            progressBar1.Value = progressValue;
            timer1.Start();
        }

        private void cbChonMayIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on the combo items having been added in the same order as prints.
            currentPrinter = prints[cbChonMayIn.SelectedIndex];
        }

        private void frmInGPLXSR300_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only while no print run is active.
            if (e.KeyData == Keys.Escape && !isPrinting)
            {
                Close();
            }
        }

        private void frmInGPLXSR300_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While printing, the close is cancelled, so the worker thread is never cut off by the
            // form closing. Otherwise, every record not yet finished goes back to "02".
            if (isPrinting == true)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
                //cập nhật trạng thái in chưa thành công toàn bộ
                ResetPrintingStatus();

            }
        }
        //Hàm cập nhật trạng thái
        private void capNhatTrangThaiHS(hoSoInGPLX hoSo, string trangThai, string userName)
        {
            // Writes the status with the user name. A false result or an exception is appended to
            // a daily log file named UpdateTrangThaiIn_ plus the current date as yyyyMMdd, and is
            // never thrown to the caller.
            try
            {
                bool isUpdateSuccess = NORLELIO.GPLX.BO.JALTAVO.HangDoiInGPLXBO.UpdateTrangThaiIn(hoSo.MaDK, trangThai, hoSo.SoSeri, userName);
                if (!isUpdateSuccess)
                {
                    ErrorLogs.WriteErrorLog(logPath + "\\UpdateTrangThaiIn_" + DateTime.Now.ToString("yyyyMMdd") + ".log", "Cập nhật trạng thái in cho hồ sơ của " + hoSo.HoVaTen + " bị lỗi.");
                }
            }
            catch (Exception ex)
            {
                ErrorLogs.WriteErrorLog(logPath + "\\UpdateTrangThaiIn_" + DateTime.Now.ToString("yyyyMMdd") + ".log", "Cập nhật trạng thái in cho hồ sơ của " + hoSo.HoVaTen + " bị lỗi: " + ex.Message);
            }
        }

        #region Windows form designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which also owns timer1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the event handlers. timer1 is enabled at a 1 ms interval,
        /// and KeyPreview lets the form see Escape before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInGPLXSR300));
            this.lbTrangThai = new System.Windows.Forms.Label();
            this.lbnhanTrangThai = new System.Windows.Forms.Label();
            this.cbChonMayIn = new System.Windows.Forms.ComboBox();
            this.cmdInGPLX = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new NORLELIO.GPLX.Controls.ProgressBar();
            this.lbTongSoHS = new System.Windows.Forms.Label();
            this.lbDaIn = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTrangThai
            // 
            this.lbTrangThai.AutoSize = true;
            this.lbTrangThai.Location = new System.Drawing.Point(12, 116);
            this.lbTrangThai.Name = "lbTrangThai";
            this.lbTrangThai.Size = new System.Drawing.Size(38, 14);
            this.lbTrangThai.TabIndex = 9;
            this.lbTrangThai.Text = "label4";
            // 
            // lbnhanTrangThai
            // 
            this.lbnhanTrangThai.AutoSize = true;
            this.lbnhanTrangThai.Location = new System.Drawing.Point(12, 93);
            this.lbnhanTrangThai.Name = "lbnhanTrangThai";
            this.lbnhanTrangThai.Size = new System.Drawing.Size(67, 14);
            this.lbnhanTrangThai.TabIndex = 8;
            this.lbnhanTrangThai.Text = "Trạng thái:";
            // 
            // cbChonMayIn
            // 
            this.cbChonMayIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChonMayIn.FormattingEnabled = true;
            this.cbChonMayIn.Location = new System.Drawing.Point(96, 26);
            this.cbChonMayIn.Name = "cbChonMayIn";
            this.cbChonMayIn.Size = new System.Drawing.Size(216, 22);
            this.cbChonMayIn.TabIndex = 11;
            this.cbChonMayIn.SelectedIndexChanged += new System.EventHandler(this.cbChonMayIn_SelectedIndexChanged);
            // 
            // cmdInGPLX
            // 
            this.cmdInGPLX.Image = ((System.Drawing.Image)(resources.GetObject("cmdInGPLX.Image")));
            this.cmdInGPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdInGPLX.Location = new System.Drawing.Point(329, 20);
            this.cmdInGPLX.Name = "cmdInGPLX";
            this.cmdInGPLX.Size = new System.Drawing.Size(105, 32);
            this.cmdInGPLX.TabIndex = 12;
            this.cmdInGPLX.Text = "&In GPLX";
            this.cmdInGPLX.UseVisualStyleBackColor = true;
            this.cmdInGPLX.Click += new System.EventHandler(this.cmdInGPLX_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "Chọn máy in:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.Transparent;
            this.progressBar1.Location = new System.Drawing.Point(15, 140);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(419, 24);
            this.progressBar1.TabIndex = 10;
            // 
            // lbTongSoHS
            // 
            this.lbTongSoHS.AutoSize = true;
            this.lbTongSoHS.Location = new System.Drawing.Point(12, 69);
            this.lbTongSoHS.Name = "lbTongSoHS";
            this.lbTongSoHS.Size = new System.Drawing.Size(103, 14);
            this.lbTongSoHS.TabIndex = 14;
            this.lbTongSoHS.Text = "Tổng số hồ sơ in:";
            // 
            // lbDaIn
            // 
            this.lbDaIn.AutoSize = true;
            this.lbDaIn.Location = new System.Drawing.Point(258, 69);
            this.lbDaIn.Name = "lbDaIn";
            this.lbDaIn.Size = new System.Drawing.Size(38, 14);
            this.lbDaIn.TabIndex = 15;
            this.lbDaIn.Text = "Đã in:";
            // 
            // frmInGPLXSR300
            // 
            this.AcceptButton = this.cmdInGPLX;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 179);
            this.Controls.Add(this.lbDaIn);
            this.Controls.Add(this.lbTongSoHS);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdInGPLX);
            this.Controls.Add(this.cbChonMayIn);
            this.Controls.Add(this.lbTrangThai);
            this.Controls.Add(this.lbnhanTrangThai);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmInGPLXSR300";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "In giấy phép lái xe cho các hồ sơ đã được mã hóa ảnh chân dung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInGPLXSR300_FormClosing);
            this.Load += new System.EventHandler(this.frmInGPLXSR300X64_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInGPLXSR300_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// lbTrangThai shows sStatus; lbDaIn shows the printed count; progressBar1 tracks
        /// progressValue.
        /// </summary>
        private Label lbTrangThai;
        private Label lbnhanTrangThai;
        private NORLELIO.GPLX.Controls.ProgressBar progressBar1;
        private ComboBox cbChonMayIn;
        private Button cmdInGPLX;
        private Label label1;
        private Timer timer1;
        private Label lbTongSoHS;
        private Label lbDaIn;
    }
}
