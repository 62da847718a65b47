/*
 * Scans a document through TWAIN, cuts a portrait from it, finds the face and eyes with Emgu CV
 * Haar cascades, checks tilt and crop bounds, and saves a resized JPEG 2000 portrait for the
 * selected record. btnCapture_Click starts an acquisition. _twain32_AcquireCompleted writes the
 * cropped page to disk and calls nhanDangVaCatAnh, which runs EmguDetection, then
 * kiemTraDoNghieng, then cutAnhDuaVao2Mat; that method asks checkAnhCut before it clones the crop.
 * The methods share captureImage, cropArea, cropImage and the zoomRatio/shiftRight/shiftDown
 * mapping between panel and image pixels. Load must build the cascades before any detection, and
 * loadConfig, which runs on a worker thread, fills the size settings that checkAnhCut and
 * cmdSave_Click depend on.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using NORLELIO.GPLX.TwainNet;
using Saraff.Twain;
using System.Runtime.InteropServices;
using Emgu.CV.Structure;
using Emgu.CV;
using Emgu.CV.CvEnum;
using NORLELIO.GPLX.BO.VPDK;
using LORMETEC.GPLX.DAL.SqliteLib;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM2
{
    /// <summary>
    /// Dialog that takes one portrait per record from a TWAIN scanner, with automatic or manual
    /// cropping and optional brightness, contrast and gamma correction before the portrait is
    /// saved.
    /// </summary>
    public class frmThuNhanGianTiepSaraffTwain : System.Windows.Forms.Form
    {
        /// <summary>
        /// TWAIN session object. It is created in the constructor and disposed in FormClosing, and
        /// its events drive the scan-complete and scan-error paths.
        /// </summary>
        private Saraff.Twain.Twain32 _twain32;
        /// <summary>
        /// Every TWAIN source reported by the driver manager, kept with its own source index,
        /// including the WIA sources that the combo box leaves out.
        /// </summary>
        private List<ScannerSource> lstScan;
        private bool msgfilter = false;
        /// <summary>
        /// Mirrors whether the DSEnabled flag was set in the most recent TWAIN state change.
        /// </summary>
        private bool _isEnable = false;

        /// <summary>
        /// Relative path that scanLai deletes when it resets the dialog, so it resolves against the
        /// process's current directory.
        /// </summary>
        String CaptureFile = "newimage.bmp";
        /// <summary>
        /// 1x1 white bitmap built in Load; it stands in for the preview and the portrait whenever
        /// the dialog is cleared.
        /// </summary>
        private Bitmap PortraitFake;
        
        #region Properties
        string maDK = "";
        string maHS = "";
        string hoTen = "";
        string ngaySinh = "";

        /// <summary>
        /// The image that detection, cropping and colour adjustment all work on; cmdDone_Click can
        /// swap it for the adjusted preview.
        /// </summary>
        System.Drawing.Image captureImage;
        /// <summary>
        /// The unadjusted scan, kept so that cmdReset_Click can return captureImage to it.
        /// </summary>
        System.Drawing.Image originImage;
        /// <summary>
        /// Portrait cut from captureImage by the latest successful crop; cmdSave_Click resizes and
        /// saves this bitmap.
        /// </summary>
        Bitmap cropImage;
        /// <summary>
        /// Crop rectangle in captureImage pixel coordinates.
        /// </summary>
        Rectangle cropArea;

        string xmlInputFileName = "";
        string xmlOutputDirectory = "";
        /// <summary>
        /// Largest eye-line tilt, in degrees, that kiemTraDoNghieng accepts; loadConfig falls back
        /// to 5.
        /// </summary>
        double doNghiengToiDa = 5;

        /// <summary>
        /// Target portrait size in millimetres (falls back to 30 x 40) and resolution in dpi (falls
        /// back to 300); imgWidth and imgHight are the same size converted to pixels.
        /// </summary>
        int imgWidthSetting;
        int imgHightSetting;
        int imgResolutionSetting;
        int imgWidth;
        int imgHight;

        string picName = "";
        string oldPicName = "";
        string scanFolder = "";
        /// <summary>
        /// Quality flag sent along with the saved portrait: checkAnhCut sets it to 1 when the crop
        /// passes every check and to 0 when any check fails.
        /// </summary>
        int chatLuongAnhCD = 0;
        int facesCount = 0;

        #region Khai bao bien EmguCV
        //Xac dinh kich thuoc cua anh chuoi chu y
        float zoomRatio = 1;
        /// <summary>
        /// Offsets, in panel pixels, of the letterboxed image inside the Zoom-mode preview;
        /// together with zoomRatio they convert between panel and image coordinates.
        /// </summary>
        int shiftRight = 0;
        int shiftDown = 0;

        /// <summary>
        /// When true, a crop is applied as soon as the eyes are found or the selection changes;
        /// when false the operator must press cmdCatAnh.
        /// </summary>
        bool catAnhTuDong = true;
        /// <summary>
        /// Set once the background-colour check has run, so that check runs at most once per scan;
        /// btnCapture_Click clears it.
        /// </summary>
        bool canhBaoPhongNen = false;

        /// <summary>
        /// When true, a failed crop check shows a warning and still accepts the crop; when false it
        /// shows an error and rejects it.
        /// </summary>
        bool allowBadPicture = true;
        /// <summary>
        /// Emgu CV version read from configuration in Load, with 341 as the fallback.
        /// </summary>
        int EmguVer = 341;
        string faceFileName = "EmguFaceDetect\\faces\\haarcascade_frontalface_default.xml";
        string leftEyeFileName = "EmguFaceDetect\\Eyes\\Left eye\\ojoI.xml";
        string rightEyeFileName = "EmguFaceDetect\\Eyes\\Right eye\\ojoD.xml";

        /// <summary>
        /// Haar cascades built by initEmguFaceDetect; they stay null if loading fails, and then
        /// EmguDetection ends in its exception branch.
        /// </summary>
        HaarCascade face;
        HaarCascade leftEye;
        HaarCascade rightEye;

        /// <summary>
        /// Face and eye rectangles, in full-image coordinates, filled by the most recent detection
        /// call.
        /// </summary>
        Rectangle faceDect;
        Rectangle leftEyeDect;
        Rectangle rightEyeDect;
        /// <summary>
        /// Copy of the saved scan file loaded as a BGR image for detection.
        /// </summary>
        Image<Bgr, Byte> dectImage;

        /// <summary>
        /// Minimum neighbour counts passed to the face and eye detectors; a higher value keeps
        /// fewer, more certain detections.
        /// </summary>
        int faceMinNeighbors = 10;
        int eyeMinNeighbors = 10;
        /// <summary>
        /// Read from configuration by loadConfig; it falls back to true if the read fails.
        /// </summary>
        bool canhBaoNhanDangMat = true;
        #endregion

        /// <summary>
        /// Properties for Twain32 source.
        /// </summary>
        TwainNet.BITMAPINFOHEADER bmi;
        /// <summary>
        /// Pixel bounds of a DIB, filled by GetPixelInfo from its header.
        /// </summary>
        Rectangle bmprect;
        IntPtr bmpptr;
        IntPtr pixptr;
        Guid clsid;

        /// <summary>
        /// Jp2 data
        /// </summary>
        byte[] jp2Data;

        /// <summary>
        /// Login of the operator, recorded with the saved portrait.
        /// </summary>
        string strUserLogin = "";
        #endregion Properties

        /// <summary>
        /// Stores the record identifiers, wires the TWAIN events, opens the data source manager and
        /// fills the scanner combo box. A failure in OpenDSM is swallowed, so the form still opens.
        /// </summary>
        public frmThuNhanGianTiepSaraffTwain(string userLogin, string MaDangKy, string SoHoSo, string HoTen)
        {
            InitializeComponent();

            maDK = MaDangKy;
            maHS = SoHoSo;
            hoTen = HoTen;
            this.strUserLogin = userLogin;

            // Passing components puts the TWAIN object into the form's container, which Dispose
            // releases.
            _twain32 = new Saraff.Twain.Twain32(this.components);
            _twain32.AppProductName = "Saraff.Twain.NET";
            _twain32.Parent = this;
            _twain32.AcquireCompleted += new EventHandler(_twain32_AcquireCompleted);
            _twain32.TwainStateChanged += new EventHandler<Twain32.TwainStateEventArgs>(_twain32_TwainStateChanged);
            _twain32.AcquireError += new EventHandler<Twain32.AcquireErrorEventArgs>(_twain32_AcquireError);
            _twain32.XferDone += new EventHandler<Twain32.XferDoneEventArgs>(_twain32_XferDone);
            try
            {
                _twain32.OpenDSM();
            }
            catch { }
            lstScan = new List<ScannerSource>();
            cbSelectScanner.Items.Clear();
            // Every source goes into lstScan with its real index, but names containing "WIA" in
            // any letter case are left out of the combo box, so combo positions can differ from
            // source indices; for that reason settingScanner maps the selection back by name.
            for (int i = 0; i < _twain32.SourcesCount; i++)
            {
                String name = _twain32.GetSourceProductName(i);
                lstScan.Add(new ScannerSource() { index = i, name = name });
                if (name.ToUpper().Contains("WIA"))
                    continue;
                cbSelectScanner.Items.Add(name);
            }
            // The first source is selected whenever the combo box has at least one entry.
            if (cbSelectScanner.Items.Count > 0)
            {
                _twain32.SourceIndex = 0; //Chọn mặc định nguồn scan đầu tiên khi mở Form
            }
        }

        private void _twain32_XferDone(object sender, Twain32.XferDoneEventArgs e)
        {
        }

        /// <summary>
        /// A failed acquisition re-enables the scan and exit buttons that btnCapture_Click
        /// disabled.
        /// </summary>
        private void _twain32_AcquireError(object sender, Twain32.AcquireErrorEventArgs e)
        {
            btnCapture.Enabled = true;
            cmdExit.Enabled = true;
        }

        /// <summary>
        /// Keeps _isEnable equal to the DSEnabled bit of the new state; any exception is shown in a
        /// message box.
        /// </summary>
        private void _twain32_TwainStateChanged(object sender, Twain32.TwainStateEventArgs e)
        {
            try
            {
                if ((e.TwainState & Twain32.TwainStateFlag.DSEnabled) == 0 && _isEnable)
                {
                    _isEnable = false;
                }
                _isEnable = ((e.TwainState & Twain32.TwainStateFlag.DSEnabled) != 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs after the scanner delivers its pages. Each page is cut to the right half of its top
        /// fifth and saved as a timestamped JPEG in "Capture Images", and then detection and
        /// cropping run once. The buttons are re-enabled on both success and error.
        /// </summary>
        private void _twain32_AcquireCompleted(object sender, EventArgs e)
        {
            String fileName = "Scan_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg";
            String fullFileName = String.Empty;
            try
            {
                if (_twain32.ImageCount > 0)
                {
                    // The folder sits under the application's startup directory and is created on
                    // first use.
                    String foldName = Application.StartupPath + "\\Capture Images";
                    if (!Directory.Exists(foldName))
                        Directory.CreateDirectory(foldName);
                    int cou = 0;
                    // The do-while is safe because ImageCount was checked to be above zero. Each
                    // pass overwrites picName, captureImage and originImage, so after the loop
                    // they refer to the last page.
                    do
                    {
                        // The two-digit suffix keeps pages from the same second apart, for example
                        // Scan_..._00.jpg and Scan_..._01.jpg.
                        fileName = "Scan_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + cou.ToString().PadLeft(2, '0') + ".jpg";
                        Bitmap bitmap1 = (Bitmap)_twain32.GetImage(cou);
                        //Cắt ảnh
                        Bitmap avatar = bitmap1.Clone(new Rectangle(bitmap1.Width / 2, 0, bitmap1.Width / 2, bitmap1.Height / 5), bitmap1.PixelFormat);
                        fullFileName = String.Format("{0}\\{1}", foldName, fileName);
                        avatar.Save(fullFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        picName = fullFileName;
                        // captureImage and originImage point to the same bitmap at this point;
                        // they only diverge once cmdDone_Click replaces captureImage.
                        captureImage = avatar;
                        originImage = avatar;
                        pnMainTakePicture.Image = captureImage;
                        cou = cou + 1;
                    } while (cou != _twain32.ImageCount);
                    nhanDangVaCatAnh();
                }
                btnCapture.Enabled = true;
                cmdExit.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmdExit.Enabled = true;
                btnCapture.Enabled = true;
            }
        }

        /// <summary>
        /// Cai dat thong so choi may quet
        /// </summary>
        private bool settingScanner()
        {
            try
            {
                if (cbSelectScanner.Items.Count > 0)
                {
                    #region Thiết lập máy scan
                    try
                    {
                        // The open source is closed first so that SourceIndex can be changed
                        // before the chosen source is opened.
                        _twain32.CloseDataSource();
                        int index = 0;
                        // Maps the combo text back to the real TWAIN index; if no name matches,
                        // index stays 0.
                        foreach (ScannerSource item in lstScan)
                        {
                            if (item.name.Equals(cbSelectScanner.Text))
                            {
                                index = item.index;
                                break;
                            }
                        }
                        _twain32.SourceIndex = index;
                        _twain32.OpenDataSource();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Không thể kết nối với máy quét. Lý do: " + ex.Message, "Lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    #endregion

                    #region Thiết lập Feeder (nạp giấy ngược)
                    try
                    {
                        // The feeder is set up only when the Duplex capability can be read and
                        // reports a nonzero value.
                        if ((_twain32.IsCapSupported(TwCap.Duplex) & TwQC.Get) != 0)
                        {
                            TwDX twDX = default(TwDX);
                            twDX = (TwDX)_twain32.GetCap(TwCap.Duplex);
                            if ((uint)twDX != 0U)
                            {
                                if ((_twain32.IsCapSupported(TwCap.FeederEnabled) & TwQC.Set) != 0)
                                {
                                    _twain32.SetCap(TwCap.FeederEnabled, true);
                                    if ((_twain32.IsCapSupported(TwCap.XferCount) & TwQC.Set) != 0)
                                    {
                                        // In TWAIN, a transfer count of -1 accepts any number of
                                        // pages from the feeder.
                                        _twain32.SetCap(TwCap.XferCount, (short)-1);
                                    }
                                    if ((_twain32.IsCapSupported(TwCap.DuplexEnabled) & TwQC.Set) != 0)
                                    {
                                        _twain32.SetCap(TwCap.DuplexEnabled, false);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Setting Feeder: " + ex.Message, "Lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    #endregion

                    #region Lay thong so Twain driver
                    // The values are fixed strings, so the fallbacks in the threshold and
                    // brightness calls below only apply if these constants are changed to empty.
                    string threshold = "170"; //Nguong
                    string brightness = "0";
                    string contrast = "0";
                    string res = "300"; //Phân giải
                    #endregion Lay thong so Twain driver

                    #region Cấu hình tham số thuật toán
                    try
                    {
                        if ((_twain32.IsCapSupported(TwCap.Threshold) & TwQC.Set) != 0)
                        {
                            // Each capability is written only when the source reports that it can
                            // be set; the string is parsed to an int and then sent as a float.
                            _twain32.SetCap(TwCap.Threshold, (float)Convert.ToInt32(string.IsNullOrEmpty(threshold) ? "150" : threshold));
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Cấu hình tham số ngưỡng: " + ex.Message, "Lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    try
                    {
                        if ((_twain32.IsCapSupported(TwCap.Brightness) & TwQC.Set) != 0)
                        {
                            _twain32.SetCap(TwCap.Brightness, (float)Convert.ToInt32(string.IsNullOrEmpty(brightness) ? "0" : brightness));
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Cấu hình tham số độ sáng: " + ex.Message, "Lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    try
                    {
                        if ((_twain32.IsCapSupported(TwCap.Contrast) & TwQC.Set) != 0)
                        {
                            _twain32.SetCap(TwCap.Contrast, (float)Convert.ToInt32(contrast));
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Cấu hình tham số độ tương phản: " + ex.Message, "Lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    try
                    {
                        // Both X and Y resolution get the same dpi value, so scanned pixels are
                        // square.
                        if ((_twain32.IsCapSupported(TwCap.XResolution) & TwQC.Set) != 0)
                        {
                            _twain32.SetCap(TwCap.XResolution, (float)Convert.ToInt32(res));
                        }
                        if ((_twain32.IsCapSupported(TwCap.XResolution) & TwQC.Set) != 0)
                        {
                            _twain32.SetCap(TwCap.YResolution, (float)Convert.ToInt32(res));
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Cấu hình tham số độ phân giải: " + ex.Message, "Lỗi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    #endregion Cấu hình tham số thuật toán
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Get pointer to pixel data
        /// </summary>
        /// <param name="bmpptr">pointer to bitmap data</param>
        /// <returns>pointer to pixel data</returns>
        protected IntPtr GetPixelInfo(IntPtr bmpptr)
        {
            bmi = new TwainNet.BITMAPINFOHEADER();
            Marshal.PtrToStructure(bmpptr, bmi);
            bmprect.X = bmprect.Y = 0;
            bmprect.Width = bmi.biWidth;
            bmprect.Height = bmi.biHeight;
            // If the header leaves the image size at zero, it is computed from rows padded to 32
            // bits: a width of 101 at 24 bpp gives (2424+31)&~31 = 2432 bits, which is 304 bytes
            // per row, times the height.
            if (bmi.biSizeImage == 0)
                bmi.biSizeImage = (((bmi.biWidth * bmi.biBitCount + 31) & ~31) >> 3) * bmi.biHeight;
            // get the number of colors in the bitmap
            int maxColors = bmi.biClrUsed;
            // biClrUsed is usually set to 0 even when there are colors in bitmap
            if (maxColors == 0 && bmi.biBitCount <= 8)
                maxColors = 1 << bmi.biBitCount;
            // inside BITMAPINFOHEADER is room for 1 RGBQUAD
            // so need to add room for (maxcolor-1) RGBQUADS
            // then add room for the colors in the color table
            int nOffset = bmi.biSize + (maxColors) * 4 + (int)bmpptr;
            // The offset is the header size plus 4 bytes per palette entry, added to the header
            // address.
            return (IntPtr)nOffset; //pointer to pixel data

        }

        /// <summary>
        /// Lay thong tin quet tu TWAIN
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Initialize Emgu Face detection library
        /// </summary>
        private void initEmguFaceDetect()
        {
            try
            {
                faceFileName = Application.StartupPath + "\\EmguFaceDetect\\faces\\haarcascade_frontalface_default.xml";
                leftEyeFileName = Application.StartupPath + "\\EmguFaceDetect\\Eyes\\Left eye\\ojoI.xml";
                rightEyeFileName = Application.StartupPath + "\\EmguFaceDetect\\Eyes\\Right eye\\ojoD.xml";

                face = new HaarCascade(faceFileName);
                leftEye = new HaarCascade(leftEyeFileName);
                rightEye = new HaarCascade(rightEyeFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("initEmguFaceDetect: " + ex.Message, "Lỗi khởi tạo thư viện nhận dạng khuôn mặt",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ngừng sử dụng thư viện Emgu g
        /// </summary>
        public void StopEmguFaceDetect()
        {
        }

        /// <summary>
        /// Face detection Emgu (Return Rect)
        /// </summary> 
        /// <param name="inputImage"></param>
        /// <param name="faceRect"></param>
        /// <param name="leftEyeRect"></param>
        /// <param name="rightEyeRect"></param>
        /// <returns>2: OK hai mat; 0: mot mat; 1: khong nhan dang duoc mat; -1: khong nhan dang; -2: Ngoai le</returns>
        int EmguDetection(Image<Bgr, Byte> inputImage, ref Rectangle faceRect, ref Rectangle leftEyeRect, ref Rectangle rightEyeRect)
        {
            int result;
            try
            {
                // Detection runs on a histogram-equalised grayscale copy, which the using block
                // disposes.
                using (Image<Gray, Byte> gray = inputImage.Convert<Gray, Byte>())
                {
                    gray._EqualizeHist();
                    #region face detection
                    MCvAvgComp[] faces = face.Detect(gray, 1.1, faceMinNeighbors, HAAR_DETECTION_TYPE.FIND_BIGGEST_OBJECT,
                         new Size(20, 20));
                    #endregion
                    if (faces.Length == 0)
                    {
                        faceRect = new Rectangle(0, 0, 1, 1);
                        leftEyeRect = new Rectangle(0, 0, 1, 1);
                        rightEyeRect = new Rectangle(0, 0, 1, 1);
                        //Mat khuon mat
                        return -1;
                    }
                    // Among the candidates, the face with the highest neighbour count wins; if
                    // none has a count above zero, faceRect stays an empty rectangle.
                    int neib = 0;
                    Rectangle face1Rect = new Rectangle();
                    for (int i = 0; i < faces.Length; i++)
                    {
                        if (faces[i].neighbors > neib)
                        {
                            face1Rect = faces[i].rect;
                            neib = faces[i].neighbors;
                        }
                    }
                    faceRect = face1Rect;
                    // Eye rectangles start as 1x1 placeholders so that a missing eye still leaves
                    // a defined value for the caller.
                    leftEyeRect = new Rectangle(0, 0, 1, 1);
                    rightEyeRect = new Rectangle(0, 0, 1, 1);
                    //Xoa gia tri tra ve
                    result = 0;
                    #region left eye
                    // Restricting the ROI to the face means eye rectangles come back relative to
                    // the face, which is why faceRect.Left and Top are added to them below.
                    gray.ROI = face1Rect;
                    MCvAvgComp[] leftEyes = leftEye.Detect(gray, 1.1, eyeMinNeighbors,
                         HAAR_DETECTION_TYPE.DO_CANNY_PRUNING,
                         new Size(20, 20));
                    bool leftFlag = false;
                    if (leftEyes.Length == 0)
                    {
                        //Ko co mat trai
                    }
                    else if (leftEyes.Length == 1)
                    {
                        leftEyeRect = new Rectangle(
                            leftEyes[0].rect.Left + faceRect.Left,
                            leftEyes[0].rect.Top + faceRect.Top,
                            leftEyes[0].rect.Width,
                            leftEyes[0].rect.Height);
                        leftFlag = true;
                    }
                    else if (leftEyes.Length > 1)
                    { // tu 2 mat tro len
                        // With several left-eye candidates, the one with the smallest X is kept.
                        Rectangle menor = leftEyes[0].rect;
                        for (int i = 1; i < leftEyes.Length; i++)
                        {
                            if (leftEyes[i].rect.Left < menor.Left)
                            {
                                menor = leftEyes[i].rect;
                            }
                        }
                        leftEyeRect = new Rectangle(
                            menor.Left + faceRect.Left,
                            menor.Top + faceRect.Top,
                            menor.Width,
                            menor.Height);
                        leftFlag = true;
                    }
                    #endregion
                    #region right eye
                    MCvAvgComp[] rightEyes = rightEye.Detect(gray, 1.1, eyeMinNeighbors,
                         HAAR_DETECTION_TYPE.DO_CANNY_PRUNING,
                         new Size(20, 20));
                    bool rightFlag = false;
                    if (rightEyes.Length == 0)
                    {
                        //Ko co mat phai
                    }
                    else if (rightEyes.Length == 1)
                    {
                        rightEyeRect = new Rectangle(
                            rightEyes[0].rect.Left + faceRect.Left,
                            rightEyes[0].rect.Top + faceRect.Top,
                            rightEyes[0].rect.Width,
                            rightEyes[0].rect.Height);
                        rightFlag = true;
                    }
                    else if (rightEyes.Length > 1)
                    { // tu 2 mat tro len
                        // With several right-eye candidates, the one with the largest X is kept.
                        Rectangle lon = rightEyes[0].rect;
                        for (int i = 1; i < rightEyes.Length; i++)
                        {
                            if (rightEyes[i].rect.Left > lon.Left)
                            {
                                lon = rightEyes[i].rect;
                            }
                        }
                        rightEyeRect = new Rectangle(
                            lon.Left + faceRect.Left,
                            lon.Top + faceRect.Top,
                            lon.Width,
                            lon.Height);
                        rightFlag = true;
                    }
                    #endregion

                    // The non-short-circuit operators evaluate both flags, with the same result as
                    // && and || here. Both flags give 2, neither gives 1, and a single eye matches
                    // neither branch, so result stays 0.
                    if ((leftFlag == true) & (rightFlag == true))
                    {
                        result = 2;
                    }
                    else if (((leftFlag != true) & (rightFlag != true)) | ((leftFlag == true) & (rightFlag == true)))
                    {
                        result = 1;
                    }
                    else if ((leftFlag != true) && (rightFlag != true))
                    {
                        result = 0;
                    }
                    // The ROI is cleared before the grayscale image is disposed at the end of the
                    // using block.
                    gray.ROI = Rectangle.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("EmguDetection: " + ex.Message, "Lỗi nhận dạng khuôn mặt",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = -2;
            }
            return result;
        }

        /// <summary>
        /// Quet anh
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            canhBaoPhongNen = false;
            trackBarBrightness.Value = 0;
            trackBarContrast.Value = 0;
            trackBarGamma.Value = 25;

            #region Scan
            try
            {
                btnCapture.Enabled = false;
                cmdExit.Enabled = false;
                _twain32.ShowUI = true;
                _twain32.Acquire();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCapture.Enabled = true;
                cmdExit.Enabled = true;
            }
            btnCapture.Enabled = false;
            #endregion
        }

        /// <summary>
        /// Nhan ttin Ho so duoc chon truoc khi thu nhan anh
        /// </summary>
        /// <param name="hoSoThuNhan"></param>
        public void ThongTinHoSoThuNhan(DataGridViewRow hoSoThuNhan)
        {
            if (hoSoThuNhan.Cells.Count > 0)
            {
                maDK = hoSoThuNhan.Cells[1].Value.ToString();
                maHS = hoSoThuNhan.Cells[2].Value.ToString();
                hoTen = hoSoThuNhan.Cells[3].Value.ToString();
                ngaySinh = hoSoThuNhan.Cells[4].Value.ToString();
                xmlInputFileName = hoSoThuNhan.Cells[6].Value.ToString();
            }
            else
            {
                maDK = "";
                maHS = "";
                hoTen = "";
                ngaySinh = "";
                xmlInputFileName = "";
            }
            if (maHS != "")
            {
                this.Text = "Thu nhận ảnh cho hồ sơ có mã đăng ký: " + maDK + " - " + hoTen;
            }
            else
            {
                this.Text = "Thu nhận ảnh chân dung trực tiếp";
            }
        }

        /// <summary>
        /// Kich hoat form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmThuNhanGianTiep_Load(object sender, EventArgs e)
        {
            try
            {
                PortraitFake = new Bitmap(1, 1);
                PortraitFake.SetPixel(0, 0, Color.White);

                scanFolder = System.Windows.Forms.Application.StartupPath + "\\Scan Images";

                if (!Directory.Exists(scanFolder))
                {
                    Directory.CreateDirectory(scanFolder);
                }

                //Xac dinh phien ban thu vien EmguCV
                try
                {
                    SystemConfigParameterBO bo = new SystemConfigParameterBO();
                    string strEmguVer = bo.GetOneByPk("PM2_EmguCVVersion");
                    // A missing or non-numeric setting falls into the catch block and leaves the
                    // default of 341.
                    EmguVer = Convert.ToInt32(strEmguVer);
                }
                catch
                {
                    EmguVer = 341;
                }

                initEmguFaceDetect();

                //Nap cau hinh
                OnThreadInitial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi nạp control",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Thuc hien load config tren moi thread khac nham giam thoi gian mo form
        private void OnThreadInitial()
        {
            System.Threading.Thread t = new System.Threading.Thread(loadConfig);
            t.Name = "Load config";
            t.Start();
        }
        /// <summary>
        /// Reads every PM2_ setting, each with its own default when the read or the parse fails. UI
        /// controls are touched only through Invoke, which waits for the UI thread, so the panel is
        /// sized before the face settings are read.
        /// </summary>
        private void loadConfig()
        {
            string value = "";
            SystemConfigParameterBO bo = new SystemConfigParameterBO();

            //Xac dinh Cat anh tu dong hay thu cong
            try
            {
                value = bo.GetOneByPk("PM2_CatAnhTD");
                // Only "Y", ignoring case and surrounding spaces, turns on automatic cropping; any
                // other value turns it off, and a failed read keeps it on.
                if (value.Trim().ToUpper() == "Y")
                {
                    catAnhTuDong = true;
                }
                else
                {
                    catAnhTuDong = false;
                }
            }
            catch
            {
                catAnhTuDong = true;
            }

            //Xac dinh so do nghieng toi da cho phep
            try
            {
                value = bo.GetOneByPk("PM2_DoNghiengToiDa");
                doNghiengToiDa = Convert.ToDouble(value);
            }
            catch
            {
                doNghiengToiDa = 5;
            }

            //Xac dinh kich thuoc chuan
            try
            {
                value = bo.GetOneByPk("PM2_ChieuRongCD");
                imgWidthSetting = Convert.ToInt32(value);
            }
            catch
            {
                imgWidthSetting = 30;
            }
            try
            {
                value = bo.GetOneByPk("PM2_ChieuCaoCD");
                imgHightSetting = Convert.ToInt32(value);
            }
            catch
            {
                imgHightSetting = 40;
            }
            try
            {
                value = bo.GetOneByPk("PM2_DoPhanGiaiCD");
                if (value != "")
                {
                    imgResolutionSetting = Convert.ToInt32(value);
                }
                else
                {
                    imgResolutionSetting = 300;
                }
            }
            catch
            {
                imgResolutionSetting = 300;
            }
            // Millimetres become pixels at the configured dpi: 30 mm at 300 dpi gives 9000/25.4 =
            // 354 px, and 40 mm gives 472 px. The product is integer, and the division is done in
            // double.
            imgWidth = (int)(imgWidthSetting * imgResolutionSetting / 25.4);
            imgHight = (int)(imgHightSetting * imgResolutionSetting / 25.4);

            this.Invoke((MethodInvoker)delegate
            {
                pnMainTakePicture.BaseWidth = imgWidth;
                pnMainTakePicture.BaseHeight = imgHight;
                pnMainTakePicture.BaseChieuCaoChuan = imgHightSetting;
                pnMainTakePicture.BaseChieuRongChuan = imgWidthSetting;
                // cropArea starts as the panel's default selection rectangle.
                cropArea = new Rectangle(pnMainTakePicture.BaseLeft, pnMainTakePicture.BaseTop,
                    pnMainTakePicture.BaseWidth, pnMainTakePicture.BaseHeight);
            });

            try
            {
                value = bo.GetOneByPk("PM2_faceMinNeighbors");
                if (value != "")
                {
                    faceMinNeighbors = Convert.ToInt32(value);
                }
                else
                {
                    faceMinNeighbors = 10;
                }
            }
            catch
            {
                faceMinNeighbors = 10;
            }
            try
            {
                value = bo.GetOneByPk("PM2_eyeMinNeighbors");
                if (value != "")
                {
                    eyeMinNeighbors = Convert.ToInt32(value);
                }
                else
                {
                    eyeMinNeighbors = 10;
                }
            }
            catch
            {
                eyeMinNeighbors = 10;
            }
            try
            {
                value = bo.GetOneByPk("PM2_CanhBaoKhongNhanDangDuoc2Mat");
                if (value.Trim().ToUpper() == "Y")
                {
                    canhBaoNhanDangMat = true;
                }
                else
                {
                    canhBaoNhanDangMat = false;
                }
            }
            catch
            {
                canhBaoNhanDangMat = true;
            }
            // When the setting is "Y", or cannot be read, the adjustment group is shown but
            // disabled; otherwise it is hidden.
            try
            {
                value = bo.GetOneByPk("PM2_TangCuongCL");
                if (value.Trim().ToUpper() == "Y")
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        gbTangCuongCL.Visible = true;
                        gbTangCuongCL.Enabled = false;
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        gbTangCuongCL.Visible = false;
                    });
                }
            }
            catch
            {
                this.Invoke((MethodInvoker)delegate
                {
                    gbTangCuongCL.Visible = true;
                    gbTangCuongCL.Enabled = false;
                });
            }
            try
            {
                value = bo.GetOneByPk("PM2_ChoPhepAnhKemCL");
                if (value.Trim().ToUpper() == "Y")
                {
                    allowBadPicture = true;
                }
                else
                {
                    allowBadPicture = false;
                }
            }
            catch
            {
                // If the setting cannot be read, bad pictures are rejected.
                allowBadPicture = false;
            }

            // Temporary files are cleared on the UI thread once the configuration has loaded.
            this.Invoke((MethodInvoker)delegate { ClearTempleteFile(); });
        }

        /// <summary>
        /// Kiem tra tinh trang File
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        protected virtual bool IsFileLocked(string fileName)
        {
            FileStream stream = null;
            FileInfo file = new FileInfo(fileName);
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null) stream.Close();
            }
            //file is not locked
            return false;
        }

        /// <summary>
        /// Xoa nhung file tam
        /// </summary>
        private void ClearTempleteFile()
        {
            if (captureImage != null)
                captureImage.Dispose();
            string[] files = Directory.GetFiles(scanFolder);
            foreach (string file in files)
            {
                if (!IsFileLocked(file))
                    File.Delete(file);
            }
        }

        /// <summary>
        /// Thoat khoi form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works out how the capture is zoomed into the preview, runs detection on the saved scan,
        /// and then rejects the scan, or checks tilt and crops by the eyes. Worked numbers: a
        /// 1200x600 capture in a 391x312 panel gives ratios 3.069 and 1.923, so zoomRatio = 3.069,
        /// shiftRight = 0 and shiftDown = (312 - 195.5) / 2, which is 58.
        /// </summary>
        private void nhanDangVaCatAnh()
        {
            //Xac dinh kich thuoc cua anh chuoi chu y
            float ratioWidth = (float)captureImage.Size.Width / (float)pnMainTakePicture.Size.Width;
            float ratioHight = (float)captureImage.Size.Height / (float)pnMainTakePicture.Size.Height;
            // The larger ratio is used because Zoom mode fits the whole image inside the panel,
            // limited by the tighter dimension.
            zoomRatio = Math.Max(ratioWidth, ratioHight);
            shiftRight = (int)((pnMainTakePicture.Width - (captureImage.Width / zoomRatio)) / 2);
            shiftDown = (int)((pnMainTakePicture.Height - (captureImage.Height / zoomRatio)) / 2);
            // Detection reads the saved file from picName rather than the in-memory bitmap.
            dectImage = new Image<Bgr, Byte>(picName);

            int kq = EmguDetection(dectImage, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            
            cmdCancel.Enabled = true;

            // Negative results (no face, or an exception) and results 0 and 1 (not both eyes) show
            // a message and reset the dialog through scanLai; only 2 goes on to cropping.
            if (kq < 0)
            {
                MessageBox.Show("Ảnh chân dung không đạt chất lượng (không nhận dạng được khuôn mặt).\rĐề nghị chọn ảnh khác",
                    "Chất lượng ảnh kém", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                scanLai();
            }
            else if ((kq == 0) | (kq == 1))
            {
                MessageBox.Show("Ảnh chân dung không đạt chất lượng (không nhận dạng được mắt).\rĐề nghị chọn ảnh khác",
                    "Chất lượng ảnh kém", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                scanLai();
            }
            else
            {
                //Kiem tra anh co bi nghieng qua hay khong
                if (kiemTraDoNghieng(leftEyeDect, rightEyeDect))
                {
                    //Cat anh
                    cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                }
            }
        }

        /// <summary>
        /// Cat anh dua vao toa do cua khuon mat
        /// </summary>
        /// <param name="faceRect"></param>
        private void cutAnhDuaVaoKhuonMat(Rectangle faceRect)
        {
            try
            {
                if (captureImage != null)
                {
                    int crWidth = (int)(faceRect.Width * 1.8);
                    int crHight = crWidth * imgHightSetting / imgWidthSetting;

                    int crLeftOffset = (int)(faceRect.Left - faceRect.Width / 2.5);
                    int crTopOffset = faceRect.Top - faceRect.Height / 2;

                    cropArea = new Rectangle(crLeftOffset, crTopOffset, crWidth, crHight);

                    // The same rectangle is converted back to panel coordinates so that the
                    // preview's selection frame matches the crop.
                    pnMainTakePicture.BaseLeft = (int)(crLeftOffset / zoomRatio + shiftRight);
                    pnMainTakePicture.BaseTop = (int)(crTopOffset / zoomRatio + shiftDown);
                    pnMainTakePicture.BaseWidth = (int)(crWidth / zoomRatio);
                    pnMainTakePicture.BaseHeight = (int)(crHight / zoomRatio);

                    pnMainTakePicture.FaceDetected = true;

                    // If checkAnhCut rejects the crop, the dialog resets; if it accepts, the
                    // portrait is cloned, shown, and can be saved.
                    if (checkAnhCut(cropArea))
                    {
                        cropImage = ((Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);
                        pibPortrait.Image = cropImage;
                        cmdCatAnh.Enabled = false;
                        cmdSave.Enabled = true;

                        if (!canhBaoPhongNen)
                        {
                            NORLELIO.GPLX.COMMON.DetectBackground.checkBackgroundColor(cropImage);
                            canhBaoPhongNen = true;
                        }
                    }
                    else
                    {
                        scanLai();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Cắt ảnh dựa vào khuôn mặt",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cat anh dua vao toa do cua 2 mat
        /// </summary>
        /// <param name="lEye"></param>
        /// <param name="rEye"></param>
        private void cutAnhDuaVao2Mat(Rectangle lEye, Rectangle rEye)
        {
            double calib = 1;
            try
            {
                if (captureImage != null)
                {
                    int leX = lEye.Left + lEye.Width / 2;
                    int leY = lEye.Top + lEye.Height / 2;
                    int reX = rEye.Left + rEye.Width / 2;
                    int reY = rEye.Top + rEye.Height / 2;

                    // Example: eye centres at (100, 300) and (180, 300) give a width of 400 and a
                    // height of 400*40/30 = 533, with left offset 100-160 = -60 and top offset
                    // 300-213 = 87; checkAnhCut then reports the left edge.
                    int crWidth = (reX - leX) * 5;
                    int crHight = crWidth * imgHightSetting / imgWidthSetting;

                    int crLeftOffset = leX - crWidth * 2 / 5;
                    int crTopOffset = leY - crHight * 2 / 5;

                    // calib is 1, so this scaling leaves every value unchanged.
                    crWidth = (int)(crWidth * calib);
                    crHight = (int)(crHight * calib);
                    crLeftOffset = (int)(crLeftOffset * calib);
                    crTopOffset = (int)(crTopOffset * calib);
                    cropArea = new Rectangle(crLeftOffset, crTopOffset, crWidth, crHight);

                    pnMainTakePicture.BaseLeft = (int)(crLeftOffset / zoomRatio + shiftRight);
                    pnMainTakePicture.BaseTop = (int)(crTopOffset / zoomRatio + shiftDown);
                    pnMainTakePicture.BaseWidth = (int)(crWidth / zoomRatio);
                    pnMainTakePicture.BaseHeight = (int)(crHight / zoomRatio);

                    pnMainTakePicture.FaceDetected = true;

                    if (checkAnhCut(cropArea))
                    {
                        if (catAnhTuDong)
                        {
                            cropImage = ((Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);
                            pibPortrait.Image = cropImage;
                            cmdCatAnh.Enabled = false;
                            cmdSave.Enabled = true;

                            if (!canhBaoPhongNen)
                            {
                                NORLELIO.GPLX.COMMON.DetectBackground.checkBackgroundColor(cropImage);
                                canhBaoPhongNen = true;
                            }
                        }
                        else
                        {
                            cmdCatAnh.Enabled = true;
                        }
                    }
                    else
                    {
                        scanLai();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Cắt ảnh dựa vào khuôn mặt",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Kiem tra xem do nghieng cua anh
        /// </summary>
        /// <param name="leftEyeRect"></param>
        /// <param name="rightEyeRect"></param>
        /// <returns>True: Do nghieng cho phep; False: Do nghieng vuot gioi han</returns>
        private bool kiemTraDoNghieng(Rectangle leftEyeRect, Rectangle rightEyeRect)
        {
            try
            {
                if (captureImage != null)
                {
                    int lex = (leftEyeRect.Width) / 2 + leftEyeRect.Left;
                    int ley = (leftEyeRect.Height) / 2 + leftEyeRect.Top;
                    int rex = (rightEyeRect.Width) / 2 + rightEyeRect.Left;
                    int rey = (rightEyeRect.Height) / 2 + rightEyeRect.Top;
                    double doNghieng = Math.Round(doNghiengDau(new Point(lex, ley), new Point(rex, rey)));
                    if (doNghieng > doNghiengToiDa)
                    {
                        // A left eye lower on the page than the right eye (larger Y) is reported
                        // as leaning right; otherwise it is reported as leaning left.
                        if (ley > rey)
                        {
                            MessageBox.Show("Ảnh chân dung nghiêng sang phải quá mức cho phép (nghiêng "
                                + doNghieng.ToString() + " độ). \rChỉnh lại ảnh và quét lại.",
                                "Sai vị trí ảnh",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Ảnh chân dung nghiêng sang trái quá mức cho phép (nghiêng "
                                + doNghieng.ToString() + " độ). \rChỉnh lại ảnh và quét lại.",
                                "Sai vị trí ảnh",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Kiểm tra độ nghiêng của ảnh",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Kiểm tra vùng cắt ảnh
        /// </summary>
        /// <param name="cutArea"></param>
        private bool checkAnhCut(Rectangle cutArea)
        {
            int cutLeft = cutArea.X;
            int cutTop = cutArea.Y;
            int cutRight = cutArea.X + cutArea.Width;
            int cutBottom = cutArea.Y + cutArea.Height;

            int width = cutArea.Width;
            int height = cutArea.Height;

            // The non-short-circuit | and & evaluate every term; the outcome is the same as with
            // || and &&.
            if (width >= captureImage.Width | height >= captureImage.Height | 
                (cutLeft < 0 & cutRight > captureImage.Width) | (cutTop < 0 & cutBottom > captureImage.Height))
            {
                chatLuongAnhCD = 0;
                if (!allowBadPicture)
                {
                    MessageBox.Show("Vùng quét ảnh quá nhỏ (so với ảnh chân dung) hoặc ảnh chân dung chụp quá gần."
                        + "\rĐề nghị điều chỉnh lại vùng quét (hoặc chụp ảnh lại) và quét ảnh lại.",
                        "Sai kích thước ảnh",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    MessageBox.Show("Vùng quét ảnh quá nhỏ (so với ảnh chân dung) hoặc ảnh chân dung chụp quá gần."
                        + "\rĐề nghị điều chỉnh lại vùng quét (hoặc chụp ảnh lại) và quét ảnh lại.",
                        "Sai kích thước ảnh",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
            }
            else
            {
                if (cutLeft < 0)
                {
                    chatLuongAnhCD = 0;
                    if (!allowBadPicture)
                    {
                        MessageBox.Show("Cạnh trái của vùng quét ảnh quá hẹp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.",
                            "Sai vùng quét ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Cạnh trái của vùng quét ảnh quá hẹp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.",
                            "Sai vùng quét ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else if (cutRight > captureImage.Width)
                {
                    chatLuongAnhCD = 0;
                    if (!allowBadPicture)
                    {
                        MessageBox.Show("Cạnh phải của vùng quét ảnh quá hẹp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.",
                            "Sai vùng quét ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Cạnh phải của vùng quét ảnh quá hẹp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.",
                            "Sai vùng quét ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else if (cutTop < 0)
                {
                    chatLuongAnhCD = 0;
                    if (!allowBadPicture)
                    {
                        MessageBox.Show("Cạnh trên của vùng quét ảnh quá thấp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.",
                            "Sai vùng quét ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Cạnh trên của vùng quét ảnh quá thấp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.",
                            "Sai vùng quét ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else if (cutBottom > captureImage.Height)
                {
                    chatLuongAnhCD = 0;
                    if (!allowBadPicture)
                    {
                        MessageBox.Show("Cạnh dưới của vùng quét ảnh quá cao.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.",
                            "Sai vùng quét ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Cạnh dưới của vùng quét ảnh quá cao.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.",
                            "Sai vùng quét ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                    
                }
                else
                {
                    // Example: a 400x533 crop passes against the 354x472 default minimum, while
                    // 300x400 would fail on both width and height.
                    if ((height < imgHight) | (width < imgWidth))
                    {
                        chatLuongAnhCD = 0;
                        if (!allowBadPicture)
                        {
                            MessageBox.Show("Kích thước ảnh chân dung không đạt yêu cầu (ảnh quá nhỏ). " +
                            "\rĐề nghị quét ảnh khác hoặc tăng độ phân giải của máy quét.", "Sai kích thước ảnh chân dung",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else
                        {
                            MessageBox.Show("Kích thước ảnh chân dung không đạt yêu cầu (ảnh quá nhỏ). " +
                            "\rĐề nghị quét ảnh khác hoặc tăng độ phân giải của máy quét.", "Sai kích thước ảnh chân dung",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return true;
                        }
                    }
                    else
                    {
                        chatLuongAnhCD = 1;
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Lưu file ảnh chân dung
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="bminfo"></param>
        /// <param name="pixdat"></param>
        /// <returns></returns>
        private bool saveImage(string fileName, IntPtr bminfo, IntPtr pixdat)
        {
            Guid clsid;
            if (!Gdip.GetCodecClsid(fileName, out clsid))
            {
                MessageBox.Show("Unknown picture format for extension " + Path.GetExtension(fileName), "Image Codec",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            IntPtr img = IntPtr.Zero;
            int st = Gdip.GdipCreateBitmapFromGdiDib(bminfo, pixdat, ref img);
            if (st != 0 || img == IntPtr.Zero)
                return false;
            st = Gdip.GdipSaveImageToFile(img, fileName, ref clsid, IntPtr.Zero);
            Gdip.GdipDisposeImage(img);
            return true;
        }

        /// <summary>
        /// Requires a selected record and a crop. It resizes the crop to the configured pixel size,
        /// encodes it as JPEG 2000 and passes it with the quality flag, user and time to
        /// XMLBO.GetAnhChanDung, closing the form on success or showing msg on failure.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (maDK == "")
                {
                    MessageBox.Show("Không có hồ sơ nào được lựa chọn để thu nhận ảnh chân dung.",
                        "Thiếu thông tin hồ sơ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // With no crop yet, the click does nothing.
                if (cropImage != null)
                {
                    Bitmap bmp = ImageProcess.ResizeImage(cropImage, new Size(imgWidth, imgHight));
                    jp2Data = NORLELIO.GPLX.COMMON.FreeImageLib.BitmapToJp2(bmp);
                    String msg = "";
                    if (!XMLBO.GetAnhChanDung(maDK, maHS, jp2Data, chatLuongAnhCD, strUserLogin,
                        System.DateTime.Now, ref msg))
                    {
                        MessageBox.Show(msg, "Lỗi lưu ảnh",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu ảnh",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Quet anh lai sau khi da tai anh
        /// </summary>
        private void scanLai()
        {
            try
            {
                pnMainTakePicture.FaceDetected = false;
                pnMainTakePicture.EyeDetected = false;
                pibPortrait.Image = PortraitFake;
                pnMainTakePicture.Image = PortraitFake;
                cmdCatAnh.Enabled = false;
                btnCapture.Enabled = true;
                cmdCancel.Enabled = false;
                cmdSave.Enabled = false;
                gbTangCuongCL.Enabled = false;
                if (File.Exists(CaptureFile))
                    File.Delete(CaptureFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi chụp lại",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the resized portrait as Base64 JPEG 2000 into the record's XML, together with the
        /// quality flag, a "yyyy-MM-dd HH:mm:ss" timestamp and the user, then moves the XML file
        /// into xmlOutputDirectory, replacing any file of the same name there.
        /// </summary>
        private bool luuAnh()
        {
            try
            {
                byte[] jp2 = NORLELIO.GPLX.COMMON.FreeImageLib.BitmapToJp2(cropImage);

                //Resize ảnh
                Bitmap bmp = ImageProcess.ResizeImage(cropImage, new Size(imgWidth, imgHight));
                
                jp2Data = NORLELIO.GPLX.COMMON.FreeImageLib.BitmapToJp2(bmp);
                NORLELIO.GPLX.XML.PM2AndPM4.PM2AndPM4Entity pm2AndPM4Entity = new NORLELIO.GPLX.XML.PM2AndPM4.PM2AndPM4Entity();
                pm2AndPM4Entity.AnhChanDung = Convert.ToBase64String(jp2Data);

                pm2AndPM4Entity.ChatLuongAnh = chatLuongAnhCD.ToString();
                pm2AndPM4Entity.NgayThuNhanAnh = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                pm2AndPM4Entity.NguoiThuNhanAnh = strUserLogin;
                NORLELIO.GPLX.XML.PM2AndPM4.PM2AndPM4DAL.UpdateXMLPM2AndPM4(xmlInputFileName, pm2AndPM4Entity);
                string newXmlFileName = Path.Combine(xmlOutputDirectory, Path.GetFileName(xmlInputFileName));
                if (File.Exists(newXmlFileName))
                    File.Delete(newXmlFileName);
                File.Move(xmlInputFileName, newXmlFileName);
                pibPortrait.Image = PortraitFake;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu ảnh",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Kiem tra do nghieng dau
        /// </summary>
        /// <param name="leftEye"></param>
        /// <param name="rightEye"></param>
        /// <returns></returns>
        private double doNghiengDau(Point leftEye, Point rightEye)
        {
            decimal tuSo = Math.Abs(rightEye.Y - leftEye.Y);
            decimal mauSo = Math.Abs(rightEye.X - leftEye.X);
            double tan = (double)(tuSo / mauSo);
            double doNghieng = Math.Atan(tan);

            return (doNghieng * 180 / Math.PI);
        }
        private void cmdCatAnh_Click(object sender, EventArgs e)
        {
            cutAnh();
        }
        /// <summary>
        /// A moved or resized selection is applied straight away only in automatic mode.
        /// </summary>
        private void pnMainTakePicture_SelectionChanged(object sender, EventArgs e)
        {
            if (catAnhTuDong)
            {
                cutAnh();
            }
        }

        /// <summary>
        /// Turns the preview selection into a crop. It first clamps the selection inside the panel,
        /// then maps it to image pixels as (panel - shift) * zoomRatio, and clips again to the
        /// image. For example, BaseLeft 50 with shiftRight 0 and zoom 3.069 gives cutLeft 153.
        /// Nothing is cropped unless both clipped dimensions are positive.
        /// </summary>
        private void cutAnh()
        {
            try
            {
                if (captureImage != null)
                {
                    if (pnMainTakePicture.BaseLeft < 0)
                        pnMainTakePicture.BaseLeft = 0;
                    if (pnMainTakePicture.BaseTop < 0)
                        pnMainTakePicture.BaseTop = 0;
                    if (pnMainTakePicture.BaseLeft + pnMainTakePicture.BaseWidth > pnMainTakePicture.Width)
                        pnMainTakePicture.BaseWidth = pnMainTakePicture.Width - pnMainTakePicture.BaseLeft;
                    if (pnMainTakePicture.BaseTop + pnMainTakePicture.BaseHeight > pnMainTakePicture.Height)
                        pnMainTakePicture.BaseHeight = pnMainTakePicture.Height - pnMainTakePicture.BaseTop;

                    int cutLeft = Convert.ToInt32((pnMainTakePicture.BaseLeft - shiftRight) * zoomRatio);
                    int cutTop = Convert.ToInt32((pnMainTakePicture.BaseTop - shiftDown) * zoomRatio);
                    int cutWidth = Convert.ToInt32(pnMainTakePicture.BaseWidth * zoomRatio);
                    int cutHeight = Convert.ToInt32(pnMainTakePicture.BaseHeight * zoomRatio);

                    // A negative start means the selection began in the letterbox margin; the
                    // width shrinks by the overhang and the crop starts at the image edge.
                    if (cutLeft < 0)
                    {
                        cutWidth = cutWidth + cutLeft;
                        cutLeft = 0;
                    }
                    if (cutTop < 0)
                    {
                        cutHeight = cutHeight + cutTop;
                        cutTop = 0;
                    }
                    if (cutLeft + cutWidth > captureImage.Width)
                    {
                        cutWidth = captureImage.Width - cutLeft;
                    }
                    if (cutTop + cutHeight > captureImage.Height)
                    {
                        cutHeight = captureImage.Height - cutTop;
                    }

                    if ((cutWidth > 0) & (cutHeight > 0))
                    {
                        cropArea = new Rectangle(cutLeft, cutTop, cutWidth, cutHeight);
                        cropImage = ((Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);
                        pibPortrait.Image = cropImage;
                        if (!canhBaoPhongNen)
                        {
                            NORLELIO.GPLX.COMMON.DetectBackground.checkBackgroundColor(cropImage);
                            canhBaoPhongNen = true;
                        }
                        cmdSave.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("cutAnh: " + ex.Message, "Lỗi cắt ảnh",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            scanLai();
        }
        /// <summary>
        /// Lets the host clear temporary scan files when it unloads this dialog.
        /// </summary>
        public void Control_Unload()
        {
            ClearTempleteFile();
        }
        #region Image Adjustment Code
        private void trackBarBrightness_MouseUp(object sender, MouseEventArgs e)
        {
            adjColor();
        }

        private void trackBarContrast_MouseUp(object sender, MouseEventArgs e)
        {
            adjColor();
        }

        private void trackBarGamma_MouseUp(object sender, MouseEventArgs e)
        {
            adjColor();
        }

        /// <summary>
        /// Always filters captureImage rather than the current preview, so moving a slider replaces
        /// the earlier adjustment instead of adding to it. The sliders' -25..25 range becomes
        /// -100..100 for brightness and contrast, and gamma 1..49 becomes 0.04..1.96.
        /// </summary>
        private void adjColor()
        {
            if (captureImage != null)
            {
                pnMainTakePicture.Image = NORLELIO.GPLX.COMMON.ImageProcess.adjColors((Bitmap)captureImage, trackBarBrightness.Value * 4, trackBarContrast.Value * 4, trackBarGamma.Value / 25.0);
            }
        }

        /// <summary>
        /// Returns the sliders to neutral, restores the unadjusted scan, and runs the external
        /// detector on a copy. A result of 2 crops by the eyes, any other non-negative result crops
        /// by the face box, and a negative result shows a message.
        /// </summary>
        private void cmdReset_Click(object sender, EventArgs e)
        {
            trackBarBrightness.Value = 0;
            trackBarContrast.Value = 0;
            trackBarGamma.Value = 25;
            captureImage = originImage;
            pnMainTakePicture.Image = captureImage;
            // The copy keeps the original DPI, so the redrawn pixels match the source one to one.
            Bitmap _image = new Bitmap(captureImage.Width, captureImage.Height);
            _image.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);

            Graphics g = Graphics.FromImage(_image);
            g.DrawImage(captureImage, 0, 0);
            int kq;
            kq = EmguCV.FaceRecognition.FaceRecognitionXP.EmguDetection(_image, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            if (kq == 2)
                cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
            else
                if (kq >= 0)
                    cutAnhDuaVaoKhuonMat(faceDect);
                else
                {
                    MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
        }

        /// <summary>
        /// Makes the adjusted preview the working capture and repeats detection and cropping on it,
        /// with the same branching as cmdReset_Click.
        /// </summary>
        private void cmdDone_Click(object sender, EventArgs e)
        {
            captureImage = pnMainTakePicture.Image;
            Bitmap _image = new Bitmap(captureImage.Width, captureImage.Height);
            _image.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);

            Graphics g = Graphics.FromImage(_image);
            g.DrawImage(captureImage, 0, 0);
            int kq;
            kq = EmguCV.FaceRecognition.FaceRecognitionXP.EmguDetection(_image, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            if (kq == 2)
                cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
            else
                if (kq >= 0)
                    cutAnhDuaVaoKhuonMat(faceDect);
                else
                {
                    MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
        }
        #endregion

        /// <summary>
        /// Releases the TWAIN session when the dialog closes.
        /// </summary>
        private void frmThuNhanGianTiep_FormClosing(object sender, FormClosingEventArgs e)
        {
            _twain32.Dispose();
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        private NORLELIO.GPLX.Controls.exPictureBox pnMainTakePicture;
        private System.Windows.Forms.Button cmdCatAnh;
        private System.Windows.Forms.GroupBox grbLiveFrame;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.GroupBox grbPortrait;
        private System.Windows.Forms.PictureBox pibPortrait;
        private System.Windows.Forms.GroupBox gbTangCuongCL;
        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackBarGamma;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBarBrightness;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.ToolTip ttiThuNhanGianTiep;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.ComboBox cbSelectScanner;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The preview uses Zoom mode, which is the basis of the zoomRatio and
        /// shift calculation, and its SelectionChanged event drives automatic cropping. Gamma runs
        /// from 1 to 49 with 25 as neutral; brightness and contrast run from -25 to 25.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThuNhanGianTiepSaraffTwain));
            this.pnMainTakePicture = new NORLELIO.GPLX.Controls.exPictureBox();
            this.cmdCatAnh = new System.Windows.Forms.Button();
            this.grbLiveFrame = new System.Windows.Forms.GroupBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.grbPortrait = new System.Windows.Forms.GroupBox();
            this.pibPortrait = new System.Windows.Forms.PictureBox();
            this.gbTangCuongCL = new System.Windows.Forms.GroupBox();
            this.cmdDone = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.cmdReset = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarBrightness = new System.Windows.Forms.TrackBar();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.ttiThuNhanGianTiep = new System.Windows.Forms.ToolTip(this.components);
            this.cmdExit = new System.Windows.Forms.Button();
            this.cbSelectScanner = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnMainTakePicture)).BeginInit();
            this.grbLiveFrame.SuspendLayout();
            this.grbPortrait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).BeginInit();
            this.gbTangCuongCL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).BeginInit();
            this.SuspendLayout();
            // 
            // pnMainTakePicture
            // 
            this.pnMainTakePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnMainTakePicture.BackColor = System.Drawing.Color.White;
            this.pnMainTakePicture.BaseChieuCaoChuan = 4;
            this.pnMainTakePicture.BaseChieuRongChuan = 3;
            this.pnMainTakePicture.BaseHeight = 90;
            this.pnMainTakePicture.BaseLeft = 0;
            this.pnMainTakePicture.BaseMoveAble = true;
            this.pnMainTakePicture.BaseResizeAble = true;
            this.pnMainTakePicture.BaseTop = 0;
            this.pnMainTakePicture.BaseWidth = 60;
            this.pnMainTakePicture.EyeDetected = false;
            this.pnMainTakePicture.FaceDetected = false;
            this.pnMainTakePicture.FillColor = true;
            this.pnMainTakePicture.LeftEyePos = new System.Drawing.Point(0, 0);
            this.pnMainTakePicture.Location = new System.Drawing.Point(7, 56);
            this.pnMainTakePicture.MinHight = 30;
            this.pnMainTakePicture.MinWidth = 25;
            this.pnMainTakePicture.Name = "pnMainTakePicture";
            this.pnMainTakePicture.RightEyePos = new System.Drawing.Point(0, 0);
            this.pnMainTakePicture.Size = new System.Drawing.Size(391, 312);
            this.pnMainTakePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnMainTakePicture.TabIndex = 18;
            this.pnMainTakePicture.TabStop = false;
            this.pnMainTakePicture.SelectionChanged += new System.EventHandler(this.pnMainTakePicture_SelectionChanged);
            // 
            // cmdCatAnh
            // 
            this.cmdCatAnh.Enabled = false;
            this.cmdCatAnh.Image = ((System.Drawing.Image)(resources.GetObject("cmdCatAnh.Image")));
            this.cmdCatAnh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCatAnh.Location = new System.Drawing.Point(430, 231);
            this.cmdCatAnh.Name = "cmdCatAnh";
            this.cmdCatAnh.Size = new System.Drawing.Size(124, 34);
            this.cmdCatAnh.TabIndex = 74;
            this.cmdCatAnh.Text = "Cắt ả&nh";
            this.cmdCatAnh.UseVisualStyleBackColor = true;
            this.cmdCatAnh.Click += new System.EventHandler(this.cmdCatAnh_Click);
            // 
            // grbLiveFrame
            // 
            this.grbLiveFrame.Controls.Add(this.cbSelectScanner);
            this.grbLiveFrame.Controls.Add(this.pnMainTakePicture);
            this.grbLiveFrame.Controls.Add(this.btnConnect);
            this.grbLiveFrame.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbLiveFrame.Location = new System.Drawing.Point(9, 11);
            this.grbLiveFrame.Name = "grbLiveFrame";
            this.grbLiveFrame.Size = new System.Drawing.Size(405, 377);
            this.grbLiveFrame.TabIndex = 70;
            this.grbLiveFrame.TabStop = false;
            this.grbLiveFrame.Text = "Khung điều khiển máy quét";
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnConnect.Image")));
            this.btnConnect.Location = new System.Drawing.Point(359, 21);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(35, 27);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // grbPortrait
            // 
            this.grbPortrait.Controls.Add(this.pibPortrait);
            this.grbPortrait.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbPortrait.Location = new System.Drawing.Point(420, 11);
            this.grbPortrait.Name = "grbPortrait";
            this.grbPortrait.Size = new System.Drawing.Size(146, 173);
            this.grbPortrait.TabIndex = 69;
            this.grbPortrait.TabStop = false;
            this.grbPortrait.Text = "Ảnh chân dung";
            // 
            // pibPortrait
            // 
            this.pibPortrait.BackColor = System.Drawing.Color.White;
            this.pibPortrait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibPortrait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pibPortrait.Location = new System.Drawing.Point(7, 17);
            this.pibPortrait.Name = "pibPortrait";
            this.pibPortrait.Size = new System.Drawing.Size(133, 150);
            this.pibPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pibPortrait.TabIndex = 0;
            this.pibPortrait.TabStop = false;
            // 
            // gbTangCuongCL
            // 
            this.gbTangCuongCL.Controls.Add(this.cmdDone);
            this.gbTangCuongCL.Controls.Add(this.label3);
            this.gbTangCuongCL.Controls.Add(this.trackBarGamma);
            this.gbTangCuongCL.Controls.Add(this.cmdReset);
            this.gbTangCuongCL.Controls.Add(this.label2);
            this.gbTangCuongCL.Controls.Add(this.trackBarContrast);
            this.gbTangCuongCL.Controls.Add(this.label1);
            this.gbTangCuongCL.Controls.Add(this.trackBarBrightness);
            this.gbTangCuongCL.Location = new System.Drawing.Point(9, 394);
            this.gbTangCuongCL.Name = "gbTangCuongCL";
            this.gbTangCuongCL.Size = new System.Drawing.Size(562, 126);
            this.gbTangCuongCL.TabIndex = 75;
            this.gbTangCuongCL.TabStop = false;
            this.gbTangCuongCL.Text = "Tăng cường chất lượng ảnh";
            // 
            // cmdDone
            // 
            this.cmdDone.Image = ((System.Drawing.Image)(resources.GetObject("cmdDone.Image")));
            this.cmdDone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDone.Location = new System.Drawing.Point(421, 61);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(124, 34);
            this.cmdDone.TabIndex = 78;
            this.cmdDone.Text = "  Chấ&p nhận";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "Gamma";
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.AutoSize = false;
            this.trackBarGamma.Location = new System.Drawing.Point(124, 80);
            this.trackBarGamma.Maximum = 49;
            this.trackBarGamma.Minimum = 1;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.Size = new System.Drawing.Size(293, 32);
            this.trackBarGamma.TabIndex = 76;
            this.trackBarGamma.Value = 25;
            this.trackBarGamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarGamma_MouseUp);
            // 
            // cmdReset
            // 
            this.cmdReset.Image = ((System.Drawing.Image)(resources.GetObject("cmdReset.Image")));
            this.cmdReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset.Location = new System.Drawing.Point(421, 20);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(124, 34);
            this.cmdReset.TabIndex = 75;
            this.cmdReset.Text = "&Hủy bỏ";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 14);
            this.label2.TabIndex = 73;
            this.label2.Text = "Độ tương phản:";
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.AutoSize = false;
            this.trackBarContrast.Location = new System.Drawing.Point(124, 48);
            this.trackBarContrast.Maximum = 25;
            this.trackBarContrast.Minimum = -25;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.Size = new System.Drawing.Size(293, 32);
            this.trackBarContrast.TabIndex = 74;
            this.trackBarContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarContrast_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "Độ sáng:";
            // 
            // trackBarBrightness
            // 
            this.trackBarBrightness.AutoSize = false;
            this.trackBarBrightness.Location = new System.Drawing.Point(124, 14);
            this.trackBarBrightness.Maximum = 25;
            this.trackBarBrightness.Minimum = -25;
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.Size = new System.Drawing.Size(293, 32);
            this.trackBarBrightness.TabIndex = 71;
            this.trackBarBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarBrightness_MouseUp);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Enabled = false;
            this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(430, 313);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(124, 34);
            this.cmdCancel.TabIndex = 73;
            this.cmdCancel.Text = "Q&uét lại";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapture.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Scanner16x16;
            this.btnCapture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapture.Location = new System.Drawing.Point(430, 190);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(124, 34);
            this.btnCapture.TabIndex = 68;
            this.btnCapture.Text = "&Quét ảnh";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(430, 272);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(124, 34);
            this.cmdSave.TabIndex = 71;
            this.cmdSave.Text = "&Lưu ảnh";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // ttiThuNhanGianTiep
            // 
            this.ttiThuNhanGianTiep.AutoPopDelay = 8000;
            this.ttiThuNhanGianTiep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ttiThuNhanGianTiep.InitialDelay = 100;
            this.ttiThuNhanGianTiep.ReshowDelay = 100;
            this.ttiThuNhanGianTiep.ShowAlways = true;
            this.ttiThuNhanGianTiep.StripAmpersands = true;
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExit.Location = new System.Drawing.Point(430, 354);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(124, 34);
            this.cmdExit.TabIndex = 72;
            this.cmdExit.Text = "&Thoát";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cbSelectScanner
            // 
            this.cbSelectScanner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectScanner.FormattingEnabled = true;
            this.cbSelectScanner.Location = new System.Drawing.Point(9, 25);
            this.cbSelectScanner.Name = "cbSelectScanner";
            this.cbSelectScanner.Size = new System.Drawing.Size(344, 22);
            this.cbSelectScanner.TabIndex = 19;
            // 
            // frmThuNhanGianTiepSaraffTwain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 530);
            this.Controls.Add(this.cmdCatAnh);
            this.Controls.Add(this.grbLiveFrame);
            this.Controls.Add(this.grbPortrait);
            this.Controls.Add(this.gbTangCuongCL);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdExit);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmThuNhanGianTiepSaraffTwain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thu nhận ảnh gián tiếp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmThuNhanGianTiep_FormClosing);
            this.Load += new System.EventHandler(this.frmThuNhanGianTiep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnMainTakePicture)).EndInit();
            this.grbLiveFrame.ResumeLayout(false);
            this.grbPortrait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).EndInit();
            this.gbTangCuongCL.ResumeLayout(false);
            this.gbTangCuongCL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Pairs a TWAIN source's index with its product name, so a name picked in the combo box
        /// can be mapped back to the real index.
        /// </summary>
        private class ScannerSource
        {
            public int index;
            public string name;
        }
    }
}
