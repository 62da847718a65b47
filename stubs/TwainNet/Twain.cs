// Stand-in for NORLELIO.GPLX.TwainNet, a wrapper of the TWAIN source manager (twain_32.dll) that
// hands scanned pages over as DIB memory handles. No scanner is connected here: ProductName stays
// empty, Acquire does nothing and no window message is a TWAIN message.
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NORLELIO.GPLX.TwainNet
{
    public enum TwainCommand
    {
        Not = -1,
        Null = 0,
        TransferReady = 1,
        CloseRequest = 2,
        CloseOk = 3,
        DeviceEvent = 4,
        TransferError = 5,
    }

    public class Twain
    {
        private IntPtr hwnd;

        /// <summary>Non-zero lets the source show its own dialog when acquiring.</summary>
        public int allowshowUI;

        /// <summary>Product name of the selected source; empty when no scanner is connected.</summary>
        public string ProductName { get; private set; } = "";

        public void Init(IntPtr hwndp)
        {
            hwnd = hwndp;
        }

        /// <summary>Would show the source chooser; there is no source to choose.</summary>
        public void Select()
        {
            ProductName = "";
        }

        public void Acquire()
        {
        }

        public void CloseSrc()
        {
        }

        public TwainCommand PassMessage(ref Message m) => TwainCommand.Not;

        /// <summary>The DIB handles of the transferred pages: none here.</summary>
        public ArrayList TransferPictures() => new ArrayList();
    }

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public class BITMAPINFOHEADER
    {
        public int biSize;
        public int biWidth;
        public int biHeight;
        public short biPlanes;
        public short biBitCount;
        public int biCompression;
        public int biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public int biClrUsed;
        public int biClrImportant;
    }
}
