/*
 * Takes a portrait for a registration record with a Canon camera through the EDSDK wrapper, crops
 * it to the configured print size and stores it as JPEG 2000. Live-view frames are painted onto
 * the main preview panel. Capturing stops live view, and the camera's DirItemCreated object event
 * delivers the photo: it is written to disk, shown in the panel and passed to EmguCV face
 * detection. The detection result picks an eye-based or face-based crop rectangle in capture
 * pixels, which checkAnhCut must accept before the crop is cloned into the portrait box; moving
 * the selection box maps back the other way through zoomRatio and the letterbox shifts. Saving
 * resizes the crop to imgWidth × imgHight, converts it and hands it to AnhChanDungBO with the
 * quality flag from the last check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CANON.EDSDK;
using NORLELIO.GPLX.Controls;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;
using EmguCV.FaceRecognition;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CaptureImage
{
    /// <summary>
    /// Camera callbacks and UI handlers share capture state through these fields, so the order of
    /// capture, crop and save matters: cropImage, zoomRatio and the shifts are only meaningful
    /// after a photo has arrived through the object event.
    /// </summary>
    public class frmThuNhanTrucTiepEOS : Form
    {
        Image fakeImage;
        /// <summary>
        /// A 1×1 white bitmap built in Load and shown in the portrait box after a retake, so the
        /// Image property returns it instead of the previous crop.
        /// </summary>
        Bitmap PortraitFake;
        /// <summary>
        /// captureImage is the full-resolution photo that all crop arithmetic works in; the camera
        /// event sets it, and cmdDone_Click and cmdReset_Click replace it.
        /// </summary>
        private Image captureImage, originImage;
        private Bitmap resizeImage;
        /// <summary>
        /// The last crop that was cut; cmdSave_Click does nothing while this is null.
        /// </summary>
        private Bitmap cropImage;
        private Rectangle cropArea;
        string CaptureFile = "newimage.bmp";
        private string picName = "", oldPicName = "";
        /// <summary>
        /// Target portrait size in pixels, computed in Load from millimetres and dpi; checkAnhCut
        /// also rejects any crop smaller than this.
        /// </summary>
        private int imgWidth, imgHight;
        string captureImagePath = "", maDK = "", maHS = "", duongDanAnh = "", hoTen = "", ngaySinh = "", xmlInputFileName = "";

        private byte[] jp2Data;
        private CANON.EDSDK.SDKHandler CameraHandler;
        private List<int> AvList;
        private List<int> TvList;
        private List<int> ISOList;
        private List<Camera> CamList;
        Image Evf_Bmp;
        int LVBw;
        int LVBh;
        int w;
        int h;
        float LVBratio, LVration;
        int ErrCount;
        double doNghiengToiDa = 5;          // độ nghiêng tối đa cho phép của phép chụp ảnh (khoảng 5o)
        /// <summary>
        /// When true, a crop is cut as soon as a face is found or the selection box moves; when
        /// false the user has to press cmdCatAnh.
        /// </summary>
        bool catAnhTuDong = true;
        Pen myPen = new Pen(Color.Red, 2);
        Rectangle faceDect, leftEyeDect, rightEyeDect;
        /// <summary>
        /// Set to 1 only when checkAnhCut accepts a rectangle and to 0 on every rejection; the
        /// value is stored with the saved portrait.
        /// </summary>
        int chatLuongAnhCD = 0;

        /// <summary>
        /// zoomRatio is capture pixels per preview pixel, and shiftRight/shiftDown are the
        /// letterbox margins of the zoomed image inside the preview panel; both crop paths need all
        /// three to convert between the two coordinate systems.
        /// </summary>
        float viewZoom = 1f, detectZoom = 1f, zoomRatio = 1f;
        int shiftRight = 0, shiftDown = 0;
        int imgWidthSetting = 30, imgHightSetting = 40, imgResolutionSetting = 300;

        string CameraName = "", currentCameraName = "";
        string strUserLogin = "";
        string strSizeSetting = "";
        /// <summary>
        /// Keeps the background-colour check to one run per capture; btnCapture_Click clears it
        /// before each new photo.
        /// </summary>
        bool canhBaoPhongNen = false;
        string ImagePath = "";
        /// <summary>
        /// 341 selects the detector that reads the saved file; any other value selects the one that
        /// takes a bitmap. Load overwrites it from configuration.
        /// </summary>
        int EmguVer = 341;
        private string imageFolder = "C:\\GPLX\\AnhCD";

        /// <summary>
        /// InitializeComponent has to run before RefreshCamera, which fills cboDevices, and the SDK
        /// handlers are attached before the camera list is read so that camera events are not
        /// missed.
        /// </summary>
        public frmThuNhanTrucTiepEOS(string userLogin, string MaDangKy, string DuongDanAnh, string HoTen)
        {
            try
            {
                InitializeComponent();

                maDK = MaDangKy;
                duongDanAnh = DuongDanAnh;
                // Every caller passes the dossier number (SoHS) here; the portrait is saved against it.
                maHS = DuongDanAnh;
                hoTen = HoTen;
                strUserLogin = userLogin;
                // A per-application AnhCD folder is created up front if it does not exist;
                // captured files themselves go to captureImagePath, which is set in Load.
                ImagePath = appConfig.GetCurrentPath() + "AnhCD";
                if (!Directory.Exists(ImagePath))
                {
                    Directory.CreateDirectory(ImagePath);
                }

                CameraHandler = new CANON.EDSDK.SDKHandler();
                CameraHandler.CameraAdded += new CANON.EDSDK.SDKHandler.CameraAddedHandler(SDK_CameraAdded);
                CameraHandler.LiveViewUpdated += new CANON.EDSDK.SDKHandler.StreamUpdate(SDK_LiveViewUpdated);
                CameraHandler.ProgressChanged += new CANON.EDSDK.SDKHandler.ProgressHandler(SDK_ProgressChanged);
                CameraHandler.CameraHasShutdown += new EventHandler(SDK_CameraHasShutdown);
                CameraHandler.SDKObjectEvent += new CANON.EDSDK.EDSDK.EdsObjectEventHandler(CameraHandler_SDKObjectEvent);
                // Selecting a list entry here raises cboDevices_SelectedIndexChanged, which opens
                // a session and starts live view before the form is shown.
                RefreshCamera();
            }
            catch (DllNotFoundException) { ReportError("Canon DLLs not found!", true); }
            catch (Exception ex) { ReportError(ex.Message, true); }
        }
        /// <summary>
        /// Receives EDSDK object events, possibly off the UI thread. Only DirItemCreated does real
        /// work: it pulls the captured item, saves it, shows it and runs face detection. Every
        /// other event is only logged. The method returns EDS_ERR_OK even when processing failed,
        /// because the exception is shown in a message box instead of being passed back to the SDK.
        /// </summary>
        private uint CameraHandler_SDKObjectEvent(uint inEvent, IntPtr inRef, IntPtr inContext)
        {
            try
            {
                string msg = String.Format("{0:X}", inEvent);
                switch (inEvent)
                {
                    case EDSDK.ObjectEvent_VolumeInfoChanged:
                        System.Console.WriteLine("ObjectEvent_VolumeInfoChanged"); break;
                    case EDSDK.ObjectEvent_VolumeUpdateItems:
                        System.Console.WriteLine("ObjectEvent_VolumeUpdateItems"); break;
                    case EDSDK.ObjectEvent_FolderUpdateItems:
                        System.Console.WriteLine("ObjectEvent_FolderUpdateItems"); break;
                    case EDSDK.ObjectEvent_DirItemCreated:
                        // The file is written before detection because the 341 detector reads the
                        // photo from this path; it is named after maDK, so each capture overwrites
                        // the previous one for the same record.
                        CapturedItem itm = CameraHandler.getCapturedItem(inRef);
                        if (!Directory.Exists(captureImagePath))
                            Directory.CreateDirectory(captureImagePath);

                        string fileName = captureImagePath + "\\" + maDK + ".jpg";

                        File.WriteAllBytes(fileName, itm.Image);
                        // The stream is left open on purpose, because a GDI+ image loaded from a
                        // stream needs that stream for as long as the image lives.
                        MemoryStream ms = new MemoryStream(itm.Image);
                        captureImage = Image.FromStream(ms);
                        pnMainTakePicture.Image = captureImage;

                        int capWidth = captureImage.Size.Width;
                        int capHeight = captureImage.Size.Height;

                        // The larger of the two ratios fits the whole photo inside the panel, as
                        // Zoom size mode does. For example, 4000×3000 in a 528×352 panel gives W
                        // 7.58 and H 8.52, so zoomRatio 8.52; the image is drawn 469 px wide,
                        // leaving shiftRight (528−469.3)/2 = 29 and shiftDown 0.
                        float W_Ratio = (float)capWidth / (float)(pnMainTakePicture.Size.Width);
                        float H_Ratio = (float)capHeight / (float)(pnMainTakePicture.Size.Height);

                        float Zoom_Ratio = Math.Max(W_Ratio, H_Ratio);
                        zoomRatio = Zoom_Ratio;
                        shiftRight = (int)((pnMainTakePicture.Width - (float)capWidth / zoomRatio) / 2);
                        shiftDown = (int)((pnMainTakePicture.Height - (float)capHeight / zoomRatio) / 2);
                        
                        if(EmguVer == 341)
                        { 
                            EmguCV.FaceRecognition.FaceRecognitionW7 fcrgn = new EmguCV.FaceRecognition.FaceRecognitionW7();
                            // 2. Nhận dạng khuôn mặt
                            int getFace = fcrgn.EmguDetection(fileName, ref faceDect, ref leftEyeDect, ref rightEyeDect);
                            // A detector result of 2 means both eyes were found and gives the
                            // tighter eye-based crop; any other non-negative result falls back to
                            // the face rectangle; a negative result restarts live view before the
                            // message is shown.
                            if (getFace == 2)
                                cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                            else if (getFace >= 0)
                                cutAnhDuaVaoKhuonMat(faceDect);
                            else
                            {
                                chupLai();
                                MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // The bitmap detector gets a redrawn copy that keeps the photo's dpi,
                            // rather than the image decoded from the camera stream.
                            Bitmap captureBitmap = new Bitmap(captureImage.Width, captureImage.Height);
                            captureBitmap.SetResolution(captureImage.HorizontalResolution, captureImage.VerticalResolution);
                            Graphics g = Graphics.FromImage(captureBitmap);
                            g.DrawImage(captureImage, 0, 0);
                            int getFace = EmguCV.FaceRecognition.FaceRecognitionXP.EmguDetection(captureBitmap, ref faceDect, ref leftEyeDect, ref rightEyeDect);
                            if (getFace == 2)
                                cutAnhDuaVao2Mat(leftEyeDect, rightEyeDect);
                            else if (getFace >= 0)
                                cutAnhDuaVaoKhuonMat(faceDect);
                            else
                            {
                                chupLai();
                                MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }

                        System.Console.WriteLine("Directory Item Created"); break;
                    case EDSDK.ObjectEvent_DirItemRequestTransfer:
                        System.Console.WriteLine("Directory Item Requested Transfer"); break;
                    default:
                        System.Console.WriteLine(String.Format("ObjectEventHandler: event {0}", inEvent.ToString("X"))); break;
                }
            }
            catch(Exception ex)
            {
                // Any failure in the handler, including in cropping or detection, ends up here
                // together with the detector version so that it can be diagnosed.
                MessageBox.Show("Phiên bản EmguCV = " + EmguVer.ToString() +". Chi tiết lỗi: " +ex.ToString(), "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return EDSDK.EDS_ERR_OK;
        }

        /// <summary>
        /// Reads the capture options from the system configuration table. Most keys fall back to a
        /// default when the read or the parse fails, but a non-numeric resolution throws into the
        /// outer catch and skips every step after it. It also sets the print size, the initial
        /// selection box and the form height.
        /// </summary>
        private void frmThuNhanTrucTiepEOS_Load(object sender, EventArgs e)
        {
            try
            {
                this.Dock = DockStyle.Fill;
                SystemConfigParameterBO systemConfigParameterBO = new SystemConfigParameterBO();  
                fakeImage = new Bitmap(pnMainTakePicture.Width, pnMainTakePicture.Height);
                PortraitFake = new Bitmap(1, 1);
                PortraitFake.SetPixel(0, 0, Color.White);
                string strValue = "";   // giá trị cho biến tham số
                // Captures go to a subfolder of the startup path, and any leftover files there
                // that are not locked are deleted before the first photo.
                captureImagePath = Application.StartupPath + @"\Capture Images";
                if (!Directory.Exists(captureImagePath))
                {
                    Directory.CreateDirectory(captureImagePath);
                }
                ClearTempleteFile();
                try
                {
                    // Only a value of "Y" (case and spaces ignored) enables automatic cropping; a
                    // failed read enables it as well.
                    strValue = systemConfigParameterBO.GetOneByPk("PM2_CatAnhTD");
                    if (strValue.Trim().ToUpper() == "Y")
                    { catAnhTuDong = true; }
                    else
                    { catAnhTuDong = false; }
                }
                catch
                {
                    catAnhTuDong = true;
                }
                try
                {
                    strValue = systemConfigParameterBO.GetOneByPk("PM2_DoNghiengToiDa");
                    doNghiengToiDa = Convert.ToDouble(strValue);
                }
                catch
                {
                    doNghiengToiDa = 5;
                }
                // Width and height are in millimetres and default to 30×40 when they are not
                // numeric.
                strSizeSetting = systemConfigParameterBO.GetOneByPk("PM2_ChieuRongCD");
                try
                {
                    imgWidthSetting = Convert.ToInt32(strSizeSetting);
                }
                catch
                {
                    imgWidthSetting = 30;
                }
                strSizeSetting = systemConfigParameterBO.GetOneByPk("PM2_ChieuCaoCD");
                try
                {
                    imgHightSetting = Convert.ToInt32(strSizeSetting);
                }
                catch
                {
                    imgHightSetting = 40;
                }
                strSizeSetting = systemConfigParameterBO.GetOneByPk("PM2_DoPhanGiaiCD");
                if (strSizeSetting != "")
                {
                    imgResolutionSetting = Convert.ToInt32(strSizeSetting);
                }
                else
                {
                    imgResolutionSetting = 300;
                }

                // Millimetres are converted to pixels at the configured dpi. For example, 30 mm ×
                // 300 dpi / 25.4 = 354 px and 40 mm gives 472 px. The integer product is computed
                // first and then divided as a double.
                imgWidth = (int)(imgWidthSetting * imgResolutionSetting / 25.4);
                imgHight = (int)(imgHightSetting * imgResolutionSetting / 25.4);
                pnMainTakePicture.BaseWidth = imgWidth;
                pnMainTakePicture.BaseHeight = imgHight;
                pnMainTakePicture.BaseChieuCaoChuan = imgHightSetting;
                pnMainTakePicture.BaseChieuRongChuan = imgWidthSetting;
                // The starting crop area follows the panel's selection box until a detection
                // replaces it.
                cropArea = new Rectangle(pnMainTakePicture.BaseLeft, pnMainTakePicture.BaseTop, pnMainTakePicture.BaseWidth, pnMainTakePicture.BaseHeight);
                try
                {
                    // The enhancement group is shown but disabled when the key is "Y" or cannot be
                    // read, and hidden otherwise; the form height then allows room for it or not.
                    strValue = systemConfigParameterBO.GetOneByPk("PM2_TangCuongCL");
                    if (strValue.Trim().ToUpper() == "Y")
                    {
                        gbTangCuongCL.Visible = true;
                        gbTangCuongCL.Enabled = false;
                    }
                    else
                    { gbTangCuongCL.Visible = false; }
                }
                catch
                {
                    gbTangCuongCL.Visible = true;
                    gbTangCuongCL.Enabled = false;
                }

                //xác định phiên bản Emgu để nhận dạng khuôn mặt
                string strEmguVer = systemConfigParameterBO.GetOneByPk("PM2_EmguCVVersion");
                try
                {EmguVer = Convert.ToInt32(strEmguVer); }
                catch
                {EmguVer = 341; }

                pnMainTakePicture.BaseMoveAble = true;
                pnMainTakePicture.BaseResizeAble = true;

                if (gbTangCuongCL.Visible)
                    this.Height = 600;
                else
                    this.Height = 474;
            }
            catch (Exception ex)
            {
                MessageBox.Show("uThuNhanTrucTiep_Load: " + ex.Message, "Lỗi load control", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposing the SDK handler when the form closes releases the camera session, so that
        /// another form can open it.
        /// </summary>
        private void frmThuNhanTrucTiep_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (CameraHandler != null)
                    CameraHandler.Dispose();
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        /// <summary>
        /// Writes the selected camera name and fixed "0" values for zoom, brightness and flash to
        /// the application settings as four parallel key and value entries.
        /// </summary>
        private void saveConfig()
        {
            string[] settingNames = new string[4];
            string[] setValues = new string[4];

            settingNames[0] = appConfig.Keys.PM2.TenMayAnh;
            settingNames[1] = appConfig.Keys.PM2.Zoom;
            settingNames[2] = appConfig.Keys.PM2.DoSangToi;
            settingNames[3] = appConfig.Keys.PM2.DenFlash;

            setValues[0] = cboDevices.Text;
            setValues[1] = "0";
            setValues[2] = "0";
            setValues[3] = "0";

            appConfig.setSettingValue(settingNames, setValues);
        }

        /// <summary>
        /// Reports a file as locked when an exclusive read-write open fails with an IOException.
        /// This also covers a missing file, because FileNotFoundException derives from IOException;
        /// any other exception type propagates to the caller.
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
        /// Deletes every file in the capture folder that can be opened exclusively, so files still
        /// being written or held by another process are left in place.
        /// </summary>
        private void ClearTempleteFile()
        {
            string[] fileList = Directory.GetFiles(captureImagePath);
            foreach (string filePath in fileList)
            {
                if (!IsFileLocked(filePath))
                    File.Delete(filePath);
            }
        }

        #region Event

        private void btnConnect_Click(object sender, EventArgs e)
        {
            RefreshCamera();
        }

        /// <summary>
        /// The adjustment sliders return to neutral before a new photo so that earlier settings do
        /// not carry over. The photo itself arrives later through CameraHandler_SDKObjectEvent, not
        /// from TakePhoto.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            try
            {
                btnCapture.Enabled = false;
                cmdChupLai.Enabled = true;
                canhBaoPhongNen = false;
                trackBarBrightness.Value = 0;
                trackBarContrast.Value = 0;
                trackBarGamma.Value = 25;
                CameraHandler.TakePhoto();
                CameraHandler.StopLiveView(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "btnCapture_Click", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the portrait box contents: the last crop, or the white placeholder after a
        /// retake.
        /// </summary>
        public Image Image
        {
            get { return (pibPortrait.Image); }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the record from a grid row using fixed cell positions 1, 2, 3, 4 and 6; a row with
        /// no cells clears every field. The window title names the record only when duongDanAnh is
        /// not empty.
        /// </summary>
        public void ThongTinHoSoThuNhan(DataGridViewRow hoSoThuNhan)
        {
            if (hoSoThuNhan.Cells.Count > 0)
            {
                maDK = hoSoThuNhan.Cells[1].Value.ToString();
                duongDanAnh = hoSoThuNhan.Cells[2].Value.ToString();
                hoTen = hoSoThuNhan.Cells[3].Value.ToString();
                ngaySinh = hoSoThuNhan.Cells[4].Value.ToString();
                xmlInputFileName = hoSoThuNhan.Cells[6].Value.ToString();
            }
            else
            {
                maDK = "";
                duongDanAnh = "";
                hoTen = "";
                ngaySinh = "";
                xmlInputFileName = "";
            }

            if (duongDanAnh != "")
            {
                this.Text = "Thu nhận ảnh cho hồ sơ có mã đăng ký: " + maDK + " - " + hoTen;
            }
            else
            {
                this.Text = "Thu nhận ảnh chân dung trực tiếp";
            }
        }

        /// <summary>
        /// Nothing happens without a selected record or a crop. The folder above duongDanAnh is
        /// created, the crop is resized to the configured pixel size and encoded as JPEG 2000, and
        /// the bytes are stored with the quality flag and the login. The form then closes whether
        /// the store reported success or failure; only an exception keeps it open.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(maDK))
                {
                    MessageBox.Show("Không có hồ sơ nào được lựa chọn để thu nhận ảnh chân dung.", "Thiếu thông tin hồ sơ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (cropImage != null)
                {
                    // Lưu ảnh:
                    DirectoryInfo diDuongDanAnh = Directory.GetParent(duongDanAnh);

                    if (!Directory.Exists(diDuongDanAnh.FullName))
                    {
                        Directory.CreateDirectory(diDuongDanAnh.FullName);
                    }
                    
                    // 2. Resize lại ảnh
                    Bitmap resizeImage = ImageProcess.ResizeImage(cropImage, new Size(imgWidth, imgHight));
                    // 4. Lưu ảnh bitmap thành jp2 (jp2Data)
                    jp2Data = FreeImageLib.BitmapToJp2(resizeImage);
                    // 5. Ghi vào thư mục
                    string msg = "";
                    // msg is filled by the business layer in both outcomes and shown as is.
                    if (AnhChanDungBO.LuuAnhChanDung(maDK, maHS, jp2Data, chatLuongAnhCD, strUserLogin, DateTime.Now, ref msg))
                    {
                        MessageBox.Show(msg, "Lưu ảnh", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(msg, "Lỗi lưu ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    gbTangCuongCL.Enabled = false;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Returns false and explains the direction when the angle between the eye centres, rounded
        /// to whole degrees, is above doNghiengToiDa; returns true when no photo is loaded. A left
        /// eye lower on screen (larger Y) is reported as tilting right.
        /// </summary>
        private bool kiemTraDoNghieng(Rectangle leftEyeRect, Rectangle rightEyeRect)
        {
            try
            {
                if (captureImage != null)
                {
                    int leftEyeX = (int)(leftEyeRect.Width / 2) + leftEyeRect.Left;
                    int leftEyeY = (int)(leftEyeRect.Height / 2) + leftEyeRect.Top;
                    int rightEyeX = (int)(rightEyeRect.Width / 2) + rightEyeRect.Left;
                    int rightEyeY = (int)(rightEyeRect.Height / 2) + rightEyeRect.Top;

                    // Kiem tra do nghieng:
                    double doNghieng = Math.Round(TinhDoNghiengDau(new Point(leftEyeX, leftEyeY), new Point(rightEyeX, rightEyeY)));
                    // With eye centres level within 10 px over a 200 px spacing the angle is
                    // atan(0.05) ≈ 2.9°, which rounds to 3 and passes the default limit of 5.
                    if (doNghieng > doNghiengToiDa)
                    {
                        // anh chup nghieng:
                        if (leftEyeY > rightEyeY)
                        {
                            MessageBox.Show("Người được chụp nghiêng đầu sang phải quá mức cho phép (nghiêng " +
                                doNghieng.ToString() + " độ). \rĐề nghị chụp lại.", "Ảnh không đạt chất lượng",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Người được chụp nghiêng đầu sang trái quá mức cho phép (nghiêng " +
                                doNghieng.ToString() + " độ). \rĐề nghị chụp lại.", "Ảnh không đạt chất lượng",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Computes the same angle as TinhDoNghiengDau: the arctangent of |dy|/|dx| converted to
        /// degrees.
        /// </summary>
        double doNghiengDau(Point leftEye, Point rightEye)
        {
            decimal dodai1 = Math.Abs(rightEye.Y - leftEye.Y);
            decimal dodai2 = Math.Abs(rightEye.X - leftEye.X);
            double x = (double)(double)(dodai1 / dodai2);
            double doNghieng = Math.Atan(x);
            double doBACos = (doNghieng * 180) / Math.PI;
            return (doBACos);
        }
        
        /// <summary>
        /// Builds a crop from the face rectangle in capture pixels, mirrors it onto the preview
        /// selection box, and cuts it only when checkAnhCut accepts it and automatic cropping is
        /// on; a rejected rectangle restarts live view.
        /// </summary>
        private void cutAnhDuaVaoKhuonMat(Rectangle faceRect)
        {
            try
            {
                if (captureImage != null)
                {
                    // Cắt ảnh: độ rộng vùng cắt ảnh bằng: 1.8 lần độ rộng của khuôn mặt, chiều cao dựa vào chiều rộng
                    //            vị trí cắt ảnh dựa vào vị trí khuôn mặt (được tính ra cách trên 1/2 width và cách trái 1/2,5 width)
                    int cropWidth = (int)(faceRect.Width * 1.8);
                    // Example: a face 400 px wide at (1000, 800) gives width 720, height 720×40/30
                    // = 960, left 1000−160 = 840 and top 800−200 = 600. The height keeps the
                    // configured width-to-height ratio.
                    int cropHeight = (cropWidth * imgHightSetting) / imgWidthSetting;
                    int cropLeft = (int)(faceRect.Left - faceRect.Width / 2.5);
                    int cropTop = (int)(faceRect.Top - faceRect.Height / 2);
                    cropArea = new Rectangle(cropLeft, cropTop, cropWidth, cropHeight);

                    // Maps the crop from capture pixels back to preview pixels, letterbox offsets
                    // added, so the on-screen selection box matches the crop.
                    pnMainTakePicture.BaseLeft = (int)(cropLeft / zoomRatio + shiftRight);
                    pnMainTakePicture.BaseTop = (int)(cropTop / zoomRatio + shiftDown);
                    pnMainTakePicture.BaseWidth = (int)(cropWidth / zoomRatio);
                    pnMainTakePicture.BaseHeight = (int)(cropHeight / zoomRatio);
                    pnMainTakePicture.FaceDetected = true;

                    // checkAnhCut has to pass before Clone, because Bitmap.Clone throws when the
                    // rectangle leaves the image.
                    if (checkAnhCut(cropArea))
                    {
                        if (catAnhTuDong)
                        {
                            // Nếu vùng cắt nằm trong hình ảnh chụp mới cắt ảnh
                            // cắt: copy ảnh từ hình ảnh chụp ra cropImage
                            cropImage = ((Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);
                            pibPortrait.Image = cropImage;
                            cmdCatAnh.Enabled = false;
                            cmdSave.Enabled = true;
                            // The background is checked only on the first crop after each capture,
                            // even if the crop is recalculated later.
                            if (!canhBaoPhongNen)
                            {
                                // nếu ảnh cắt mà phông nền khác màu trắng thì cảnh báo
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
                        this.chupLai();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Cắt ảnh dựa vào khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the crop from the eye centres instead of the face box: five eye spacings wide,
        /// with the left eye placed 2/5 of the width from the left and 2/5 of the height from the
        /// top. Validation, preview mapping and cutting follow the face-based path.
        /// </summary>
        private void cutAnhDuaVao2Mat(Rectangle lEye, Rectangle rEye)
        {
            try
            {
                if (captureImage != null)
                {
                    int leftEyeX = (int)(lEye.Left + lEye.Width / 2);
                    int leftEyeY = (int)(lEye.Top + lEye.Height / 2);
                    int rightEyeX = (int)(rEye.Left + rEye.Width / 2);
                    int rightEyeY = (int)(rEye.Top + rEye.Height / 2);
                    // Example: eye centres at x 1000 and 1200 give width 1000, height 1000×40/30 =
                    // 1333, left 1000−400 = 600 and top equal to the left eye's Y minus 533.
                    int cropWidth = (int)((rightEyeX - leftEyeX) * 5);
                    int cropHeight = (cropWidth * imgHightSetting) / imgWidthSetting;
                    int cropLeft = (int)(leftEyeX - cropWidth * 2 / 5);
                    int cropTop = (int)(leftEyeY - cropHeight * 2 / 5);
                    cropArea = new Rectangle(cropLeft, cropTop, cropWidth, cropHeight);

                    pnMainTakePicture.BaseLeft = (int)(cropLeft / zoomRatio + shiftRight);
                    pnMainTakePicture.BaseTop = (int)(cropTop / zoomRatio + shiftDown);
                    pnMainTakePicture.BaseWidth = (int)(cropWidth / zoomRatio);
                    pnMainTakePicture.BaseHeight = (int)(cropHeight / zoomRatio);
                    pnMainTakePicture.FaceDetected = true;

                    if (checkAnhCut(cropArea))
                    {
                        if (catAnhTuDong)
                        {
                            // Nếu vùng cắt nằm trong hình ảnh chụp mới cắt ảnh
                            // cắt: copy ảnh từ hình ảnh chụp ra cropImage
                            cropImage = ((Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);
                            pibPortrait.Image = cropImage;
                            cmdCatAnh.Enabled = false;
                            cmdSave.Enabled = true;
                            if (!canhBaoPhongNen)
                            {
                                // nếu ảnh cắt mà phông nền khác màu trắng thì cảnh báo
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
                        this.chupLai();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Cắt ảnh dựa vào 2 mắt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// cắt ảnh trực tiếp theo bố cục hiển thị trên khung hình để view khuôn mặt
        /// </summary>
        private void cutAnh()
        {
            // Clamps the selection box into the panel first, then converts it to capture pixels;
            // the crop is cut only when the whole rectangle lies inside the photo.
            try
            {
                if (captureImage != null)
                {
                    // Dua outBox ve vi tri giam toi gian
                    if (pnMainTakePicture.BaseLeft < 0)
                    {
                        pnMainTakePicture.BaseLeft = 0;
                    }
                    if (pnMainTakePicture.BaseTop < 0)
                    {
                        pnMainTakePicture.BaseTop = 0;
                    }
                    // Only the width and height are shortened on the right and bottom, so a box
                    // dragged past those edges shrinks rather than moves.
                    if (pnMainTakePicture.BaseLeft + pnMainTakePicture.BaseWidth > pnMainTakePicture.Width)
                    {
                        pnMainTakePicture.BaseWidth = pnMainTakePicture.Width - pnMainTakePicture.BaseLeft;
                    }
                    if (pnMainTakePicture.BaseTop + pnMainTakePicture.BaseHeight > pnMainTakePicture.Height)
                    {
                        pnMainTakePicture.BaseHeight = pnMainTakePicture.Height - pnMainTakePicture.BaseTop;
                    }

                    // The letterbox offsets are removed and preview pixels are multiplied by
                    // zoomRatio to get capture pixels; this is the inverse of placing the box.
                    int cropLeft = Convert.ToInt32((pnMainTakePicture.BaseLeft - shiftRight) * zoomRatio);
                    int cropTop = Convert.ToInt32((pnMainTakePicture.BaseTop - shiftDown) * zoomRatio);
                    int cropWidth = Convert.ToInt32(pnMainTakePicture.BaseWidth * zoomRatio);
                    int cropHeight = Convert.ToInt32(pnMainTakePicture.BaseHeight * zoomRatio);
                    // Example with zoomRatio 8.52 and shiftRight 29: a box at BaseLeft 129 maps to
                    // (129−29)×8.52 = 852 in the photo. A box reduced to nothing by clamping
                    // returns here without changing the crop.
                    if (cropWidth <= 0 || cropHeight <= 0)
                    {
                        return;
                    }
                    if (cropLeft >= 0 && cropTop >= 0 && cropLeft + cropWidth <= captureImage.Width && cropTop + cropHeight <= captureImage.Height)
                    {
                        cropArea = new Rectangle(cropLeft, cropTop, cropWidth, cropHeight);
                        // cắt: copy ảnh từ hình ảnh chụp ra cropImage
                        cropImage = ((Bitmap)captureImage).Clone(cropArea, captureImage.PixelFormat);
                        pibPortrait.Image = cropImage;
                        if (!canhBaoPhongNen)
                        {
                            // nếu ảnh cắt mà phông nền khác màu trắng thì cảnh báo
                            DetectBackground.checkBackgroundColor(cropImage);
                            canhBaoPhongNen = true;
                        }
                    }
                    // Save is enabled after the bounds test in both outcomes; cmdSave_Click still
                    // requires cropImage.
                    cmdSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("cutAnh: " + ex.Message, "Lỗi cắt ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates a crop rectangle in capture pixels and explains the first failure found. The
        /// order is: too large or overflowing both sides, then left, right, top and bottom
        /// overflow, then smaller than the target pixel size. It sets chatLuongAnhCD to 0 on
        /// rejection and to 1 on success.
        /// </summary>
        private bool checkAnhCut(Rectangle cutArea)
        {
            int cropLeft = cutArea.X;
            int cropTop = cutArea.Y;
            int cropRight = cutArea.X + cutArea.Width;
            int cropBottom = cutArea.Y + cutArea.Height;
            int cropWidth = cutArea.Width ;
            int cropHeight = cutArea.Height;
            // A crop as wide or as tall as the whole photo, or one that overflows both opposite
            // edges, means the subject is too close.
            if (cropWidth >= captureImage.Width || cropHeight >= captureImage.Height ||
                (cropLeft < 0 && cropRight > captureImage.Width) || (cropTop < 0 && cropBottom > captureImage.Height))
            {
                chatLuongAnhCD = 0;
                MessageBox.Show("Ảnh chụp quá gần. Đề nghị chụp lại.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            else
            {
                if (cropLeft < 0)
                {
                    chatLuongAnhCD = 0;
                    MessageBox.Show("Ảnh chụp lệch sang trái. Đề nghị chụp lại.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return (false);
                }
                else if (cropRight > captureImage.Width)
                {
                    chatLuongAnhCD = 0;
                    MessageBox.Show("Ảnh chụp lệch sang phải. Đề nghị chụp lại.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return (false);
                }
                else if (cropTop < 0)
                {
                    chatLuongAnhCD = 0;
                    MessageBox.Show("Ảnh chụp quá cao. Đề nghị chụp lại.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return (false);
                }
                else if (cropBottom > captureImage.Height)
                {
                    chatLuongAnhCD = 0;
                    MessageBox.Show("Ảnh chụp quá thấp. Đề nghị chụp lại.", "Sai tư thế chụp ảnh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return (false);
                }
                else if (cropHeight < imgHight || cropWidth < imgWidth)
                {
                    chatLuongAnhCD = 0;
                    MessageBox.Show("Kích thước ảnh chân dung không đạt yêu cầu (ảnh quá nhỏ). Đề nghị chụp lại.",
                        "Sai kích thước ảnh chân dung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return (false);
                }

                chatLuongAnhCD = 1;
                return (true);
            }
        }

        private void cmdChupLai_Click(object sender, EventArgs e)
        {
            chupLai();
        }

        /// <summary>
        /// Restarts live view and returns the buttons to the pre-capture state; the photo and
        /// cropImage fields are kept, but the portrait box shows the blank placeholder.
        /// </summary>
        private void chupLai()
        {
            try
            {
                CameraHandler.StartLiveView();
                pnMainTakePicture.FaceDetected = false;
                pnMainTakePicture.EyeDetected = false;
                cmdCatAnh.Enabled = false;
                btnCapture.Enabled = true;
                cmdChupLai.Enabled = false;
                cmdSave.Enabled = false;
                pibPortrait.Image = PortraitFake;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi chụp lại", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moving or resizing the selection box cuts a new crop right away only in automatic mode.
        /// </summary>
        private void pnMainTakePicture_SelectionChanged(object sender, EventArgs e)
        {
            if (catAnhTuDong)
            {
                cutAnh();
            }
        }

        /// <summary>
        /// Head tilt in degrees from the two eye centres, always between 0 and 90, so the direction
        /// has to be taken from the Y values by the caller. Eyes with the same X make the decimal
        /// division throw, which kiemTraDoNghieng catches and reports.
        /// </summary>
        double TinhDoNghiengDau(Point leftEye, Point rightEye)
        {
            decimal dodai1 = Math.Abs(rightEye.Y - leftEye.Y);
            decimal dodai2 = Math.Abs(rightEye.X - leftEye.X);
            double x = (double)(double)(dodai1 / dodai2);
            double doNghieng = Math.Atan(x);
            double doBACos = (doNghieng * 180) / Math.PI;
            return (doBACos);
        }

        private void cmdCatAnh_Click(object sender, EventArgs e)
        {
            cutAnh();
        }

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
        /// The adjusted image is only displayed; captureImage, which the crops use, changes only
        /// when cmdDone_Click accepts it.
        /// </summary>
        private void adjColor()
        {
            if (captureImage != null)
            {
                // The sliders range from −25 to 25, so brightness and contrast go from −100 to
                // 100. Gamma 1–49 divided by 25 gives 0.04–1.96, with the default 25 giving 1.0.
                pnMainTakePicture.Image = ImageProcess.adjColors((Bitmap)captureImage, trackBarBrightness.Value * 4, trackBarContrast.Value * 4, (double)trackBarGamma.Value / 25);
            }
        }
        /// <summary>
        /// Restores neutral slider positions and puts originImage back as the photo used for
        /// cropping and display.
        /// </summary>
        private void cmdReset_Click(object sender, EventArgs e)
        {
            trackBarBrightness.Value = 0;
            trackBarContrast.Value = 0;
            trackBarGamma.Value = 25;
            captureImage = originImage;
            pnMainTakePicture.Image = captureImage;
        }
        /// <summary>
        /// Accepts the displayed adjusted image as the photo that later crops are cut from.
        /// </summary>
        private void cmdDone_Click(object sender, EventArgs e)
        {
            captureImage = pnMainTakePicture.Image;
        }
        #endregion

        #region xử lý camera

        /// <summary>
        /// Choosing a camera opens a session on it and toggles live view; every exception here is
        /// swallowed silently.
        /// </summary>
        private void cboDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                OpenSession();
                if (!CameraHandler.IsLiveViewOn)
                {
                    CameraHandler.StartLiveView();
                }
                else
                {
                    CameraHandler.StopLiveView(true);
                }
            }
            catch { }
        }

        private void SDK_ProgressChanged(int Progress)
        {
            try
            {
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        /// <summary>
        /// Each frame is decoded, drawn directly on the panel surface stretched to its full size,
        /// and disposed at once, so the panel's Image property is not touched during live view.
        /// </summary>
        private void SDK_LiveViewUpdated(Stream img)
        {
            try
            {
                if (pnMainTakePicture != null)
                {
                    Evf_Bmp = System.Drawing.Image.FromStream(img);
                    using (Graphics g = pnMainTakePicture.CreateGraphics())
                    {
                        g.DrawImage(Evf_Bmp, 0, 0, pnMainTakePicture.Width, pnMainTakePicture.Height);
                    }
                    Evf_Bmp.Dispose();
                }
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        /// <summary>
        /// A newly connected camera rebuilds the device list, which may reopen a session through
        /// the selection change.
        /// </summary>
        private void SDK_CameraAdded()
        {
            try { RefreshCamera(); }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        /// <summary>
        /// After the camera shuts down the session is closed and the list refreshed, so that a
        /// reconnected camera can be selected again.
        /// </summary>
        private void SDK_CameraHasShutdown(object sender, EventArgs e)
        {
            try { CloseSession(); }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        private void LiveViewButton_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        /// <summary>
        /// Converts a click on the panel into the camera's live-view coordinate system for manual
        /// white balance. For example, a click at x 264 on a 528 px panel is half of
        /// Evf_CoordinateSystem.width.
        /// </summary>
        private void LiveViewPicBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (CameraHandler.IsLiveViewOn && CameraHandler.IsCoordSystemSet)
                {
                    ushort coord_x = (ushort)(((double)e.X / (double)pnMainTakePicture.Width) * CameraHandler.Evf_CoordinateSystem.width);
                    ushort coord_y = (ushort)(((double)e.Y / (double)pnMainTakePicture.Height) * CameraHandler.Evf_CoordinateSystem.height);
                    CameraHandler.SetManualWBEvf(coord_x, coord_y);
                }
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        /// <summary>
        /// Caches the panel size in LVBw and LVBh.
        /// </summary>
        private void LiveViewPicBox_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                LVBw = pnMainTakePicture.Width;
                LVBh = pnMainTakePicture.Height;
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        /// <summary>
        /// The six focus handlers differ only in the fixed code passed to SetFocus.
        /// </summary>
        private void FocusNear3Button_Click(object sender, EventArgs e)
        {
            try
            {
                CameraHandler.SetFocus(3u);
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        private void FocusNear2Button_Click(object sender, EventArgs e)
        {
            try
            {
                CameraHandler.SetFocus(2u);
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        private void FocusNear1Button_Click(object sender, EventArgs e)
        {
            try
            {
                CameraHandler.SetFocus(1u);
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        private void FocusFar1Button_Click(object sender, EventArgs e)
        {
            try
            {
                CameraHandler.SetFocus(0x8001u);
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        private void FocusFar2Button_Click(object sender, EventArgs e)
        {
            try
            {
                CameraHandler.SetFocus(0x8002u);
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        private void FocusFar3Button_Click(object sender, EventArgs e)
        {
            try
            {
                CameraHandler.SetFocus(0x8003u);
            }
            catch (Exception ex) { ReportError(ex.Message, false); }
        }

        /// <summary>
        /// Closing the session is followed by a list refresh so that the combo box shows the
        /// cameras that are still connected.
        /// </summary>
        private void CloseSession()
        {
            CameraHandler.CloseSession();
            RefreshCamera();
        }

        /// <summary>
        /// Rebuilds the device list from the SDK. With a session open it reselects the main camera
        /// (FindIndex gives −1, which clears the selection, when it is gone); otherwise it selects
        /// the first camera. Capture is enabled whenever at least one camera is listed.
        /// </summary>
        private void RefreshCamera()
        {
            cboDevices.Items.Clear();
            CamList = CameraHandler.GetCameraList();
            foreach (Camera cam in CamList) cboDevices.Items.Add(cam.Info.szDeviceDescription);
            if (CameraHandler.CameraSessionOpen) cboDevices.SelectedIndex = CamList.FindIndex(t => t.Ref == CameraHandler.MainCamera.Ref);
            else if (CamList.Count > 0) cboDevices.SelectedIndex = 0;
            if (cboDevices.Items.Count > 0)
                btnCapture.Enabled = true;
        }

        /// <summary>
        /// Opens a session on the selected camera, or does nothing when nothing is selected. A
        /// camera outside manual exposure mode is only warned about and is still used.
        /// </summary>
        private void OpenSession()
        {
            if (cboDevices.SelectedIndex < 0) return;
            CameraHandler.OpenSession(CamList[cboDevices.SelectedIndex]);
            string cameraName = CameraHandler.MainCamera.Info.szDeviceDescription;
            if (CameraHandler.GetSetting(EDSDK.PropID_AEMode) != (uint)EDSDK.AEMode_Manual) MessageBox.Show("Camera is not in manual mode. Some features might not work!");
            CameraHandler.SetSetting(11u, 1u);
            CameraHandler.SetCapacity();
        }

        /// <summary>
        /// ErrCount counts reports still being shown. The first three concurrent ones show their
        /// message, the fourth shows a summary and later ones are silent until boxes close and the
        /// count drops.
        /// </summary>
        private void ReportError(string message, bool lockdown)
        {
            int err_index;
            // The counter is changed under ErrLock because SDK callbacks can report errors from
            // other threads.
            lock (ErrLock) { err_index = ++ErrCount; }
            if (lockdown) EnableUI(false);
            if (err_index < 4) MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (err_index == 4) MessageBox.Show("Many errors happened!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            lock (ErrLock) { ErrCount--; }
        }

        private object ErrLock = new object();

        /// <summary>
        /// A call from a non-UI thread is marshalled to the UI thread and run again there.
        /// </summary>
        private void EnableUI(bool enable)
        {
            if (this.InvokeRequired) this.Invoke((Action)(() => { EnableUI(enable); }));
            else
            {
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the designer components that need disposal, such as the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The enhancement group starts
        /// hidden, save, retake and crop start disabled, and the gamma slider starts at 25 to match
        /// the neutral value restored in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThuNhanTrucTiepEOS));
            this.gbTangCuongCL = new System.Windows.Forms.GroupBox();
            this.cmdDone = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.cmdReset = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarBrightness = new System.Windows.Forms.TrackBar();
            this.ttiThuNhanTrucTiep = new System.Windows.Forms.ToolTip(this.components);
            this.cboDevices = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cmdChupLai = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.pibPortrait = new System.Windows.Forms.PictureBox();
            this.pnMainTakePicture = new NORLELIO.GPLX.Controls.exPictureBox();
            this.grbLiveFrame = new System.Windows.Forms.GroupBox();
            this.cmdCatAnh = new System.Windows.Forms.Button();
            this.grbPortrait = new System.Windows.Forms.GroupBox();
            this.gbTangCuongCL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnMainTakePicture)).BeginInit();
            this.grbLiveFrame.SuspendLayout();
            this.grbPortrait.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTangCuongCL
            // 
            this.gbTangCuongCL.Controls.Add(this.cmdDone);
            this.gbTangCuongCL.Controls.Add(this.label3);
            this.gbTangCuongCL.Controls.Add(this.trackBarGamma);
            this.gbTangCuongCL.Controls.Add(this.cmdReset);
            this.gbTangCuongCL.Controls.Add(this.label2);
            this.gbTangCuongCL.Controls.Add(this.trackBarContrast);
            this.gbTangCuongCL.Controls.Add(this.label4);
            this.gbTangCuongCL.Controls.Add(this.trackBarBrightness);
            this.gbTangCuongCL.Location = new System.Drawing.Point(8, 429);
            this.gbTangCuongCL.Name = "gbTangCuongCL";
            this.gbTangCuongCL.Size = new System.Drawing.Size(672, 125);
            this.gbTangCuongCL.TabIndex = 75;
            this.gbTangCuongCL.TabStop = false;
            this.gbTangCuongCL.Text = "Tăng cường chất lượng ảnh";
            this.gbTangCuongCL.Visible = false;
            // 
            // cmdDone
            // 
            this.cmdDone.Image = ((System.Drawing.Image)(resources.GetObject("cmdDone.Image")));
            this.cmdDone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDone.Location = new System.Drawing.Point(550, 70);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(116, 34);
            this.cmdDone.TabIndex = 78;
            this.cmdDone.Text = "  Chấ&p nhận";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "Gamma";
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.AutoSize = false;
            this.trackBarGamma.Location = new System.Drawing.Point(128, 82);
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
            this.cmdReset.Location = new System.Drawing.Point(550, 29);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(116, 34);
            this.cmdReset.TabIndex = 75;
            this.cmdReset.Text = "&Hủy bỏ";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 14);
            this.label2.TabIndex = 73;
            this.label2.Text = "Độ tương phản:";
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.AutoSize = false;
            this.trackBarContrast.Location = new System.Drawing.Point(128, 51);
            this.trackBarContrast.Maximum = 25;
            this.trackBarContrast.Minimum = -25;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.Size = new System.Drawing.Size(293, 32);
            this.trackBarContrast.TabIndex = 74;
            this.trackBarContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarContrast_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 72;
            this.label4.Text = "Độ sáng:";
            // 
            // trackBarBrightness
            // 
            this.trackBarBrightness.AutoSize = false;
            this.trackBarBrightness.Location = new System.Drawing.Point(128, 16);
            this.trackBarBrightness.Maximum = 25;
            this.trackBarBrightness.Minimum = -25;
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.Size = new System.Drawing.Size(293, 32);
            this.trackBarBrightness.TabIndex = 71;
            this.trackBarBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarBrightness_MouseUp);
            // 
            // ttiThuNhanTrucTiep
            // 
            this.ttiThuNhanTrucTiep.AutoPopDelay = 8000;
            this.ttiThuNhanTrucTiep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ttiThuNhanTrucTiep.InitialDelay = 100;
            this.ttiThuNhanTrucTiep.ReshowDelay = 100;
            this.ttiThuNhanTrucTiep.ShowAlways = true;
            this.ttiThuNhanTrucTiep.StripAmpersands = true;
            // 
            // cboDevices
            // 
            this.cboDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevices.DropDownWidth = 318;
            this.cboDevices.FormattingEnabled = true;
            this.cboDevices.Location = new System.Drawing.Point(6, 23);
            this.cboDevices.Name = "cboDevices";
            this.cboDevices.Size = new System.Drawing.Size(479, 22);
            this.cboDevices.TabIndex = 0;
            this.ttiThuNhanTrucTiep.SetToolTip(this.cboDevices, "Danh sách máy ảnh phục vụ thu nhận ảnh chân dung trực tiếp.\r\nClick chọn máy ảnh để phục vụ thu nhận ảnh chân dung.");
            this.cboDevices.SelectedIndexChanged += new System.EventHandler(this.cboDevices_SelectedIndexChanged);
            // 
            // btnConnect
            // 
            this.btnConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnConnect.Image")));
            this.btnConnect.Location = new System.Drawing.Point(491, 20);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(40, 27);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "&";
            this.ttiThuNhanTrucTiep.SetToolTip(this.btnConnect, "Nạp lại danh sách máy ảnh");
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // cmdChupLai
            // 
            this.cmdChupLai.Enabled = false;
            this.cmdChupLai.Image = ((System.Drawing.Image)(resources.GetObject("cmdChupLai.Image")));
            this.cmdChupLai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdChupLai.Location = new System.Drawing.Point(558, 319);
            this.cmdChupLai.Name = "cmdChupLai";
            this.cmdChupLai.Size = new System.Drawing.Size(116, 34);
            this.cmdChupLai.TabIndex = 73;
            this.cmdChupLai.Text = "Chụ&p lại";
            this.ttiThuNhanTrucTiep.SetToolTip(this.cmdChupLai, "Chụp ảnh lại");
            this.cmdChupLai.UseVisualStyleBackColor = true;
            this.cmdChupLai.Click += new System.EventHandler(this.cmdChupLai_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExit.Location = new System.Drawing.Point(558, 360);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(116, 34);
            this.cmdExit.TabIndex = 74;
            this.cmdExit.Text = "&Thoát";
            this.ttiThuNhanTrucTiep.SetToolTip(this.cmdExit, "Thoát khỏi chức năng thu nhận ảnh trực tiếp.");
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = false;
            this.cmdSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(558, 278);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(116, 34);
            this.cmdSave.TabIndex = 72;
            this.cmdSave.Text = "&Lưu ảnh";
            this.ttiThuNhanTrucTiep.SetToolTip(this.cmdSave, "Lưu ảnh chân dung");
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Enabled = false;
            this.btnCapture.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapture.Image = ((System.Drawing.Image)(resources.GetObject("btnCapture.Image")));
            this.btnCapture.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapture.Location = new System.Drawing.Point(558, 196);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(116, 34);
            this.btnCapture.TabIndex = 69;
            this.btnCapture.Text = "&Chụp ảnh";
            this.ttiThuNhanTrucTiep.SetToolTip(this.btnCapture, "Chụp ảnh");
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // pibPortrait
            // 
            this.pibPortrait.BackColor = System.Drawing.Color.White;
            this.pibPortrait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibPortrait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pibPortrait.Location = new System.Drawing.Point(6, 21);
            this.pibPortrait.Name = "pibPortrait";
            this.pibPortrait.Size = new System.Drawing.Size(116, 154);
            this.pibPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pibPortrait.TabIndex = 0;
            this.pibPortrait.TabStop = false;
            this.ttiThuNhanTrucTiep.SetToolTip(this.pibPortrait, "Ảnh chân dung");
            // 
            // pnMainTakePicture
            // 
            this.pnMainTakePicture.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pnMainTakePicture.BaseChieuCaoChuan = 4;
            this.pnMainTakePicture.BaseChieuRongChuan = 3;
            this.pnMainTakePicture.BaseHeight = 90;
            this.pnMainTakePicture.BaseLeft = 0;
            this.pnMainTakePicture.BaseMoveAble = true;
            this.pnMainTakePicture.BaseResizeAble = true;
            this.pnMainTakePicture.BaseTop = 0;
            this.pnMainTakePicture.BaseWidth = 60;
            this.pnMainTakePicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMainTakePicture.EyeDetected = false;
            this.pnMainTakePicture.FaceDetected = false;
            this.pnMainTakePicture.FillColor = true;
            this.pnMainTakePicture.LeftEyePos = new System.Drawing.Point(0, 0);
            this.pnMainTakePicture.Location = new System.Drawing.Point(4, 53);
            this.pnMainTakePicture.MinHight = 30;
            this.pnMainTakePicture.MinWidth = 25;
            this.pnMainTakePicture.Name = "pnMainTakePicture";
            this.pnMainTakePicture.RightEyePos = new System.Drawing.Point(0, 0);
            this.pnMainTakePicture.Size = new System.Drawing.Size(528, 352);
            this.pnMainTakePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnMainTakePicture.TabIndex = 18;
            this.pnMainTakePicture.TabStop = false;
            this.ttiThuNhanTrucTiep.SetToolTip(this.pnMainTakePicture, "Hình ảnh thu được từ máy ảnh");
            this.pnMainTakePicture.SelectionChanged += new System.EventHandler(this.pnMainTakePicture_SelectionChanged);
            // 
            // grbLiveFrame
            // 
            this.grbLiveFrame.Controls.Add(this.cboDevices);
            this.grbLiveFrame.Controls.Add(this.pnMainTakePicture);
            this.grbLiveFrame.Controls.Add(this.btnConnect);
            this.grbLiveFrame.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbLiveFrame.Location = new System.Drawing.Point(8, 9);
            this.grbLiveFrame.Name = "grbLiveFrame";
            this.grbLiveFrame.Size = new System.Drawing.Size(538, 414);
            this.grbLiveFrame.TabIndex = 68;
            this.grbLiveFrame.TabStop = false;
            this.grbLiveFrame.Text = "Khung điều khiển máy ảnh";
            // 
            // cmdCatAnh
            // 
            this.cmdCatAnh.Enabled = false;
            this.cmdCatAnh.Image = ((System.Drawing.Image)(resources.GetObject("cmdCatAnh.Image")));
            this.cmdCatAnh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCatAnh.Location = new System.Drawing.Point(558, 237);
            this.cmdCatAnh.Name = "cmdCatAnh";
            this.cmdCatAnh.Size = new System.Drawing.Size(116, 34);
            this.cmdCatAnh.TabIndex = 71;
            this.cmdCatAnh.Text = "Cắt ả&nh";
            this.cmdCatAnh.UseVisualStyleBackColor = true;
            this.cmdCatAnh.Click += new System.EventHandler(this.cmdCatAnh_Click);
            // 
            // grbPortrait
            // 
            this.grbPortrait.Controls.Add(this.pibPortrait);
            this.grbPortrait.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbPortrait.Location = new System.Drawing.Point(552, 9);
            this.grbPortrait.Name = "grbPortrait";
            this.grbPortrait.Size = new System.Drawing.Size(128, 181);
            this.grbPortrait.TabIndex = 70;
            this.grbPortrait.TabStop = false;
            this.grbPortrait.Text = "Ảnh chân dung";
            // 
            // frmThuNhanTrucTiepEOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 562);
            this.Controls.Add(this.gbTangCuongCL);
            this.Controls.Add(this.grbLiveFrame);
            this.Controls.Add(this.cmdChupLai);
            this.Controls.Add(this.cmdCatAnh);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.grbPortrait);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmThuNhanTrucTiepEOS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thu nhận ảnh trực tiếp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmThuNhanTrucTiep_FormClosing);
            this.Load += new System.EventHandler(this.frmThuNhanTrucTiepEOS_Load);
            this.gbTangCuongCL.ResumeLayout(false);
            this.gbTangCuongCL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnMainTakePicture)).EndInit();
            this.grbLiveFrame.ResumeLayout(false);
            this.grbPortrait.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created by InitializeComponent; pnMainTakePicture is the preview with the
        /// movable selection box whose Base* values the crop code reads and writes.
        /// </summary>
        private System.Windows.Forms.GroupBox gbTangCuongCL;
        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackBarGamma;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBarBrightness;
        private System.Windows.Forms.ToolTip ttiThuNhanTrucTiep;
        private System.Windows.Forms.ComboBox cboDevices;
        private NORLELIO.GPLX.Controls.exPictureBox pnMainTakePicture;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button cmdChupLai;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.PictureBox pibPortrait;
        private System.Windows.Forms.GroupBox grbLiveFrame;
        private System.Windows.Forms.Button cmdCatAnh;
        private System.Windows.Forms.GroupBox grbPortrait;

        #endregion
    }
}
