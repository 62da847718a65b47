/*
 * Lets an operator pick a portrait file, find the face or eyes in it, cut a crop with the
 * configured aspect ratio, adjust brightness, contrast and gamma, and save the crop as JPEG 2000
 * against a registration record. frmImport_Load reads the size, resolution and detection settings
 * first; every later step depends on them. Choosing a file resets the sliders and the one-time
 * background warning, sets the zoom and offset that map between image pixels and the letterboxed
 * panel, then runs an external detector. The detector's rectangles feed cutAnhDuaVao2Mat or
 * cutAnhDuaVaoKhuonMat, which both validate the crop with checkAnhCut. Selection changes, the crop
 * button, Done and Reset all rebuild cropImage, which cmdSave_Click resizes, encodes and stores
 * before closing the form.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.PM2AndPM4;

namespace NORLELIO.GPLX.CSDT.PM2
{
    public partial class frmImport : Form
    {
        /// <summary>
        /// A 1×1 white bitmap used as a blank placeholder whenever the panel or the portrait box
        /// has to be cleared.
        /// </summary>
        Bitmap PortraitFake;
        /// <summary>
        /// The working image that crops are cut from. A newly loaded file replaces it,
        /// cmdDone_Click replaces it with the adjusted panel image, and cmdReset_Click restores it
        /// from originImage.
        /// </summary>
        Image captureImage;
        Image originImage; //anh goc dung de tang giam chat luong anh

        /// <summary>
        /// The last crop: shown in pibPortrait and resized and encoded by cmdSave_Click. While it
        /// is null, the save button does nothing.
        /// </summary>
        Bitmap cropImage;
        /// <summary>
        /// Crop rectangle in source-image pixels, not panel pixels; it must lie fully inside
        /// captureImage before Bitmap.Clone is called.
        /// </summary>
        Rectangle cropArea;
        /// <summary>
        /// The width and height settings are in millimetres and the resolution is in dots per inch,
        /// so dividing by 25.4 (millimetres per inch) gives pixels.
        /// </summary>
        int imgWidthSetting; //kich thuoc final setting
        int imgHightSetting;
        int imgResolutionSetting; //do phan giai
        /// <summary>
        /// Minimum crop size in source pixels; checkAnhCut rejects anything smaller, and
        /// cmdSave_Click resizes every crop to exactly this size.
        /// </summary>
        int imgWidth; //kich thuoc fall
        int imgHight;

        /// <summary>
        /// Cascade file paths filled in by initEmguFaceDetect.
        /// </summary>
        string faceFileName;
        string leftEyeFileName;
        string rightEyeFileName;
        string mouthFileName;

        /// <summary>
        /// Haar classifiers loaded by initEmguFaceDetect; EmguDetection needs all three loaded
        /// before it runs.
        /// </summary>
        HaarCascade face;
        HaarCascade leftEye;
        HaarCascade rightEye;

        /// <summary>
        /// Rectangles the detectors write through ref parameters, in the pixel coordinates of the
        /// image that was passed to the detector.
        /// </summary>
        Rectangle faceDect;
        Rectangle leftEyeDect;
        Rectangle rightEyeDect;

        /// <summary>
        /// 800×600 working copy and its Emgu form, used only by nhanDangVaCatAnh.
        /// </summary>
        Image<Bgr, byte> dectImage;
        Bitmap resizeImage;

        /// <summary>
        /// JPEG 2000 bytes of the resized crop, rebuilt on every save.
        /// </summary>
        byte[] jp2Data;

        /// <summary>
        /// Record identifiers taken from the constructor; an empty maDK blocks saving.
        /// </summary>
        string maDK = ""; //ma dang ky
        string maHS = ""; //so ho so
        string hoTen = ""; //ho tên người xin cấpGPLX
        string ngaySinh = ""; //ngày sinh người xin cấpGPLX

        string xmlInputFileName = "";
        string xmlOutputDirectory = "";

        /// <summary>
        /// Largest allowed eye-line tilt in degrees, compared against the rounded angle from
        /// doNghiengDau.
        /// </summary>
        double doNghiengToiDa = 5;
        /// <summary>
        /// Full path of the chosen file; the W7 detector reads the image from this path.
        /// </summary>
        string picName = "";

        // PM2.0 duyet ho so
        int chatLuongAnhCD = 0;
        //zoomRatio tinh chung duoc dung chung cho ca view va detection image; detectZoom + viewZoom - tinh rieng cho view va detection image
        float zoomRatio = 1.0f;
        /// <summary>
        /// Letterbox offsets in panel pixels: the gap left on each side when a Zoom-mode panel fits
        /// the image by its limiting dimension.
        /// </summary>
        int shiftRight = 0;
        int shiftDown = 0;
        /// <summary>
        /// When true, each detection or selection change cuts the crop at once; when false, the
        /// operator has to press cmdCatAnh.
        /// </summary>
        bool catAnhTuDong = true;
        /// <summary>
        /// Limits the background-colour check to once per loaded file; btnCapture_Click clears it
        /// for each new file.
        /// </summary>
        bool canhBaoPhongNen = false;
        /// <summary>
        /// A value of 341 sends detection to the W7 class with a file path; any other value sends a
        /// bitmap copy to the XP class.
        /// </summary>
        int EmguVer = 341; //phien ban Emgu khi dung thu vien nhan dang khuon mat
        /// <summary>
        /// minNeighbors passed to Detect: how many overlapping hits a candidate needs before it is
        /// kept. Raising it drops weak detections.
        /// </summary>
        int faceMinNeighbors = 10;
        int eyeMinNeighbors = 10;
        bool canhBaoNhanDangMat = true;
        /// <summary>
        /// Operator name stored with every saved portrait.
        /// </summary>
        string strUserLogin = "";

        // PM2.0 live - tu dong cat anh
        float detectZoom = 1.0f;
        float viewZoom = 1.0f;

        /// <summary>
        /// Stores the operator and record identity. The designer controls have to exist first,
        /// because the Load handler writes to them.
        /// </summary>
        public frmImport(string userLogin, string MaDangKy, string SoHoSo, string HoTen)
        {
            // Must run before any field touches a control.
            InitializeComponent();
            maDK = MaDangKy;
            maHS = SoHoSo;
            hoTen = HoTen;
            strUserLogin = userLogin;
        }
        
        /// <summary>
        /// Reads every setting from the configuration store. Most settings have their own try/catch
        /// that falls back to a default, so one bad value does not stop the rest from loading.
        /// </summary>
        private void frmImport_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the parent when the form is hosted inside another container.
                this.Dock = DockStyle.Fill;
                // All the settings below come from this one store, looked up by key.
                LORMETEC.GPLX.DAL.SqliteLib.SystemConfigParameterBO configBO = new LORMETEC.GPLX.DAL.SqliteLib.SystemConfigParameterBO();
                string strTemp = configBO.GetOneByPk("PM2_EmguCVVersion");
                // Any setting that is not a valid integer falls back to 341, which selects the W7
                // detection path.
                try
                {
                    EmguVer = Convert.ToInt32(strTemp);
                }
                catch { EmguVer = 341; }
                
                // Created before any setting is read, so ReImport and the save path always have a
                // placeholder available.
                PortraitFake = new Bitmap(1, 1);
                PortraitFake.SetPixel(0, 0, Color.White);

                string tempVal = "";

                #region Get & Set các tham số

                ///PM2 - tu dong xac nhan anh
                try
                {
                    // Only a trimmed, case-insensitive "Y" turns automatic cutting on. A null
                    // value throws in Trim and lands in the catch, which defaults to true.
                    tempVal = configBO.GetOneByPk("PM2_CatAnhTD");
                    if (tempVal.Trim().ToUpper() == "Y")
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

                ///PM2 - do nghieng toi da cho phep
                try
                {
                    // The value is parsed as a double, so fractional degree limits are accepted;
                    // anything unparsable gives 5.
                    tempVal = configBO.GetOneByPk("PM2_DoNghiengToiDa");
                    doNghiengToiDa = Convert.ToDouble(tempVal);
                }
                catch
                {
                    doNghiengToiDa = 5;
                }

                //kich thuoc anh chan dung
                tempVal = configBO.GetOneByPk("PM2_ChieuRongCD");
                // Width and height in millimetres default to 30 × 40, a 3:4 ratio that every
                // automatic crop keeps.
                try
                {
                    imgWidthSetting = Convert.ToInt32(tempVal);
                }
                catch
                {
                    imgWidthSetting = 30;
                }

                tempVal = configBO.GetOneByPk("PM2_ChieuCaoCD");
                try
                {
                    imgHightSetting = Convert.ToInt32(tempVal);
                }
                catch
                {
                    imgHightSetting = 40;
                }

                //do phan giai anh chan dung
                tempVal = configBO.GetOneByPk("PM2_DoPhanGiaiCD");
                // Unlike the keys above, a non-numeric resolution has no local catch. It throws to
                // the outer handler, and every setting after this one keeps its field default.
                if (tempVal != "")
                {
                    imgResolutionSetting = Convert.ToInt32(tempVal);
                }
                else
                {
                    imgResolutionSetting = 300;
                }

                //kich thuoc anh chan dung
                imgWidth = (int)(imgWidthSetting * imgResolutionSetting / 25.4);
                // With the defaults, the line above gives imgWidth = 30·300/25.4 = 354 and this
                // line gives imgHight = 40·300/25.4 = 472 pixels (the fractions are truncated).
                imgHight = (int)(imgHightSetting * imgResolutionSetting / 25.4);
                
                //format anh main show
                pnMainTakePicture.BaseWidth = imgWidth;
                pnMainTakePicture.BaseHeight = imgHight;
                pnMainTakePicture.BaseChieuCaoChuan = imgHightSetting;
                pnMainTakePicture.BaseChieuRongChuan = imgWidthSetting;

                // Initial crop frame taken from the panel's selection, in panel coordinates,
                // before any image is loaded.
                cropArea = new Rectangle(pnMainTakePicture.BaseLeft, pnMainTakePicture.BaseTop, pnMainTakePicture.BaseWidth, pnMainTakePicture.BaseHeight);

                ////chi so Man (so phan tu can cu Min xung quanh)
                tempVal = configBO.GetOneByPk("PM2_faceMinNeighbors");
                // An empty value means "use 10"; a non-numeric value throws to the outer handler,
                // just as the resolution does.
                if (tempVal != "")
                {
                    faceMinNeighbors = Convert.ToInt32(tempVal);
                }
                else
                {
                    faceMinNeighbors = 10;
                }

                //chi so Men (so phan tu can cu Min xung quanh)
                tempVal = configBO.GetOneByPk("PM2_eyeMinNeighbors");
                if (tempVal != "")
                {
                    eyeMinNeighbors = Convert.ToInt32(tempVal);
                }
                else
                {
                    eyeMinNeighbors = 10;
                }

                try
                {
                    //chi so canh bao khong nhan dang duoc 2 mat
                    tempVal = configBO.GetOneByPk("PM2_CanhBaoKhongNhanDangDuoc2Mat");
                    // Only "Y" enables the warning; any exception while reading keeps it on.
                    if (tempVal.Trim().ToUpper() == "Y")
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

                try
                {
                    //an hien tang cuong chat luong
                    tempVal = configBO.GetOneByPk("PM2_TangCuongCL");
                    // The enhancement panel is shown but disabled until btnCapture_Click loads an
                    // image and enables it.
                    if (tempVal.Trim().ToUpper() == "Y")
                    {
                        gbTangCuongCL.Visible = true;
                        gbTangCuongCL.Enabled = false;
                    }
                    else
                    {
                        gbTangCuongCL.Visible = false;
                    }
                }
                catch
                {
                    gbTangCuongCL.Visible = true;
                    gbTangCuongCL.Enabled = false;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Reached only by failures outside the per-key catches, such as bad resolution or
                // neighbour values.
                MessageBox.Show(ex.Message, "Lỗi nạp control", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Khoi tao cac file dc dung len nhan dang khuon mat
        private void initEmguFaceDetect()
        {
            try
            {
                // All three cascade files are resolved against the application's startup folder.
                faceFileName = System.Windows.Forms.Application.StartupPath + "\\EmguFaceDetect\\faces\\haarcascade_frontalface_default.xml";
                leftEyeFileName = System.Windows.Forms.Application.StartupPath + "\\EmguFaceDetect\\Eyes\\Left eye\\ojoI.xml";
                rightEyeFileName = System.Windows.Forms.Application.StartupPath + "\\EmguFaceDetect\\Eyes\\Right eye\\ojoD.xml";

                // If any file is missing, the constructor throws and the catch reports it, leaving
                // that classifier and any later ones null.
                face = new HaarCascade(faceFileName);
                leftEye = new HaarCascade(leftEyeFileName);
                rightEye = new HaarCascade(rightEyeFileName);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Lỗi khởi tạo thư viện nhận dạng khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Nhan dang khuon mat & mat
        // Tra ve kq nhan dang: = -2-Loi exception; = -1-Khong thay mat; =0-Chi thay 1 khuon mat; =1-Thay 1 khuon mat, mot mat; =2-Day du 1 khuon mat, 2 mat
        private int EmguDetection(Image<Bgr, byte> inputImage, ref Rectangle faceRect, ref Rectangle leftEyeRect, ref Rectangle rightEyeRect)
        {
            // Return codes: 2 means both eyes found, 1 means one eye, 0 means a face but no eyes,
            // -1 means no face, and -2 means an exception.
            int result = 0;
            try
            {
                //convert form color to gray
                using (Image<Gray, Byte> gray = inputImage.Convert<Gray, Byte>())
                {

                    //chinh bang xam neu k đủ điều kien nhan dang
                    gray._EqualizeHist();

                    //DetectHaarCascade() quet cac khuon mat
                    //tra ve mang cac khuon mat nhan dang duoc
                    MCvAvgComp[] facesDetected = face.Detect(gray, 1.10, faceMinNeighbors, HAAR_DETECTION_TYPE.FIND_BIGGEST_OBJECT, new Size(20, 20));

                    // All three rectangles are set to 1×1 at the origin, so callers never see
                    // stale coordinates from an earlier image.
                    if (facesDetected.Length == 0) //ko thay khuon mat nao
                    {
                        // 1×1 rather than empty, so later width or height arithmetic never divides
                        // by zero.
                        faceRect = new Rectangle(0, 0, 1, 1);
                        leftEyeRect = new Rectangle(0, 0, 1, 1);
                        rightEyeRect = new Rectangle(0, 0, 1, 1);
                        result = -1;
                    }
                    else //tim thay khuon mat, chi nhan dien khuon mat lon nhat
                    {
                        //tim hinh chu nhat bao quanh khuon mat
                        int maxFace = 0;
                        // FIND_BIGGEST_OBJECT usually returns at most one face; the loop still
                        // keeps the candidate with the most neighbour hits, and the first one wins
                        // a tie.
                        Rectangle maxRect = new Rectangle();
                        for (int i = 0; i < facesDetected.Length; i++)
                        {
                            if (facesDetected[i].neighbors > maxFace)
                            {
                                maxRect = facesDetected[i].rect;
                                maxFace = facesDetected[i].neighbors;
                            }
                        }
                        
                        //xac dinh vung nhan dang cua mat, mieng
                        faceRect = maxRect;
                        leftEyeRect = new Rectangle(0, 0, 1, 1);
                        rightEyeRect = new Rectangle(0, 0, 1, 1);
                        
                        result = 0;
                        // Limiting the gray image to the face makes the eye searches look only
                        // inside the face, but their rectangles come back relative to this ROI.
                        gray.ROI = maxRect;

                        //DetectHaarCascade() quet nguoi khuon mat nay
                        bool hasLeftEye = false;
                        //tren khuon mat nay, xac định chính xác mắt trái
                        MCvAvgComp[] leftEyesDetected = leftEye.Detect(gray, 1.10, eyeMinNeighbors, HAAR_DETECTION_TYPE.DO_CANNY_PRUNING, new Size(20, 20));

                        // No hit leaves the 1×1 placeholder in place and hasLeftEye false.
                        if (leftEyesDetected.Length == 0)
                        {
                        }
                        else if (leftEyesDetected.Length == 1)
                        {
                            // Adds the face offset to turn the ROI-relative eye rectangle back
                            // into whole-image coordinates; for example, an eye at (30,40) in a
                            // face at (200,100) becomes (230,140).
                            leftEyeRect = new Rectangle(leftEyesDetected[0].rect.Left + faceRect.Left, leftEyesDetected[0].rect.Top + faceRect.Top, leftEyesDetected[0].rect.Width, leftEyesDetected[0].rect.Height);
                            hasLeftEye = true;
                        }
                        else if (leftEyesDetected.Length > 1) //them chuc nang phat hien mat nao (max & min)
                        {
                            //tim mat co toa do x be (la mat phai vi ve thang hang, mat phai o ben phai anh chan dung)
                            Rectangle firstLeftEyeRect = leftEyesDetected[0].rect;
                            // With several hits, the left-eye search keeps the one with the
                            // smallest Left; earlier hits win ties.
                            for (int i = 1; i < leftEyesDetected.Length; i++)
                            {
                                if (leftEyesDetected[i].rect.Left < firstLeftEyeRect.Left)
                                {
                                    firstLeftEyeRect = leftEyesDetected[i].rect;
                                }
                            }
                            leftEyeRect = new Rectangle(firstLeftEyeRect.Left + faceRect.Left, firstLeftEyeRect.Top + faceRect.Top, firstLeftEyeRect.Width, firstLeftEyeRect.Height);
                            hasLeftEye = true;
                        }
                        
                        bool hasRightEye = false;
                        //tren khuon mat nay, xac dinh chinh xac mat phai
                        MCvAvgComp[] rightEyesDetected = rightEye.Detect(gray, 1.10, eyeMinNeighbors, HAAR_DETECTION_TYPE.DO_CANNY_PRUNING, new Size(20, 20));
                        
                        if (rightEyesDetected.Length == 0)
                        {
                        }
                        else if (rightEyesDetected.Length == 1)
                        {
                            rightEyeRect = new Rectangle(rightEyesDetected[0].rect.Left + faceRect.Left, rightEyesDetected[0].rect.Top + faceRect.Top, rightEyesDetected[0].rect.Width, rightEyesDetected[0].rect.Height);
                            hasRightEye = true;
                        }
                        else if (rightEyesDetected.Length > 1) //them chuc nang phat hien mat nao (max & min)
                        {
                            //tim mat co toa do x lon (la mat trai, vi ve thang hang, mat trai 0 ben trai anh chan dung)
                            Rectangle firstRightEyeRect = rightEyesDetected[0].rect;
                            // The right-eye search does the reverse and keeps the hit with the
                            // largest Left.
                            for (int i = 1; i < rightEyesDetected.Length; i++)
                            {
                                if (rightEyesDetected[i].rect.Left > firstRightEyeRect.Left)
                                {
                                    firstRightEyeRect = rightEyesDetected[i].rect;
                                }
                            }
                            rightEyeRect = new Rectangle(firstRightEyeRect.Left + faceRect.Left, firstRightEyeRect.Top + faceRect.Top, firstRightEyeRect.Width, firstRightEyeRect.Height);
                            hasRightEye = true;
                        }
                        
                        // Exactly one eye gives 1 and no eyes gives 0; the three branches cover
                        // every combination.
                        if (hasLeftEye && hasRightEye)
                        {
                            result = 2; //nhan dang duoc ca mat
                        }
                        else if (!hasLeftEye && hasRightEye || hasLeftEye && !hasRightEye)
                        {
                            result = 1; //nhan dang duoc 1 mat
                        }
                        else if (!hasLeftEye && !hasRightEye)
                        {
                            result = 0; //ko nhan dang duoc mat nao
                        }
                        
                        //bo che do load Roi hinh gray
                        gray.ROI = Rectangle.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is shown and -2 returned; nothing is rethrown.
                MessageBox.Show("EmguDetection: " + ex.Message, "Lỗi nhận dạng khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Callers treat any negative code as "no face found".
                result = -2;
            }
            return result;
        }

        //Chon mot ảnh chân dung trong máy (hiệu chỉnh)
        private void btnCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing this flag lets the crop of the new file trigger the background-colour
                // check again.
                canhBaoPhongNen = false;
                trackBarBrightness.Value = 0;
                trackBarContrast.Value = 0;
                trackBarGamma.Value = 25;

                // Sliders go back to neutral first (0, 0, gamma 25 = 1.0), so the new image is
                // never shown with leftover adjustments.
                OpenFileDialog openImg = new OpenFileDialog();
                openImg.Multiselect = false;
                openImg.Filter = "Image file | *.bmp; *.jpg; *.png; *.gif; *.tiff";

                if (openImg.ShowDialog() == DialogResult.OK)
                {
                    picName = openImg.FileName;
                    
                    // The decoded image is used as is; its pixel format carries through to every
                    // Clone that follows.
                    captureImage = Image.FromFile(picName);

                    // Both fields then point to the same image object; Reset goes back to this
                    // reference after adjustments.
                    originImage = captureImage;
                    pnMainTakePicture.Image = captureImage;
                    gbTangCuongCL.Enabled = true;

                    //tinh ty le zoom cua anh trong main
                    float ratioW = (float)((float)captureImage.Size.Width / (float)pnMainTakePicture.Size.Width);
                    float ratioH = (float)((float)captureImage.Size.Height / (float)pnMainTakePicture.Size.Height);
                    // Zoom mode fits the image by whichever side overflows more. For example,
                    // 1600×1200 in a 386×326 panel gives ratios 4.145 and 3.681, so zoomRatio =
                    // 4.145.
                    zoomRatio = (ratioW > ratioH) ? ratioW : ratioH;
                    // Continuing the example, the image shows as 386×289, so shiftRight = 0 and
                    // shiftDown = (326 − 289.5)/2 = 18.
                    shiftRight = (int)((pnMainTakePicture.Width - captureImage.Width / zoomRatio) /2);
                    shiftDown = (int)((pnMainTakePicture.Height - captureImage.Height / zoomRatio) /2);

                    // Both branches interpret the detector's return code the same way: 2 crops on
                    // the eyes, 0 or 1 crops on the face, and a negative value only shows a
                    // message.
                    if (EmguVer == 341)
                    {
                        EmguCV.FaceRecognition.FaceRecognitionW7 file = new EmguCV.FaceRecognition.FaceRecognitionW7();
                        
                        // This detector reads the file from disk, so its rectangles are in the
                        // original file's pixels.
                        int result = file.EmguDetection(picName, ref faceDect, ref leftEyeDect, ref rightEyeDect);
                        if (result == 2) //khuon mat nhan dang duoc 2 mat
                        {
                            cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                        }
                        else if (result >= 0) //nhan dang duoc khuon mat
                        {
                            cutAnhDuaVaoKhuonMat(faceDect);
                        }
                        else //Ko nhan dang duoc khuon mat
                        {
                            MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Drawing into a new bitmap with the source's DPI gives a 1:1 pixel copy;
                        // if the DPI differed, DrawImage would scale it.
                        Bitmap cloneBmp1 = new Bitmap(captureImage.Width, captureImage.Height);
                        cloneBmp1.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);
                        Graphics grSource1 = Graphics.FromImage(cloneBmp1);
                        grSource1.DrawImage(captureImage, 0, 0);
                        
                        
                        // The XP detector works on this copy, so the rectangles are in
                        // captureImage's pixels.
                        int result = EmguCV.FaceRecognition.FaceRecognitionXP.EmguDetection(cloneBmp1, ref faceDect, ref leftEyeDect, ref rightEyeDect);
                        if (result == 2) //khuon mat nhan dang duoc 2 mat
                        {
                            cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                        }
                        else if (result >= 0) //nhan dang duoc khuon mat
                        {
                            cutAnhDuaVaoKhuonMat(faceDect);
                        }
                        else //Ko nhan dang duoc khuon mat
                        {
                            MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Phiên bản OpenCV = "+EmguVer.ToString()+". Chi tiết lỗi: " + ex.ToString(), "btnCapture_Click", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Nhan dang khuon mat, mat va cat anh dua vao khuon mat hay mat tu dong
        private void nhanDangVaCatAnh()
        {
            // Detection runs on a fixed 800×600 copy; detectZoom then scales the results back up
            // to source pixels.
            Size standSize = new Size(800, 600);
            //resize anh de thuan tien cho nhan dang & cat anh
            resizeImage = ImageProcess.ResizeImage(captureImage, new Size(standSize.Width, standSize.Height));
            //tinh ti le zoom cua anh nhan dang so voi anh that
            float ratioBWdetect = (float)((float)captureImage.Size.Width / (float)standSize.Width);
            // For example, a 1600×1200 source gives ratios 2.0 and 2.0, so detectZoom = 2 and a
            // detected x of 300 maps to 600 in the source.
            float ratioBHdetect = (float)((float)captureImage.Size.Height / (float)standSize.Height);
            //xac dinh ty le zoom giua anh 100% & anh hien thi tren form
            detectZoom = (ratioBWdetect > ratioBHdetect) ? ratioBWdetect : ratioBHdetect;

            //tinh ity le zoom giua anh tren form & anh that
            float ratioBW = (float)((float)resizeImage.Size.Width / (float)pnMainTakePicture.Size.Width);
            float ratioBH = (float)((float)resizeImage.Size.Height / (float)pnMainTakePicture.Size.Height);
            //xac dinh ty le zoom giua anh 800x600 & anh hien thi tren form
            viewZoom = (ratioBW > ratioBH) ? ratioBW : ratioBH;

            //tinh ty le zoom cua anh goc tren form
            float ratioW = (float)((float)captureImage.Size.Width / (float)pnMainTakePicture.Size.Width);
            float ratioH = (float)((float)captureImage.Size.Height / (float)pnMainTakePicture.Size.Height);
            zoomRatio = (ratioW > ratioH) ? ratioW : ratioH;
            shiftRight = (int)((pnMainTakePicture.Width - captureImage.Width / zoomRatio) / 2);
            shiftDown = (int)((pnMainTakePicture.Height - captureImage.Height / zoomRatio) / 2);

            //convert anh chien nhan dang thanh EMGU image
            dectImage = new Image<Bgr, byte>(resizeImage);
            //ham nhan dang khuon mat, mat
            int result = EmguDetection(dectImage, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            //Ko nhan dang duoc khuon mat
            if (result < 0)
            {
                // Any negative code, whether no face or an exception, clears the form through
                // ReImport.
                MessageBox.Show("Ảnh chân dung không đạt chất lượng (không nhận dạng được khuôn mặt).\rĐề nghị chọn ảnh khác", "Chất lượng ảnh kém", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ReImport();
            }
            else if (result == 0 || result == 1) //ko nhan dang duoc mat
            {
                MessageBox.Show("Ảnh chân dung không đạt chất lượng (không nhận dạng được mắt).\rĐề nghị chọn ảnh khác", "Chất lượng ảnh kém", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ReImport();
            }
            else
            {
                // A crop is made only when both eyes were found and the eye line is within the
                // tilt limit; a failed tilt check has already shown its own message.
                if (kiemTraDoNghieng(leftEyeDect, rightEyeDect))
                {
                    cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                }
            }


        }

        //enable nguoi dung chon file moi
        private void ReImport()
        {
            // Returns the form to its just-opened state: only file selection stays usable, and
            // both image boxes show the white placeholder.
            btnCapture.Enabled = true; //cho nguoi dung chon file

            cmdCatAnh.Enabled = false;
            cmdSave.Enabled = false;

            // The placeholder, not null, so the panel and portrait box always have an image to
            // draw.
            pnMainTakePicture.Image = PortraitFake;
            pibPortrait.Image = PortraitFake;

            gbTangCuongCL.Enabled = false;

            pnMainTakePicture.EyeDetected = false;
            pnMainTakePicture.FaceDetected = false;
        }

        //Cat anh chan dung hien thi theo kich thuoc chuan
        private void cutAnhDuaVaoKhuonMat(Rectangle faceRect)
        {
            try
            {
                if (captureImage != null)
                {
                    // Widens the crop to 1.8 face widths and sets the height from the configured
                    // ratio. For example, a face at (300,200,200,200) with 30×40 gives 360×480.
                    int cropWidth = (int)(faceRect.Width*1.8);
                    int cropHight = (int)(cropWidth) * imgHightSetting / imgWidthSetting;
                    
                    // Moves left by 0.4 face widths, which centres the crop on the face: 300 − 80
                    // = 220, and 220 + 180 = 400 = face centre. Half a face height of headroom
                    // gives top = 100.
                    int cropLeft = (int)(faceRect.Left - faceRect.Width / 2.5);
                    int cropTop = (int)(faceRect.Top - faceRect.Height / 2);
                    
                    // Converts detection-space values to source pixels; with detectZoom at 1.0
                    // they pass through unchanged.
                    cropWidth = (int)(cropWidth * detectZoom);
                    cropHight = (int)(cropHight * detectZoom);
                    cropLeft = (int)(cropLeft * detectZoom);
                    cropTop = (int)(cropTop * detectZoom);
                    
                    // cropArea is in source pixels. The panel frame below divides by zoomRatio and
                    // adds the letterbox shift to place the same region on screen, the inverse of
                    // cutAnh's mapping.
                    cropArea = new Rectangle(cropLeft, cropTop, cropWidth, cropHight);

                    //convert tren anh main di chuyen
                    pnMainTakePicture.BaseLeft = (int)(cropLeft / zoomRatio + shiftRight);
                    pnMainTakePicture.BaseTop = (int)(cropTop / zoomRatio + shiftDown);
                    pnMainTakePicture.BaseWidth = (int)(cropWidth / zoomRatio);
                    pnMainTakePicture.BaseHeight = (int)(cropHight / zoomRatio);
                    pnMainTakePicture.FaceDetected = true;

                    // On any failure checkAnhCut has already explained the problem, and ReImport
                    // clears the form.
                    if (checkAnhCut(cropArea))
                    {
                        //Catwnh tu dong
                        if (catAnhTuDong)
                        {
                            // Bitmap.Clone needs cropArea fully inside the image, which
                            // checkAnhCut has just confirmed.
                            cropImage = ((System.Drawing.Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);

                            pibPortrait.Image = cropImage;
                            cmdCatAnh.Enabled = false;

                            cmdSave.Enabled = true;

                            // Background colour is checked on the first crop of each file only;
                            // later re-crops skip it.
                            if (!canhBaoPhongNen)
                            {
                                DetectBackground.checkBackgroundColor(cropImage);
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
                        ReImport();
                    }
                }
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Cắt ảnh dựa vào khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Cat anh chan dung dua vao 2 mat hien thi
        private void cutAnhDuaVao2Mat(Rectangle lEye, Rectangle rEye)
        {
            try
            {
                if (captureImage != null)
                {
                    // Eye centres, using integer halves of the rectangle sizes.
                    int mX1 = lEye.Left + lEye.Width/2;
                    int mY1 = lEye.Top + lEye.Height/2;
                    int mX2 = rEye.Left + rEye.Width / 2;
                    int mY2 = rEye.Top + rEye.Height / 2;
                    
                    // The crop is five inter-eye distances wide; the width is positive only when
                    // rEye's centre lies to the right of lEye's.
                    int cropWidth = (mX2 - mX1) * 5;
                    int cropHight = cropWidth * imgHightSetting / imgWidthSetting;
                    // Placing the left eye 2/5 across puts the right eye 3/5 across, so the eye
                    // pair is centred. For example, centres at x 420 and 520 give width 500,
                    // height 500·40/30 = 666, left 220 and top 320 − 266 = 54.
                    int cropLeft = mX1 - cropWidth*2/5;
                    int cropTop = mY1 - cropHight*2/5;

                    // Same detection-to-source scaling as the face-based crop.
                    cropWidth = (int)(cropWidth * detectZoom);
                    cropHight = (int)(cropHight * detectZoom);
                    cropLeft = (int)(cropLeft * detectZoom);
                    cropTop = (int)(cropTop * detectZoom);

                    cropArea = new Rectangle(cropLeft, cropTop, cropWidth, cropHight);

                    //convert tren anh main di chuyen
                    pnMainTakePicture.BaseLeft = (int)(cropLeft / zoomRatio + shiftRight);
                    pnMainTakePicture.BaseTop = (int)(cropTop / zoomRatio + shiftDown);
                    pnMainTakePicture.BaseWidth = (int)(cropWidth / zoomRatio);
                    pnMainTakePicture.BaseHeight = (int)(cropHight / zoomRatio);
                    // Marks the panel as holding a detected frame; ReImport clears this flag
                    // again.
                    pnMainTakePicture.FaceDetected = true;

                    // The same validation and auto/manual split as cutAnhDuaVaoKhuonMat, so both
                    // crop paths behave the same from here on.
                    if (checkAnhCut(cropArea))
                    {
                        //Catwnh tu dong
                        if (catAnhTuDong)
                        {
                            // Cut from captureImage, so any adjustments accepted with Done are
                            // part of the crop.
                            cropImage = ((System.Drawing.Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);

                            pibPortrait.Image = cropImage;
                            cmdCatAnh.Enabled = false;

                            cmdSave.Enabled = true;

                            if (!canhBaoPhongNen)
                            {
                                DetectBackground.checkBackgroundColor(cropImage);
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
                        ReImport();
                    }
                }
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Cắt ảnh dựa vào khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Cat anh chan dung hien thi theo kich thuoc chuan
        private void CatAnhChanDung(Bitmap bmp_anhCD)
        {
            int cropWidth = bmp_anhCD.Width * 5 / 6;
            int cropHight = cropWidth * 30 / 25;
            int cropLeft = bmp_anhCD.Width / 12;
            int cropTop = bmp_anhCD.Height / 16; 

            Bitmap result = bmp_anhCD.Clone(new Rectangle(cropLeft, cropTop, cropWidth, cropHight), bmp_anhCD.PixelFormat);

            string pathTemp = "C:\\anh_cat.bmp";
            result.Save(pathTemp, System.Drawing.Imaging.ImageFormat.Bmp);
        }

        //Kiem tra do nghieng cua anh
        private bool kiemTraDoNghieng(Rectangle leftEyeRect, Rectangle rightEyeRect)
        {
            // Returns false, after showing a message, when the eye line is tilted too far or the
            // angle cannot be computed. It returns true with no check when no image is loaded.
            try
            {
                if (captureImage != null)
                {
                    // Uses the rectangle centres, the same points cutAnhDuaVao2Mat crops around.
                    int leftEyeX = leftEyeRect.Width / 2 + leftEyeRect.Left;
                    int leftEyeY = leftEyeRect.Height / 2 + leftEyeRect.Top;
                    int rightEyeX = rightEyeRect.Width / 2 + rightEyeRect.Left;
                    int rightEyeY = rightEyeRect.Height / 2 + rightEyeRect.Top;

                    // Rounded to whole degrees before comparing: 5.4° passes a limit of 5, while
                    // 5.6° rounds to 6 and fails.
                    double angleFirst = Math.Round(doNghiengDau(new System.Drawing.Point(leftEyeX, leftEyeY), new System.Drawing.Point(rightEyeX, rightEyeY)));
                    if (angleFirst > doNghiengToiDa)
                    {
                        // A lower left eye (larger Y, since Y grows downward) gives the right-tilt
                        // message; otherwise the left-tilt message is shown.
                        if (leftEyeY > rightEyeY)
                        {
                            MessageBox.Show("Ảnh chân dung nghiêng sang phải quá mức cho phép (nghiêng " + angleFirst.ToString() + " độ). \rĐề nghị chọn ảnh khác.",
                                               "Ảnh không đạt chất lượng", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Ảnh chân dung nghiêng sang trái quá mức cho phép (nghiêng " + angleFirst.ToString() + " độ). \rĐề nghị chọn ảnh khác.",
                                               "Sai vị trí ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Kiểm tra độ nghiêng của ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Also covers eye centres with the same X, where doNghiengDau's decimal division
                // throws.
                return false;
            }
            return true;
        }

        //Kiem tra anh cat
        private bool checkAnhCut(Rectangle cutArea)
        {
            // Checks run in a fixed order and only the first failure is reported. Every failure
            // sets chatLuongAnhCD to 0, and only a full pass sets it to 1.
            int cropLeft = cutArea.X;
            int cropTop = cutArea.Y;
            int cutArea_right = cutArea.X + cutArea.Width;
            int cutArea_bottom = cutArea.Y + cutArea.Height;
            int cutArea_width = cutArea.Width;
            int cutArea_hight = cutArea.Height;

            // A crop at least as large as the image, or one that overflows both sides of an axis,
            // is reported as "too close" before any one-sided check runs.
            if (cutArea_width >= captureImage.Width || cutArea_hight >= captureImage.Height || ((cropLeft < 0 && cutArea_right > captureImage.Width) || (cropTop < 0 && cutArea_bottom > captureImage.Height)))
            {
                chatLuongAnhCD = 0;
                MessageBox.Show("Ảnh chụp quá gần. Đề nghị chọn ảnh khác.",
                                   "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The four one-sided checks report which edge the crop crosses: left, right, top, then
            // bottom.
            if (cropLeft < 0)
            {
                chatLuongAnhCD = 0;
                MessageBox.Show("Ảnh chụp lệch sang trái. Đề nghị chọn ảnh khác.",
                                   "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (cutArea_right > captureImage.Width)
            {
                chatLuongAnhCD = 0;
                MessageBox.Show("Ảnh chụp lệch sang phải. Đề nghị chọn ảnh khác.",
                                   "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (cropTop < 0)
            {
                chatLuongAnhCD = 0;
                MessageBox.Show("Ảnh chụp quá cao. Đề nghị chọn ảnh khác.",
                                    "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (cutArea_bottom > captureImage.Height)
            {
                chatLuongAnhCD = 0;
                MessageBox.Show("Ảnh chụp quá thấp. Đề nghị chọn ảnh khác.",
                                   "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Even a crop that fits is rejected if it is smaller than the pixel size the save step
            // resizes to (354×472 with the defaults), so a save never has to upscale.
            if (cutArea_hight < imgHight || cutArea_width < imgWidth)
            {
                chatLuongAnhCD = 0;
                MessageBox.Show("Kích thước ảnh chân dung không đạt yêu cầu (ảnh quá nhỏ). Đề nghị chọn ảnh khác.",
                                   "Sai kích thước ảnh chân dung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // This quality flag is what cmdSave_Click stores; cutAnh does not change it, so a
            // manual re-crop keeps the last value checkAnhCut set.
            chatLuongAnhCD = 1;
            return true;
        }

        //Luu anh vao XML
        private bool luuAnh()
        {
            try
            {
                byte[] data = COMMON.FreeImageLib.BitmapToJp2(cropImage);

                Bitmap resizeCopy = ImageProcess.ResizeImage(cropImage, new Size(imgWidth, imgHight));
                jp2Data = COMMON.FreeImageLib.BitmapToJp2(resizeCopy);

                PM2AndPM4Entity PM2AndPM4 = new PM2AndPM4Entity();
                PM2AndPM4.AnhChanDung = Convert.ToBase64String(jp2Data);
                PM2AndPM4.ChatLuongAnh = chatLuongAnhCD.ToString();
                PM2AndPM4.NgayThuNhanAnh = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                PM2AndPM4.NguoiThuNhanAnh = strUserLogin;
                PM2AndPM4DAL.UpdateXMLPM2AndPM4(xmlInputFileName, PM2AndPM4);
                string path = Path.Combine(xmlOutputDirectory, Path.GetFileName(xmlInputFileName));
                if (File.Exists(path)) File.Delete(path);
                File.Move(xmlInputFileName, path);

                pibPortrait.Image = PortraitFake;
                pnMainTakePicture.Image = PortraitFake;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        //do nghieng cua duong thang
        private double doNghiengDau(Point leftEye, Point rightEye)
        {
            // Uses absolute differences, so the result is between 0 and 90 degrees whichever eye
            // is higher; the sign is judged separately by the caller.
            decimal chenh_lechY = Math.Abs(rightEye.Y - leftEye.Y);
            decimal chenh_lechX = Math.Abs(rightEye.X - leftEye.X);
            // For example, dy = 10 and dx = 100 give atan(0.1) = 5.71°, which rounds to 6 in the
            // caller. A dx of 0 makes the decimal division throw.
            double tangTheta = (double)(double)(chenh_lechY / chenh_lechX);
            double arctanTheta = Math.Atan(tangTheta);
            return (arctanTheta * 180 / Math.PI);
        }

        //PM2.0 Live - Tu dong cat anh
        private void cmdCatAnh_Click(object sender, EventArgs e)
        {
            // A manual crop from the current panel selection, used when automatic cutting is off.
            cutAnh();
        }

        //Ghi nho cac thao tac choi PM2.0
        private void pnMainTakePicture_SelectionChanged(object sender, EventArgs e)
        {
            // In automatic mode every move or resize of the frame re-cuts the portrait at once.
            if (catAnhTuDong)
            {
                cutAnh();
            }
        }

        private void cutAnh()
        {
            try
            {
                if (captureImage != null)
                {
                    // First clamps the frame to the panel and writes the clamped values back, so
                    // the visible frame also snaps inside the panel.
                    if (pnMainTakePicture.BaseLeft < 0)
                    {
                        pnMainTakePicture.BaseLeft = 0;
                    }
                    if (pnMainTakePicture.BaseTop < 0)
                    {
                        pnMainTakePicture.BaseTop = 0;
                    }
                    // Width and height shrink rather than the frame moving, so the top-left corner
                    // stays where the operator put it.
                    if (pnMainTakePicture.BaseLeft + pnMainTakePicture.BaseWidth > pnMainTakePicture.Width)
                    {
                        pnMainTakePicture.BaseWidth = pnMainTakePicture.Width - pnMainTakePicture.BaseLeft;
                    }
                    if (pnMainTakePicture.BaseTop + pnMainTakePicture.BaseHeight > pnMainTakePicture.Height)
                    {
                        pnMainTakePicture.BaseHeight = pnMainTakePicture.Height - pnMainTakePicture.BaseTop;
                    }
                    // Panel-to-source mapping: remove the letterbox shift, then scale by
                    // zoomRatio. For example, BaseTop 50 with shiftDown 18 and zoom 4.145 gives
                    // source row 133.
                    int cropLeft = Convert.ToInt32((pnMainTakePicture.BaseLeft - shiftRight) * zoomRatio);
                    int cropTop = Convert.ToInt32((pnMainTakePicture.BaseTop - shiftDown) * zoomRatio);
                    int cropWidth = Convert.ToInt32(pnMainTakePicture.BaseWidth * zoomRatio);
                    int cropHight = Convert.ToInt32(pnMainTakePicture.BaseHeight * zoomRatio);
                    // The panel can include letterbox bars outside the image, so a second clamp
                    // against the image trims any part of the frame that lies in those bars.
                    if (cropLeft < 0)
                    {
                        cropWidth += cropLeft;
                        cropLeft = 0;
                    }
                    if (cropTop < 0)
                    {
                        cropHight += cropTop;
                        cropTop = 0;
                    }
                    // Keeps the rectangle inside the image so Clone does not throw.
                    if (cropLeft + cropWidth > captureImage.Width)
                    {
                        cropWidth = captureImage.Width - cropLeft;
                    }
                    if (cropTop + cropHight > captureImage.Height)
                    {
                        cropHight = captureImage.Height - cropTop;
                    }
                    // A frame lying entirely in a letterbox bar leaves nothing to cut; the
                    // previous crop is kept.
                    if (cropWidth <= 0 || cropHight <= 0)
                    {
                        return;
                    }
                    cropArea = new Rectangle(cropLeft, cropTop, cropWidth, cropHight);
                    // Unlike the detection paths, this crop is not passed through checkAnhCut, so
                    // it can be smaller than imgWidth×imgHight.
                    cropImage = ((System.Drawing.Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);
                    
                    pibPortrait.Image = cropImage;

                    // Shares the once-per-file background check with the detection-based crops.
                    if (!canhBaoPhongNen)
                    {
                        DetectBackground.checkBackgroundColor(cropImage);
                        canhBaoPhongNen = true;
                    }
                    // Save becomes available after any successful manual or automatic cut.
                    cmdSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("cutAnh: " + ex.Message, "Lỗi cắt ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        //Luu anh
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                //Hồ sơ
                if (maDK == "")
                {
                    MessageBox.Show("Không có hồ sơ nào được lựa chọn để thu nhận ảnh chân dung.", "Thiếu thông tin hồ sơ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // Nothing happens while no crop exists.
                if (cropImage != null)
                {
                    // Every stored portrait has the same pixel size, taken from the configured
                    // millimetres and DPI.
                    Bitmap resizeCopy = ImageProcess.ResizeImage(cropImage, new Size(imgWidth, imgHight));
                    jp2Data = COMMON.FreeImageLib.BitmapToJp2(resizeCopy);

                    // LuuAnhChanDung fills strMsg, which is shown whether the save succeeds or
                    // fails.
                    string strMsg = "";
                    //Save vào sql       
                    bool result = LORMETEC.GPLX.DAL.Common.AnhChanDungBO.LuuAnhChanDung(
                                    maDK,
                                    maHS,
                                    jp2Data,
                                    chatLuongAnhCD,
                                    strUserLogin,
                                    DateTime.Now,
                                    ref strMsg
                                    );
                    // The form closes after either message, whatever the result.
                    if(result) 
                        MessageBox.Show(strMsg, "Lưu ảnh", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    else
                        MessageBox.Show(strMsg, "Lỗi lưu ảnh", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    this.Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Adjust Color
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

        private void adjColor()
        {
            // Slider values are scaled before the call: brightness and contrast −25…25 become
            // −100…100, and gamma 1…49 becomes 0.04…1.96, with 25 giving 1.0. The adjustment
            // always starts from captureImage, so slider moves do not stack until Done is pressed.
            if (captureImage != null) pnMainTakePicture.Image = ImageProcess.adjColors((Bitmap)captureImage, trackBarBrightness.Value * 4, trackBarContrast.Value * 4, trackBarGamma.Value / 25.0);
        }

        //reset adjust color
        private void cmdReset_Click(object sender, EventArgs e)
        {
            // Puts the sliders back to neutral, then goes back to the image as loaded from the
            // file.
            trackBarBrightness.Value = 0;
            trackBarContrast.Value = 0;
            trackBarGamma.Value = 25;

            // Undoes any adjustments accepted with Done, because originImage still holds the
            // loaded image.
            captureImage = originImage;
            pnMainTakePicture.Image = captureImage;
            // Same 1:1 copy-and-detect sequence as the non-341 path in btnCapture_Click, so the
            // frame and crop are rebuilt from the unadjusted image.
            Bitmap cloneBmp1 = new Bitmap(captureImage.Width, captureImage.Height);
            cloneBmp1.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);
            Graphics grSource1 = Graphics.FromImage(cloneBmp1);
            grSource1.DrawImage(captureImage, 0, 0);

            // This always uses the XP detector, whatever EmguVer says.
            int result = EmguCV.FaceRecognition.FaceRecognitionXP.EmguDetection(cloneBmp1, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            if (result == 2) //khuon mat nhan dang duoc 2 mat
            {
                cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
            }
            else if (result >= 0) //nhan dang duoc khuon mat
            {
                cutAnhDuaVaoKhuonMat(faceDect);
            }
            else //Ko nhan dang duoc khuon mat
            {
                MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //dong y voi thay doi anh
        private void cmdDone_Click(object sender, EventArgs e)
        {
            // Makes the adjusted panel image the new working image, so later crops, and further
            // adjustments, start from it.
            captureImage = pnMainTakePicture.Image;

            // The adjusted image is copied 1:1 and detected again, so the frame and crop follow
            // the accepted adjustments.
            Bitmap cloneBmp1 = new Bitmap(captureImage.Width, captureImage.Height);
            cloneBmp1.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);
            Graphics grSource1 = Graphics.FromImage(cloneBmp1);
            grSource1.DrawImage(captureImage, 0, 0);

            // Same result handling as file selection: eyes, then face, then a message.
            int result = EmguCV.FaceRecognition.FaceRecognitionXP.EmguDetection(cloneBmp1, ref faceDect, ref leftEyeDect, ref rightEyeDect);
            if (result == 2) //khuon mat nhan dang duoc 2 mat
            {
                cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
            }
            else if (result >= 0) //nhan dang duoc khuon mat
            {
                cutAnhDuaVaoKhuonMat(faceDect);
            }
            else //Ko nhan dang duoc khuon mat
            {
                MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //exit
        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
