/*
 * Wraps the native routines declared in Jpt in static methods and adds two workflows that embed
 * four named text fields into an image file. Each workflow first loads settings through ReadIni,
 * which also rebuilds the ReturnCodes message table, then sets a coding mode, passes each field to
 * the library as UTF-16 bytes, and finally writes the encoded image with Code2File. The first
 * nonzero status stops the sequence: codes 1 to 21 are shown from ReturnCodes, other codes go
 * through JptError, and the method returns false. The message table and the stored ini file name
 * are static, so every caller in the process shares them.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace NORLELIO.GPLX.IPILib
{
    public class IPI
    {
        /// <summary>
        /// Vietnamese messages indexed by status code. The field is null until InitIPILib runs, and
        /// only ReadIni calls InitIPILib, so the workflows can index it only after their ReadIni
        /// step.
        /// </summary>
        public static string[] ReturnCodes;
        public static void InitIPILib()
        {
            // The array is recreated on every call, so repeated ReadIni calls replace the table
            // rather than add to it. The 22 slots cover codes 0 to 21, which matches the 0 < code
            // < 22 check in the workflows; slot 0 is never shown by them because they display only
            // nonzero codes.
            ReturnCodes = new string[22];
            ReturnCodes[0] = "Thành công";
            ReturnCodes[1] = "Hủy bỏ";
            ReturnCodes[2] = "Không đủ bộ nhớ";
            ReturnCodes[3] = "Lỗi khóa bộ nhớ";
            ReturnCodes[4] = "Nén BMPs không được hỗ trợ";
            ReturnCodes[5] = "Lỗi bit";
            ReturnCodes[6] = "File bị lỗi";
            ReturnCodes[7] = "Không tìm thấy file";
            ReturnCodes[8] = "Lỗi dữ liệu";
            ReturnCodes[9] = "Chế độ không hợp lệ";
            ReturnCodes[10] = "Lỗi khóa cứng";
            ReturnCodes[11] = "File cấu hình bị lỗi";
            ReturnCodes[12] = "Không tìm thấy thư viện cần thiết";
            ReturnCodes[13] = "Kích thước file không hợp lệ";
            ReturnCodes[14] = "Độ phân giải không hợp lệ";
            ReturnCodes[15] = "Không tìm thấy ảnh";
            ReturnCodes[16] = "Không thể diễn giải thông tin nhúng";
            ReturnCodes[17] = "D-IPI checksum không phù hợp";
            ReturnCodes[18] = "Thông tin trong trung tâm ảnh xấu";
            ReturnCodes[19] = "Lỗi chương trình";
            ReturnCodes[20] = "Không được thực hiện";
            ReturnCodes[21] = "Lỗi in ấn";            
        }
        static string _iniFileNane = string.Empty;
        /// <summary>
        /// Ini path used by the parameterless ReadIni overload; it starts as string.Empty until a
        /// caller assigns it.
        /// </summary>
        public static string iniFileNane
        {
            get { return IPI._iniFileNane; }
            set { IPI._iniFileNane = value; }
        }
        /// <summary>
        /// Reads the path held in iniFileNane. Unlike the overload below, it has no try/catch, so
        /// an exception from loading or calling the native library reaches the caller instead of
        /// becoming -1.
        /// </summary>
        public static int ReadIni()
        {
            InitIPILib();
            string _iniFileName = iniFileNane;
            int _code = Jpt.ReadIni(_iniFileName);
            return _code;
        }
        /// <summary>
        /// Returns the native status, or -1 if InitIPILib or the native call throws. In the
        /// workflows, -1 falls outside 1 to 21, so it is turned into text by JptError.
        /// </summary>
        public static int ReadIni(string inifilename)
        {
            int _code = -1;
            try
            {
                InitIPILib();
                _code = Jpt.ReadIni(inifilename);
            }
            catch
            {
                return -1;

            }
            return _code;
        }

        public static int setField(string fieldName, string fieldValue)
        {
            // Encoding.Unicode produces UTF-16 little-endian bytes, two per character in the Basic
            // Multilingual Plane; for example, "SoGPLX" becomes 12 bytes. A null fieldName or
            // fieldValue throws at ToCharArray, before the native call.
            byte[] _bFieldName = System.Text.Encoding.Unicode.GetBytes(fieldName.ToCharArray());
            byte[] _bFieldValue = System.Text.Encoding.Unicode.GetBytes(fieldValue.ToCharArray());
            return Jpt.SetFieldW(_bFieldName, _bFieldValue);
        }
        /// <summary>
        /// Passes all three strings through unchanged; both workflows pass an empty data string
        /// after making their four setField calls.
        /// </summary>
        public static int Code2File(string inputImageFilename, string data, string outputImageFilename)
        {
            return Jpt.Code2File(inputImageFilename, data, outputImageFilename);
        }
        public static string JptError(int code)
        {
            return Jpt.JptError(code);
        }
        public static int SimulateLens2File(string inputFilename, string outputFilename)
        {
            return Jpt.SimulateLens2File(inputFilename, outputFilename);
        }
        /// <summary>
        /// The native call fills pResult; in Jpt.Use the buffer obtained this way is released with
        /// Jpt.FreeMem.
        /// </summary>
        public static int SimulateLensP(IntPtr pScanned, ref IntPtr pResult)
        {
            return Jpt.SimulateLensP(pScanned, ref pResult);
        }
        /// <summary>
        /// This and the getters below return the native value unchanged, with no status check and
        /// no message box.
        /// </summary>
        public static int SetCodePage(int wantcodepage)
        {
            return Jpt.SetCodePage(wantcodepage);
        }
        public static int SetCodingMode(int wantcodingmode)
        {
            return Jpt.SetCodingMode(wantcodingmode);
        }
        public static int GetCodingMode()
        {
            return Jpt.GetCodingMode();

        }
        public static int GetCounter()
        {
            int _code = Jpt.GetCounter();
            return _code;
        }
        public static int GetExpiry()
        {
            int _code = Jpt.GetExpiry();
            return _code;
        }
        public static int GetJptVersion()
        {
            return Jpt.GetJptVersion();
        }
        /// <summary>
        /// Runs the encoding sequence with coding mode 5 and returns true only if every step
        /// reports 0. The order matters: ReadIni comes first because it also builds ReturnCodes,
        /// which every error branch indexes. The fields are set as HangGPLX, NgayHetHan, SoGPLX,
        /// HoTen, and then Code2File reads inputImageFileName and writes encoderImageFileName.
        /// </summary>
        public static bool EncodingForPreview(string iniFileName, string inputImageFileName, string encoderImageFileName,
            string sHoTen, string sSoGPLX, string sNgayHetHanGPLX, string sHangGPLX)
        {
            try
            {
                // read ini-Dabase file            
                int _code = ReadIni(iniFileName);
                // The same check follows every step: any nonzero status is reported once and ends
                // the method with false, so later steps do not run.
                if (_code != 0)
                {
                    // Example: a status of 7 shows ReturnCodes[7], while a status of -1 or of 22
                    // and above is passed to JptError for its text.
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                // encode 
                _code = SetCodingMode(5);
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = setField("HangGPLX", sHangGPLX); // hang gplx
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]); ;
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = setField("NgayHetHan", sNgayHetHanGPLX); // ngày hết hạn
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = setField("SoGPLX", sSoGPLX); // số GPLX
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = setField("HoTen", sHoTen); // ho ten
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                // Called with an empty data argument after the four setField calls have succeeded.
                _code = Code2File(inputImageFileName, "", encoderImageFileName);
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, such as a null field value reaching setField, are
                // shown with the method name as a prefix and turned into false rather than
                // rethrown.
                MessageBox.Show("EncodingForPreview: " + ex.Message, "Mã hóa IPI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Follows the same sequence as EncodingForPreview and differs only in passing coding mode
        /// 4 and in the prefix of the exception message. Any change to field order or error
        /// handling has to be made in both methods to keep them consistent.
        /// </summary>
        public static bool EncodingForPrint(string iniFileName, string inputImageFileName, string encoderImageFileName,
            string sHoTen, string sSoGPLX, string sNgayHetHanGPLX, string sHangGPLX)
        {
            try
            {
                // read ini-Dabase file            
                int _code = ReadIni(iniFileName);
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                // encode 
                _code = SetCodingMode(4);
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = setField("HangGPLX", sHangGPLX); // hang gplx
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = setField("NgayHetHan", sNgayHetHanGPLX); // ngày hết hạn
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = setField("SoGPLX", sSoGPLX); // số GPLX
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = setField("HoTen", sHoTen); // ho ten
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
                _code = Code2File(inputImageFileName, "", encoderImageFileName);
                if (_code != 0)
                {
                    if (_code > 0 && _code < 22)
                    {
                        MessageBox.Show(ReturnCodes[_code]);
                    }
                    else
                    {
                        MessageBox.Show(JptError(_code));
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("EncodingForPrint: " + ex.Message, "Mã hóa IPI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;

        }
    }
}
