/*
 * Hosts a camera test panel that lists devices, shows live frames, sets up zoom and brightness
 * sliders, and takes a picture into a fixed file. Loading the control, or pressing the search
 * button, starts the SDK and enumerates devices, and the resulting event fills the device list.
 * When the camera raises Connected, the handler sets image formats, starts live view and sizes the
 * sliders. Incoming frames replace the picture box image. A capture first checks the Connected
 * flag and recounts devices, then releases into CaptureFile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.CanonSDK;

namespace NORLELIO.GPLX.Usercontrols
{
    public partial class uTestCamera : UserControl
    {
        // biến xác định đường dẫn tới tệp ảnh(Lưu tạm trong thư mục Images)
        private string CaptureFile = Application.StartupPath + "\\Images\\Capture.jpg";

        private NORLELIO.GPLX.CanonSDK.Camera camera;
        private List<int> brightnessValues;
        private Dictionary<string, int> exposureModesList;

        /// <summary>
        /// Set only in camera_Connected and never cleared here, so capture refuses to run until a
        /// connection event has arrived.
        /// </summary>
        private bool Connected = false;

        public uTestCamera()
        {
            InitializeComponent();
            brightnessValues = new List<int>();
            exposureModesList = new Dictionary<string, int>();
            camera = new NORLELIO.GPLX.CanonSDK.Camera();
            camera.Connected += new Camera.ConnectionEventHandler(camera_Connected);
            camera.ReceivedFrame += new Camera.ReceivedFrameEventHandler(camera_ReceivedFrame);
            camera.DevicesEnumerated += new Camera.DeviceNamesEnumeratedEvent(camera_DevicesEnumerated);
            camera.ImageAcquired += new Camera.ImageAcquiredEventHandler(camera_ImageAcquired);
        }

        private void camera_ImageAcquired(object sender, StreamEventArgs e)
        {
            // Live view is started again after each acquired image.
            camera.StartLiveViewer();
        }

        private void camera_DevicesEnumerated(object sender, DeviceListEventArgs e)
        {
            cboDevices.DataSource = e.DeviceNames;
        }

        private void camera_ReceivedFrame(object sender, StreamEventArgs e)
        {
            cameraLiveView.Image = e.frame;
        }

        private void camera_Connected(object sender, ConnectionEventArgs e)
        {
            Connected = true;
            camera.SetImageQualityFormats();
            camera.StartLiveViewer();

            zoom.Maximum = camera.MaxOpticalZoomPos;

            brightnessValues.Clear();
            // The returned values may repeat, so each one is widened to int and added only once.
            foreach (ushort ex in camera.GetExposureCompensation().Values)
            {
                int ext = ex;
                if (!brightnessValues.Contains(ext))
                    brightnessValues.Add(ext);
            }

            brightnessValues.Sort();
            // Slider positions index into the sorted list: with 5 distinct values, Maximum is 4
            // and the thumb starts at 2, the middle entry.
            brightness.Maximum = brightnessValues.Count - 1;
            brightness.Value = brightnessValues.Count / 2;
        }

        private void HandleError(string _s, uint _err)
        {
            // The error code is shown in hexadecimal after the action text.
            MessageBox.Show("Lỗi " + _s + " " + _err.ToString("X"));
        }

        private void uTestCamera_Load(object sender, EventArgs e)
        {
            camera.StartSDK();
            camera.GetDevices();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // This repeats the load sequence, so the device list is filled again.
            camera.StartSDK();
            camera.GetDevices();
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            uint l_err = 0, Enum = 0, NumOfDevice = 0;

            if (Connected == false)
            {
                MessageBox.Show("Chưa kết nối với máy ảnh!");
            }
            else
            {
                // Devices are counted again, so a camera that has vanished since connecting is
                // reported before a release is attempted.
                l_err = cdAPI.CDEnumDeviceReset(0, ref Enum);
                l_err = cdAPI.CDGetDeviceCount(Enum, ref NumOfDevice);

                if ((l_err != cdAPI.CDERR_OK))
                    HandleError("tìm thiết bị", l_err);
                else
                {
                    if (NumOfDevice == 0)
                        MessageBox.Show("Không tìm thấy máy ảnh!");
                    else
                    {
                        // lưu ảnh
                        bool ret = camera.AsyncRelease(CaptureFile);
                    }
                }
            }
        }
    }
}
