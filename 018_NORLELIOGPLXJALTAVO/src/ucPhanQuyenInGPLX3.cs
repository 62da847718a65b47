/*
 * A WinForms user control that sets, for each user, which transport units they may print licences
 * for. Rights are split into two kinds: motorcycle rights, for classes whose code starts with "A",
 * and car rights, for every other class. On load it fills the user grid, reads the unit code from
 * the MA_SO_GTVT system parameter, fills the unit grid with the units returned for that code, and
 * ticks the two checkbox columns from the stored records for the selected user. Selecting another
 * user re-ticks the grid from storage. Saving replaces that user's records with one record per
 * ticked class, then re-ticks the grid.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.BO;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using DM_DonViGTVTEntity = NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_DonViGTVTEntity;
using DM_DonViGTVTBO = NORLELIO.GPLX.BO.JALTAVO.DM_DonViGTVTBO;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT.BO;
using System.Drawing;

namespace NORLELIO.GPLX.JALTAVO
{
    public class ucPhanQuyenInGPLX3 : UserControl
    {
        IList<DM_DonViGTVTEntity> lstDonViGTVT;
        IList<QTHT_NguoiDungEntity> lstNguoiDung;
        /// <summary>
        /// Reloaded with every stored record on each refresh; records are filtered by user and unit
        /// inside the loops, not by the query.
        /// </summary>
        IList<QuyenInGPLXEntity> lstQuyenIn;
        string[] lstHangGPLX;
        /// <summary>
        /// A single menu shared by every checkbox cell in columns 3 and 4. Its handler matches
        /// items by their text, so the labels also act as commands.
        /// </summary>
        ContextMenuStrip mnuQuyen = new ContextMenuStrip();
        /// <summary>
        /// Set from the selected user row by UpdatePrintUserInfo before the unit rows are matched
        /// against it.
        /// </summary>
        String currentUser = "";
        /// <summary>
        /// Holds the MA_SO_GTVT parameter value read on load and passed to GetListDVGTVT.
        /// </summary>
        string _MaJaltaVo = "";
        public ucPhanQuyenInGPLX3()
        {
            InitializeComponent();
            mnuQuyen.Items.Add("Cho phép in");
            mnuQuyen.Items.Add("Không cho phép in");
            mnuQuyen.ItemClicked += new ToolStripItemClickedEventHandler(mnuQuyen_ItemClicked);
        }

        private void InitialLstHangGPLX()
        {
            lstHangGPLX = new string[13];
            lstHangGPLX[0] = "A1";
            lstHangGPLX[1] = "A2";
            lstHangGPLX[2] = "A3";
            lstHangGPLX[3] = "A4"; 
            lstHangGPLX[4] = "B1";
            lstHangGPLX[5] = "B2"; 
            lstHangGPLX[6] = "C";
            lstHangGPLX[7] = "D";
            lstHangGPLX[8] = "E";
            lstHangGPLX[9] = "FB2";
            lstHangGPLX[10] = "FC";
            lstHangGPLX[11] = "FD";
            lstHangGPLX[12] = "FE";
        }
        #region Ham tu viet
        /// <summary>
        /// Writes the menu choice into every selected cell with a column index above 2, which are
        /// the two checkbox columns. Other selected cells are ignored. Any item other than "Cho
        /// phép in" clears the box.
        /// </summary>
        private void mnuQuyen_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DataGridViewSelectedCellCollection lstCellSelect = dgvLstDonViGTVT.SelectedCells;
            foreach (DataGridViewCell cell in lstCellSelect)
            {
                if (cell.ColumnIndex > 2)
                {
                    if (e.ClickedItem.Text == "Cho phép in")
                        dgvLstDonViGTVT.Rows[cell.RowIndex].Cells[cell.ColumnIndex].Value = true;
                    else
                        dgvLstDonViGTVT.Rows[cell.RowIndex].Cells[cell.ColumnIndex].Value = false;
                }
            }
            // Moving the current cell to the read-only first column ends any checkbox edit, so a
            // pending edit cannot override the values written above. Rows[0] exists here because
            // the menu is only attached to cells.
            dgvLstDonViGTVT.CurrentCell = dgvLstDonViGTVT.Rows[0].Cells[0];
            dgvLstDonViGTVT.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dgvLstDonViGTVT.ClearSelection();
        }
        /// <summary>
        /// An empty result returns before Rows.Clear, so the grid keeps its previous rows.
        /// Otherwise rows are numbered from 1 and leave both checkbox cells null until
        /// UpdatePrintUserInfo fills them.
        /// </summary>
        private void GetListDVGTVT(string maJaltaVo)
        {
            lstDonViGTVT = DM_DonViGTVTBO.PhanQuyenInGPLX_SelectLikeMaDV(maJaltaVo);
            if (lstDonViGTVT.Count == 0) return;
            int stt = 1;
            dgvLstDonViGTVT.Rows.Clear();
            foreach (DM_DonViGTVTEntity item in lstDonViGTVT)
            {
                dgvLstDonViGTVT.Rows.Add(new object[] {
                    stt.ToString(), item.MaDV,
                    item.TenDV
                });
                stt++;
            }
        }

        /// <summary>
        /// Column 3 is ticked if any record for this user and unit has a class starting with "A";
        /// column 4 is ticked if any has a class that does not. For example, a user with only a B2
        /// record at unit 01 gets column 3 false and column 4 true for that row. Ticked cells turn
        /// yellow, and unticked cells take the grid's normal row colour.
        /// </summary>
        private void UpdatePrintUserInfo()
        {
            // Mono's grid raises SelectionChanged while a row is being added or rebound, before the
            // new row holds its values (or with no current row at all); there is no user to show yet.
            if (dataGridViewVistaUser.CurrentRow == null || dataGridViewVistaUser.CurrentRow.Cells["grvUserName"].Value == null) return;
            // Because this re-reads storage, switching users overwrites any unsaved ticks made for
            // the previous user.
            lstQuyenIn = QuyenInGPLXBO.SelectAll();
            QuyenInGPLXEntity printItem = new QuyenInGPLXEntity();
            IList<QuyenInGPLXEntity> lstQuyenInCurrentUser = lstQuyenIn;
            currentUser = dataGridViewVistaUser.CurrentRow.Cells["grvUserName"].Value.ToString();

            //TH Mô tô
            string _maDV = "";
            DataGridViewCellStyle odd2 = new DataGridViewCellStyle();
            DataGridViewCellStyle even2 = new DataGridViewCellStyle();
            odd2.BackColor= Color.FromArgb(243, 236, 139);
            for (int i = 0; i < dgvLstDonViGTVT.Rows.Count; i++)
            {
                _maDV = dgvLstDonViGTVT.Rows[i].Cells["grMaDV"].Value.ToString();
                // Even row indexes copy the default style and odd ones the alternating style,
                // matching how the grid itself alternates row colours.
                if(i%2==0)
                {
                    even2 = dgvLstDonViGTVT.DefaultCellStyle;
                }
                else
                {
                    even2 = dgvLstDonViGTVT.AlternatingRowsDefaultCellStyle;
                }
                bool hasRow = false;
                foreach (QuyenInGPLXEntity item in lstQuyenInCurrentUser)
                {
                    if (item.MaDonViGTVT == _maDV && currentUser == item.UserName && item.HangGPLX.Substring(0,1).ToUpper()=="A")
                    {
                        hasRow = true;
                        break;
                    }
                }

                if (hasRow)
                {
                    dgvLstDonViGTVT.Rows[i].Cells[3].Value = true;
                    dgvLstDonViGTVT.Rows[i].Cells[3].Style.BackColor = odd2.BackColor;
                }
                else
                {
                    dgvLstDonViGTVT.Rows[i].Cells[3].Value = false;
                    dgvLstDonViGTVT.Rows[i].Cells[3].Style.BackColor = even2.BackColor;
                }
                (dgvLstDonViGTVT.Rows[i].Cells[3] as DataGridViewCheckBoxCell).ContextMenuStrip = mnuQuyen;

                hasRow = false;
                //TH Ô tô
                foreach (QuyenInGPLXEntity item in lstQuyenInCurrentUser)
                {
                    if (item.MaDonViGTVT == _maDV && currentUser == item.UserName && item.HangGPLX.Substring(0, 1).ToUpper() !="A")
                    {
                        hasRow = true;
                        break;
                    }
                }

                if (hasRow)
                {
                    dgvLstDonViGTVT.Rows[i].Cells[4].Value = true;
                    dgvLstDonViGTVT.Rows[i].Cells[4].Style.BackColor = odd2.BackColor;
                }
                else
                {
                    dgvLstDonViGTVT.Rows[i].Cells[4].Value = false;
                    dgvLstDonViGTVT.Rows[i].Cells[4].Style.BackColor = even2.BackColor;
                }
                (dgvLstDonViGTVT.Rows[i].Cells[4] as DataGridViewCheckBoxCell).ContextMenuStrip = mnuQuyen;
            }
        }

        /// <summary>
        /// The grid is cleared before the query, so an empty result leaves it empty. Adding rows
        /// raises SelectionChanged, which the guard in UpdatePrintUserInfo handles.
        /// </summary>
        private void GetListUserName()
        {
            dataGridViewVistaUser.Rows.Clear();
            lstNguoiDung = QTHT_NguoiDungBOBase.SelectAll();
            if (lstNguoiDung.Count == 0) return;
            int stt = 1;
            foreach (QTHT_NguoiDungEntity item in lstNguoiDung)
            {
                dataGridViewVistaUser.Rows.Add(new object[] {
                    stt.ToString(),item.UserName
                });
                stt++;
            }
        }
        #endregion
        /// <summary>
        /// True after a Ctrl key-down until its key-up. Any other key-down resets it, so pressing C
        /// while holding Ctrl sets it to false. It is read by the header-click handler.
        /// </summary>
        private bool ControlKeyPressed = false;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The unit grid's column order fixes the indexes used elsewhere: 3 is grInMoTo and 4 is
        /// grInOTo. EditOnEnter and CellSelect are why other handlers move the current cell before
        /// reading the checkboxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPhanQuyenInGPLX3));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xpPanelUser = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.dataGridViewVistaUser = new NORLELIO.GPLX.Controls.DataGridViewVista();
            this.grvSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grvUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xpPanelQuyen = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.dgvLstDonViGTVT = new NORLELIO.GPLX.Controls.DataGridViewVista();
            this.grSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grMaDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grTenDonVi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grInMoTo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInOTo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.xpPanelUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVistaUser)).BeginInit();
            this.xpPanelQuyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLstDonViGTVT)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 31);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(48, 28);
            this.saveToolStripButton.Text = "&Lưu";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 31);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xpPanelUser);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xpPanelQuyen);
            this.splitContainer1.Size = new System.Drawing.Size(797, 569);
            this.splitContainer1.SplitterDistance = 176;
            this.splitContainer1.TabIndex = 8;
            // 
            // xpPanelUser
            // 
            this.xpPanelUser.AllowCollapse = false;
            this.xpPanelUser.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanelUser.Caption = "Người dùng";
            this.xpPanelUser.Controls.Add(this.dataGridViewVistaUser);
            this.xpPanelUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelUser.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelUser.Icon")));
            this.xpPanelUser.Location = new System.Drawing.Point(0, 0);
            this.xpPanelUser.Name = "xpPanelUser";
            this.xpPanelUser.ShowIcon = true;
            this.xpPanelUser.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanelUser.Size = new System.Drawing.Size(176, 569);
            this.xpPanelUser.TabIndex = 0;
            // 
            // dataGridViewVistaUser
            // 
            this.dataGridViewVistaUser.AllowUserToAddRows = false;
            this.dataGridViewVistaUser.AllowUserToDeleteRows = false;
            this.dataGridViewVistaUser.AllowUserToOrderColumns = true;
            this.dataGridViewVistaUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dataGridViewVistaUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewVistaUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVistaUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewVistaUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewVistaUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grvSTT,
            this.grvUserName});
            this.dataGridViewVistaUser.Location = new System.Drawing.Point(3, 25);
            this.dataGridViewVistaUser.MultiSelect = false;
            this.dataGridViewVistaUser.Name = "dataGridViewVistaUser";
            this.dataGridViewVistaUser.RowHeadersVisible = false;
            this.dataGridViewVistaUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewVistaUser.Size = new System.Drawing.Size(170, 541);
            this.dataGridViewVistaUser.TabIndex = 1;
            this.dataGridViewVistaUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVistaUser_CellClick);
            this.dataGridViewVistaUser.SelectionChanged += new System.EventHandler(this.dataGridViewVistaUser_SelectionChanged);
            // 
            // grvSTT
            // 
            this.grvSTT.HeaderText = "STT";
            this.grvSTT.Name = "grvSTT";
            this.grvSTT.ReadOnly = true;
            this.grvSTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grvSTT.Width = 40;
            // 
            // grvUserName
            // 
            this.grvUserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.grvUserName.FillWeight = 120F;
            this.grvUserName.HeaderText = "Tài khoản";
            this.grvUserName.MinimumWidth = 10;
            this.grvUserName.Name = "grvUserName";
            this.grvUserName.ReadOnly = true;
            this.grvUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // xpPanelQuyen
            // 
            this.xpPanelQuyen.AllowCollapse = false;
            this.xpPanelQuyen.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanelQuyen.Caption = "Quyền in GPLX";
            this.xpPanelQuyen.Controls.Add(this.dgvLstDonViGTVT);
            this.xpPanelQuyen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelQuyen.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelQuyen.Icon")));
            this.xpPanelQuyen.Location = new System.Drawing.Point(0, 0);
            this.xpPanelQuyen.Name = "xpPanelQuyen";
            this.xpPanelQuyen.ShowIcon = true;
            this.xpPanelQuyen.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanelQuyen.Size = new System.Drawing.Size(617, 569);
            this.xpPanelQuyen.TabIndex = 1;
            // 
            // dgvLstDonViGTVT
            // 
            this.dgvLstDonViGTVT.AllowUserToAddRows = false;
            this.dgvLstDonViGTVT.AllowUserToDeleteRows = false;
            this.dgvLstDonViGTVT.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvLstDonViGTVT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLstDonViGTVT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLstDonViGTVT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLstDonViGTVT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLstDonViGTVT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grSTT,
            this.grMaDV,
            this.grTenDonVi,
            this.grInMoTo,
            this.grInOTo});
            this.dgvLstDonViGTVT.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLstDonViGTVT.Location = new System.Drawing.Point(3, 25);
            this.dgvLstDonViGTVT.Name = "dgvLstDonViGTVT";
            this.dgvLstDonViGTVT.RowHeadersVisible = false;
            this.dgvLstDonViGTVT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLstDonViGTVT.Size = new System.Drawing.Size(611, 541);
            this.dgvLstDonViGTVT.TabIndex = 2;
            this.dgvLstDonViGTVT.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLstDonViGTVT_CellClick);
            this.dgvLstDonViGTVT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLstDonViGTVT_KeyDown);
            this.dgvLstDonViGTVT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvLstDonViGTVT_KeyUp);
            // 
            // grSTT
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grSTT.DefaultCellStyle = dataGridViewCellStyle4;
            this.grSTT.HeaderText = "STT";
            this.grSTT.Name = "grSTT";
            this.grSTT.ReadOnly = true;
            this.grSTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grSTT.Width = 40;
            // 
            // grMaDV
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grMaDV.DefaultCellStyle = dataGridViewCellStyle5;
            this.grMaDV.HeaderText = "Mã DV";
            this.grMaDV.Name = "grMaDV";
            this.grMaDV.ReadOnly = true;
            this.grMaDV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grMaDV.Width = 60;
            // 
            // grTenDonVi
            // 
            this.grTenDonVi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.grTenDonVi.HeaderText = "Tên đơn vị";
            this.grTenDonVi.MinimumWidth = 200;
            this.grTenDonVi.Name = "grTenDonVi";
            this.grTenDonVi.ReadOnly = true;
            this.grTenDonVi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grInMoTo
            // 
            this.grInMoTo.HeaderText = "In Mô tô";
            this.grInMoTo.Name = "grInMoTo";
            this.grInMoTo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // grInOTo
            // 
            this.grInOTo.HeaderText = "In Ô tô";
            this.grInOTo.Name = "grInOTo";
            this.grInOTo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ucPhanQuyenInGPLX3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucPhanQuyenInGPLX3";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucPhanQuyenInGPLX3_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.xpPanelUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVistaUser)).EndInit();
            this.xpPanelQuyen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLstDonViGTVT)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private NORLELIO.GPLX.Controls.DataGridViewVista dataGridViewVistaUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn grvSTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grvUserName;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanelUser;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanelQuyen;
        private NORLELIO.GPLX.Controls.DataGridViewVista dgvLstDonViGTVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grSTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grMaDV;
        private System.Windows.Forms.DataGridViewTextBoxColumn grTenDonVi;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInMoTo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInOTo;
        #endregion
        #region Implement Method
        /// <summary>
        /// Order matters: users are loaded first so a current user row exists, and units are loaded
        /// before UpdatePrintUserInfo because that method walks the unit rows.
        /// </summary>
        private void ucPhanQuyenInGPLX3_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            InitialLstHangGPLX();
            GetListUserName();
            _MaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
            GetListDVGTVT(_MaJaltaVo);
            UpdatePrintUserInfo();
        }

        /// <summary>
        /// Re-ticks the unit grid for the newly selected user.
        /// </summary>
        private void dataGridViewVistaUser_SelectionChanged(object sender, EventArgs e)
        {
            UpdatePrintUserInfo();
        }
        #endregion

        private void dataGridViewVistaUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }
        #region Handle Error
        /// <summary>
        /// Refreshing after the save shows exactly what was stored, including the tick colours.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveData();
            UpdatePrintUserInfo();
        }
        #endregion

        /// <summary>
        /// Builds three pipe-separated strings whose entries line up by position: user, unit code
        /// and class. Each motorcycle tick appends 4 entries (A1 to A4), and each car tick appends
        /// 9 (B1 to FE). For example, user U with unit 01 fully ticked and unit 02 ticked for car
        /// only yields 4+9+9=22 entries in each string. With no ticks, all three strings stay empty
        /// and InsertTable still runs.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (dgvLstDonViGTVT.Rows.Count > 0)
                {
                    saveToolStripButton.Enabled = false;
                    QuyenInGPLXEntity printItem = new QuyenInGPLXEntity();
                    // Ends any checkbox edit so the last clicked box's value is in the cell before
                    // the loop reads it.
                    dgvLstDonViGTVT.CurrentCell = dgvLstDonViGTVT.Rows[0].Cells[0];
                    string sMaDV = "";
                    string sHang = "";
                    string sUser = "";
                    string sMaDV_ = "";
                    string _userName = "";
                    // Deleting before inserting makes a save replace the user's stored rights
                    // rather than merge with them.
                    _userName = dataGridViewVistaUser.CurrentRow.Cells["grvUserName"].Value.ToString();
                    //Xóa những user cũ trong bảng
                    QuyenInGPLXBO.DeleteByUser(_userName);
                    foreach (DataGridViewRow item in dgvLstDonViGTVT.Rows)
                    {
                        sMaDV_ = item.Cells["grMaDV"].Value.ToString();
                        //Neu co quyen in Moto
                        if (item.Cells[3].Value != null && (bool)item.Cells[3].Value)
                        {
                            // An empty sMaDV marks the first entry, which must not start with a
                            // pipe. The car block below tests the same string, so car entries that
                            // follow motorcycle entries in the same row get a separator.
                            if (sMaDV == "")
                            {
                                sMaDV = sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_;
                                sHang = "A1|A2|A3|A4";
                                sUser = _userName + "|" + _userName + "|" + _userName + "|" + _userName;
                            }
                            else
                            {
                                sMaDV = sMaDV + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_;
                                sHang = sHang + "|" + "A1|A2|A3|A4";
                                sUser = sUser + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName;
                            }
                        }
                        //Neu co quyen in Oto
                        if (item.Cells[4].Value != null && (bool)item.Cells[4].Value)
                        {
                            if (sMaDV == "")
                            {
                                sMaDV = sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ ;
                                sHang = "B1|B2|C|D|E|FB2|FC|FD|FE";
                                sUser = _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName;
                            }
                            else
                            {
                                sMaDV = sMaDV + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_ + "|" + sMaDV_;
                                sHang = sHang + "|" + "B1|B2|C|D|E|FB2|FC|FD|FE" ;
                                sUser = sUser + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName + "|" + _userName;
                            }
                        }
                    }
                    QuyenInGPLXBO.InsertTable(sUser, sMaDV, sHang);
                    saveToolStripButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and the save button is re-enabled. Records
                // deleted before the failure stay deleted.
                MessageBox.Show("saveToolStripButton_Click: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                saveToolStripButton.Enabled = true;
            }
            

        }

        private void dgvLstDonViGTVT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                ControlKeyPressed = true;
            else
                ControlKeyPressed = false;
        }

        private void dgvLstDonViGTVT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                ControlKeyPressed = false;
        }

        /// <summary>
        /// Clicking a column header (row index -1) selects every cell in that column. Without Ctrl
        /// the earlier selection is cleared first; with Ctrl the column is added to it. Together
        /// with the menu, this lets one right column be set for all units at once.
        /// </summary>
        private void dgvLstDonViGTVT_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLstDonViGTVT.Rows.Count > 0)
            {
                if (e.RowIndex == -1)
                {
                    if (!ControlKeyPressed)
                        dgvLstDonViGTVT.ClearSelection();
                    for (int i = 0; i < dgvLstDonViGTVT.Rows.Count; i++)
                    {
                        dgvLstDonViGTVT.Rows[i].Cells[e.ColumnIndex].Selected = true;
                    }
                }
            }
        }
    }
}
