/*
 * Declares the same bindings as the RP90 class, with the same signatures and against the same
 * PCP08CT.DLL exports, so calls through either class run the same native code. The DLL is located
 * and loaded on the first call, and if the file is missing the error surfaces then as a
 * DllNotFoundException.
 */
using System.Runtime.InteropServices;

namespace NORLELIO.GPLX.JALTAVO.PM6.Printer
{
    /// <summary>
    /// Thư viện dùng để tương tác với máy in DNPSR300
    /// </summary>
    class SR300
    {
        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_ScanPrinter(ref int piSlot, ref int piID);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_ScanPrinterNext(ref int piSlot, ref int piID);

        /// <summary>
        /// With no MarshalAs attribute, the bool result is marshaled by default as a 4-byte Win32
        /// BOOL, where any nonzero value reads as true.
        /// </summary>
        [DllImport("PCP08CT.DLL")]
        public static extern bool CXCMD_CheckIfConnected(ref int piSlot, ref int piID);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_TestUnitReady(int iSlot, int iID);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_ImageOut(int iSlot, int iID, byte[] pbyPlane, int iLength, int iColor, int iBuffer);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_Print(int iSlot, int iID, int iColor, int iBuffer, int iImmed);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_SecurityPrint(int iSlot, int iID, int iColor, int iBuffer, int iImmed);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_LoadCard(int iSlot, int iID, int iDest, int iFlip, int iFilmInit, int iImmed);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_RetransferAndTurn(int iSlot, int iID, int iImmed);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_RetransferAndEject(int iSlot, int iID, int iImmed);

        /// <summary>
        /// Like ImageOut, this passes the buffer as a pointer, so iLength carries its size.
        /// </summary>
        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_DefineLUT(int iSlot, int iID, int iColor, int iLength, byte[] pbyBuffer);
    }
}
