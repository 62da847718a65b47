namespace NORLELIO.GPLX.Usercontrols
{
    partial class uTestCamera
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cameraLiveView = new System.Windows.Forms.PictureBox();
            this.cboDevices = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.zoom = new System.Windows.Forms.TrackBar();
            this.brightness = new System.Windows.Forms.TrackBar();
            this.btnCapture = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cameraLiveView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightness)).BeginInit();
            this.SuspendLayout();
            // 
            // cameraLiveView
            // 
            this.cameraLiveView.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.cameraLiveView.Location = new System.Drawing.Point(180, 92);
            this.cameraLiveView.Name = "cameraLiveView";
            this.cameraLiveView.Size = new System.Drawing.Size(313, 237);
            this.cameraLiveView.TabIndex = 0;
            this.cameraLiveView.TabStop = false;
            // 
            // cboDevices
            // 
            this.cboDevices.FormattingEnabled = true;
            this.cboDevices.Location = new System.Drawing.Point(294, 54);
            this.cboDevices.Name = "cboDevices";
            this.cboDevices.Size = new System.Drawing.Size(199, 21);
            this.cboDevices.TabIndex = 3;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(180, 49);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(108, 26);
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Text = "Tìm thiết bị";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // zoom
            // 
            this.zoom.Location = new System.Drawing.Point(499, 104);
            this.zoom.Name = "zoom";
            this.zoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.zoom.Size = new System.Drawing.Size(45, 210);
            this.zoom.TabIndex = 6;
            // 
            // brightness
            // 
            this.brightness.Location = new System.Drawing.Point(196, 335);
            this.brightness.Name = "brightness";
            this.brightness.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.brightness.Size = new System.Drawing.Size(282, 45);
            this.brightness.TabIndex = 7;
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(416, 386);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(106, 32);
            this.btnCapture.TabIndex = 22;
            this.btnCapture.Text = "Chụp";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // uTestCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.brightness);
            this.Controls.Add(this.zoom);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.cboDevices);
            this.Controls.Add(this.cameraLiveView);
            this.Name = "uTestCamera";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.uTestCamera_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cameraLiveView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox cameraLiveView;
        private System.Windows.Forms.ComboBox cboDevices;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.TrackBar zoom;
        private System.Windows.Forms.TrackBar brightness;
        private System.Windows.Forms.Button btnCapture;
    }
}
