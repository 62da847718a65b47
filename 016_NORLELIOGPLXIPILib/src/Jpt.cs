/*
 * Declares native entry points of Jpt.dll through P/Invoke and adds two helpers built on them.
 * Start loads settings and turns either a load failure or a nonzero status into an exception. Use
 * reads an image into a native buffer, processes it, writes the result, and releases each buffer
 * it obtained with FreeMem before raising any nonzero status as an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NORLELIO.GPLX.IPILib
{
    public class Jpt
    {
        /// <summary>
        /// Status that the native calls report on success; both helpers compare against it.
        /// </summary>
        private const int OK = 0;

        /// <summary>
        /// These imports set no CharSet, so string arguments use the default ANSI marshalling;
        /// IPI.setField calls SetFieldW with bytes it has already encoded instead.
        /// </summary>
        [DllImport("Jpt.dll", EntryPoint = "ReadIni")]
        public static extern int ReadIni(string inifilename);
        [DllImport("Jpt.dll", EntryPoint = "JptError")]
        public static extern string JptError(int code);
        [DllImport("Jpt.dll", EntryPoint = "ReadVisibleP")]
        public static extern int ReadVisibleP(string filename, ref IntPtr pDib);
        [DllImport("Jpt.dll", EntryPoint = "WriteImageP")]
        public static extern int WriteImageP(string filename, IntPtr pDib);
        [DllImport("Jpt.dll", EntryPoint = "SimulateLensP")]
        public static extern int SimulateLensP(IntPtr pScanned, ref IntPtr pResult);
        [DllImport("Jpt.dll", EntryPoint = "FreeMem")]
        public static extern void FreeMem(IntPtr p);
        [DllImport("Jpt.dll", EntryPoint = "Code2File")]
        public static extern int Code2File(string inputImageFilename, string data, string outputImageFilename);
        [DllImport("Jpt.dll", EntryPoint = "Code2FileW")]
        public static extern int Code2FileW(string inputImageFilename, string data, string outputImageFilename);
        [DllImport("Jpt.dll", EntryPoint = "SetField")]
        public static extern int SetField(string fieldName, string fieldValue);
        [DllImport("Jpt.dll", EntryPoint = "SetFieldW")]
        public static extern int SetFieldW(byte[] fieldName, byte[] fieldValue);
        [DllImport("Jpt.dll", EntryPoint = "JptErrorC")]
        public static extern int JptErrorC(int Ecode, ref string ErrMessage, int ErrLength);
        [DllImport("Jpt.dll", EntryPoint = "SimulateLens2File")]

        public static extern int SimulateLens2File(string inputFilename, string outputFilename);
        [DllImport("Jpt.dll", EntryPoint = "SetCodePage")]
        public static extern int SetCodePage(int wantcodepage);
        [DllImport("Jpt.dll", EntryPoint = "SetCodingMode")]
        public static extern int SetCodingMode(int wantcodingmode);
        [DllImport("Jpt.dll", EntryPoint = "GetCodingMode")]
        public static extern int GetCodingMode();
        [DllImport("Jpt.dll", EntryPoint = "GetCounter")]
        public static extern int GetCounter();
        [DllImport("Jpt.dll", EntryPoint = "GetExpiry")]
        public static extern int GetExpiry();
        [DllImport("Jpt.dll", EntryPoint = "GetJptVersion")]
        public static extern int GetJptVersion();

        /// <summary>
        /// Reports problems by throwing instead of returning a status. Any exception from ReadIni,
        /// such as the DLL failing to load, becomes a fixed message, and a nonzero status becomes
        /// the text from JptError.
        /// </summary>
        public static void Start(string inifilename)
        {
            int ret = OK;

            try
            {
                ret = ReadIni(inifilename);
            }
            catch (Exception e)
            {
                throw new Exception("Could not load JPT.DLL\n" +
                                    "Hardware key missing or software not installed properly.");
            }

            if (ret != OK)
                throw new Exception(JptError(ret));
        }

        public static void Use()
        {
            int ret = OK;
            IntPtr pDib = IntPtr.Zero;
            IntPtr pProcessedDib = IntPtr.Zero;

            // The calls are nested so that each buffer is freed only if it was obtained.
            // pProcessedDib is freed after WriteImageP whatever that call returns, and pDib is
            // freed after the inner block; ret holds the status of the last call made.
            if ((ret = ReadVisibleP("*.bmp", ref pDib)) == OK)
            {
                if ((ret = SimulateLensP(pDib, ref pProcessedDib)) == OK)
                {
                    ret = WriteImageP("*.bmp", pProcessedDib);

                    FreeMem(pProcessedDib);
                }
                FreeMem(pDib);
            }
            // A failed read, lens step or write all end here with the same kind of exception,
            // carrying JptError's text for that status.
            if (ret != OK)
                throw new Exception(JptError(ret));

        }
    }
}
