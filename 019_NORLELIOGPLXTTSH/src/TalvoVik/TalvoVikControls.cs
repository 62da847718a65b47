/*
 * Three WinForms user controls for the testing-centre module. ucCapNhatKetQuaSH is an empty, sized
 * surface. ucMenu has three buttons, and each one builds a user control from the
 * NORLELIO.GPLX.TTSH assembly by its full type name and adds it as a tab to the parent form's
 * "tabViewMain". ucTiepNhanDanhSachSatHach fills its exam-period box and reads the image path and
 * login on Load. Its open-file button unzips or takes an XML file, verifies it and parses the
 * header, the period and the candidate list into fields. Its save button sends those fields to
 * KySHDAL.InsertDSTSSH, so a file must be opened successfully before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.TTSH.BO;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.XML;

namespace NORLELIO.GPLX.TTSH.TalvoVik
{
	/// <summary>
	/// Holds no child controls or handlers; it only sets its name, size and font scaling.
	/// </summary>
	public class ucCapNhatKetQuaSH : UserControl
	{
		private IContainer components;

		public ucCapNhatKetQuaSH()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Name = "ucCapNhatKetQuaSH";
			base.Size = new System.Drawing.Size(150, 337);
			ResumeLayout(false);
		}
	}
	/// <summary>
	/// The testing centre's menu: each button opens one of the module's screens as a tab of the main
	/// window's "tabViewMain".
	/// </summary>
	public class ucMenu : UserControl
	{
		private IContainer components;

		private Button btnTiepNhanDanhSachSH;
		private Button btnQLDanhSachSH;
		private Button btnKetXuatXML;

		public ucMenu()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs on Load rather than in the constructor because ParentForm is null until the control
		/// sits on a form, and both Common.CheckFunction and the tab lookup need it.
		/// </summary>
		private void ucMenu_Load(object sender, EventArgs e)
		{
			this.Dock = DockStyle.Fill;
			Common.CheckFunction(this.ParentForm, this);
		}

		private void btnQLDanhSachSH_Click(object sender, EventArgs e)
		{
			LoadControlToTabViewMain("NORLELIO.GPLX.TTSH.PM3.QLDanhSachSH.uc_TTSH_QLDanhSachSH", btnQLDanhSachSH.Text);
		}

		private void btnKetXuatXML_Click(object sender, EventArgs e)
		{
			LoadControlToTabViewMain("NORLELIO.GPLX.TTSH.PM3.BaoCao.uc_TTSH_KetXuatXML", btnKetXuatXML.Text);
		}

		private void btnTiepNhanDanhSachSH_Click(object sender, EventArgs e)
		{
			// This type is declared later in this file, so its namespace and class name must stay
			// as written for the reflection lookup to find it.
			LoadControlToTabViewMain("NORLELIO.GPLX.TTSH.TalvoVik.ucTiepNhanDanhSachSatHach", btnTiepNhanDanhSachSH.Text);
		}

		/// <summary>
		/// The method does nothing, and shows no message, when no control named tabViewMain is
		/// found. sControlPath must name a type in the NORLELIO.GPLX.TTSH assembly that has a
		/// public parameterless constructor and derives from UserControl, or the cast on the next
		/// lines throws. Each click creates a new instance of the control.
		/// </summary>
		private void LoadControlToTabViewMain(string sControlPath, string sCaption)
		{
			try
			{
				var tabViewControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
				if (tabViewControl != null)
				{
					NORLELIO.GPLX.Controls.TabView.TabView tabViewMain = (NORLELIO.GPLX.Controls.TabView.TabView)tabViewControl;
					object objNew = Activator.CreateInstance("NORLELIO.GPLX.TTSH", sControlPath).Unwrap();
					NORLELIO.GPLX.Controls.TabView.TabViewItem menu = new NORLELIO.GPLX.Controls.TabView.TabViewItem(sCaption, (UserControl)objNew);
					tabViewMain.AddTab(menu, true);
				}
			}
			catch (Exception ex)
			{
				// A missing type, a failed cast or a constructor exception is shown as the full
				// exception text instead of propagating to the caller.
				Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			btnTiepNhanDanhSachSH = new Button();
			btnQLDanhSachSH = new Button();
			btnKetXuatXML = new Button();
			// 
			// btnTiepNhanDanhSachSH
			// 
			btnTiepNhanDanhSachSH.Cursor = Cursors.Hand;
			btnTiepNhanDanhSachSH.Dock = DockStyle.Top;
			btnTiepNhanDanhSachSH.FlatAppearance.BorderSize = 0;
			btnTiepNhanDanhSachSH.FlatStyle = FlatStyle.Flat;
			btnTiepNhanDanhSachSH.Name = "btnTiepNhanDanhSachSH";
			btnTiepNhanDanhSachSH.Size = new System.Drawing.Size(150, 32);
			btnTiepNhanDanhSachSH.TabIndex = 2;
			btnTiepNhanDanhSachSH.Text = "Tiếp nhận danh sách sát hạch";
			btnTiepNhanDanhSachSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnTiepNhanDanhSachSH.Click += new EventHandler(btnTiepNhanDanhSachSH_Click);
			// 
			// btnKetXuatXML
			// 
			btnKetXuatXML.Cursor = Cursors.Hand;
			btnKetXuatXML.Dock = DockStyle.Top;
			btnKetXuatXML.FlatAppearance.BorderSize = 0;
			btnKetXuatXML.FlatStyle = FlatStyle.Flat;
			btnKetXuatXML.Name = "btnKetXuatXML";
			btnKetXuatXML.Size = new System.Drawing.Size(150, 32);
			btnKetXuatXML.TabIndex = 1;
			btnKetXuatXML.Text = "Kết xuất kết quả sát hạch";
			btnKetXuatXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnKetXuatXML.Click += new EventHandler(btnKetXuatXML_Click);
			// 
			// btnQLDanhSachSH
			// 
			btnQLDanhSachSH.Cursor = Cursors.Hand;
			btnQLDanhSachSH.Dock = DockStyle.Top;
			btnQLDanhSachSH.FlatAppearance.BorderSize = 0;
			btnQLDanhSachSH.FlatStyle = FlatStyle.Flat;
			btnQLDanhSachSH.Name = "btnQLDanhSachSH";
			btnQLDanhSachSH.Size = new System.Drawing.Size(150, 32);
			btnQLDanhSachSH.TabIndex = 0;
			btnQLDanhSachSH.Text = "Quản lý danh sách sát hạch";
			btnQLDanhSachSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnQLDanhSachSH.Click += new EventHandler(btnQLDanhSachSH_Click);
			// 
			// ucMenu
			// 
			base.Controls.Add(btnTiepNhanDanhSachSH);
			base.Controls.Add(btnKetXuatXML);
			base.Controls.Add(btnQLDanhSachSH);
			base.Name = "ucMenu";
			base.Size = new System.Drawing.Size(150, 357);
			base.Load += new EventHandler(ucMenu_Load);
			ResumeLayout(false);
		}
	}
	public class ucTiepNhanDanhSachSatHach : UserControl
	{
		/// <summary>
		/// Path of the XML file to import, or empty until one passes verification. It is reset to
		/// empty when verification fails, and Save refuses to run while it is empty.
		/// </summary>
		private string strPathImport = "";

		/// <summary>
		/// The header, exam period and candidate list are filled together by tsOpenFile_Click from
		/// strPathImport. Save sends only the period and the list.
		/// </summary>
		private NORLELIO.GPLX.XML.HeaderXML objHeaderXml;

		private NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity objKySH;

		private List<XMLNguoiLX> lstNguoiLX;

		/// <summary>
		/// Set on Load from the system parameter IMG_PATH_TTSH and passed to InsertDSTSSH along
		/// with the login.
		/// </summary>
		private string _sImageFilePath = "";

		private string _sUserLogin = "";

		private string _sMaTTSH = "";

		/// <summary>
		/// Set to true after a file parses, and set back to false at the start of every Save click,
		/// whether or not the save succeeds.
		/// </summary>
		private bool hasNewFile;

		private System.Windows.Forms.ErrorProvider errNull;

		private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;

		private System.Windows.Forms.ToolStrip toolStrip1;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

		private System.Windows.Forms.ToolStripButton toolStripLuu;

		private System.Windows.Forms.ToolStripButton toolStripExport;

		private System.Windows.Forms.ToolStripButton tsOpenFile;

		private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel2;

		private System.Windows.Forms.ToolStripButton toolStripChupAnh;

		private System.Windows.Forms.ToolStripButton toolStripQuetAnh;

		private NORLELIO.GPLX.Controls.DataGridViewVista grvLstHoSo;

		private System.Windows.Forms.DataGridViewTextBoxColumn grSTT;

		private System.Windows.Forms.DataGridViewTextBoxColumn grHoTen;

		private System.Windows.Forms.DataGridViewTextBoxColumn grNgaySinh;

		private System.Windows.Forms.DataGridViewTextBoxColumn grSoCMND;

		private System.Windows.Forms.DataGridViewTextBoxColumn grSoBaoDanh;

		private System.Windows.Forms.DataGridViewImageColumn grAnhCD;

		private System.Windows.Forms.DataGridViewTextBoxColumn grMaDangKy;

		private System.Windows.Forms.DataGridViewTextBoxColumn grDuongDanAnh;

		private System.Windows.Forms.ToolStripButton toolStripImport;

		private AutoCompleteTextBoxSearchLike atxtMaKySH;

		private AutoCompleteTextBoxSearchLike atxtHoTen_soCMND;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label2;

		private System.ComponentModel.IContainer components;

		public ucTiepNhanDanhSachSatHach()
		{
			InitializeComponent();
		}

		/// <summary>
		/// DisplayMember and ValueMember are set before DataSource, so the box shows TenKySatHach
		/// and uses MaKySatHach as the value from its first binding.
		/// </summary>
		private void Initial()
		{
			System.Collections.Generic.IList<NORLELIO.GPLX.TTSH.Entities.KySatHachEntity> lstKySatHach = NORLELIO.GPLX.TTSH.BO.ThiSinhBO.GetLstKySatHach();
			this.atxtMaKySH.DisplayMember = "TenKySatHach";
			this.atxtMaKySH.ValueMember = "MaKySatHach";
			this.atxtMaKySH.DataSource = lstKySatHach;
		}

		private void tsOpenFile_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
				openFileDialog.InitialDirectory = "C:\\";
				if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					string strFileName = openFileDialog.FileName;
					if (strFileName.EndsWith(".zip"))
					{
						NORLELIO.GPLX.XML.DAL.ZIPUtils.UnZipFile(strFileName, System.IO.Path.GetDirectoryName(strFileName), string.Empty, false);
						this.strPathImport = strFileName.Replace(".zip", ".xml");
					}
					else
					{
						this.strPathImport = strFileName;
					}
					// On failure only the path is cleared. Period and list data parsed from an
					// earlier file remain in memory, but Save will not run.
					if (!NORLELIO.GPLX.XML.DAL.XMLUtils.VerifyXmlFile(this.strPathImport))
					{
						NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(Utils.MessType.MsgError, string.Format("Tệp dữ liệu {0} không đúng định dạng quy định!\nBạn vui lòng chọn tệp dữ liệu khác", this.strPathImport));
						this.strPathImport = "";
					}
					else
					{
						// Each of the three reads opens the path again. An exception in any of
						// them jumps to the catch before hasNewFile is set.
						this.objHeaderXml = NORLELIO.GPLX.XML.PM5AndPM3.DuLieuSHDAL.GetHeader(this.strPathImport);
						this.objKySH = NORLELIO.GPLX.XML.PM5AndPM3.DuLieuSHDAL.GetKySH(this.strPathImport);
						this.lstNguoiLX = NORLELIO.GPLX.XML.PM5AndPM3.DuLieuSHDAL.GetListNguoiLX(this.strPathImport);
						this.hasNewFile = true;
						foreach (XMLNguoiLX current in this.lstNguoiLX)
						{
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(Utils.MessType.MsgError, ex);
			}
		}

		/// <summary>
		/// Works only after a file has been opened. The success message and log entry appear only
		/// when InsertDSTSSH returns true, and a false result shows nothing.
		/// </summary>
		private void toolStripLuu_Click(object sender, System.EventArgs e)
		{
			this.hasNewFile = false;
			bool saved = false;
			if (this.strPathImport.Equals("") || this.strPathImport.Equals(null))
			{
				NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(Utils.MessType.MsgError, "Bạn phải chọn đường dẫn đến file xml!");
			}
			else
			{
				try
				{
					NORLELIO.GPLX.TTSH.DAL.KySHDAL kySHDAL = new NORLELIO.GPLX.TTSH.DAL.KySHDAL();
					saved = kySHDAL.InsertDSTSSH(this.objKySH, this.lstNguoiLX, this._sUserLogin, this._sImageFilePath);
					if (saved)
					{
						NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(Utils.MessType.MsgInfomation, "Nhập danh sách thí sinh dự sát hạch thành công!");
						NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Import danh sách thí sinh dự sát hạch", "Thành công", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
					}
				}
				catch (System.Data.SqlClient.SqlException ex)
				{
					// SQL errors show only their message under a data-constraint heading. Other
					// exceptions show their full text, and both cases are logged with the current
					// user.
					NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(Utils.MessType.MsgError, "Lỗi ràng buộc dữ liệu: " + ex.Message);
					NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Import danh sách thí sinh dự sát hạch", "Lỗi: " + ex.Message, NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
				}
				catch (System.Exception ex)
				{
					NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(Utils.MessType.MsgError, ex.ToString());
					NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Import danh sách thí sinh dự sát hạch", "Lỗi: " + ex.Message, NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
				}
			}
		}

		/// <summary>
		/// Initial runs first, then the image path and the login are read. GetUser needs
		/// ParentForm, which is available once the control has loaded.
		/// </summary>
		private void ucTiepNhanDanhSachSatHach_Load(object sender, System.EventArgs e)
		{
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Initial();
			this._sImageFilePath = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_TTSH");
			this._sUserLogin = NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm);
		}

		private void toolStripExport_Click(object sender, System.EventArgs e)
		{
		}

		private void atxtHoTen_soCMND_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTiepNhanDanhSachSatHach));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.errNull = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsOpenFile = new System.Windows.Forms.ToolStripButton();
			this.toolStripLuu = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripChupAnh = new System.Windows.Forms.ToolStripButton();
			this.toolStripQuetAnh = new System.Windows.Forms.ToolStripButton();
			this.toolStripImport = new System.Windows.Forms.ToolStripButton();
			this.xpPanel2 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.atxtHoTen_soCMND = new NORLELIO.GPLX.Controls.AutoCompleteTextBoxSearchLike();
			this.atxtMaKySH = new NORLELIO.GPLX.Controls.AutoCompleteTextBoxSearchLike();
			this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
			this.grvLstHoSo = new NORLELIO.GPLX.Controls.DataGridViewVista();
			this.grSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grHoTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grNgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grSoCMND = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grSoBaoDanh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grAnhCD = new System.Windows.Forms.DataGridViewImageColumn();
			this.grMaDangKy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grDuongDanAnh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.errNull)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.xpPanel2.SuspendLayout();
			this.xpPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvLstHoSo)).BeginInit();
			this.SuspendLayout();
			// 
			// errNull
			// 
			this.errNull.ContainerControl = this;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOpenFile,
            this.toolStripLuu,
            this.toolStripSeparator3,
            this.toolStripExport,
            this.toolStripChupAnh,
            this.toolStripQuetAnh,
            this.toolStripImport});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(800, 29);
			this.toolStrip1.TabIndex = 125;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsOpenFile
			// 
			this.tsOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsOpenFile.Image")));
			this.tsOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsOpenFile.Name = "tsOpenFile";
			this.tsOpenFile.Size = new System.Drawing.Size(74, 26);
			this.tsOpenFile.Text = "&Chọn file";
			this.tsOpenFile.ToolTipText = "Chọn file danh sách thí sinh dự sát hạch";
			this.tsOpenFile.Click += new System.EventHandler(this.tsOpenFile_Click);
			// 
			// toolStripLuu
			// 
			this.toolStripLuu.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLuu.Image")));
			this.toolStripLuu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripLuu.Name = "toolStripLuu";
			this.toolStripLuu.Size = new System.Drawing.Size(107, 26);
			this.toolStripLuu.Text = "&Lưu danh sách";
			this.toolStripLuu.Click += new System.EventHandler(this.toolStripLuu_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
			// 
			// toolStripExport
			// 
			this.toolStripExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripExport.Image")));
			this.toolStripExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripExport.Name = "toolStripExport";
			this.toolStripExport.Size = new System.Drawing.Size(133, 26);
			this.toolStripExport.Text = "&Kết xuất danh sách";
			this.toolStripExport.Click += new System.EventHandler(this.toolStripExport_Click);
			// 
			// toolStripChupAnh
			// 
			this.toolStripChupAnh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripChupAnh.Image")));
			this.toolStripChupAnh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripChupAnh.Name = "toolStripChupAnh";
			this.toolStripChupAnh.Size = new System.Drawing.Size(79, 26);
			this.toolStripChupAnh.Text = "Chụp ảnh";
			// 
			// toolStripQuetAnh
			// 
			this.toolStripQuetAnh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripQuetAnh.Image")));
			this.toolStripQuetAnh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripQuetAnh.Name = "toolStripQuetAnh";
			this.toolStripQuetAnh.Size = new System.Drawing.Size(79, 26);
			this.toolStripQuetAnh.Text = "Quét ảnh";
			// 
			// toolStripImport
			// 
			this.toolStripImport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripImport.Image")));
			this.toolStripImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripImport.Name = "toolStripImport";
			this.toolStripImport.Size = new System.Drawing.Size(78, 26);
			this.toolStripImport.Text = "Chọn tệp";
			// 
			// xpPanel2
			// 
			this.xpPanel2.AllowCollapse = false;
			this.xpPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xpPanel2.BackColor = System.Drawing.SystemColors.Control;
			this.xpPanel2.Caption = "Điều kiện tìm kiếm";
			this.xpPanel2.Controls.Add(this.label1);
			this.xpPanel2.Controls.Add(this.label2);
			this.xpPanel2.Controls.Add(this.atxtHoTen_soCMND);
			this.xpPanel2.Controls.Add(this.atxtMaKySH);
			this.xpPanel2.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel2.Icon")));
			this.xpPanel2.Location = new System.Drawing.Point(0, 29);
			this.xpPanel2.Name = "xpPanel2";
			this.xpPanel2.ShowIcon = true;
			this.xpPanel2.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
			this.xpPanel2.Size = new System.Drawing.Size(800, 64);
			this.xpPanel2.TabIndex = 127;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(393, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(142, 14);
			this.label2.TabIndex = 4;
			this.label2.Text = "Họ tên/Số BD/Số CMND:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 14);
			this.label1.TabIndex = 3;
			this.label1.Text = "Mã kỳ sát hạch";
			// 
			// atxtHoTen_soCMND
			// 
			this.atxtHoTen_soCMND.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBoxSearchLike.CompleteType.LIKE;
			this.atxtHoTen_soCMND.DataSource = null;
			this.atxtHoTen_soCMND.DisplayMember = null;
			this.atxtHoTen_soCMND.Location = new System.Drawing.Point(541, 33);
			this.atxtHoTen_soCMND.MaxAutocopleteItem = 3;
			this.atxtHoTen_soCMND.Name = "atxtHoTen_soCMND";
			this.atxtHoTen_soCMND.PopupOffset = new System.Drawing.Point(0, 0);
			this.atxtHoTen_soCMND.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.atxtHoTen_soCMND.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.atxtHoTen_soCMND.PopupWidth = 238;
			this.atxtHoTen_soCMND.Size = new System.Drawing.Size(238, 22);
			this.atxtHoTen_soCMND.TabIndex = 2;
			this.atxtHoTen_soCMND.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBoxSearchLike.DisplayType.BOTH;
			this.atxtHoTen_soCMND.Value = null;
			this.atxtHoTen_soCMND.ValueMember = null;
			this.atxtHoTen_soCMND.KeyUp += new System.Windows.Forms.KeyEventHandler(this.atxtHoTen_soCMND_KeyUp);
			// 
			// atxtMaKySH
			// 
			this.atxtMaKySH.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBoxSearchLike.CompleteType.LIKE;
			this.atxtMaKySH.DataSource = null;
			this.atxtMaKySH.DisplayMember = null;
			this.atxtMaKySH.Location = new System.Drawing.Point(105, 33);
			this.atxtMaKySH.MaxAutocopleteItem = 3;
			this.atxtMaKySH.Name = "atxtMaKySH";
			this.atxtMaKySH.PopupOffset = new System.Drawing.Point(0, 0);
			this.atxtMaKySH.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.atxtMaKySH.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.atxtMaKySH.PopupWidth = 196;
			this.atxtMaKySH.Size = new System.Drawing.Size(165, 22);
			this.atxtMaKySH.TabIndex = 1;
			this.atxtMaKySH.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBoxSearchLike.DisplayType.BOTH;
			this.atxtMaKySH.Value = null;
			this.atxtMaKySH.ValueMember = null;
			// 
			// xpPanel1
			// 
			this.xpPanel1.AllowCollapse = false;
			this.xpPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
			this.xpPanel1.Caption = "Danh sách thí sinh dự sát hạch";
			this.xpPanel1.Controls.Add(this.grvLstHoSo);
			this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
			this.xpPanel1.Location = new System.Drawing.Point(0, 94);
			this.xpPanel1.Name = "xpPanel1";
			this.xpPanel1.ShowIcon = true;
			this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
			this.xpPanel1.Size = new System.Drawing.Size(800, 506);
			this.xpPanel1.TabIndex = 126;
			// 
			// grvLstHoSo
			// 
			this.grvLstHoSo.AllowUserToAddRows = false;
			this.grvLstHoSo.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(220, 250, 220);
			this.grvLstHoSo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.grvLstHoSo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grvLstHoSo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grvLstHoSo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grvLstHoSo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grSTT,
            this.grHoTen,
            this.grNgaySinh,
            this.grSoCMND,
            this.grSoBaoDanh,
            this.grAnhCD,
            this.grMaDangKy,
            this.grDuongDanAnh});
			this.grvLstHoSo.Location = new System.Drawing.Point(3, 25);
			this.grvLstHoSo.MultiSelect = false;
			this.grvLstHoSo.Name = "grvLstHoSo";
			this.grvLstHoSo.RowHeadersVisible = false;
			this.grvLstHoSo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grvLstHoSo.Size = new System.Drawing.Size(794, 478);
			this.grvLstHoSo.TabIndex = 2;
			// 
			// grSTT
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grSTT.DefaultCellStyle = dataGridViewCellStyle3;
			this.grSTT.HeaderText = "STT";
			this.grSTT.Name = "grSTT";
			this.grSTT.ReadOnly = true;
			this.grSTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grSTT.Width = 60;
			// 
			// grHoTen
			// 
			this.grHoTen.HeaderText = "Họ tên";
			this.grHoTen.MinimumWidth = 180;
			this.grHoTen.Name = "grHoTen";
			this.grHoTen.ReadOnly = true;
			this.grHoTen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grHoTen.Width = 180;
			// 
			// grNgaySinh
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grNgaySinh.DefaultCellStyle = dataGridViewCellStyle4;
			this.grNgaySinh.HeaderText = "Ngày sinh";
			this.grNgaySinh.MinimumWidth = 100;
			this.grNgaySinh.Name = "grNgaySinh";
			this.grNgaySinh.ReadOnly = true;
			this.grNgaySinh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grSoCMND
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grSoCMND.DefaultCellStyle = dataGridViewCellStyle5;
			this.grSoCMND.HeaderText = "Số CMND";
			this.grSoCMND.MinimumWidth = 120;
			this.grSoCMND.Name = "grSoCMND";
			this.grSoCMND.ReadOnly = true;
			this.grSoCMND.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grSoCMND.Width = 120;
			// 
			// grSoBaoDanh
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grSoBaoDanh.DefaultCellStyle = dataGridViewCellStyle6;
			this.grSoBaoDanh.HeaderText = "Số báo danh";
			this.grSoBaoDanh.MinimumWidth = 100;
			this.grSoBaoDanh.Name = "grSoBaoDanh";
			this.grSoBaoDanh.ReadOnly = true;
			this.grSoBaoDanh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grAnhCD
			// 
			this.grAnhCD.HeaderText = "Ảnh chân dung";
			this.grAnhCD.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.grAnhCD.MinimumWidth = 120;
			this.grAnhCD.Name = "grAnhCD";
			this.grAnhCD.ReadOnly = true;
			this.grAnhCD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.grAnhCD.Width = 120;
			// 
			// grMaDangKy
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grMaDangKy.DefaultCellStyle = dataGridViewCellStyle7;
			this.grMaDangKy.HeaderText = "Mã đăng ký";
			this.grMaDangKy.MinimumWidth = 180;
			this.grMaDangKy.Name = "grMaDangKy";
			this.grMaDangKy.ReadOnly = true;
			this.grMaDangKy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grMaDangKy.Width = 180;
			// 
			// grDuongDanAnh
			// 
			this.grDuongDanAnh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.grDuongDanAnh.HeaderText = "Đường dẫn ảnh";
			this.grDuongDanAnh.MinimumWidth = 200;
			this.grDuongDanAnh.Name = "grDuongDanAnh";
			this.grDuongDanAnh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ucTiepNhanDanhSachSatHach
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xpPanel2);
			this.Controls.Add(this.xpPanel1);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ucTiepNhanDanhSachSatHach";
			this.Size = new System.Drawing.Size(800, 600);
			this.Load += new System.EventHandler(this.ucTiepNhanDanhSachSatHach_Load);
			((System.ComponentModel.ISupportInitialize)(this.errNull)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.xpPanel2.ResumeLayout(false);
			this.xpPanel2.PerformLayout();
			this.xpPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grvLstHoSo)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
	}
}
