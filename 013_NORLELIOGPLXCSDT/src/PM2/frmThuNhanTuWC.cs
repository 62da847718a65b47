using System;
using System.Drawing;
using System.Windows.Forms;
using WebCam_Capture;

namespace NORLELIO.GPLX.CSDT.PM2
{
    /// <summary>
    /// Thu nhận ảnh chân dung từ webcam: xem hình, chụp, lưu ảnh vào hồ sơ (MaDK, SoHoSo).
    /// </summary>
    public partial class frmThuNhanTuWC : Form
    {
        private readonly string strUserLogin, maDK, maHS, hoTen;
        private WebCamCapture webcam;
        private Image khungHinh;

        public frmThuNhanTuWC(string userLogin, string MaDangKy, string SoHoSo, string HoTen)
        {
            InitializeComponent();
            strUserLogin = userLogin;
            maDK = MaDangKy;
            maHS = SoHoSo;
            hoTen = HoTen;
            this.Text = "Thu nhận ảnh chân dung từ webcam - hồ sơ " + maDK + (string.IsNullOrEmpty(hoTen) ? "" : " - " + hoTen);
            webcam = new WebCamCapture { TimeToCapture_milliseconds = 30 };
            webcam.ImageCaptured += (s, e) => { khungHinh = e.WebCamImage; if (!cmdSave.Enabled) pibPortrait.Image = khungHinh; };
        }

        private void frmThuNhanTuWC_Load(object sender, EventArgs e)
        {
            webcam.Start(0);
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            if (khungHinh == null)
            {
                MessageBox.Show("Không tìm thấy webcam!", "Thu nhận ảnh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            webcam.Stop();
            pibPortrait.Image = new Bitmap(khungHinh);
            cmdSave.Enabled = true;
        }

        private void btnChupLai_Click(object sender, EventArgs e)
        {
            cmdSave.Enabled = false;
            webcam.Start(webcam.FrameNumber);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            string msg = "";
            bool ok = frmThuNhanTrucTiep.LuuAnhChanDung(pibPortrait.Image, maDK, maHS, strUserLogin, ref msg);
            MessageBox.Show(msg, ok ? "Lưu ảnh" : "Lỗi lưu ảnh", MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            if (ok) this.Close();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmThuNhanTuWC_FormClosing(object sender, FormClosingEventArgs e)
        {
            webcam.Stop();
        }

        #region Designer
        private Button btnCapture, btnChupLai, cmdSave, cmdExit;
        private PictureBox pibPortrait;

        private void InitializeComponent()
        {
            this.pibPortrait = new PictureBox { Location = new Point(12, 12), Size = new Size(320, 240), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle, Name = "pibPortrait" };
            this.btnCapture = new Button { Location = new Point(12, 260), Size = new Size(75, 30), Text = "&Chụp ảnh", Name = "btnCapture" };
            this.btnChupLai = new Button { Location = new Point(93, 260), Size = new Size(75, 30), Text = "Chụp &lại", Name = "btnChupLai" };
            this.cmdSave = new Button { Location = new Point(174, 260), Size = new Size(75, 30), Text = "&Lưu ảnh", Name = "cmdSave", Enabled = false };
            this.cmdExit = new Button { Location = new Point(257, 260), Size = new Size(75, 30), Text = "&Thoát", Name = "cmdExit" };
            this.btnCapture.Click += new EventHandler(this.btnCapture_Click);
            this.btnChupLai.Click += new EventHandler(this.btnChupLai_Click);
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            this.Controls.AddRange(new Control[] { pibPortrait, btnCapture, btnChupLai, cmdSave, cmdExit });
            this.ClientSize = new Size(344, 302);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmThuNhanTuWC";
            this.Load += new EventHandler(this.frmThuNhanTuWC_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmThuNhanTuWC_FormClosing);
        }
        #endregion
    }
}
