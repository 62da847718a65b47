/*
 * Declares static extern bindings that pass each call straight to the same-named export of the
 * native PCP08CT.DLL. A printer is addressed by a slot and ID pair, which the scan calls fill in
 * and the other calls take as their first two arguments.
 */
using System.Runtime.InteropServices;

namespace NORLELIO.GPLX.JALTAVO.PM6.Printer
{
    /// <summary>
    /// Thư viện dùng để tương tác với máy in DNPRP90
    /// </summary>
    class RP90
    {
        /// <summary>
        /// The ref parameters let the native code write the slot and ID it finds back into the
        /// caller's variables.
        /// </summary>
        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_ScanPrinter(ref int piSlot, ref int piID);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_ScanPrinterNext(ref int piSlot, ref int piID);

        [DllImport("PCP08CT.DLL")]
        public static extern bool CXCMD_CheckIfConnected(ref int piSlot, ref int piID);

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_TestUnitReady(int iSlot, int iID);

        /// <summary>
        /// Only a pointer to the array data reaches the native side, so iLength must be given
        /// separately.
        /// </summary>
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

        [DllImport("PCP08CT.DLL")]
        public static extern int CXCMD_DefineLUT(int iSlot, int iID, int iColor, int iLength, byte[] pbyBuffer);
    }
}
