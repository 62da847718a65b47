// Stand-in for NORLELIO.GPLX.CanonSDK, a wrapper of the Canon PowerShot CD-SDK (CDSDK.dll): only the
// members the suite calls. No camera is connected here: the device list is empty and the device
// count is 0, unless a test hands in a photo through Camera.StandInPhoto; then one camera is listed
// and connected, and AsyncRelease saves that photo to the asked file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace NORLELIO.GPLX.CanonSDK
{
    public class StreamEventArgs : EventArgs
    {
        public Image frame;
    }

    public class DeviceListEventArgs : EventArgs
    {
        public List<string> DeviceNames = new List<string>();
    }

    public class ConnectionEventArgs : EventArgs
    {
    }

    public class Camera
    {
        public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs e);
        public delegate void ReceivedFrameEventHandler(object sender, StreamEventArgs e);
        public delegate void DeviceNamesEnumeratedEvent(object sender, DeviceListEventArgs e);
        public delegate void ImageAcquiredEventHandler(object sender, StreamEventArgs e);

        public event ConnectionEventHandler Connected;
        public event ReceivedFrameEventHandler ReceivedFrame;
        public event DeviceNamesEnumeratedEvent DevicesEnumerated;
        public event ImageAcquiredEventHandler ImageAcquired;

        /// <summary>A photo a test hands to the stand-in camera; null means no camera.</summary>
        public static Image StandInPhoto { get; set; }

        public int MaxOpticalZoomPos => 0;

        public void StartSDK()
        {
        }

        /// <summary>Lists the cameras; with the test's camera it is then connected.</summary>
        public void GetDevices()
        {
            var e = new DeviceListEventArgs();
            if (StandInPhoto != null) e.DeviceNames.Add("Stand-in camera");
            DevicesEnumerated?.Invoke(this, e);
            if (StandInPhoto != null) Connected?.Invoke(this, new ConnectionEventArgs());
        }

        public void SetImageQualityFormats()
        {
        }

        public void StartLiveViewer()
        {
            if (StandInPhoto != null) ReceivedFrame?.Invoke(this, new StreamEventArgs { frame = StandInPhoto });
        }

        /// <summary>Exposure compensation steps by name; one neutral step here.</summary>
        public Dictionary<string, ushort> GetExposureCompensation() => new Dictionary<string, ushort> { { "0", 0 } };

        /// <summary>Saves the test's photo as a JPEG to fileName; false with no camera.</summary>
        public bool AsyncRelease(string fileName)
        {
            if (StandInPhoto == null) return false;
            StandInPhoto.Save(fileName, ImageFormat.Jpeg);
            ImageAcquired?.Invoke(this, new StreamEventArgs { frame = StandInPhoto });
            return true;
        }
    }

    /// <summary>The CD-SDK entry points the suite calls.</summary>
    public static class cdAPI
    {
        public const uint CDERR_OK = 0x00000000;

        public static uint CDEnumDeviceReset(uint Kind, ref uint hEnum)
        {
            hEnum = 0;
            return CDERR_OK;
        }

        public static uint CDGetDeviceCount(uint hEnum, ref uint Count)
        {
            Count = StandInPhoto == null ? 0u : 1u;
            return CDERR_OK;
        }

        private static Image StandInPhoto => Camera.StandInPhoto;
    }
}
