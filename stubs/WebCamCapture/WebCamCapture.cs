// Stand-in for WebCam_Capture.dll (the webcam capture component over the Windows video-capture API):
// only the members the suite calls. No webcam is connected here: Start captures nothing, unless a test
// hands in a frame through WebCamCapture.StandInPhoto; then Start delivers that frame through
// ImageCaptured, as the real component does with each frame it grabs.
using System;
using System.ComponentModel;
using System.Drawing;

namespace WebCam_Capture
{
    public class WebcamEventArgs : EventArgs
    {
        public Image WebCamImage { get; set; }
        public ulong FrameNumber { get; set; }
    }

    public class WebCamCapture : Component
    {
        public delegate void WebCamEventHandler(object source, WebcamEventArgs e);

        public event WebCamEventHandler ImageCaptured;

        /// <summary>A frame a test hands to the stand-in webcam; null means no webcam.</summary>
        public static Image StandInPhoto { get; set; }

        public int TimeToCapture_milliseconds { get; set; } = 100;
        public int CaptureWidth { get; set; } = 320;
        public int CaptureHeight { get; set; } = 240;
        public ulong FrameNumber { get; set; }

        /// <summary>Starts capturing at frame number FrameNum; with no webcam nothing comes.</summary>
        public void Start(ulong FrameNum)
        {
            FrameNumber = FrameNum;
            if (StandInPhoto == null) return;
            FrameNumber++;
            ImageCaptured?.Invoke(this, new WebcamEventArgs { WebCamImage = new Bitmap(StandInPhoto), FrameNumber = FrameNumber });
        }

        public void Stop()
        {
        }
    }
}
