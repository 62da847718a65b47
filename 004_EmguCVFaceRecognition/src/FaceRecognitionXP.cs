/*
 * Finds the largest frontal face in a bitmap with a Haar cascade, then searches only inside that
 * face for a left eye and a right eye with two more cascades. The eye hits are shifted back into
 * full-image coordinates. The face and eye rectangles go back to the caller through ref
 * parameters, and the return code tells how much was found. The three cascades and the last
 * converted image live in static fields shared by every call: cascades are created on first use
 * and then reused, and each call disposes the image kept by the call before.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;


namespace EmguCV.FaceRecognition
{
    public class FaceRecognitionXP
    {
        /// <summary>
        /// Only the paths, cascades, neighbor thresholds and dectImage are read here; the remaining
        /// statics are not used in this code.
        /// </summary>
        private static string faceFileName, leftEyeFileName, rightEyeFileName;
        private static HaarCascade face, leftEye, rightEye;
        private static int faceMinNeighbors = 10, eyeMinNeighbors = 10;
        private static bool canhBaoNhanDangMat = true;
        private static Rectangle faceDect, leftEyeDect, rightEyeDect;
        private static Image<Bgr, Byte> dectImage;
       
        /// <summary>
        /// Returns -2 when detection throws, -1 when no face is found, 0 for a face with no eye, 1
        /// for a face with exactly one eye and 2 for both. Any rectangle not found is set to
        /// (0,0,1,1). On -2 the ref rectangles may be unchanged or only partly written.
        /// </summary>
        public static int EmguDetection(System.Drawing.Bitmap image, ref System.Drawing.Rectangle faceRect, ref System.Drawing.Rectangle leftEyeRect, ref System.Drawing.Rectangle rightEyeRect)
        {
            // Each cascade is loaded from disk once and then kept. A failure here only shows a
            // message box and does not return, so the detection below then meets null cascades and
            // ends with -2.
            try
            {
                // The paths are rebuilt on every call, but a cascade that is already loaded is not
                // reloaded, so the paths only matter until each cascade first loads.
                faceFileName = Application.StartupPath + "\\EmguFaceDetect\\faces\\haarcascade_frontalface_default.xml"; 
                leftEyeFileName = Application.StartupPath + "\\EmguFaceDetect\\Eyes\\Left eye\\ojoI.xml"; 
                rightEyeFileName = Application.StartupPath + "\\EmguFaceDetect\\Eyes\\Right eye\\ojoD.xml";
                if (face == null) face = new HaarCascade(faceFileName); 
                if (leftEye == null) leftEye = new HaarCascade(leftEyeFileName);            
                if (rightEye == null) rightEye = new HaarCascade(rightEyeFileName);
            }
            catch (Exception exc)
            {
                // If Message is empty, the inner exception's ToString is shown alone; otherwise
                // the two are joined with ". ".
                string  strMsg = exc.Message;
                if (exc.InnerException != null)
                {
                    if (string.IsNullOrEmpty(strMsg))
                        strMsg = exc.InnerException.ToString();
                    else
                        strMsg = strMsg + ". " + exc.InnerException.ToString();
                }                
                MessageBox.Show("initEmguFaceDetect: " + strMsg, "Lỗi khởi tạo thư viện nhận dạng khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            int rc = 0;
            try
            {
                //Xác định vị trí của khuôn mặt 
                if (dectImage != null) dectImage.Dispose();
                // The colour copy stays in the static field after return and is only freed by the
                // next call.
                dectImage = new Image<Bgr, byte>(image);
                using (Image<Gray, Byte> grayframe = dectImage.Convert<Gray, Byte>())
                {
                    // Histogram equalisation works in place on the gray copy only, spreading
                    // contrast before detection; dectImage keeps its original colours.
                    grayframe._EqualizeHist();
                    // Scale step 1.1, at least faceMinNeighbors (10) overlapping hits, minimum
                    // 20x20 pixels; FIND_BIGGEST_OBJECT makes OpenCV keep only the largest
                    // candidate.
                    MCvAvgComp[] facesDetected = face.Detect(grayframe, 1.1, faceMinNeighbors, HAAR_DETECTION_TYPE.FIND_BIGGEST_OBJECT, new System.Drawing.Size(20, 20));
                    
                    if (facesDetected.Length == 0)
                    {//Không tìm thấy khuôn mặt và vùng mắt
                        // A 1x1 rectangle at the origin marks "not found" rather than
                        // Rectangle.Empty.
                        faceRect = new System.Drawing.Rectangle(0, 0, 1, 1);
                        leftEyeRect = new System.Drawing.Rectangle(0, 0, 1, 1);
                        rightEyeRect = new System.Drawing.Rectangle(0, 0, 1, 1);
                        rc = -1;
                    }
                    else
                    {//Đã tìm thấy khuôn mặt
                        // Keeps the candidate with the most neighbors; the strict > keeps the
                        // earlier one on ties, and a candidate with 0 neighbors is never picked,
                        // which would leave faceRect as an all-zero rectangle.
                        int maxneighbors = 0;
                        System.Drawing.Rectangle rectfacesDetected = new Rectangle();
                        for (int f = 0; f < facesDetected.Length; f++)
                        {
                            if (facesDetected[f].neighbors > maxneighbors)
                            {
                                rectfacesDetected = facesDetected[f].rect;
                                maxneighbors = facesDetected[f].neighbors;
                            }
                        }

                        // Set the region of interest on the faces
                        faceRect = rectfacesDetected;
                        // The eye rectangles are reset here so a missing eye reports the 1x1
                        // placeholder, and rc starts at 0 for "face only".
                        leftEyeRect = new System.Drawing.Rectangle(0, 0, 1, 1);
                        rightEyeRect = new System.Drawing.Rectangle(0, 0, 1, 1);
                        rc = 0;

                        //Xử lý vùng mắt trái
                        grayframe.ROI = rectfacesDetected;
                        // Because the ROI is set to the face, the cascade returns rectangles
                        // relative to the face's top-left corner.
                        MCvAvgComp[] facesLeftEyesDetected = leftEye.Detect(
                                grayframe,
                                1.1,
                                eyeMinNeighbors,
                                HAAR_DETECTION_TYPE.DO_CANNY_PRUNING,
                                new Size(20, 20));

                        bool bLeftEyeDetected = false;
                        if (facesLeftEyesDetected.Length == 0)
                        {//ko nhan dang dc mat trai
                        }
                        else if (facesLeftEyesDetected.Length == 1)
                        {//Nhan dang dc mat trai
                            // Shifts the hit into image coordinates: a face at (100,50) and an eye
                            // at (30,40) inside it give (130,90), with size unchanged.
                            leftEyeRect = new System.Drawing.Rectangle(
                                 facesLeftEyesDetected[0].rect.Left + faceRect.Left,
                                 facesLeftEyesDetected[0].rect.Top + faceRect.Top,
                                 facesLeftEyesDetected[0].rect.Width,
                                 facesLeftEyesDetected[0].rect.Height);
                            bLeftEyeDetected = true;
                        }
                        else if (facesLeftEyesDetected.Length > 1)
                        {//Nhan dang dc 2 mat trong vung mat trai. Nguyen nhan do luc chuan doan vung ROI qua rong.
                            // With several left-eye hits, the one with the smallest Left (furthest
                            // left in the image) wins; ties keep the earlier hit.
                            System.Drawing.Rectangle leftEyeDetected = facesLeftEyesDetected[0].rect;
                            for (int j = 1; j < facesLeftEyesDetected.Length; j++)
                            {
                                if (facesLeftEyesDetected[j].rect.Left < leftEyeDetected.Left)
                                {
                                    leftEyeDetected = facesLeftEyesDetected[j].rect;
                                }
                            }
                            // The same face-origin offset as the single-hit case.
                            leftEyeRect = new System.Drawing.Rectangle(
                                 leftEyeDetected.Left + faceRect.Left,
                                 leftEyeDetected.Top + faceRect.Top,
                                 leftEyeDetected.Width,
                                 leftEyeDetected.Height);
                             bLeftEyeDetected = true;
                        }

                        //Xử lý vùng mắt phải
                        MCvAvgComp[] facesRightEyesDetected = rightEye.Detect(
                                grayframe,
                                1.1,
                                eyeMinNeighbors,
                                HAAR_DETECTION_TYPE.DO_CANNY_PRUNING,
                                new Size(20, 20));

                        bool bRightEyeDetected = false;
                        if (facesRightEyesDetected.Length == 0)
                        {//ko nhan dang dc mat phai                    
                        }
                        else if (facesRightEyesDetected.Length == 1)
                        {//Nhan dang dc mat phai
                            rightEyeRect = new System.Drawing.Rectangle(
                                facesRightEyesDetected[0].rect.Left + faceRect.Left,
                                 facesRightEyesDetected[0].rect.Top + faceRect.Top,
                                 facesRightEyesDetected[0].rect.Width,
                                 facesRightEyesDetected[0].rect.Height);
                            bRightEyeDetected = true;
                        }
                        else if (facesRightEyesDetected.Length > 1)
                        {//Nhan dang dc 2 mat phai trong vung mat phai. Nguyen nhan do luc chuan doan vung ROI qua rong.
                            // Mirrors the left-eye rule: among several hits, the one with the
                            // largest Left (furthest right) wins.
                            System.Drawing.Rectangle rightEyeDetected = facesRightEyesDetected[0].rect;
                            for (int j = 1; j < facesRightEyesDetected.Length; j++)
                            {
                                if (facesRightEyesDetected[j].rect.Left > rightEyeDetected.Left)
                                {
                                    rightEyeDetected = facesRightEyesDetected[j].rect;
                                }
                            }
                            rightEyeRect = new System.Drawing.Rectangle(
                                rightEyeDetected.Left + faceRect.Left,
                                 rightEyeDetected.Top + faceRect.Top,
                                 rightEyeDetected.Width,
                                 rightEyeDetected.Height);
                            bRightEyeDetected = true;
                        }

                        // Non-short-circuit & on two bools gives the same result as &&; the three
                        // branches cover every combination.
                        if (bLeftEyeDetected & bRightEyeDetected)
                        {
                            rc = 2;
                        }
                        else if ((bLeftEyeDetected && !bRightEyeDetected) || (!bLeftEyeDetected & bRightEyeDetected))
                        {
                            // Exactly one of the two eyes was found.
                            rc = 1;
                        }
                        else if ((!bLeftEyeDetected && !bRightEyeDetected))
                        {
                            // Same value already set when the face was found; kept so every
                            // combination assigns rc explicitly.
                            rc = 0;
                        }                      

                        // Restores the full-image ROI. If an eye detection throws, this is
                        // skipped, but the using block still disposes the frame.
                        grayframe.ROI = System.Drawing.Rectangle.Empty;
                    }
                }
            }
            catch (Exception exc)
            {
                string strMsg = exc.Message;
                if (exc.InnerException != null)
                {
                    if (string.IsNullOrEmpty(strMsg))
                        strMsg = exc.InnerException.ToString();
                    else
                        strMsg = strMsg + ". " + exc.InnerException.ToString();
                }
                // MessageBox.Show is modal, so the caller blocks until the dialog is closed before
                // -2 is returned.
                MessageBox.Show("EmguDetection: " + strMsg, "Lỗi nhận dạng khuôn mặt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                rc = -2;
            }
            return rc;
        }
    }
}
