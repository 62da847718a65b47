using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NORLELIO.GPLX.CanonSDK;
using NORLELIO.GPLX.COMMON;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.SqliteLib;

namespace NORLELIO.GPLX.CSDT.PM2
{
    /// <summary>
    /// Thu nhận ảnh chân dung trực tiếp từ máy ảnh Canon PowerShot (CD-SDK): chụp, xem và lưu ảnh
    /// vào hồ sơ (MaDK, SoHoSo) như frmThuNhanTrucTiepEOS làm với máy Canon EOS.
    /// </summary>
    public partial class frmThuNhanTrucTiep : Form
    {
        private readonly string strUserLogin, maDK, maHS, hoTen;
        private readonly string captureFile = Path.Combine(Path.GetTempPath(), "gplx_capture_" + Guid.NewGuid().ToString("N") + ".jpg");
        private Camera camera;
        private bool connected = false;

        public frmThuNhanTrucTiep(string userLogin, string MaDangKy, string SoHoSo, string HoTen)
        {
            InitializeComponent();
            strUserLogin = userLogin;
            maDK = MaDangKy;
            maHS = SoHoSo;
            hoTen = HoTen;
            this.Text = "Thu nhận ảnh chân dung trực tiếp - hồ sơ " + maDK + (string.IsNullOrEmpty(hoTen) ? "" : " - " + hoTen);
            camera = new Camera();
            camera.Connected += delegate { connected = true; camera.SetImageQualityFormats(); camera.StartLiveViewer(); };
            camera.DevicesEnumerated += (s, e) => cboDevices.DataSource = e.DeviceNames;
            camera.ReceivedFrame += (s, e) => { if (!cmdSave.Enabled) pibPortrait.Image = e.frame; };
        }

        private void frmThuNhanTrucTiep_Load(object sender, EventArgs e)
        {
            btnConnect_Click(sender, e);
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            camera.StartSDK();
            camera.GetDevices();
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            uint hEnum = 0, soMay = 0;
            if (!connected)
            {
                MessageBox.Show("Chưa kết nối với máy ảnh!", "Thu nhận ảnh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            cdAPI.CDEnumDeviceReset(0, ref hEnum);
            cdAPI.CDGetDeviceCount(hEnum, ref soMay);
            if (soMay == 0 || !camera.AsyncRelease(captureFile))
            {
                MessageBox.Show("Không tìm thấy máy ảnh!", "Thu nhận ảnh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (Image anh = Image.FromFile(captureFile))
                pibPortrait.Image = new Bitmap(anh);
            cmdSave.Enabled = true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            string msg = "";
            bool ok = LuuAnhChanDung(pibPortrait.Image, maDK, maHS, strUserLogin, ref msg);
            MessageBox.Show(msg, ok ? "Lưu ảnh" : "Lỗi lưu ảnh", MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            if (ok) this.Close();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmThuNhanTrucTiep_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (File.Exists(captureFile)) File.Delete(captureFile);
        }

        /// <summary>
        /// Cắt phần giữa ảnh chụp theo tỉ lệ ảnh chân dung, đưa về kích thước in (PM2_ChieuRongCD x PM2_ChieuCaoCD mm ở PM2_DoPhanGiaiCD dpi, mặc định
        /// 30 x 40 mm, 300 dpi), mã hóa JPEG 2000 và lưu vào hồ sơ (AnhChanDungBO.LuuAnhChanDung).
        /// </summary>
        internal static bool LuuAnhChanDung(Image anh, string maDK, string maHS, string nguoiThuNhan, ref string msg)
        {
            if (string.IsNullOrEmpty(maDK))
            {
                msg = "Không có hồ sơ nào được lựa chọn để thu nhận ảnh chân dung.";
                return false;
            }
            if (anh == null)
            {
                msg = "Chưa có ảnh chân dung.";
                return false;
            }
            SystemConfigParameterBO configBO = new SystemConfigParameterBO();
            int rong = ThamSo(configBO, "PM2_ChieuRongCD", 30), cao = ThamSo(configBO, "PM2_ChieuCaoCD", 40), dpi = ThamSo(configBO, "PM2_DoPhanGiaiCD", 300);
            Size kichThuoc = new Size((int)(rong * dpi / 25.4), (int)(cao * dpi / 25.4));
            // The middle of the shot at the portrait's proportions, then scaled to the print size.
            int w = Math.Min(anh.Width, anh.Height * kichThuoc.Width / kichThuoc.Height), h = Math.Min(anh.Height, anh.Width * kichThuoc.Height / kichThuoc.Width);
            Bitmap giua = new Bitmap(anh).Clone(new Rectangle((anh.Width - w) / 2, (anh.Height - h) / 2, w, h), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Bitmap resize = ImageProcess.ResizeImage(giua, kichThuoc);
            return AnhChanDungBO.LuuAnhChanDung(maDK, maHS, FreeImageLib.BitmapToJp2(resize), 0, nguoiThuNhan, DateTime.Now, ref msg);
        }

        private static int ThamSo(SystemConfigParameterBO configBO, string ten, int macDinh)
        {
            int giaTri;
            return int.TryParse(configBO.GetOneByPk(ten), out giaTri) && giaTri > 0 ? giaTri : macDinh;
        }

        #region Designer
        private ComboBox cboDevices;
        private Button btnConnect, btnCapture, cmdSave, cmdExit;
        private PictureBox pibPortrait;

        private void InitializeComponent()
        {
            this.cboDevices = new ComboBox { Location = new Point(12, 12), Size = new Size(230, 22), DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboDevices" };
            this.btnConnect = new Button { Location = new Point(250, 11), Size = new Size(100, 25), Text = "&Kết nối", Name = "btnConnect" };
            this.pibPortrait = new PictureBox { Location = new Point(12, 44), Size = new Size(338, 300), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle, Name = "pibPortrait" };
            this.btnCapture = new Button { Location = new Point(12, 352), Size = new Size(106, 30), Text = "&Chụp ảnh", Name = "btnCapture" };
            this.cmdSave = new Button { Location = new Point(128, 352), Size = new Size(106, 30), Text = "&Lưu ảnh", Name = "cmdSave", Enabled = false };
            this.cmdExit = new Button { Location = new Point(244, 352), Size = new Size(106, 30), Text = "&Thoát", Name = "cmdExit" };
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            this.btnCapture.Click += new EventHandler(this.btnCapture_Click);
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            this.Controls.AddRange(new Control[] { cboDevices, btnConnect, pibPortrait, btnCapture, cmdSave, cmdExit });
            this.ClientSize = new Size(362, 394);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmThuNhanTrucTiep";
            this.Load += new EventHandler(this.frmThuNhanTrucTiep_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmThuNhanTrucTiep_FormClosed);
        }
        #endregion
    }
}
