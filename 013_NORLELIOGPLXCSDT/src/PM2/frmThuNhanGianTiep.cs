/*
 * Runs a portrait capture dialog that takes a picture from a TWAIN scanner, finds the face and
 * eyes, and cuts a portrait with the configured aspect ratio. The scan arrives as a window message
 * caught by this form's message filter. It is then saved as a bitmap in a scan folder, loaded
 * back, shown zoomed in the preview and passed to a detector. The crop exists in two coordinate
 * systems, scan pixels and preview-panel pixels, which are converted through zoomRatio and the
 * centring offsets. Configuration is read on a background thread that applies UI changes through
 * Invoke. Saving resizes the crop to the configured pixel size and passes it on with a quality
 * flag set by the crop checks.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using NORLELIO.GPLX.TwainNet;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.XML.PM2AndPM4;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using EmguCV.FaceRecognition;
using LORMETEC.GPLX.DAL.SqliteLib;

namespace NORLELIO.GPLX.CSDT.PM2
{
    public partial class frmThuNhanGianTiep : Form, IMessageFilter
    {
        /// <summary>
        /// TWAIN session created in the Load handler and used by the connect and scan buttons and
        /// by the message filter.
        /// </summary>
        private Twain tw;
        /// <summary>
        /// True while this form is registered as an application message filter; it keeps
        /// AddMessageFilter from being called twice and tells EndingScan whether there is anything
        /// to undo.
        /// </summary>
        private bool msgfilter;

        /// <summary>
        /// Relative path, so it resolves against the process's current directory; scanLai deletes
        /// this file if it exists, while real scans are written under scanFolder instead.
        /// </summary>
        private string CaptureFile = "newimage.bmp";
        /// <summary>
        /// One white pixel used to blank both picture boxes when a scan is discarded.
        /// </summary>
        private Bitmap PortraitFake;
        /// <summary>
        /// Image currently worked on: loaded from the saved scan file, replaced by the enhanced
        /// preview on Accept and by originImage on Reset. Image.FromFile keeps its file open until
        /// the image is disposed, which is why ClearTempleteFile disposes this first.
        /// </summary>
        private Image captureImage;        
        /// <summary>
        /// Reference to the image as loaded from the scan, so Reset can return to it after
        /// enhancement.
        /// </summary>
        private Image originImage;
        /// <summary>
        /// Latest crop, shown in the portrait box and used as the source for saving; null until the
        /// first successful crop.
        /// </summary>
        private Bitmap cropImage;
        /// <summary>
        /// Crop rectangle; loadConfig seeds it from the preview box, and every crop computed
        /// afterwards is in scan pixel coordinates, unlike the Base* values of the preview, which
        /// are in panel coordinates.
        /// </summary>
        private Rectangle cropArea;

        /// <summary>
        /// Portrait width and height in millimetres and resolution in dots per inch, all read from
        /// configuration; width and height also fix the crop aspect ratio.
        /// </summary>
        private int imgWidthSetting;
        private int imgHightSetting;
        private int imgResolutionSetting;
        /// <summary>
        /// Required portrait size in pixels, computed in loadConfig from the millimetre settings
        /// and the resolution; smaller crops are flagged as low quality and the saved image is
        /// resized to this size.
        /// </summary>
        private int imgWidth;
        private int imgHight;
        /// <summary>
        /// Record identifiers for the portrait; maDK must be non-empty before saving is allowed.
        /// </summary>
        private string maDK = "";
        private string maHS = "";
        private string hoTen = "";
        private string ngaySinh = "";
        private string xmlInputFileName = "";
        private string xmlOutputDirectory = "";
        /// <summary>
        /// Largest head tilt in degrees, compared against the rounded angle from doNghiengDau.
        /// </summary>
        private double doNghiengToiDa = 5;
        /// <summary>
        /// Full path of the latest scan file in scanFolder; oldPicName keeps the one before it.
        /// </summary>
        private string picName = "";
        private string oldPicName = "";
        private string scanFolder = "";
        /// <summary>
        /// Quality flag sent with the saved portrait: checkAnhCut sets it to 1 only when the crop
        /// lies fully inside the scan and is at least imgWidth by imgHight, and to 0 in every other
        /// case.
        /// </summary>
        private int chatLuongAnhCD = 0;
        private int facesCount = 0;

        /// <summary>
        /// Haar cascades used by the in-class EmguDetection; initEmguFaceDetect loads them.
        /// </summary>
        private HaarCascade face;
        private HaarCascade leftEye;
        private HaarCascade rightEye;
        /// <summary>
        /// Last face and eye rectangles in scan pixel coordinates, filled by whichever detector ran
        /// last.
        /// </summary>
        private Rectangle faceDect;
        private Rectangle leftEyeDect;
        private Rectangle rightEyeDect;
        private Image<Bgr, Byte> dectImage;

        /// <summary>
        /// DIB header read from the scanner's memory block, plus the pointers to that header and to
        /// its pixel data that GDI+ needs to build a bitmap.
        /// </summary>
        private BITMAPINFOHEADER bmi;
        private Rectangle bmprect;
        private IntPtr bmpptr, pixptr;
        /// <summary>
        /// Encoder id looked up from the file extension in saveImage.
        /// </summary>
        private Guid clsid;
        private byte[] jp2Data;
        /// <summary>
        /// Scan pixels per preview pixel, and the left and top padding of the zoomed image inside
        /// the preview; together they convert between the two coordinate systems.
        /// </summary>
        private float zoomRatio = 1;
        private int shiftRight = 0;
        private int shiftDown = 0;
        /// <summary>
        /// When true, the crop is cut right after detection and again on each selection change;
        /// when false, the user must press the crop button.
        /// </summary>
        private bool catAnhTuDong = true;
        /// <summary>
        /// Set once the background colour check has run, so it runs at most once until the next
        /// scan resets it.
        /// </summary>
        private bool canhBaoPhongNen = false;
        /// <summary>
        /// When true, checkAnhCut warns about a bad crop but still accepts it.
        /// </summary>
        private bool allowBadPicture = true;

        /// <summary>
        /// Chooses the detector: 341 uses the file-based FaceRecognitionW7 call, and any other
        /// value uses the bitmap-based FaceRecognitionXP call.
        /// </summary>
        private int EmguVer = 341;

        /// <summary>
        /// Relative cascade paths; initEmguFaceDetect replaces them with paths under the
        /// application folder.
        /// </summary>
        string faceFileName = @"EmguFaceDetect\faces\haarcascade_frontalface_default.xml";
        string leftEyeFileName = @"EmguFaceDetect\Eyes\Left eye\ojoI.xml";
        string rightEyeFileName = @"EmguFaceDetect\Eyes\Right eye\ojoD.xml";
        /// <summary>
        /// Minimum neighbour counts passed to the Haar detectors; a candidate needs at least this
        /// many overlapping hits, so higher values report fewer objects.
        /// </summary>
        private int faceMinNeighbors = 10;
        private int eyeMinNeighbors = 10;
        private bool canhBaoNhanDangMat = true;
        private string strUserLogin = "";

        /// <summary>
        /// Stores the record and the user passed in; the scanner, folders and configuration are set
        /// up later by the Load handler.
        /// </summary>
        public frmThuNhanGianTiep(String userLogin, String MaDangKy, string SoHoSo, string HoTen)
        {
            InitializeComponent();
            maDK = MaDangKy;
            maHS = SoHoSo;
            hoTen = HoTen;
            strUserLogin = userLogin;
        }
        /// <summary>
        /// Reads the DIB header at bmpptr, fills bmprect with its size and returns a pointer to the
        /// pixel bits, which follow the header and any colour table.
        /// </summary>
        protected IntPtr GetPixelInfo(IntPtr bmpptr)
        {
            bmi = new BITMAPINFOHEADER();
            Marshal.PtrToStructure(bmpptr, bmi);
            bmprect.X = bmprect.Y = 0;
            bmprect.Width = bmi.biWidth;
            bmprect.Height = bmi.biHeight;
            // Example: a 101-pixel-wide 24-bit row is (101*24+31)&~31 = 2432 bits, padded to a
            // 32-bit boundary, so 304 bytes per row times the height.
            if (bmi.biSizeImage == 0)  //this member can be undefined, so compute the size
                bmi.biSizeImage = ((((bmi.biWidth * bmi.biBitCount) + 31) & ~31) >> 3) * bmi.biHeight;

            // Example: an 8-bit image with biClrUsed 0 has a 256-entry table of 4 bytes each, so
            // its pixels start biSize + 1024 bytes after the header; a 24-bit image with biClrUsed
            // 0 keeps p at 0 and its pixels start right after the header.
            int p = bmi.biClrUsed;     // p points to the color table info
            if (p == 0 && bmi.biBitCount <= 8) //if p is 0
                p = 1 << bmi.biBitCount;       // then compute it

            // The bitmap data is right after the color table
            p = p * 4 + bmi.biSize + bmpptr.ToInt32();
            return new IntPtr(p);
        }
        /// <summary>
        /// Kernel32 global-memory calls used on the handle the TWAIN transfer returns: lock it to
        /// get a pointer to the DIB, then unlock and free it once the bitmap has been written to
        /// disk.
        /// </summary>
        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern IntPtr GlobalLock(IntPtr handle);
        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern bool GlobalUnlock(IntPtr handle);
        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern IntPtr GlobalFree(IntPtr handle);
       
        /// <summary>
        /// Shows the TWAIN source selection, then displays the chosen product name and enables
        /// scanning only when a name is present.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            tw.Select();
            txtDevice.Text = tw.ProductName;
            if (String.IsNullOrEmpty(tw.ProductName))
            {
                btnCapture.Enabled = false;
            }
            else
            {
                btnCapture.Enabled = true;
            }
        }

        /// <summary>
        /// Builds absolute cascade paths under the application folder and loads the three cascades
        /// used by EmguDetection; if a load fails, the message box is shown and that cascade and
        /// the ones after it stay null.
        /// </summary>
        private void initEmguFaceDetect()
        {
            try
            {
                faceFileName = Application.StartupPath + @"\EmguFaceDetect\faces\haarcascade_frontalface_default.xml";
                leftEyeFileName = Application.StartupPath + @"\EmguFaceDetect\Eyes\Left eye\ojoI.xml";
                rightEyeFileName = Application.StartupPath + @"\EmguFaceDetect\Eyes\Right eye\ojoD.xml";

                face = new HaarCascade(faceFileName);
                leftEye = new HaarCascade(leftEyeFileName);
                rightEye = new HaarCascade(rightEyeFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("initEmguFaceDetect: " + ex.Message, "Lỗi khởi tạo thư viện nhận dạng khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void StopEmguFaceDetect()
        {
        }
        /// <summary>
        /// Finds the largest face and its eyes on a gray, histogram-equalised copy of the input. It
        /// returns -2 when an exception is caught, -1 when no face is found, and otherwise 0, 1 or
        /// 2 for the number of eyes found. All three rectangles are in input-image coordinates, and
        /// anything not found is left as a 1 by 1 rectangle at the origin.
        /// </summary>
        private int EmguDetection(Image<Bgr, Byte> inputImage, ref Rectangle faceRect, ref Rectangle leftEyeRect, ref Rectangle rightEyeRect)
        {
            int ret = 0;
            try
            {
                using (Image<Gray, byte> nextImage = inputImage.Convert<Gray, byte>())
                {
                    // Equalising the histogram spreads the gray levels over the full range, so a
                    // dark or washed-out scan gives the detector more contrast.
                    nextImage._EqualizeHist();

                    MCvAvgComp[] faces;
                    // Uses a scale step of 1.1 and a 20 by 20 minimum window; FIND_BIGGEST_OBJECT
                    // asks the detector for the single largest face.
                    faces = face.Detect(
                               nextImage,
                               1.1, faceMinNeighbors,
                               HAAR_DETECTION_TYPE.FIND_BIGGEST_OBJECT,
                               new Size(20, 20));

                    if (faces.Length == 0)
                    {
                        faceRect = new Rectangle(0, 0, 1, 1);
                        leftEyeRect = new Rectangle(0, 0, 1, 1);
                        rightEyeRect = new Rectangle(0, 0, 1, 1);
                        ret = -1;
                    }
                    else
                    {
                        // If several candidates come back, the one with the most neighbour hits
                        // wins; on a tie the earlier candidate is kept.
                        int max_neighbor = 0;
                        Rectangle r = new Rectangle();

                        for (int i = 0; i < faces.Length; i++)
                        {
                            if (faces[i].neighbors > max_neighbor)
                            {
                                r = faces[i].rect;
                                max_neighbor = faces[i].neighbors;
                            }
                        }
                        faceRect = r;
                        leftEyeRect = new Rectangle(0, 0, 1, 1);
                        rightEyeRect = new Rectangle(0, 0, 1, 1);
                        ret = 0;
                        // Limiting the search to the face region keeps eyes from being matched
                        // elsewhere in the scan. The eye rectangles then come back relative to the
                        // face, so faceRect.Left and Top are added back below.
                        nextImage.ROI = r;
                        MCvAvgComp[] lEyes;
                        MCvAvgComp[] rEyes;
                        bool find_a_leftEye = false;
                        bool find_a_rightEye = false;
                        //Detecting left eye
                        lEyes = leftEye.Detect(
                                    nextImage,
                                    1.1,
                                    eyeMinNeighbors,
                                    HAAR_DETECTION_TYPE.DO_CANNY_PRUNING,
                                    new Size(20, 20));
                        // With several left-eye candidates the leftmost is kept, a single one is
                        // used as is, and none leaves leftEyeRect at its placeholder.
                        if (lEyes.Length == 0)
                        {
                        }
                        else if (lEyes.Length == 1)
                        {
                            // Example: an eye at (30, 40) inside a face whose top-left corner is
                            // (500, 300) becomes (530, 340) in the scan.
                            leftEyeRect = new Rectangle(lEyes[0].rect.Left + faceRect.Left, lEyes[0].rect.Top + faceRect.Top, lEyes[0].rect.Width, lEyes[0].rect.Height);
                            find_a_leftEye = true;
                        }
                        else if (lEyes.Length > 1)
                        {
                            Rectangle leftmostEye = lEyes[0].rect;
                            for (int i = 1; i < lEyes.Length; i++)
                            {
                                if (lEyes[i].rect.Left < leftmostEye.Left)
                                {
                                    leftmostEye = lEyes[i].rect;
                                }
                            }
                            leftEyeRect = new Rectangle(leftmostEye.Left + faceRect.Left, leftmostEye.Top + faceRect.Top, leftmostEye.Width, leftmostEye.Height);
                            find_a_leftEye = true;
                        }

                        //Detecting right eye
                        rEyes = rightEye.Detect(
                                    nextImage,
                                    1.1,
                                    eyeMinNeighbors,
                                    HAAR_DETECTION_TYPE.DO_CANNY_PRUNING,
                                    new Size(20, 20));
                        // Mirrors the left-eye rule: among several right-eye candidates the
                        // rightmost wins.
                        if (rEyes.Length == 0)
                        {
                        }
                        else if (rEyes.Length == 1)
                        {
                            rightEyeRect = new Rectangle(rEyes[0].rect.Left + faceRect.Left, rEyes[0].rect.Top + faceRect.Top, rEyes[0].rect.Width, rEyes[0].rect.Height);
                            find_a_rightEye = true;
                        }
                        else if (rEyes.Length > 1)
                        {
                            Rectangle rightmostEye = rEyes[0].rect;
                            for (int i = 1; i < rEyes.Length; i++)
                            {
                                if (rEyes[i].rect.Left > rightmostEye.Left)
                                {
                                    rightmostEye = rEyes[i].rect;
                                }
                            }
                            rightEyeRect = new Rectangle(rightmostEye.Left + faceRect.Left, rightmostEye.Top + faceRect.Top, rightmostEye.Width, rightmostEye.Height);
                            find_a_rightEye = true;
                        }
                        // A face with no eyes still returns 0, so callers that test ret >= 0 treat
                        // it as a found face.
                        if (find_a_leftEye && find_a_rightEye) ret = 2;
                        else if ((find_a_leftEye && !find_a_rightEye) || ((!find_a_leftEye && find_a_rightEye))) ret = 1;
                        else if (!find_a_leftEye && !find_a_rightEye) ret = 0;

                        nextImage.ROI = Rectangle.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a cascade left null by initEmguFaceDetect, is reported
                // and mapped to -2.
                MessageBox.Show("EmguDetection: " + ex.Message, "Lỗi nhận dạng khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ret = -2;
            }
            return ret;
        }

        /// <summary>
        /// Resets the enhancement sliders to neutral and re-arms the one-time background check,
        /// then starts an acquisition. The form is disabled and registered as a message filter
        /// first, because the scanned image arrives later as a TWAIN message handled in
        /// PreFilterMessage, not as a return value of Acquire.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            canhBaoPhongNen = false;
            trackBarBrightness.Value = 0;
            trackBarContrast.Value = 0;
            trackBarGamma.Value = 25;            
            if (String.IsNullOrEmpty(tw.ProductName))
            {
                MessageBox.Show("Chưa kết nối được với máy scan", "Kết nối thiết bị", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (!msgfilter)
                {
                    this.Enabled = false;
                    msgfilter = true;
                    Application.AddMessageFilter(this);
                }
                tw.allowshowUI = 1;
                tw.Acquire();
                // Stays disabled until PreFilterMessage sees the transfer finish, fail or close.
                btnCapture.Enabled = false;
            }
        }
        /// <summary>
        /// Fills the record fields from a grid row, reading cells 1, 2, 3, 4 and 6 by position, and
        /// titles the window with the registration code and name when a record number is present. A
        /// row with no cells clears all five fields.
        /// </summary>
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
            if (maHS !="")
            {
                this.Text = "Thu nhận ảnh cho hồ sơ có mã đăng ký: " + maDK + " - " + hoTen;
            }
            else
            {
                this.Text = "Thu nhận ảnh chân dung trực tiếp";
            }
        }

        /// <summary>
        /// Opens the TWAIN session on this window's handle, enables scanning only when a source
        /// name is known, prepares the white placeholder and the scan folder, reads the detector
        /// version, then starts the background configuration load. The first failure among these
        /// steps is shown once, and the steps after it do not run.
        /// </summary>
        private void frmThuNhanGianTiep_Load(object sender, EventArgs e)
        {
            try
            {
                tw = new Twain();
                tw.Init(this.Handle);

                txtDevice.Text = tw.ProductName;
                if (String.IsNullOrEmpty(tw.ProductName))
                {
                    btnCapture.Enabled = false;
                }
                else
                {
                    btnCapture.Enabled = true;
                }

                PortraitFake = new Bitmap(1, 1);
                PortraitFake.SetPixel(0, 0, Color.White);
                scanFolder = Application.StartupPath + @"\Scan Images";
                if (!Directory.Exists(scanFolder))
                {
                    Directory.CreateDirectory(scanFolder);
                }
                SystemConfigParameterBO objSysConfig = new SystemConfigParameterBO();
                string settings = objSysConfig.GetOneByPk("PM2_EmguCVVersion");
                try
                {
                    // A non-numeric value makes Convert throw, so the version falls back to 341
                    // and the FaceRecognitionW7 branch is used.
                    EmguVer = Convert.ToInt32(settings);
                }
                catch
                {
                    EmguVer = 341;
                }
                OnThreadInitial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi nạp control", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs loadConfig on a new thread so the database reads do not hold up the form; nothing
        /// waits for the thread, so each field keeps its initialiser value until the thread sets
        /// it.
        /// </summary>
        private void OnThreadInitial()
        {
            System.Threading.Thread treadInitial = new System.Threading.Thread(new System.Threading.ThreadStart(loadConfig));
            treadInitial.Name = "Load config";
            treadInitial.Start();
        }
        /// <summary>
        /// Reads each PM2_ setting with its own fallback and applies the UI changes through Invoke,
        /// since this runs off the UI thread. Each yes/no flag is true only when the trimmed value,
        /// upper-cased, equals Y.
        /// </summary>
        private void loadConfig()
        {
            string settings = "";
            SystemConfigParameterBO objSysConfig = new SystemConfigParameterBO();
            try
            {
                settings = objSysConfig.GetOneByPk("PM2_CatAnhTD");
                if (settings.Trim().ToUpper() == "Y")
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
                // Any exception in the read or the comparison leaves automatic cropping on.
                catAnhTuDong = true;
            }
            try
            {
                settings = objSysConfig.GetOneByPk("PM2_DoNghiengToiDa");
                doNghiengToiDa = Convert.ToDouble(settings);
            }
            catch
            {
                doNghiengToiDa = 5;
            }
            // Only the conversion is guarded here; a non-numeric value gives a 30 mm width and a
            // 40 mm height.
            settings = objSysConfig.GetOneByPk("PM2_ChieuRongCD");
            try
            {
                imgWidthSetting = Convert.ToInt32(settings);
            }
            catch
            {
                imgWidthSetting = 30;
            }
            settings = objSysConfig.GetOneByPk("PM2_ChieuCaoCD");
            try
            {
                imgHightSetting = Convert.ToInt32(settings);
            }
            catch
            {
                imgHightSetting = 40;
            }

            // An empty or non-numeric value falls back to 300 here. The neighbor counts below
            // follow the same rule.
            settings = objSysConfig.GetOneByPk("PM2_DoPhanGiaiCD");
            try
            {
                imgResolutionSetting = settings != "" ? Convert.ToInt32(settings) : 300;
            }
            catch
            {
                imgResolutionSetting = 300;
            }
            // Converts millimetres to pixels at the configured resolution. With the defaults, 30 *
            // 300 / 25.4 = 354.3 is truncated to 354, and 40 * 300 / 25.4 = 472.4 is truncated to
            // 472. The integer product is taken before the division by 25.4.
            imgWidth = (int)(imgWidthSetting * imgResolutionSetting / 25.4);
            imgHight = (int)(imgHightSetting * imgResolutionSetting / 25.4);
            // Invoke runs the delegate on the UI thread and blocks this thread until it finishes,
            // so the preview box is set before the later settings are read. The initial cropArea
            // is the default box in panel coordinates.
            this.Invoke((MethodInvoker)delegate
            {
                pnMainTakePicture.BaseWidth = imgWidth;
                pnMainTakePicture.BaseHeight = imgHight;
                pnMainTakePicture.BaseChieuCaoChuan = imgHightSetting;
                pnMainTakePicture.BaseChieuRongChuan = imgWidthSetting;
                cropArea = new System.Drawing.Rectangle(pnMainTakePicture.BaseLeft, pnMainTakePicture.BaseTop, pnMainTakePicture.BaseWidth, pnMainTakePicture.BaseHeight);
            });

            settings = objSysConfig.GetOneByPk("PM2_faceMinNeighbors");
            try
            {
                faceMinNeighbors = settings != "" ? Convert.ToInt32(settings) : 10;
            }
            catch
            {
                faceMinNeighbors = 10;
            }

            settings = objSysConfig.GetOneByPk("PM2_eyeMinNeighbors");
            try
            {
                eyeMinNeighbors = settings != "" ? Convert.ToInt32(settings) : 10;
            }
            catch
            {
                eyeMinNeighbors = 10;
            }
            //Không nhận dạng được 2 mắt
            try
            {
                settings = objSysConfig.GetOneByPk("PM2_CanhBaoKhongNhanDangDuoc2Mat");
                if (settings.Trim().ToUpper() == "Y")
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
            // When the enhancement setting is Y, or cannot be read, the slider group is shown but
            // disabled until a scan arrives; otherwise it is hidden.
            try
            {
                settings = objSysConfig.GetOneByPk("PM2_TangCuongCL");
                if (settings.Trim().ToUpper() == "Y")
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        gbTangCuongCL.Visible = true;
                        gbTangCuongCL.Enabled = false;
                    });
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate { gbTangCuongCL.Visible = false; });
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
                // Unlike the other flags, a failed read here turns bad-picture acceptance off.
                settings = objSysConfig.GetOneByPk("PM2_ChoPhepAnhKemCL");
                if (settings.Trim().ToUpper() == "Y")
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
                allowBadPicture = false;
            }
            // Clears leftover scan files once configuration is loaded, on the UI thread like the
            // other steps that touch the form's images.
            this.Invoke((MethodInvoker)delegate { ClearTempleteFile(); });
        }

        /// <summary>
        /// Treats a file as locked when it cannot be opened for read and write with no sharing.
        /// FileNotFoundException derives from IOException, so a missing file also counts as locked;
        /// other exception types, such as access denied, are not caught here.
        /// </summary>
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
                if (stream != null)
                    stream.Close();
            }
            //file is not locked
            return false;
        }
        /// <summary>
        /// Disposes the current scan first, since Image.FromFile keeps its file open, then deletes
        /// every file in scanFolder that can be opened exclusively; files still in use stay in
        /// place.
        /// </summary>
        private void ClearTempleteFile()
        {
            if (captureImage != null) captureImage.Dispose();
            string[] listImages = Directory.GetFiles(scanFolder);
            foreach (string picFile in listImages)
            {
                if (!IsFileLocked(picFile)) File.Delete(picFile);
            }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Hands every window message to the TWAIN session while a scan is pending. Unrecognised
        /// messages return false so normal processing continues, and recognised ones are consumed.
        /// Errors, null results and close requests end the scan, unregister the filter and close
        /// the source; a ready transfer saves, loads, previews and auto-crops the image.
        /// </summary>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            TwainCommand cmd = tw.PassMessage(ref m);
            if (cmd == TwainCommand.Not)
                return false;
            switch (cmd)
            {
                case TwainCommand.TransferError:
                    btnCapture.Enabled = true;
                    EndingScan();
                    tw.CloseSrc();
                    break;
                case TwainCommand.Null:
                    btnCapture.Enabled = true;
                    EndingScan();
                    tw.CloseSrc();
                    break;
                case TwainCommand.CloseRequest:
                    btnCapture.Enabled = true;
                    EndingScan();
                    tw.CloseSrc();
                    break;
                case TwainCommand.CloseOk:
                    btnCapture.Enabled = true;
                    break;
                case TwainCommand.TransferReady:
                    // Only the first transferred image is used.
                    ArrayList pics = tw.TransferPictures();
                    EndingScan();
                    tw.CloseSrc();
                    // An empty transfer only re-enables scanning; the filter and the source were
                    // already closed above.
                    if (pics.Count == 0)
                    {
                        btnCapture.Enabled = true;
                        return false;
                    }
                    IntPtr pic = (IntPtr)pics[0];
                    int count = pic.ToInt32();
                    // The handle holds a packed DIB: a header, an optional colour table, then the
                    // pixels, which GetPixelInfo locates.
                    bmpptr = GlobalLock(pic);
                    pixptr = GetPixelInfo(bmpptr);
                    if (!Directory.Exists(scanFolder))
                    {
                        Directory.CreateDirectory(scanFolder);
                    }
                    oldPicName = picName;
                    // Scan files are named by a timestamp to the second inside scanFolder, and the
                    // .bmp extension selects the bitmap encoder in saveImage.
                    picName = scanFolder + @"\" + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".bmp";
                    saveImage(picName, bmpptr, pixptr);
                    GlobalUnlock(pic);
                    GlobalFree(pic);
                    // The previous scan is disposed before the new file is loaded; from here on
                    // originImage refers to the same object as captureImage.
                    if (captureImage!=null) captureImage.Dispose();
                    captureImage = Image.FromFile(picName);                    
                    originImage = captureImage;
                    pnMainTakePicture.Image = captureImage;
                    gbTangCuongCL.Enabled = true;
                    // The preview uses Zoom mode, so the whole scan is scaled by the larger of the
                    // two ratios and centred. Example: a 2480 by 3508 scan in the 391 by 312 panel
                    // gives ratios 6.34 and 11.24, so zoomRatio is 11.24 and the image is 2480 /
                    // 11.24 = 220.6 pixels wide on screen. That gives shiftRight = (391 - 220.6) /
                    // 2 = 85 and shiftDown = 0.
                    float widthRatio = (float)captureImage.Size.Width / pnMainTakePicture.Size.Width;
                    float heightRatio = (float)captureImage.Size.Height / pnMainTakePicture.Size.Height;
                    zoomRatio = Math.Max(widthRatio, heightRatio);
                    shiftRight = (int)(((float)pnMainTakePicture.Width - (float)captureImage.Width / zoomRatio) / 2.0F);
                    shiftDown = (int)(((float)pnMainTakePicture.Height - (float)captureImage.Height / zoomRatio) / 2.0F);
                    // Code 2 means both eyes were found, so the crop is built from them; any other
                    // non-negative code falls back to the face rectangle; a negative code resets
                    // the form for a new scan.
                    if (EmguVer == 341)
                    {
                        FaceRecognitionW7 objEmguFaceRecognition = new FaceRecognitionW7();
                        int ret = objEmguFaceRecognition.EmguDetection(picName, ref faceDect, ref leftEyeDect, ref rightEyeDect);
                        if (ret == 2)
                            cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                        else if (ret >= 0)
                            cutAnhDuaVaoKhuonMat(faceDect);
                        else
                        {
                            scanLai();
                            MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Redraws the scan onto a fresh bitmap with the same resolution; DrawImage
                        // honours each image's DPI, so matching them copies the scan pixel for
                        // pixel, and the XP detector works on that copy.
                        Bitmap image = new Bitmap(captureImage.Width, captureImage.Height);
                        image.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);
                        Graphics draw = Graphics.FromImage(image);
                        draw.DrawImage(captureImage, 0, 0);
                        int ret = FaceRecognitionXP.EmguDetection(image, ref faceDect, ref leftEyeDect, ref rightEyeDect);
                        if (ret == 2)
                            cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                        else if (ret >= 0)
                            cutAnhDuaVaoKhuonMat(faceDect);
                        else
                        {
                            scanLai();
                            MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// Alternative pipeline using the in-class detector. It recomputes the preview mapping,
        /// loads the scan file from picName, and accepts the image only when both eyes are found
        /// and the tilt is within limits. Otherwise it asks for another image and resets the form.
        /// </summary>
        private void nhanDangVaCatAnh()
        {
            float widthRatio = (float)captureImage.Size.Width / (float)pnMainTakePicture.Size.Width;
            float heightRatio = (float)captureImage.Size.Height / (float)pnMainTakePicture.Size.Height;
            zoomRatio = Math.Max(widthRatio, heightRatio);
            shiftRight = (int)(((float)pnMainTakePicture.Width - (float)captureImage.Width / zoomRatio) / 2.0F);
            shiftDown = (int)(((float)pnMainTakePicture.Height - (float)captureImage.Height / zoomRatio) / 2.0F);

            dectImage = new Image<Bgr, byte>(picName);
            int ret = EmguDetection(dectImage, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            // The rescan button becomes available as soon as detection has run, whatever the
            // result.
            cmdCancel.Enabled = true;
            if (ret < 0)
            {
                MessageBox.Show("Ảnh chân dung không đạt chất lượng (không nhận dạng được khuôn mặt).\rĐề nghị chọn ảnh khác", "Chất lượng ảnh kém", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                scanLai();
            }
            else if (ret == 0 || ret == 1)
            {
                MessageBox.Show("Ảnh chân dung không đạt chất lượng (không nhận dạng được mắt).\rĐề nghị chọn ảnh khác", "Chất lượng ảnh kém", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                scanLai();
            }
            else
            {
                if (kiemTraDoNghieng(leftEyeDect, rightEyeDect))
                {
                    cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                }                
            }
        }
        /// <summary>
        /// Builds a crop from the face box alone: 1.8 face widths wide, height from the configured
        /// aspect ratio, starting 0.4 face widths left of the face and half a face height above it.
        /// Example: a 200 by 200 face at (300, 400) with the 30 by 40 default gives width 360,
        /// height 360 * 40 / 30 = 480, left 300 - 80 = 220 and top 400 - 100 = 300.
        /// </summary>
        private void cutAnhDuaVaoKhuonMat(Rectangle faceRect)
        {
            try
            {
                if (captureImage != null)
                {
                    int selectWidth = (int)(faceRect.Width * 1.8);
                    int selectHeight = selectWidth * imgHightSetting / imgWidthSetting;
                    int selectLeft = (int)(faceRect.Left - faceRect.Width / 2.5);
                    int selectTop = faceRect.Top - faceRect.Height / 2;
                    cropArea = new System.Drawing.Rectangle(selectLeft, selectTop, selectWidth, selectHeight);
                    pnMainTakePicture.BaseLeft = (int)(selectLeft / zoomRatio + shiftRight);
                    pnMainTakePicture.BaseTop = (int)(selectTop / zoomRatio + shiftDown);
                    pnMainTakePicture.BaseWidth = (int)(selectWidth / zoomRatio);
                    pnMainTakePicture.BaseHeight = (int)(selectHeight / zoomRatio);
                    pnMainTakePicture.FaceDetected = true;
                    // Here the crop is cut whenever checkAnhCut accepts it, whatever the value of
                    // catAnhTuDong.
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
                MessageBox.Show(ex.Message, "Cắt ảnh dựa vào khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the crop from the two eye centres: five eye distances wide, height from the
        /// configured aspect ratio, and the left-eye centre two fifths of the way in from the left
        /// and top edges. Example: centres at x 400 and 500 with a left-eye y of 600 and the 30 by
        /// 40 default give width 500 and height 500 * 40 / 30 = 666 by integer division. Left is
        /// 400 - 200 = 200 and top is 600 - 266 = 334.
        /// </summary>
        private void cutAnhDuaVao2Mat(Rectangle lEye, Rectangle rEye)
        {
            double expandFactor = 1;
            try
            {
                if (captureImage != null )
                {
                    int lx = lEye.Left + lEye.Width / 2;//X coordinates of leftEye center
                    int ly = lEye.Top + lEye.Height / 2;//Y coordinates of leftEye center
                    int rx = rEye.Left + rEye.Width / 2;//X coordinates of rightEye center
                    int ry = rEye.Top + rEye.Height / 2;
                    int selectWidth = (rx - lx) * 5;//2.5 eye distance times 2 = 5X
                    int selectHeight = selectWidth * imgHightSetting / imgWidthSetting;                    
                    int selectLeft = lx - selectWidth * 2 / 5;
                    int selectTop = ly - selectHeight * 2 / 5;
                    // expandFactor is 1, so these four lines leave the values unchanged.
                    selectWidth = (int)(selectWidth * expandFactor);
                    selectHeight = (int)(selectHeight * expandFactor);
                    selectLeft = (int)(selectLeft * expandFactor);
                    selectTop = (int)(selectTop * expandFactor);
                    cropArea = new System.Drawing.Rectangle(selectLeft, selectTop, selectWidth, selectHeight);
                    // Maps scan coordinates back to panel coordinates by dividing by zoomRatio and
                    // adding the centring offsets, the inverse of the mapping in cutAnh.
                    pnMainTakePicture.BaseLeft = (int)(selectLeft / zoomRatio + shiftRight);
                    pnMainTakePicture.BaseTop = (int)(selectTop / zoomRatio + shiftDown);
                    pnMainTakePicture.BaseWidth = (int)(selectWidth / zoomRatio);
                    pnMainTakePicture.BaseHeight = (int)(selectHeight / zoomRatio);
                    pnMainTakePicture.FaceDetected = true;
                    if (checkAnhCut(cropArea))
                    {
                        // Without automatic cropping, the box is only placed on the preview and
                        // the crop button is enabled so the user can adjust the box first.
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
                MessageBox.Show(ex.Message, "Cắt ảnh dựa vào khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns false, after a message naming the direction, when the rounded eye-line angle
        /// exceeds doNghiengToiDa. With no scan loaded it returns true without checking. If
        /// doNghiengDau throws because both eye centres share an x coordinate, the error is shown
        /// and false is returned.
        /// </summary>
        private bool kiemTraDoNghieng(Rectangle leftEyeRect, Rectangle rightEyeRect)
        {
            try
            {
                if (captureImage != null)
                {
                    int lx = leftEyeRect.Width / 2 + leftEyeRect.Left;//Tọa độ x của tâm mắt trái
                    int ly = leftEyeRect.Height / 2 + leftEyeRect.Top;//Tọa độ y của tâm mắt trái
                    int rx = rightEyeRect.Width / 2 + rightEyeRect.Left;//Tọa độ x của tâm mắt phải
                    int ry = rightEyeRect.Height / 2 + rightEyeRect.Top;//Tọa độ y của tâm mắt phải
                    // Example: centres (400, 600) and (500, 610) give atan(10 / 100) = 5.71
                    // degrees, rounded to 6, which exceeds the default of 5.
                    double goc_nghieng = Math.Round(doNghiengDau(new Point(lx, ly), new Point(rx, ry)));
                    if (goc_nghieng > doNghiengToiDa)
                    {
                        // Image y grows downward, so a larger left-eye y means the left eye sits
                        // lower.
                        if (ly > ry)//neu mat trai thap hon mat phai thi nghieng phai
                        {
                            MessageBox.Show("Ảnh chân dung nghiêng sang phải quá mức cho phép (nghiêng " + goc_nghieng.ToString() + " độ). \rChỉnh lại ảnh và quét lại.", "Sai vị trí ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Ảnh chân dung nghiêng sang trái quá mức cho phép (nghiêng " + goc_nghieng.ToString() + " độ). \rChỉnh lại ảnh và quét lại.", "Sai vị trí ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }                   
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Kiểm tra độ nghiêng của ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks a crop rectangle in scan pixels in this order: larger than the scan or
        /// overrunning both opposite edges; then left, right, top and bottom overruns one at a
        /// time; then smaller than imgWidth by imgHight. The first failure sets chatLuongAnhCD to 0
        /// and shows a message. With allowBadPicture on, that message is a warning and the crop is
        /// accepted; otherwise it is an error and the crop is rejected.
        /// </summary>
        private bool checkAnhCut(Rectangle cutArea)
        {

            int cLeft = cutArea.X;
            int cTop = cutArea.Y;
            int cRight = cutArea.X + cutArea.Width;
            int cBottom = cutArea.Y + cutArea.Height;
            int cWidth = cutArea.Width;
            int cHeight = cutArea.Height;
            // The single | and & evaluate every operand, which changes nothing here since no
            // operand has side effects. Example: a 300-wide crop from -10 to 290 in a 2480-wide
            // scan passes this test and fails only the left-edge test below.
            if (cWidth >= captureImage.Width | cHeight >= captureImage.Height | (cLeft < 0 & cRight > captureImage.Width) | (cTop < 0 & cBottom > captureImage.Height))
            {
                chatLuongAnhCD = 0;
                if (!allowBadPicture)
                {
                    MessageBox.Show("Vùng quét ảnh quá nhỏ (so với ảnh chân dung) hoặc ảnh chân dung chụp quá gần.\rĐề nghị điều chỉnh lại vùng quét (hoặc chụp ảnh lại) và quét ảnh lại.", "Sai kích thước ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    MessageBox.Show("Vùng quét ảnh quá nhỏ (so với ảnh chân dung) hoặc ảnh chân dung chụp quá gần.\rĐề nghị điều chỉnh lại vùng quét (hoặc chụp ảnh lại) và quét ảnh lại.", "Sai kích thước ảnh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }
            }
            else       
            {   
                if (cLeft < 0)
                {
                    chatLuongAnhCD = 0;
                    if (!allowBadPicture)
                    {
                        MessageBox.Show("Cạnh trái của vùng quét ảnh quá hẹp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.", "Sai vùng quét ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Cạnh trái của vùng quét ảnh quá hẹp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.", "Sai vùng quét ảnh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return true;
                    }
                }
                else if (cRight > captureImage.Width)
                {
                    chatLuongAnhCD = 0;
                    if (!allowBadPicture)
                    {
                        MessageBox.Show("Cạnh phải của vùng quét ảnh quá hẹp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.", "Sai vùng quét ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Cạnh phải của vùng quét ảnh quá hẹp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.", "Sai vùng quét ảnh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return true;
                    }
                }
                else if (cTop < 0)
                {
                    chatLuongAnhCD = 0;
                    if (!allowBadPicture)
                    {
                        MessageBox.Show("Cạnh trên của vùng quét ảnh quá thấp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.", "Sai vùng quét ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Cạnh trên của vùng quét ảnh quá thấp.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.", "Sai vùng quét ảnh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return true;
                    }
                }
                else if (cBottom > captureImage.Height)
                {
                    chatLuongAnhCD = 0;
                    if (!allowBadPicture)
                    {
                        MessageBox.Show("Cạnh dưới của vùng quét ảnh quá cao.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.", "Sai vùng quét ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        MessageBox.Show("Cạnh dưới của vùng quét ảnh quá cao.\rĐề nghị điều chỉnh lại vùng quét và quét ảnh lại.", "Sai vùng quét ảnh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return true;
                    }
                }
                else
                {
                    // Example: with the default 354 by 472 target, a crop 340 pixels wide can lie
                    // inside the scan and still be flagged as too small.
                    if ((cHeight < imgHight) | (cWidth < imgWidth))
                    {
                        chatLuongAnhCD = 0;
                        if (!allowBadPicture)
                        {
                            MessageBox.Show("Kích thước ảnh chân dung không đạt yêu cầu (ảnh quá nhỏ). \rĐề nghị quét ảnh khác hoặc tăng độ phân giải của máy quét.", "Sai kích thước ảnh chân dung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else
                        {
                            MessageBox.Show("Kích thước ảnh chân dung không đạt yêu cầu (ảnh quá nhỏ). \rĐề nghị quét ảnh khác hoặc tăng độ phân giải của máy quét.", "Sai kích thước ảnh chân dung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
        /// Undoes the setup in btnCapture_Click by removing the message filter and re-enabling the
        /// form, only while the filter is registered, so repeated calls do nothing.
        /// </summary>
        private void EndingScan()
        {
            if (msgfilter)
            {
                Application.RemoveMessageFilter(this);
                msgfilter = false;
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Wraps the DIB header and pixel pointers in a GDI+ bitmap and writes it to fileName with
        /// the encoder chosen by its extension. Returns false when the extension has no encoder or
        /// the bitmap cannot be created, and true once the save has been attempted.
        /// </summary>
        private bool saveImage(string fileName, IntPtr bminfo, IntPtr pixdat)
        {
            if (!Gdip.GetCodecClsid(fileName, out this.clsid))
            {
                MessageBox.Show("Unknown picture format for extension " + Path.GetExtension(fileName), "Image Codec", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            IntPtr bitmap = IntPtr.Zero;
            int r = Gdip.GdipCreateBitmapFromGdiDib(bminfo, pixdat, ref bitmap);

            if (r != 0 || bitmap == IntPtr.Zero)
                return false;

            r = Gdip.GdipSaveImageToFile(bitmap, fileName, ref clsid, IntPtr.Zero);
            // The GDI+ bitmap is disposed here, before the caller unlocks and frees the scanner's
            // memory.
            Gdip.GdipDisposeImage(bitmap);
            return true;
        }

        /// <summary>
        /// Requires a record code, then resizes the current crop to imgWidth by imgHight and
        /// converts it with BitmapToJp2. The bytes go to GetAnhChanDung with the quality flag, the
        /// user and the current time; the form closes on success and shows the returned message
        /// otherwise. With no crop yet, nothing happens.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (maDK == "")
                {
                    MessageBox.Show("Không có hồ sơ nào được lựa chọn để thu nhận ảnh chân dung.", "Thiếu thông tin hồ sơ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (cropImage != null)         
                {
                    Bitmap resizedImg = ImageProcess.ResizeImage(cropImage, new System.Drawing.Size(imgWidth, imgHight));

                    jp2Data = FreeImageLib.BitmapToJp2(resizedImg);
                    string messageResult = "";
                    if (!NORLELIO.GPLX.BO.VPDK.XMLBO.GetAnhChanDung(maDK, maHS, jp2Data, chatLuongAnhCD, strUserLogin, System.DateTime.Now, ref messageResult))
                    {
                        MessageBox.Show(messageResult, "Lỗi lưu ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the form to its pre-scan state: clears the detection flags, blanks both images
        /// with the white pixel, enables only the scan button among the action buttons and disables
        /// the enhancement sliders. The timestamped scan files are left for ClearTempleteFile.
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
                MessageBox.Show(ex.Message, "Lỗi chụp lại", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes the resized crop into the record's XML file as base64 of its BitmapToJp2 bytes,
        /// with the quality flag, a timestamp and the user. Then moves the file into
        /// xmlOutputDirectory, replacing any file of the same name there. If any step throws, the
        /// error is shown and false is returned.
        /// </summary>
        private bool luuAnh()
        {
            try
            {
                Byte[] byteData = FreeImageLib.BitmapToJp2(cropImage);
                Bitmap resizedImg = ImageProcess.ResizeImage(cropImage, new System.Drawing.Size(imgWidth, imgHight));
                jp2Data = FreeImageLib.BitmapToJp2(resizedImg);

                PM2AndPM4Entity anhChanDung = new PM2AndPM4Entity();
                anhChanDung.AnhChanDung = Convert.ToBase64String(jp2Data);
                anhChanDung.ChatLuongAnh = chatLuongAnhCD.ToString();
                anhChanDung.NgayThuNhanAnh = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                anhChanDung.NguoiThuNhanAnh = strUserLogin;

                PM2AndPM4DAL.UpdateXMLPM2AndPM4(xmlInputFileName, anhChanDung);
                string xmlOutputFileName = Path.Combine(xmlOutputDirectory, Path.GetFileName(xmlInputFileName));
                if (File.Exists(xmlOutputFileName)) File.Delete(xmlOutputFileName);
                File.Move(xmlInputFileName, xmlOutputFileName);

                pibPortrait.Image = PortraitFake;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Angle in degrees between the eye line and the horizontal; absolute differences keep it
        /// between 0 and 90 whatever the eye order. The differences are decimals, so equal x
        /// coordinates throw a division-by-zero exception rather than giving infinity.
        /// </summary>
        private double doNghiengDau(Point leftEye, Point rightEye)
        {
            decimal delta_y = Math.Abs(rightEye.Y - leftEye.Y);
            decimal delta_x = Math.Abs(rightEye.X - leftEye.X);
            double ratio = (double)(delta_y / delta_x);
            double angle = Math.Atan(ratio);
            return (angle * 180 / Math.PI);
        }
        private void cmdCatAnh_Click(object sender, EventArgs e)
        {
            cutAnh();            
        }
        /// <summary>
        /// Raised by the preview box control; with automatic cropping on, each change recuts the
        /// portrait at once.
        /// </summary>
        private void pnMainTakePicture_SelectionChanged(object sender, EventArgs e)
        {
            if (catAnhTuDong)
            {
                cutAnh();
            }
        }
        /// <summary>
        /// Turns the preview box back into a crop: clamps the box inside the panel, then maps it to
        /// scan pixels by subtracting the centring offsets and multiplying by zoomRatio. It clamps
        /// again to the scan and returns without a crop if nothing is left. Example: BaseLeft 100
        /// with shiftRight 85 and zoomRatio 11.24 gives (100 - 85) * 11.24 = 168.6, rounded to 169.
        /// </summary>
        private void cutAnh()
        {
            try
            {
                if (captureImage != null)
                {
                    // Clamping writes back into the box, so the preview shows the corrected
                    // position.
                    if (pnMainTakePicture.BaseLeft < 0)
                    {
                        pnMainTakePicture.BaseLeft = 0;
                    }
                    if (pnMainTakePicture.BaseTop < 0)
                    {
                        pnMainTakePicture.BaseTop = 0;
                    }
                    if (pnMainTakePicture.BaseLeft + pnMainTakePicture.BaseWidth > pnMainTakePicture.Width)
                    {
                        pnMainTakePicture.BaseWidth = pnMainTakePicture.Width - pnMainTakePicture.BaseLeft;
                    }
                    if (pnMainTakePicture.BaseTop + pnMainTakePicture.BaseHeight > pnMainTakePicture.Height)
                    {
                        pnMainTakePicture.BaseHeight = pnMainTakePicture.Height - pnMainTakePicture.BaseTop;
                    }
                    int selectLeft = Convert.ToInt32((pnMainTakePicture.BaseLeft - shiftRight) * zoomRatio);
                    int selectTop = Convert.ToInt32((pnMainTakePicture.BaseTop - shiftDown) * zoomRatio);
                    int selectWidth = Convert.ToInt32(pnMainTakePicture.BaseWidth * zoomRatio);
                    int selectHeight = Convert.ToInt32(pnMainTakePicture.BaseHeight * zoomRatio);
                    // Part of the panel is padding around the centred image, and a box starting
                    // there maps to a negative scan coordinate, so the overhang is taken off the
                    // size and the edge is moved to 0.
                    if (selectLeft < 0)
                    {
                        selectWidth += selectLeft;
                        selectLeft = 0;
                    }
                    if (selectTop < 0)
                    {
                        selectHeight +=selectTop;
                        selectTop = 0;
                    }

                    if (selectLeft + selectWidth > captureImage.Width)
                    {
                        selectWidth = captureImage.Width - selectLeft;
                    }
                    if (selectTop + selectHeight > captureImage.Height)
                    {
                        selectHeight = captureImage.Height - selectTop;
                    }
                    if (selectWidth <= 0 | selectHeight <= 0)
                    {
                        return;
                    }
                    cropArea = new System.Drawing.Rectangle(selectLeft, selectTop, selectWidth, selectHeight);
                    cropImage = ((Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);
                    pibPortrait.Image = cropImage;
                    // The background check still runs at most once per scan, even though this
                    // method runs on every selection change.
                    if (!canhBaoPhongNen)
                    {
                        NORLELIO.GPLX.COMMON.DetectBackground.checkBackgroundColor(cropImage);
                        canhBaoPhongNen = true;
                    }                    
                    cmdSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("cutAnh: " + ex.Message, "Lỗi cắt ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            scanLai();
        }

        /// <summary>
        /// Public hook that removes leftover scan files, the same clean-up loadConfig runs at
        /// start.
        /// </summary>
        public void Control_Unload()
        {
            this.ClearTempleteFile();
        }

        //Các hàm tăng cường chất lượng ảnh
        private void trackBarBrightness_MouseUp(object sender, MouseEventArgs e)
        {
            // Each slider applies only on mouse release, so a drag does not redo the adjustment at
            // every step.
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
        /// Rebuilds the preview from captureImage with scaled slider values: brightness and
        /// contrast run from -25 to 25, times 4 gives -100 to 100. Gamma runs from 1 to 49, divided
        /// by 25 gives 0.04 to 1.96, and 25 gives 1.0. captureImage itself is unchanged, so
        /// adjustments do not stack; only Accept adopts the result.
        /// </summary>
        private void adjColor()
        {
            if (captureImage != null)
            {
                pnMainTakePicture.Image = ImageProcess.adjColors((Bitmap)captureImage, (double)trackBarBrightness.Value * 4, (double)trackBarContrast.Value * 4, (double)trackBarGamma.Value / 25);                
            }
        }

        /// <summary>
        /// Returns the sliders to neutral, restores the image loaded from the scan and reruns
        /// detection and cropping on it. Detection here always uses FaceRecognitionXP whatever
        /// EmguVer says, and a failure only shows a message without resetting the form.
        /// </summary>
        private void cmdReset_Click(object sender, EventArgs e)
        {
            trackBarBrightness.Value = 0;
            trackBarContrast.Value = 0;
            trackBarGamma.Value = 25;
            captureImage = originImage;
            pnMainTakePicture.Image = captureImage;
            Bitmap image = new Bitmap(captureImage.Width, captureImage.Height);
            image.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);
            Graphics draw = Graphics.FromImage(image);
            draw.DrawImage(captureImage, 0, 0);
            int ret = FaceRecognitionXP.EmguDetection(image, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            if (ret == 2)
                cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
            else if (ret >= 0)
                cutAnhDuaVaoKhuonMat(faceDect);
            else
            {
                MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adopts the adjusted preview as the working image, so later crops, later adjustments and
        /// the saved portrait start from it. Detection is then rerun with FaceRecognitionXP to
        /// place a new crop.
        /// </summary>
        private void cmdDone_Click(object sender, EventArgs e)
        {
            captureImage = pnMainTakePicture.Image;
            Bitmap image = new Bitmap(captureImage.Width, captureImage.Height);
            image.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);
            Graphics draw = Graphics.FromImage(image);
            draw.DrawImage(captureImage, 0, 0);
            int ret = FaceRecognitionXP.EmguDetection(image, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            if (ret == 2)
                cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
            else if (ret >= 0)
                cutAnhDuaVaoKhuonMat(faceDect);
            else
            {
                MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Removes the message filter if the form closes during a scan, so the form no longer
        /// receives application messages.
        /// </summary>
        private void frmThuNhanGianTiep_FormClosing(object sender, FormClosingEventArgs e)
        {
            EndingScan();
        }

    }
}
