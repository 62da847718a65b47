// Stand-in for the Canon EOS Digital SDK (EDSDK.dll) and its managed wrapper (SDKHandler, Camera,
// CapturedItem): only the members the suite calls. No camera is connected here: GetCameraList is
// empty, unless a test hands in a photo through SDKHandler.StandInPhoto; then one camera is listed
// and TakePhoto delivers that photo through the DirItemCreated object event, as the SDK does.
using System;
using System.Collections.Generic;
using System.IO;

namespace CANON.EDSDK
{
    /// <summary>EDSDK constants and delegate types the suite names.</summary>
    public class EDSDK
    {
        public const uint EDS_ERR_OK = 0x00000000;

        public const uint ObjectEvent_VolumeInfoChanged = 0x00000201;
        public const uint ObjectEvent_VolumeUpdateItems = 0x00000202;
        public const uint ObjectEvent_FolderUpdateItems = 0x00000203;
        public const uint ObjectEvent_DirItemCreated = 0x00000204;
        public const uint ObjectEvent_DirItemRequestTransfer = 0x00000208;

        public const uint PropID_AEMode = 0x00000400;
        public const uint AEMode_Manual = 3;

        public delegate uint EdsObjectEventHandler(uint inEvent, IntPtr inRef, IntPtr inContext);

        public struct EdsDeviceInfo
        {
            public string szPortName;
            public string szDeviceDescription;
            public uint DeviceSubType;
        }

        public struct EdsSize
        {
            public int width;
            public int height;
        }
    }

    public class Camera
    {
        internal Camera(IntPtr reference, string description)
        {
            Ref = reference;
            Info = new EDSDK.EdsDeviceInfo { szDeviceDescription = description };
        }

        public IntPtr Ref { get; }
        public EDSDK.EdsDeviceInfo Info { get; }
    }

    /// <summary>A picture the camera transferred.</summary>
    public class CapturedItem
    {
        public byte[] Image { get; set; }
    }

    public class SDKHandler : IDisposable
    {
        private static readonly IntPtr StandInRef = new IntPtr(1);
        private readonly Dictionary<IntPtr, CapturedItem> captured = new Dictionary<IntPtr, CapturedItem>();
        private uint aeMode = EDSDK.AEMode_Manual;

        public delegate void CameraAddedHandler();
        public delegate void StreamUpdate(Stream img);
        public delegate void ProgressHandler(int Progress);

        public event CameraAddedHandler CameraAdded;
        public event StreamUpdate LiveViewUpdated;
        public event ProgressHandler ProgressChanged;
        public event EventHandler CameraHasShutdown;
        public event EDSDK.EdsObjectEventHandler SDKObjectEvent;

        /// <summary>A JPEG a test hands to the stand-in camera; null means no camera.</summary>
        public static byte[] StandInPhoto { get; set; }

        public Camera MainCamera { get; private set; }
        public bool CameraSessionOpen { get; private set; }
        public bool IsLiveViewOn { get; private set; }
        public bool IsCoordSystemSet => false;
        public EDSDK.EdsSize Evf_CoordinateSystem { get; private set; }

        public List<Camera> GetCameraList()
        {
            var list = new List<Camera>();
            if (StandInPhoto != null) list.Add(new Camera(StandInRef, "Stand-in camera"));
            return list;
        }

        public void OpenSession(Camera newCamera)
        {
            if (newCamera == null || StandInPhoto == null) throw new InvalidOperationException("No camera is connected.");
            MainCamera = newCamera;
            CameraSessionOpen = true;
        }

        public void CloseSession()
        {
            IsLiveViewOn = false;
            CameraSessionOpen = false;
            MainCamera = null;
        }

        public uint GetSetting(uint PropID) => PropID == EDSDK.PropID_AEMode ? aeMode : 0u;

        public void SetSetting(uint PropID, uint Value)
        {
            if (PropID == EDSDK.PropID_AEMode) aeMode = Value;
        }

        public void SetCapacity()
        {
        }

        public void SetFocus(uint speed)
        {
        }

        public void SetManualWBEvf(ushort x, ushort y)
        {
        }

        public void StartLiveView()
        {
            IsLiveViewOn = CameraSessionOpen;
        }

        public void StopLiveView(bool LVOff)
        {
            IsLiveViewOn = false;
        }

        /// <summary>With a test's photo, raises DirItemCreated for it; with no camera, fails.</summary>
        public void TakePhoto()
        {
            if (!CameraSessionOpen || StandInPhoto == null) throw new InvalidOperationException("No camera is connected.");
            IntPtr item = new IntPtr(captured.Count + 2);
            captured[item] = new CapturedItem { Image = (byte[])StandInPhoto.Clone() };
            SDKObjectEvent?.Invoke(EDSDK.ObjectEvent_DirItemCreated, item, IntPtr.Zero);
        }

        public CapturedItem getCapturedItem(IntPtr inRef)
        {
            CapturedItem item;
            return captured.TryGetValue(inRef, out item) ? item : null;
        }

        public void Dispose()
        {
            CloseSession();
        }
    }
}
