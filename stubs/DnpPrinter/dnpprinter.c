/*
 * Stand-in for the DNP card-printer libraries (PCP21CT.DLL, PCP21CT64.DLL, PCP08CT.DLL) that the
 * licence print forms of 018 (frmInGPLXSR300(X64), SR300, RP90, fr_TELVIREX_InGPLX, fr_TELVIREX_Inthu)
 * call through DllImport; Mono's dllmap points those names at this library. It finds one printer
 * (slot 0, ID 0), answers every command with success (0), and writes each image plane it is sent to
 * the working folder: dnp_card<n>_buf<b>_col<c>.pgm (a 1036 x 664 grey image when the plane has that
 * size, else the raw bytes), with one line per command in dnp_printer.log.
 */
#include <stdio.h>

static int card = 0;

static void logline(const char *cmd, int a, int b, int c)
{
    FILE *f = fopen("dnp_printer.log", "a");
    if (f) { fprintf(f, "%s %d %d %d card %d\n", cmd, a, b, c, card); fclose(f); }
}

int CXCMD_ScanPrinter(int *piSlot, int *piID)
{
    *piSlot = 0; *piID = 0;
    logline("ScanPrinter", 0, 0, 0);
    return 0;
}

/* Only one printer: the next scan finds none. */
int CXCMD_ScanPrinterNext(int *piSlot, int *piID) { return 1; }

int CXCMD_CheckIfConnected(int *piSlot, int *piID) { return *piSlot == 0 && *piID == 0; }

int CXCMD_TestUnitReady(int iSlot, int iID) { return 0; }

int CXCMD_LoadCard(int iSlot, int iID, int iDest, int iFlip, int iFilmInit, int iImmed)
{
    card++;
    logline("LoadCard", iDest, iFlip, iFilmInit);
    return 0;
}

int CXCMD_ImageOut(int iSlot, int iID, unsigned char *pbyPlane, int iLength, int iColor, int iBuffer)
{
    char name[64];
    FILE *f;
    int pgm = iLength == 1036 * 664;
    snprintf(name, sizeof name, "dnp_card%d_buf%d_col%d.%s", card, iBuffer, iColor, pgm ? "pgm" : "bin");
    f = fopen(name, "wb");
    if (!f) return 1;
    if (pgm) fprintf(f, "P5\n1036 664\n255\n");
    fwrite(pbyPlane, 1, iLength, f);
    fclose(f);
    logline("ImageOut", iLength, iColor, iBuffer);
    return 0;
}

int CXCMD_Print(int iSlot, int iID, int iColor, int iBuffer, int iImmed) { logline("Print", iColor, iBuffer, iImmed); return 0; }

int CXCMD_SecurityPrint(int iSlot, int iID, int iColor, int iBuffer, int iImmed) { logline("SecurityPrint", iColor, iBuffer, iImmed); return 0; }

int CXCMD_RetransferAndTurn(int iSlot, int iID, int iImmed) { logline("RetransferAndTurn", iImmed, 0, 0); return 0; }

int CXCMD_RetransferAndEject(int iSlot, int iID, int iImmed) { logline("RetransferAndEject", iImmed, 0, 0); return 0; }

int CXCMD_DefineLUT(int iSlot, int iID, int iColor, int iLength, unsigned char *pbyBuffer) { logline("DefineLUT", iColor, iLength, 0); return 0; }
