/*
 * Prints one two-sided card per record on a card printer reached through PCP21CT.DLL, and keeps
 * each record's print status in the data layer in step with the outcome. The constructor copies
 * the records into a work list and a not-yet-printed list, Load scans for printers, and the button
 * starts a background thread that renders, converts and sends each card while writing its progress
 * into shared fields. A timer on the UI thread polls those fields to refresh the labels and
 * progress bar. As each record finishes, errors or is left over when the form closes, the
 * not-yet-printed list decides which status it gets.
 */
using NORLELIO.GPLX.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO;
using System.IO;
using NORLELIO.GPLX.COMMON.LOGS;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.BO.BASE;


namespace NORLELIO.GPLX.JALTAVO
{
    public partial class frmInGPLXSR300 : Form
    {
        public event EventHandler Printing;
        public event EventHandler Printed;
        public event EventHandler PrintError;
        /// <summary>
        /// Set to true only when moving the back image from film to card fails; the other failure
        /// paths set it to false.
        /// </summary>
        public bool CardError = false;
        private List<hoSoInGPLX> _lstHoSo = new List<hoSoInGPLX>();
        private string _userName = "";

        /// <summary>
        /// Records not yet finished. Those printed or failed are removed, and whatever remains is
        /// set back to status "02" on error, on close or when no printer is found.
        /// </summary>
        List<hoSoInGPLX> lstChuaIn;

        /// <summary>
        /// Address of one printer as returned by the scan calls, passed back unchanged to every
        /// later DLL call.
        /// </summary>
        public class printItem
        {
            public int piSlot;
            public int piID;
        }

        private int currentItem = 0;
        /// <summary>
        /// Written by the print thread and copied into the progress bar by the timer; it goes up
        /// three times per record.
        /// </summary>
        private int progressValue = 0;
        private int soHoSoDaIn = 0;
        /// <summary>
        /// Record the print thread is working on; the success and error handlers read it to know
        /// which record to update and remove.
        /// </summary>
        public hoSoInGPLX HoSoDangIn = new hoSoInGPLX();
        /// <summary>
        /// True while the print thread runs; it blocks Escape and form closing so the thread is not
        /// cut off mid-card.
        /// </summary>
        private bool isPrinting = false;
        private List<printItem> prints;
        private printItem currentPrinter;
        /// <summary>
        /// Filled by reference by the XuLyInGPLX image builders for each record and disposed after
        /// the card is ejected.
        /// </summary>
        private Bitmap imgFrontBlack;
        private Bitmap imgFrontRGB;
        private Bitmap imgBack;
        private string logPath = "C:\\";
        /// <summary>
        /// Status text set by the print thread and shown by the timer, so the thread never touches
        /// controls for its messages.
        /// </summary>
        private string sStatus = "";

        /// <summary>
        /// Native printer calls. The code treats a return of 0 as success for each int-returning
        /// call, except that CheckIfConnected returns a bool.
        /// </summary>
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_ScanPrinter(ref int piSlot, ref int piID);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_ScanPrinterNext(ref int piSlot, ref int piID);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern bool CXCMD_CheckIfConnected(ref int piSlot, ref int piID);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_TestUnitReady(int iSlot, int iID);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_ImageOut(int iSlot, int iID, byte[] pbyPlane, int iLength, int iColor, int iBuffer);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_Print(int iSlot, int iID, int iColor, int iBuffer, int iImmed);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_SecurityPrint(int iSlot, int iID, int iColor, int iBuffer, int iImmed);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_LoadCard(int iSlot, int iID, int iDest, int iFlip, int iFilmInit, int iImmed);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_RetransferAndTurn(int iSlot, int iID, int iImmed);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_RetransferAndEject(int iSlot, int iID, int iImmed);
        [DllImport("PCP21CT.DLL", CharSet = CharSet.Auto)]
        public static extern int CXCMD_DefineLUT(int iSlot, int iID, int iColor, int iLength, byte[] pbyBuffer);

        public frmInGPLXSR300(List<hoSoInGPLX> lstHoSo, string userName)
        {
            InitializeComponent();
            lstChuaIn = new List<hoSoInGPLX>();

            // Each record is added to both lists, so at the start every record counts as not yet
            // printed.
            int cnt = lstHoSo.Count;
            _lstHoSo = new List<hoSoInGPLX>();
            _userName = userName;
            for (int i = 0; i < cnt; i++)
            {
                hoSoInGPLX obj = lstHoSo[i];
                try
                {
                    // Grades are uppercased and then collapsed, so "b12" and "B12" both become
                    // "B1", and "A11" becomes "A1". An exception here, such as from a null grade,
                    // is swallowed and the record is still added unchanged.
                    obj.HangGPLX = obj.HangGPLX.ToUpper().Replace("B11", "B1");
                    obj.HangGPLX = obj.HangGPLX.ToUpper().Replace("B12", "B1");
                    obj.HangGPLX = obj.HangGPLX.ToUpper().Replace("B13", "B1");
                    obj.HangGPLX = obj.HangGPLX.ToUpper().Replace("B14", "B1");
                    obj.HangGPLX = obj.HangGPLX.ToUpper().Replace("B15", "B1");
                    obj.HangGPLX = obj.HangGPLX.ToUpper().Replace("A11", "A1");
                }
                catch
                {
                }
                _lstHoSo.Add(obj);

                lstChuaIn.Add(obj);
            }

            // tạo thư mục log nếu chưa được tạo
            string sPath = Application.StartupPath + "\\PM6\\Log";
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }


        }


        /// <summary>
        /// Reset trạng thái in về 02 cho các hồ sơ chưa in xong
        /// </summary>
        private void ResetPrintingStatus()
        {
            // Only records still in lstChuaIn are touched, so records already marked "04" or "05"
            // keep their status.
            foreach (hoSoInGPLX item in lstChuaIn)
            {
                HangDoiInGPLXBO.UpdateTrangThaiIn(item.MaDK, "02", item.SoSeri);
            }
        }



        private void frmInGPLXSR300_Load(object sender, EventArgs e)
        {
            try
            {
                // With no records, both controls are disabled and no printer scan is made.
                if (_lstHoSo.Count > 0)
                {
                    lbTongSoHS.Text = "Tổng số hồ sơ in: " + _lstHoSo.Count.ToString();
                    prints = lstPrint();
                    // Three steps per record, so 4 records give a maximum of 12, matching the
                    // three increments in threadPrintCard.
                    progressBar1.MaxValue = _lstHoSo.Count * 3;
                    if (prints.Count > 0)
                    {
                        for (int i = 0; i < prints.Count; i++)
                        {
                            // Labels use the ID plus one, so a printer with ID 0 is listed as
                            // "USB:Unit1".
                            cbChonMayIn.Items.Add("USB:Unit" + (prints[i].piID + 1).ToString());
                        }
                        // Setting the index already runs cbChonMayIn_SelectedIndexChanged, which
                        // sets the same printer as the next line.
                        cbChonMayIn.SelectedIndex = 0;
                        currentPrinter = prints[0];
                        cbChonMayIn.Enabled = true;
                        cmdInGPLX.Enabled = true;
                    }
                    else
                    {
                        // Without any printer the records would stay marked as being printed, so
                        // they are put back to "02".
                        cbChonMayIn.Enabled = false;
                        cmdInGPLX.Enabled = false;
                        // có hồ sơ chờ in nhưng không có máy in được bật
                        // thì xem như chưa có hồ sơ chờ in, chuyển trạng thái in về 02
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


        private List<printItem> lstPrint()
        {
            try
            {
                List<printItem> lst = new List<printItem>();
                int Slot = 0, ID = 0;
                // The first scan gives the first printer; each later ScanPrinterNext call gives
                // the next one, and the loop ends at the first nonzero result. Any exception, such
                // as the DLL failing to load, yields an empty list, which Load treats as no
                // printer.
                int iResult = CXCMD_ScanPrinter(ref Slot, ref ID);
                if (iResult == 0)
                {
                    printItem item = new printItem();
                    item.piSlot = Slot;
                    item.piID = ID;
                    lst.Add(item);
                    while (iResult == 0)
                    {
                        iResult = CXCMD_ScanPrinterNext(ref Slot, ref ID);
                        if (iResult == 0)
                        {
                            printItem item1 = new printItem();
                            item1.piSlot = Slot;
                            item1.piID = ID;
                            lst.Add(item1);
                        }
                    };
                }
                return lst;
            }
            catch
            {
                return new List<printItem>();
            }
        }

        /// <summary>
        /// Kiểm tra trạng thái hoạt động của máy in
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool printerIsReady(printItem item)
        {
            try
            {
                // A nonzero result is retried once, so the printer counts as busy only when both
                // calls fail.
                int ret = CXCMD_TestUnitReady(item.piSlot, item.piID);
                if (ret != 0)
                {
                    ret = CXCMD_TestUnitReady(item.piSlot, item.piID);
                    if (ret != 0)
                    {
                        return false;
                    }
                    return true;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void cmdInGPLX_Click(object sender, EventArgs e)
        {
            // Only the selected printer is checked; a busy one leaves the button enabled so the
            // user can pick another.
            if (!printerIsReady(currentPrinter))
            {
                MessageBox.Show("Máy in đang bận. Đề nghị chọn máy in khác hoặc chờ cho máy in hoàn thành công việc hiện tại", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                progressValue = 0;
                cmdInGPLX.Enabled = false;
                // Printing runs on a background thread so the form and timer stay responsive;
                // being a background thread, it does not keep the process alive on exit.
                Thread thread = new Thread(this.threadPrintCard);
                thread.IsBackground = true;
                thread.Name = "ThreadInGPLX";
                thread.Start();
                isPrinting = true;
            }
        }


        private void threadPrintCard()
        {
            try
            {
                int ret = 0;
                int Slot = currentPrinter.piSlot;
                int ID = currentPrinter.piID;
                // The address is passed by reference, so Slot and ID hold whatever the DLL writes
                // back and are used for all later calls.
                if (!CXCMD_CheckIfConnected(ref Slot, ref ID))
                {
                    sStatus = "Không kết nối được với máy in thẻ";
                    isPrinting = false;
                    return;
                }
                sStatus = "Đang khởi động máy in";
                // Same two-try readiness check as printerIsReady, repeated just before printing
                // starts.
                ret = CXCMD_TestUnitReady(Slot, ID);
                if (ret != 0)
                {
                    ret = CXCMD_TestUnitReady(Slot, ID);
                    if (ret != 0)
                    {
                        sStatus = "Lỗi khi khởi động máy in";
                        isPrinting = false;
                        return;
                    }
                }

                OnPrinting();

                // Each plane holds one byte per pixel for a 664-row by 1036-column image, 664 ×
                // 1036 = 687904 bytes, stored row by row at index row × 1036 + column.
                byte[] plane = new byte[687904];
                byte[] planeM = new byte[687904];
                byte[] planeY = new byte[687904];
                byte[] planeK = new byte[687904];
                int n = _lstHoSo.Count, i;
                for (i = 0; i < n; i++)
                {
                    HoSoDangIn = _lstHoSo[i];

                    string magnkgplx = _lstHoSo[i].MaNguoiKy;
                    DM_NguoiKyEntity dmNK = new DM_NguoiKyEntity();
                    dmNK.MaNguoiKy = magnkgplx;
                    // Signer data for the record is read by its MaNguoiKy; without it, or without
                    // the ConDau image, the whole run stops at this record.
                    dmNK = DM_NguoiKyBOBase.SelectById(dmNK);
                    if (dmNK == null)
                    {
                        // không lấy được thông tin chữ ký và con dấu
                        isPrinting = false;
                        return;
                    }
                    if (dmNK.ConDau == null)
                    {
                        // thông tin con dấu chưa có
                        sStatus = "Không có dữ liệu ảnh con dấu và chữ ký";
                        isPrinting = false;
                        return;
                    }

                    // ConDau is stored as Base64 text; it is decoded into an image that is drawn
                    // into the colour front image below.
                    byte[] bytemaker = Convert.FromBase64String(dmNK.ConDau);
                    MemoryStream ms2 = new MemoryStream(bytemaker);
                    Image xImage = Image.FromStream(ms2);


                    sStatus = "In GPLX cho " + _lstHoSo[i].HoVaTen;

                    #region Tạo ảnh cho mặt trước chỉ gồm các đối tượng kiểu string sử dụng màu đen
                    // The three images are built before any card is loaded, so a rendering failure
                    // stops the run without using a card.
                    bool ret1 = XuLyInGPLX.CreatFrontImage_BlackObject(_lstHoSo[i], true, ref imgFrontBlack);
                    if (!ret1)
                    {
                        sStatus = "Lỗi tạo ảnh mặt trước của các đối tượng màu đen";
                        isPrinting = false;
                        return;
                    }
                    #endregion

                    #region Tạo ảnh cho mặt trước chỉ gồm các đối tượng dạng ảnh và màu RGB
                    ret1 = XuLyInGPLX.CreatFrontImage_RGB_Object(_lstHoSo[i], xImage, true, ref imgFrontRGB);
                    if (!ret1)
                    {
                        sStatus = "Lỗi tạo ảnh mặt trước của số GPLX, ảnh chân dung và ảnh can dấu";
                        isPrinting = false;
                        return;
                    }
                    #endregion

                    #region Tạo ảnh cho mặt sau
                    ret1 = XuLyInGPLX.CreatBackImage(_lstHoSo[i], true, ref imgBack);
                    if (!ret1)
                    {
                        sStatus = "Lỗi tạo ảnh mặt sau";
                        isPrinting = false;
                        return;
                    }

                    #endregion


                    // First of three progress steps for this record, counted before the card is
                    // loaded.
                    progressValue++;
                    // Returning here, unlike the later breaks, skips OnPrintError, so the current
                    // record stays in lstChuaIn.
                    ret = CXCMD_LoadCard(Slot, ID, 0, 0, 0, 0);
                    if(ret != 0)
                    {
                        sStatus = "Không load được thẻ vào vị trí";
                        CardError = false;
                        isPrinting = false;
                        return;
                    }
                    // Xử lý ảnh

                    imgBack.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    float avg = 0;
                    Color c = Color.White;
                    for (int i1 = 0; i1 < 664; i1++)
                    {
                        for (int j = 0; j < 1036; j++)
                        {
                            c = imgBack.GetPixel(j, i1);
                            // Each pixel becomes a single black-or-white byte: an average of the
                            // three channels below 128 gives 255, otherwise 0. For example (100,
                            // 100, 100) averages to 100 and gives 255, while (200, 200, 200) gives
                            // 0.
                            avg = (float)((c.R + c.G + c.B) / 3);
                            if (avg < 128)
                                planeK[i1 * 1036 + j] = 255;
                            else
                                planeK[i1 * 1036 + j] = 0;
                        }
                    }
                    // in mặt sau
                    ret = CXCMD_ImageOut(Slot, ID, planeK, planeK.Length, 0, 0);
                    // From here on a failure uses break instead of return, so the loop ends,
                    // OnPrintError marks this record "05" and resets the rest, and the final
                    // status check sees that i is below n.
                    if (ret != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt sau ra bộ đệm máy in";
                        CardError = false;
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    ret = CXCMD_Print(Slot, ID, 2, 0, 0);
                    if (ret != 0)
                    {
                        sStatus = "Không in được dữ liệu mặt sau lên phim";
                        CardError = false;
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    // The back is moved from film to card first and the card is turned, so the
                    // front is printed on the same card afterwards and RetransferAndEject then
                    // releases it.
                    ret = CXCMD_RetransferAndTurn(Slot, ID, 0);
                    if (ret != 0)
                    {
                        sStatus = "Không tranfer được dữ liệu mặt sau từ phim lên thẻ";
                        CardError = true;
                        OnPrintError();
                        isPrinting = false;
                        break;

                    }

                    progressValue++;

                    //In mặt trước
                    //Đẩy dữ liệu ra bộ đệm máy in 
                    for (int i1 = 0; i1 < 664; i1++)
                    {
                        for (int j = 0; j < 1036; j++)
                        {
                            c = imgFrontBlack.GetPixel(j, i1);
                            avg = (float)((c.R + c.G + c.B) / 3);
                            if (avg < 128)
                                planeK[i1 * 1036 + j] = 255;
                            else
                                planeK[i1 * 1036 + j] = 0;
                        }
                    }
                    ret = CXCMD_ImageOut(Slot, ID, planeK, planeK.Length, 0, 1);
                    if (ret != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt trước (buffer K) ra bộ đệm máy in";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    for (int i1 = 0; i1 < 664; i1++)
                    {
                        for (int j = 0; j < 1036; j++)
                        {
                            c = imgFrontRGB.GetPixel(j, i1);

                            // Each colour channel is inverted into a separate plane: 255 minus
                            // blue, minus green and minus red. The matching ImageOut calls label
                            // these planes Y, M and C in their status messages, whatever the array
                            // names say.
                            plane[i1 * 1036 + j] = (byte)(255 - c.B);
                            planeM[i1 * 1036 + j] = (byte)(255 - c.G);
                            planeY[i1 * 1036 + j] = (byte)(255 - c.R);
                        }
                    }
                    ret = CXCMD_ImageOut(Slot, ID, plane, 687904, 3, 1);
                    if (ret != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt trước (buffer Y) ra bộ đệm máy in";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }

                    ret = CXCMD_ImageOut(Slot, ID, planeM, 687904, 2, 1);
                    if (ret != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt trước (buffer M) ra bộ đệm máy in";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }

                    ret = CXCMD_ImageOut(Slot, ID, planeY, 687904, 1, 1);
                    if (ret != 0)
                    {
                        sStatus = "Không đẩy được dữ liệu ảnh mặt trước (buffer C) ra bộ đệm máy in";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    ret = CXCMD_Print(Slot, ID, 3, 1, 0);
                    if (ret != 0)
                    {
                        sStatus = "Không in được dữ liệu mặt trước lên phim";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }
                    ret = CXCMD_RetransferAndEject(Slot, ID, 0);
                    if (ret != 0)
                    {
                        sStatus = "Không tranfer được dữ liệu mặt trước từ phim lên thẻ";
                        OnPrintError();
                        isPrinting = false;
                        break;
                    }

                    // The bitmaps are disposed only after a successful eject; the next record's
                    // builders fill these fields again.
                    imgBack.Dispose();
                    imgFrontBlack.Dispose();
                    imgFrontRGB.Dispose();

                    progressValue++;
                    // The record is marked "04" and removed from lstChuaIn before the printed
                    // count goes up.
                    OnPrintied();
                    soHoSoDaIn++;
                }
                isPrinting = false;
                // i equals n only when the loop ran through every record; after a break the error
                // message stays in sStatus.
                if (i == n)
                    sStatus = "In xong";
            }
            catch (Exception ex)
            {
                sStatus = "Có lỗi khi in: " + ex.Message;
                // On an exception the bar is filled to its maximum and the message is shown in
                // place of a status.
                progressValue = progressBar1.MaxValue;
                isPrinting = false;
            }
        }

       
        private void OnPrinting()
        {
            // Raised from the print thread, so handlers run on that thread and not on the UI
            // thread.
            if (Printing != null)
                Printing(this, null);
        }

        /// <summary>
        /// Marks the current record "05", drops it from lstChuaIn, then sets every record still
        /// waiting back to "02".
        /// </summary>
        private void OnPrintError()
        {
            capNhatTrangThaiHS(HoSoDangIn, "05", _userName);
            // remove khỏi lstChuaIn
            lstChuaIn.Remove(HoSoDangIn);
            // chuyển trạng thái cho các hồ sơ còn lại là chưa in
            ResetPrintingStatus();
        }

        private void OnPrintied()
        {
            capNhatTrangThaiHS(HoSoDangIn, "04", _userName);

            // remove khỏi lstChuaIn
            lstChuaIn.Remove(HoSoDangIn);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the labels are updated and restarted after, so with its 1
            // ms interval ticks do not pile up. It copies the three shared fields into the
            // controls every tick, whether or not printing is running.
            timer1.Stop();
            lbDaIn.Text = "Đã in: " + soHoSoDaIn.ToString();
            lbTrangThai.Text = sStatus;
            progressBar1.Value = progressValue;
            timer1.Start();
        }

        private void cbChonMayIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes prints directly, relying on the combo items being added in the same order as
            // the scanned list.
            currentPrinter = prints[cbChonMayIn.SelectedIndex];
        }

        private void frmInGPLXSR300_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled on the form, so Escape reaches this handler even when a child
            // control has focus.
            if (e.KeyData == Keys.Escape)
            {
                if (!isPrinting)
                {
                    this.Close();
                }
            }
        }

        private void frmInGPLXSR300_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any route is refused while a print run is active; otherwise the records
            // not yet printed are set back to "02" before the form goes.
            if (isPrinting)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
                // chuyển trạng thái cho các hồ sơ còn lại là chưa in
                ResetPrintingStatus();
            }
        }


        #region private void capNhatTrangThaiHS(hoSoInGPLX hoSo, string trangThai, string userName)
        private void capNhatTrangThaiHS(hoSoInGPLX hoSo, string trangThai, string userName)
        {
            try
            {
                // Writes the new status for the record under its MaDK and SoSeri with the user
                // name. A false result and an exception are both written to a log file named by
                // the current day in yyyyMMdd form, and neither is passed on to the caller.
                bool ret = HangDoiInGPLXBO.UpdateTrangThaiIn(hoSo.MaDK, trangThai, hoSo.SoSeri, userName);
                if (!ret)
                {
                    ErrorLogs.WriteErrorLog(logPath + "\\UpdateTrangThaiIn_" + DateTime.Now.ToString("yyyyMMdd") + ".log", "Cập nhật trạng thái in cho hồ sơ của " + hoSo.HoVaTen + " bị lỗi.");
                }
            }
            catch (Exception ex)
            {
                ErrorLogs.WriteErrorLog(logPath + "\\UpdateTrangThaiIn_" + DateTime.Now.ToString("yyyyMMdd") + ".log", "Cập nhật trạng thái in cho hồ sơ của " + hoSo.HoVaTen + " bị lỗi: " + ex.Message);
            }

        }
        #endregion
    }
}
