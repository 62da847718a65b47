// Stand-in for Saraff.Twain.NET (a TWAIN scanner library): the members the suite calls. No scanner
// is connected here: there are no sources and Acquire reports an error, unless a test hands in
// scanned pages through Twain32.StandInImages (then one source is listed and Acquire delivers them).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Saraff.Twain
{
    public class Twain32 : Component
    {
        private Image[] acquired = new Image[0];

        public Twain32()
        {
        }

        public Twain32(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>Pages a test hands to the stand-in scanner; null means no scanner.</summary>
        public static Image[] StandInImages { get; set; }

        public event EventHandler AcquireCompleted;
        public event EventHandler<TwainStateEventArgs> TwainStateChanged;
        public event EventHandler<AcquireErrorEventArgs> AcquireError;
        public event EventHandler<XferDoneEventArgs> XferDone;

        public string AppProductName { get; set; }
        public IWin32Window Parent { get; set; }
        public bool ShowUI { get; set; }
        public int SourceIndex { get; set; }

        public int SourcesCount => StandInImages == null ? 0 : 1;
        public int ImageCount => acquired.Length;

        public bool OpenDSM()
        {
            TwainStateChanged?.Invoke(this, new TwainStateEventArgs(TwainStateFlag.DSMOpen));
            return true;
        }

        public string GetSourceProductName(int index)
        {
            if (index < 0 || index >= SourcesCount) throw new ArgumentOutOfRangeException(nameof(index));
            return "Stand-in scanner";
        }

        public bool OpenDataSource()
        {
            if (SourcesCount == 0) throw new InvalidOperationException("No TWAIN source is connected.");
            return true;
        }

        public void CloseDataSource()
        {
        }

        public TwQC IsCapSupported(TwCap capability) => 0;

        public object GetCap(TwCap capability) => 0;

        public void SetCap(TwCap capability, object value)
        {
        }

        public Image GetImage(int index) => acquired[index];

        /// <summary>Delivers the test's pages, else reports that no scanner is connected.</summary>
        public void Acquire()
        {
            if (StandInImages == null || StandInImages.Length == 0)
            {
                acquired = new Image[0];
                AcquireError?.Invoke(this, new AcquireErrorEventArgs(new InvalidOperationException("No TWAIN source is connected.")));
                return;
            }
            acquired = (Image[])StandInImages.Clone();
            for (int i = 0; i < acquired.Length; i++) XferDone?.Invoke(this, new XferDoneEventArgs());
            AcquireCompleted?.Invoke(this, EventArgs.Empty);
        }

        [Flags]
        public enum TwainStateFlag
        {
            DSMOpen = 0x1,
            DSOpen = 0x2,
            DSEnabled = 0x4,
            DSReady = 0x8,
        }

        public class TwainStateEventArgs : EventArgs
        {
            public TwainStateEventArgs(TwainStateFlag state) { TwainState = state; }

            public TwainStateFlag TwainState { get; }
        }

        public class AcquireErrorEventArgs : EventArgs
        {
            public AcquireErrorEventArgs(Exception ex) { Exception = ex; }

            public Exception Exception { get; }
        }

        public class XferDoneEventArgs : EventArgs
        {
        }
    }

    public enum TwCap : ushort
    {
        XferCount = 0x0001,
        Brightness = 0x1101,
        Contrast = 0x1103,
        FeederEnabled = 0x1002,
        Threshold = 0x1123,
        XResolution = 0x1118,
        YResolution = 0x1119,
        Duplex = 0x1012,
        DuplexEnabled = 0x1013,
    }

    [Flags]
    public enum TwQC : ushort
    {
        Get = 0x0001,
        Set = 0x0002,
        GetDefault = 0x0004,
        GetCurrent = 0x0008,
        Reset = 0x0010,
    }

    public enum TwDX : ushort
    {
        None = 0,
        OnePassDuplex = 1,
        TwoPassDuplex = 2,
    }
}
