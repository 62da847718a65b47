/*
 * Shows a searchable, paged grid of DM_ViPhamEntity records and lets permitted users add, edit,
 * lock or unlock them. The search panel's code, name, legal-document number and status index go
 * into SearchDM. SearchDM calls DM_ViPhamBO.Search with the current page size and page index and
 * gets the total row count back by reference. The paging handlers keep _iPageSize, _iPageIndex and
 * _iTotalRows in step with the toolbar, and the page-index combo is rebuilt from the total after
 * each fresh search. Add, edit and lock open dialogs or update records through the BO classes,
 * then re-run the search from page 1 to refresh the grid.
 */
namespace NORLELIO.GPLX.DM.ViPham {
    using NORLELIO.GPLX.Controls;
    using NORLELIO.GPLX.DM.BO;
    using NORLELIO.GPLX.DM.BO.BASE;
    using NORLELIO.GPLX.DM.LINQDATA.Entities;
    using NORLELIO.GPLX.DM.UTILS;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class ucList : UserControl {
        /// <summary>
        /// 1-based page number sent to DM_ViPhamBO.Search; SearchDM raises a value of 0 or below to
        /// 1.
        /// </summary>
        private int _iPageIndex = 0;
        /// <summary>
        /// Total matching rows. Each SearchDM call resets it to 0 and Search fills it by reference;
        /// it is shown in lblTotalRecords and used to build the page list.
        /// </summary>
        private int _iTotalRows = 0;
        /// <summary>
        /// Rows per page. It starts at 0, and SearchDM raises anything under 20 to 20 before
        /// searching.
        /// </summary>
        private int _iPageSize = 0;
        /// <summary>
        /// Login of the current user, first read in ucList_Load. Add and edit fetch it again only
        /// while it is still empty, and lock writes it to NguoiSua.
        /// </summary>
        private string _sUserLogin = string.Empty;
        /// <summary>
        /// Codes the edit and lock handlers act on; both refill it from the grid's selected rows
        /// each time, replacing anything CellMouseUp added.
        /// </summary>
        private List<string> _lstMaDMSelected = new List<string>();
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xppnTimKiem;
        private ComboBox cboUseFlag;
        private Label label3;
        private Label label1;
        private Button cmdTimKiem;
        private ToolStripButton cmdAddNew;
        private ToolStripButton cmdUpdate;
        private ToolStripButton cmdLock;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel lblTotalRows;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox cboPageSize;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton cmdFirst;
        private ToolStripButton cmdPrevious;
        private ToolStripComboBox cboPageIdx;
        private ToolStripButton cmdNext;
        private ToolStripButton cmdLast;
        private AutoCompleteTextBox2 txtAutoMaDM;
        private ToolTip toolTip1;
        private SplitContainer splitContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton cmdAdd;
        private ToolStripButton cmdEdit;
        private ToolStripButton cmdLocks;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel lblTotalRecords;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox cboPageSize2;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnTrangDau;
        private ToolStripButton btnTrangTruoc;
        private ToolStripComboBox cboPageIndex;
        private ToolStripButton btnTrangSau;
        private ToolStripButton btnTrangCuoi;
        private TextBox txtTenDM;
        private ToolStripButton cmdExportXML;
        private ToolStripButton cmdImport;
        private DataGridViewStyle dgvDMs;
        private IContainer components = null;
        private TextBox txtSoVBPL;
        private Label label2;
        private DataGridViewTextBoxColumn SoTT;
        private DataGridViewTextBoxColumn MaViPham;
        private DataGridViewTextBoxColumn TenViPham;
        private DataGridViewTextBoxColumn VPPL;
        private DataGridViewTextBoxColumn TrangThai;
        private DataGridViewTextBoxColumn GhiChu;
        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_EDIT_WARNING = "Bạn cần chọn một danh mục trước khi thực hiện thao tác Sửa!";
        private const string MESSAGE_EDIT_WARNING2 = "Bạn chỉ được phép chọn 1 bản ghi để Sửa!";
        private const string MESSAGE_LOCK_QUESTION = "Bạn có muốn khóa danh mục đã chọn không?";
        private const string MESSAGE_LOCK_QUESTION2 = "Bạn có muốn mở khóa danh mục đã chọn không?";
        private const string MESSAGE_LOCK_WARNING = "Bạn cần chọn 1 danh mục trước khi thực hiện thao tác Khóa danh mục!";
        private const string MESSAGE_LOCK_SUSSES = "Khóa danh mục thành công!";
        private const string MESSAGE_LOCK_SUSSES2 = "Mở khóa danh mục thành công!";
        private const string MESSAGE_LOCK_UNSESSES = "Khóa không thành công";
        public ucList() {
            this.InitializeComponent();
        }

        private void cboPageIdx_DropDownClosed(object sender, EventArgs e) {
            try {
                // SelectedIndex is 0-based and page numbers are 1-based, so picking the third
                // entry (index 2) asks for page 3.
                this._iPageIndex = this.cboPageIndex.SelectedIndex + 1;
                this.SearchDM();
                // Rebuilding the list selects index 0, so the next line restores the chosen page;
                // ChangePage then reads that item and sets the navigation buttons.
                this.LoadCboPageIndex();
                this.cboPageIndex.SelectedIndex = this._iPageIndex - 1;
                this.ChangePage();
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void cboPageIdx_KeyUp(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Also raised when ucList_Load first selects index 0, which makes this handler run the
        /// initial search.
        /// </summary>
        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // A size change restarts at page 1 because the old page may no longer exist: 90
                // rows at 20 per page give 5 pages, but at 100 per page only 1.
                this._iPageIndex = 1;
                this._iPageSize = int.Parse(this.cboPageSize2.SelectedItem.ToString());
                this.SearchDM();
                // Rebuilds cboPageIndex, not the page-size combo, from the new total and selects
                // the first page.
                this.LoadCboPageSize();
                this.ChangePage();
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Only the toolbar changes here; the grid keeps its old results until the next search
        /// sends the new status index as UseFlag.
        /// </summary>
        private void cboUseFlag_DropDownClosed(object sender, EventArgs e) {
            try {
                this.SetCmdLocks(this.cboUseFlag.SelectedIndex);
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void cboUseFlag_KeyUp(object sender, KeyEventArgs e) {
            try {
                this.SetCmdLocks(this.cboUseFlag.SelectedIndex);
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Reads the current page number from the selected item's text. First/previous are enabled
        /// except on the first entry, and next/last except on the last; with a single page all four
        /// are disabled. Throws if nothing is selected, for example when the page list failed to
        /// load.
        /// </summary>
        private void ChangePage() {
            try {
                this._iPageIndex = int.Parse(this.cboPageIndex.SelectedItem.ToString());
                if (this.cboPageIndex.SelectedIndex == 0) {
                    this.btnTrangDau.Enabled = false;
                    this.btnTrangTruoc.Enabled = false;
                } else {
                    this.btnTrangDau.Enabled = true;
                    this.btnTrangTruoc.Enabled = true;
                }
                if (this.cboPageIndex.SelectedIndex == (this.cboPageIndex.Items.Count - 1)) {
                    this.btnTrangSau.Enabled = false;
                    this.btnTrangCuoi.Enabled = false;
                } else {
                    this.btnTrangSau.Enabled = true;
                    this.btnTrangCuoi.Enabled = true;
                }
            } catch {
                throw;
            }
        }

        private void cmdExportXML_Click(object sender, EventArgs e) {
           
            SaveFileDialog dialog = new SaveFileDialog();
            try {
                dialog.Filter = "XML|*.xml";
                dialog.Title = "Chọn đường dẫn lưu file XML";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string fileName = dialog.FileName;
                }
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            } finally {
                // The dialog is disposed whether the user confirms, cancels or an error is shown.
                dialog.Dispose();
                dialog = null;
            }
        }

        private void cmdImport_Click(object sender, EventArgs e) {
            
            SaveFileDialog dialog = new SaveFileDialog();
            try {
                dialog.Filter = "XML|*.xml";
                dialog.Title = "Chọn đường dẫn XML";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string fileName = dialog.FileName;
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, "Cập nhật danh mục thành công!");
                }
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            } finally {
                dialog.Dispose();
                dialog = null;
            }
        }

        /// <summary>
        /// Shared refresh path: the Enter key and the add, edit and lock handlers all end here. It
        /// falls back to 20 rows when no page size is selected, always restarts at page 1, and
        /// rebuilds the page list before ChangePage reads it.
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e) {
            try {
                this._iPageSize = this.cboPageSize2.SelectedItem != null ? int.Parse(this.cboPageSize2.SelectedItem.ToString()) : 20;
                this._iPageIndex = 1;
                this.SearchDM();
                this.LoadCboPageSize();
                this.ChangePage();
                this.txtAutoMaDM.Focus();
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Opens the edit path only for users allowed by Common.EnabledEditDm; tsbEdit_Click then
        /// works from the grid's selected rows.
        /// </summary>
        private void dgvQuocTichs_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                if (Common.EnabledEditDm()) {
                    this.tsbEdit_Click(null, null);
                }
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Commits any pending edit so the cell value read below is current. For a click in column
        /// 0 of a data row (RowIndex -1 is the header), it adds or removes that row's column-2
        /// value according to the current cell's truth value. A value that cannot become a bool is
        /// ignored by the inner catch; a null column-2 cell throws to the outer catch, which shows
        /// the error.
        /// </summary>
        private void dgvQuocTichs_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {

            try {
                this.dgvDMs.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if ((e.ColumnIndex == 0) && (e.RowIndex >= 0)) {
                    string item = this.dgvDMs.Rows[e.RowIndex].Cells[2].Value.ToString();
                    try {
                        if (Convert.ToBoolean(this.dgvDMs.CurrentCell.Value)) {
                            // List.Add does not check for duplicates, and Remove drops only the
                            // first match.
                            this._lstMaDMSelected.Add(item);
                        } else {
                            this._lstMaDMSelected.Remove(item);
                        }
                    } catch {
                    }
                }
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Returns the column-2 values of rows whose column-0 cell holds true, skipping rows with a
        /// null column-0 cell. Any exception, such as a non-bool in column 0 or a null in column 2,
        /// discards the partial list and returns an empty one.
        /// </summary>
        private List<string> GetCheckedRowsInGrid() {
            try {
                List<string> list = new List<string>();
                foreach (DataGridViewRow row in this.dgvDMs.Rows) {
                    if (row.Cells[0].Value != null) {
                        if ((bool)row.Cells[0].Value) {
                            string item = row.Cells[2].Value.ToString();
                            list.Add(item);
                        }
                        continue;
                    }
                }
                return list;
            } catch {
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns the entity chosen in the autocomplete box. Returns null when nothing is chosen
        /// or when Value cannot be cast to DM_ViPhamEntity.
        /// </summary>
        private DM_ViPhamEntity GetValueAutoTxtMaTenVN() {
            try {
                AutoCompleteTextBox2 box = this.txtAutoMaDM;
                if (box.Value == null) {
                    return null;
                }
                return (DM_ViPhamEntity)box.Value;
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Collects the column-1 (MaViPham) values of the selected rows as strings, skipping null
        /// cells. Returns an empty list rather than null when nothing is selected or any exception
        /// occurs; edit and lock treat an empty list as no selection.
        /// </summary>
        private List<string> GetSelectedRowsInGrid() {
            try {
                List<string> list = new List<string>();
                if (this.dgvDMs.SelectedRows.Count > 0) {
                    foreach (DataGridViewRow row in this.dgvDMs.SelectedRows) {
                        if (row.Cells[1].Value != null) {
                            list.Add(row.Cells[1].Value.ToString());
                        }
                        continue;
                    }
                }
                return list;
            } catch {
                return new List<string>();
            }
        }

        /// <summary>
        /// Binds every record from SelectAll to the autocomplete box, storing MaViPham and
        /// displaying TenViPham. Called on load and after each add or edit so new or renamed
        /// entries appear; errors go to the caller.
        /// </summary>
        private void LoadAutoTxtMaTenVN() {
            try {
                IList<DM_ViPhamEntity> list = DM_ViPhamBOBase.SelectAll();
                this.txtAutoMaDM.DataSource = list;
                this.txtAutoMaDM.ValueMember = "MaViPham";
                this.txtAutoMaDM.DisplayMember = "TenViPham";
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Fills cboPageIndex with the list PagingUtils.PageList builds from _iPageSize and
        /// _iTotalRows, then selects the first entry. ChangePage parses the selected item as an
        /// int, so entries must be page numbers as text. Any exception, including selecting index 0
        /// of an empty list, is swallowed and can leave the combo empty.
        /// </summary>
        private void LoadCboPageIndex() {
            try {
                string[] strArray = PagingUtils.PageList(this._iPageSize, this._iTotalRows);
                this.cboPageIndex.Items.Clear();
                this.cboPageIndex.Items.AddRange(strArray);
                this.cboPageIndex.SelectedIndex = 0;
            } catch {
            }
        }

        /// <summary>
        /// Does the same work as LoadCboPageIndex: it rebuilds cboPageIndex, not cboPageSize2.
        /// </summary>
        private void LoadCboPageSize() {
            try {
                string[] strArray = PagingUtils.PageList(this._iPageSize, this._iTotalRows);
                this.cboPageIndex.Items.Clear();
                this.cboPageIndex.Items.AddRange(strArray);
                this.cboPageIndex.SelectedIndex = 0;
            } catch {
            }
        }

        /// <summary>
        /// Disposes the designer components held in this.components, such as toolTip1, before the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search panel docks to the top and the split container fills the
        /// rest, with toolStrip1 in the fixed upper panel and the grid below it. Grid columns bind
        /// through DataPropertyName, and the status column binds UseFlag. The paging handlers read
        /// cboPageSize2 and cboPageIndex directly, whichever item raised the event. Load is wired
        /// to ucList_Load, which sets the starting selections.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ucList));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.cmdAddNew = new ToolStripButton();
            this.cmdUpdate = new ToolStripButton();
            this.cmdLock = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.lblTotalRows = new ToolStripLabel();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.cboPageSize = new ToolStripComboBox();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.cmdFirst = new ToolStripButton();
            this.cmdPrevious = new ToolStripButton();
            this.cboPageIdx = new ToolStripComboBox();
            this.cmdNext = new ToolStripButton();
            this.cmdLast = new ToolStripButton();
            this.toolTip1 = new ToolTip(this.components);
            this.txtAutoMaDM = new AutoCompleteTextBox2();
            this.txtTenDM = new TextBox();
            this.cboUseFlag = new ComboBox();
            this.txtSoVBPL = new TextBox();
            this.splitContainer1 = new SplitContainer();
            this.toolStrip1 = new ToolStrip();
            this.cmdAdd = new ToolStripButton();
            this.cmdEdit = new ToolStripButton();
            this.cmdLocks = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripLabel3 = new ToolStripLabel();
            this.lblTotalRecords = new ToolStripLabel();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripLabel4 = new ToolStripLabel();
            this.cboPageSize2 = new ToolStripComboBox();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.btnTrangDau = new ToolStripButton();
            this.btnTrangTruoc = new ToolStripButton();
            this.cboPageIndex = new ToolStripComboBox();
            this.btnTrangSau = new ToolStripButton();
            this.btnTrangCuoi = new ToolStripButton();
            this.cmdExportXML = new ToolStripButton();
            this.cmdImport = new ToolStripButton();
            this.dgvDMs = new DataGridViewStyle();
            this.SoTT = new DataGridViewTextBoxColumn();
            this.MaViPham = new DataGridViewTextBoxColumn();
            this.TenViPham = new DataGridViewTextBoxColumn();
            this.VPPL = new DataGridViewTextBoxColumn();
            this.TrangThai = new DataGridViewTextBoxColumn();
            this.GhiChu = new DataGridViewTextBoxColumn();
            this.xppnTimKiem = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cmdTimKiem = new Button();
            this.label1 = new Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.dgvDMs).BeginInit();
            this.xppnTimKiem.SuspendLayout();
            base.SuspendLayout();
            this.cmdAddNew.Image = (Image)manager.GetObject("cmdAddNew.Image");
            this.cmdAddNew.ImageTransparentColor = Color.Magenta;
            this.cmdAddNew.Name = "cmdAddNew";
            this.cmdAddNew.Size = new Size(0x52, 0x16);
            this.cmdAddNew.Text = "Thêm &mới";
            this.cmdAddNew.ToolTipText = "Thêm mới Quốc gia";
            this.cmdAddNew.Click += new EventHandler(this.tsbAdd_Click);
            this.cmdUpdate.Image = (Image)manager.GetObject("cmdUpdate.Image");
            this.cmdUpdate.ImageTransparentColor = Color.Magenta;
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new Size(0x30, 0x16);
            this.cmdUpdate.Text = "&Sửa";
            this.cmdUpdate.ToolTipText = "Cập nhật thông tin Quốc gia";
            this.cmdUpdate.Click += new EventHandler(this.tsbEdit_Click);
            this.cmdLock.Image = (Image)manager.GetObject("cmdLock.Image");
            this.cmdLock.ImageTransparentColor = Color.Magenta;
            this.cmdLock.Name = "cmdLock";
            this.cmdLock.Size = new Size(0x36, 0x16);
            this.cmdLock.Text = "&Khóa";
            this.cmdLock.ToolTipText = "Chuyển trạng thái Quốc gia: Hiệu lực/Không hiệu lực";
            this.cmdLock.Click += new EventHandler(this.tsbLock_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(100, 0x16);
            this.toolStripLabel1.Text = "Tổng số bản ghi:";
            this.lblTotalRows.AutoSize = false;
            this.lblTotalRows.Name = "lblTotalRows";
            this.lblTotalRows.Size = new Size(0x4b, 0x16);
            this.lblTotalRows.Text = "0";
            this.lblTotalRows.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTotalRows.ToolTipText = "Tổng số bản ghi";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x19);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(0x6f, 0x16);
            this.toolStripLabel2.Text = "Số bản ghi / trang:";
            this.cboPageSize.AutoSize = false;
            this.cboPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPageSize.Items.AddRange(new object[] { "20", "30", "50", "100" });
            this.cboPageSize.MergeIndex = 4;
            this.cboPageSize.Name = "cboPageSize";
            this.cboPageSize.Size = new Size(50, 0x15);
            this.cboPageSize.ToolTipText = "Tổng số bản ghi / trang";
            this.cboPageSize.SelectedIndexChanged += new EventHandler(this.cboPageSize_SelectedIndexChanged);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 0x19);
            this.cmdFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdFirst.Image = (Image)manager.GetObject("cmdFirst.Image");
            this.cmdFirst.ImageTransparentColor = Color.Magenta;
            this.cmdFirst.Name = "cmdFirst";
            this.cmdFirst.Size = new Size(0x17, 0x16);
            this.cmdFirst.Text = "toolStripButton1";
            this.cmdFirst.ToolTipText = "Trang đầu tiên";
            this.cmdFirst.Click += new EventHandler(this.tsbbtnTrangDau_Click);
            this.cmdPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdPrevious.Image = (Image)manager.GetObject("cmdPrevious.Image");
            this.cmdPrevious.ImageTransparentColor = Color.Magenta;
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new Size(0x17, 0x16);
            this.cmdPrevious.Text = "toolStripButton2";
            this.cmdPrevious.ToolTipText = "Trang trước";
            this.cmdPrevious.Click += new EventHandler(this.tspbtnTrangTruoc_Click);
            this.cboPageIdx.AutoSize = false;
            this.cboPageIdx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPageIdx.Items.AddRange(new object[] { "1" });
            this.cboPageIdx.Name = "cboPageIdx";
            this.cboPageIdx.Size = new Size(50, 0x15);
            this.cboPageIdx.ToolTipText = "Trang hiện tại";
            this.cboPageIdx.KeyUp += new KeyEventHandler(this.cboPageIdx_KeyUp);
            this.cboPageIdx.DropDownClosed += new EventHandler(this.cboPageIdx_DropDownClosed);
            this.cmdNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdNext.Image = (Image)manager.GetObject("cmdNext.Image");
            this.cmdNext.ImageTransparentColor = Color.Magenta;
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new Size(0x17, 0x16);
            this.cmdNext.Text = "Trang sau";
            this.cmdNext.Click += new EventHandler(this.tspbtnTrangSau_Click);
            this.cmdLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdLast.Image = (Image)manager.GetObject("cmdLast.Image");
            this.cmdLast.ImageTransparentColor = Color.Magenta;
            this.cmdLast.Name = "cmdLast";
            this.cmdLast.Size = new Size(0x17, 0x16);
            this.cmdLast.Text = "toolStripButton4";
            this.cmdLast.ToolTipText = "Trang cuối cùng";
            this.cmdLast.Click += new EventHandler(this.tspbtnTrangCuoi_Click);
            this.txtAutoMaDM.AutoCompleteType = AutoCompleteTextBox2.CompleteType.StartsWith;
            this.txtAutoMaDM.DataSource = null;
            this.txtAutoMaDM.DisplayMember = null;
            this.txtAutoMaDM.Location = new System.Drawing.Point(154, 0x21);
            this.txtAutoMaDM.MaxAutocopleteItem = 3;
            this.txtAutoMaDM.MaxLength = 3;
            this.txtAutoMaDM.Name = "txtAutoMaDM";
            this.txtAutoMaDM.PopupOffset = new System.Drawing.Point(0, 0);
            this.txtAutoMaDM.PopupSelectionBackColor = SystemColors.Highlight;
            this.txtAutoMaDM.PopupSelectionForeColor = SystemColors.HighlightText;
            this.txtAutoMaDM.PopupWidth = 0x1af;
            this.txtAutoMaDM.Size = new Size(0x35, 0x16);
            this.txtAutoMaDM.TabIndex = 0;
            this.txtAutoMaDM.TextDisplayType = AutoCompleteTextBox2.DisplayType.DisplayFieldValue;
            this.toolTip1.SetToolTip(this.txtAutoMaDM, "Nhập Mã danh mục để tìm kiếm");
            this.txtAutoMaDM.Value = null;
            this.txtAutoMaDM.ValueMember = null;
            this.txtTenDM.Location = new System.Drawing.Point(0xcf, 0x21);
            this.txtTenDM.MaxLength = 200;
            this.txtTenDM.Name = "txtTenDM";
            this.txtTenDM.Size = new Size(0x130, 0x16);
            this.txtTenDM.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtTenDM, "Nhập tên danh mục để tìm kiếm");
            this.cboUseFlag.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUseFlag.FormattingEnabled = true;
            this.cboUseFlag.Items.AddRange(new object[] { "Hiệu lực", "Không hiệu lực" });
            this.cboUseFlag.Location = new System.Drawing.Point(0x192, 0x40);
            this.cboUseFlag.Name = "cboUseFlag";
            this.cboUseFlag.Size = new Size(0x6d, 0x16);
            this.cboUseFlag.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cboUseFlag, "Chọn trạng thái để tìm kiếm");
            this.cboUseFlag.KeyUp += new KeyEventHandler(this.cboUseFlag_KeyUp);
            this.cboUseFlag.DropDownClosed += new EventHandler(this.cboUseFlag_DropDownClosed);
            this.txtSoVBPL.Location = new System.Drawing.Point(0x9a, 0x40);
            this.txtSoVBPL.MaxLength = 200;
            this.txtSoVBPL.Name = "txtSoVBPL";
            this.txtSoVBPL.Size = new Size(0xad, 0x16);
            this.txtSoVBPL.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtSoVBPL, "Nhập Số văn bản pháp luật để tìm");
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0x65);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.dgvDMs);
            this.splitContainer1.Size = new Size(800, 0x1f3);
            this.splitContainer1.SplitterDistance = 0x1a;
            this.splitContainer1.TabIndex = 4;
            this.toolStrip1.Font = new Font("Tahoma", 9f);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.cmdAdd, this.cmdEdit, this.cmdLocks, this.toolStripSeparator2, this.toolStripLabel3, this.lblTotalRecords, this.toolStripSeparator6, this.toolStripLabel4, this.cboPageSize2, this.toolStripSeparator7, this.btnTrangDau, this.btnTrangTruoc, this.cboPageIndex, this.btnTrangSau, this.btnTrangCuoi, this.cmdExportXML, this.cmdImport });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(800, 0x19);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.cmdAdd.Image = (Image)manager.GetObject("cmdAdd.Image");
            this.cmdAdd.ImageTransparentColor = Color.Magenta;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new Size(0x52, 0x16);
            this.cmdAdd.Text = "Thêm &mới";
            this.cmdAdd.Visible = false;
            this.cmdAdd.Click += new EventHandler(this.tsbAdd_Click);
            this.cmdEdit.Image = (Image)manager.GetObject("cmdEdit.Image");
            this.cmdEdit.ImageTransparentColor = Color.Magenta;
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new Size(0x30, 0x16);
            this.cmdEdit.Text = "&Sửa";
            this.cmdEdit.Click += new EventHandler(this.tsbEdit_Click);
            this.cmdLocks.Image = (Image)manager.GetObject("cmdLocks.Image");
            this.cmdLocks.ImageTransparentColor = Color.Magenta;
            this.cmdLocks.Name = "cmdLocks";
            this.cmdLocks.Size = new Size(0x36, 0x16);
            this.cmdLocks.Text = "K&hóa";
            this.cmdLocks.Visible = false;
            this.cmdLocks.Click += new EventHandler(this.tsbLock_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(100, 0x16);
            this.toolStripLabel3.Text = "Tổng số bản ghi:";
            this.lblTotalRecords.AutoSize = false;
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.Size = new Size(0x4b, 0x16);
            this.lblTotalRecords.Text = "0";
            this.lblTotalRecords.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTotalRecords.ToolTipText = "Tổng số bản ghi";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 0x19);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(0x6f, 0x16);
            this.toolStripLabel4.Text = "Số bản ghi / trang:";
            this.cboPageSize2.AutoSize = false;
            this.cboPageSize2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPageSize2.Items.AddRange(new object[] { "20", "30", "50", "100" });
            this.cboPageSize2.MergeIndex = 4;
            this.cboPageSize2.Name = "cboPageSize2";
            this.cboPageSize2.Size = new Size(50, 0x15);
            this.cboPageSize2.ToolTipText = "Tổng số bản ghi / trang";
            this.cboPageSize2.SelectedIndexChanged += new EventHandler(this.cboPageSize_SelectedIndexChanged);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 0x19);
            this.btnTrangDau.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnTrangDau.Image = (Image)manager.GetObject("btnTrangDau.Image");
            this.btnTrangDau.ImageTransparentColor = Color.Magenta;
            this.btnTrangDau.Name = "btnTrangDau";
            this.btnTrangDau.Size = new Size(0x17, 0x16);
            this.btnTrangDau.Text = "toolStripButton1";
            this.btnTrangDau.ToolTipText = "Trang đầu tiên";
            this.btnTrangDau.Click += new EventHandler(this.tsbbtnTrangDau_Click);
            this.btnTrangTruoc.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnTrangTruoc.Image = (Image)manager.GetObject("btnTrangTruoc.Image");
            this.btnTrangTruoc.ImageTransparentColor = Color.Magenta;
            this.btnTrangTruoc.Name = "btnTrangTruoc";
            this.btnTrangTruoc.Size = new Size(0x17, 0x16);
            this.btnTrangTruoc.Text = "toolStripButton2";
            this.btnTrangTruoc.ToolTipText = "Trang trước";
            this.btnTrangTruoc.Click += new EventHandler(this.tspbtnTrangTruoc_Click);
            this.cboPageIndex.AutoSize = false;
            this.cboPageIndex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPageIndex.Items.AddRange(new object[] { "1" });
            this.cboPageIndex.Name = "cboPageIndex";
            this.cboPageIndex.Size = new Size(50, 0x15);
            this.cboPageIndex.ToolTipText = "Trang hiện tại";
            this.cboPageIndex.KeyUp += new KeyEventHandler(this.cboPageIdx_KeyUp);
            this.cboPageIndex.DropDownClosed += new EventHandler(this.cboPageIdx_DropDownClosed);
            this.btnTrangSau.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnTrangSau.Image = (Image)manager.GetObject("btnTrangSau.Image");
            this.btnTrangSau.ImageTransparentColor = Color.Magenta;
            this.btnTrangSau.Name = "btnTrangSau";
            this.btnTrangSau.Size = new Size(0x17, 0x16);
            this.btnTrangSau.Text = "Trang sau";
            this.btnTrangSau.Click += new EventHandler(this.tspbtnTrangSau_Click);
            this.btnTrangCuoi.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnTrangCuoi.Image = (Image)manager.GetObject("btnTrangCuoi.Image");
            this.btnTrangCuoi.ImageTransparentColor = Color.Magenta;
            this.btnTrangCuoi.Name = "btnTrangCuoi";
            this.btnTrangCuoi.Size = new Size(0x17, 0x16);
            this.btnTrangCuoi.Text = "toolStripButton4";
            this.btnTrangCuoi.ToolTipText = "Trang cuối cùng";
            this.btnTrangCuoi.Click += new EventHandler(this.tspbtnTrangCuoi_Click);
            this.cmdExportXML.Image = (Image)manager.GetObject("cmdExportXML.Image");
            this.cmdExportXML.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdExportXML.ImageTransparentColor = Color.Magenta;
            this.cmdExportXML.Name = "cmdExportXML";
            this.cmdExportXML.Size = new Size(0x4e, 0x16);
            this.cmdExportXML.Text = "Xuất XML";
            this.cmdExportXML.TextAlign = ContentAlignment.MiddleRight;
            this.cmdExportXML.Visible = false;
            this.cmdExportXML.Click += new EventHandler(this.cmdExportXML_Click);
            this.cmdImport.Image = (Image)manager.GetObject("cmdImport.Image");
            this.cmdImport.ImageTransparentColor = Color.Magenta;
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.Size = new Size(0x51, 20);
            this.cmdImport.Text = "Nhập XML";
            this.cmdImport.Visible = false;
            this.cmdImport.Click += new EventHandler(this.cmdImport_Click);
            this.dgvDMs.AllowUserToAddRows = false;
            this.dgvDMs.AllowUserToDeleteRows = false;
            style.BackColor = Color.FromArgb(220, 250, 220);
            this.dgvDMs.AlternatingRowsDefaultCellStyle = style;
            this.dgvDMs.AutoFormatColumn = false;
            this.dgvDMs.AutoGenerateCheckBoxColumn = false;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvDMs.ColumnHeadersDefaultCellStyle = style2;
            this.dgvDMs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDMs.Columns.AddRange(new DataGridViewColumn[] { this.SoTT, this.MaViPham, this.TenViPham, this.VPPL, this.TrangThai, this.GhiChu });
            this.dgvDMs.Dock = DockStyle.Fill;
            this.dgvDMs.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvDMs.GridColor = Color.LightSlateGray;
            this.dgvDMs.HeaderCheckBox = null;
            this.dgvDMs.Location = new System.Drawing.Point(0, 0);
            this.dgvDMs.Margin = new Padding(3, 0x36, 3, 3);
            this.dgvDMs.Name = "dgvDMs";
            this.dgvDMs.ReadOnly = true;
            this.dgvDMs.RowHeadersVisible = false;
            this.dgvDMs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDMs.Size = new Size(800, 0x1d5);
            this.dgvDMs.TabIndex = 0;
            this.dgvDMs.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvQuocTichs_CellMouseUp);
            this.dgvDMs.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvQuocTichs_CellDoubleClick);
            this.SoTT.DataPropertyName = "SoTT";
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.SoTT.DefaultCellStyle = style3;
            this.SoTT.HeaderText = "STT";
            this.SoTT.Name = "SoTT";
            this.SoTT.ReadOnly = true;
            this.SoTT.ToolTipText = "Số thứ tự";
            this.SoTT.Width = 50;
            this.MaViPham.DataPropertyName = "MaViPham";
            this.MaViPham.HeaderText = "Mã Vi phạm";
            this.MaViPham.Name = "MaViPham";
            this.MaViPham.ReadOnly = true;
            this.MaViPham.Width = 70;
            this.TenViPham.DataPropertyName = "TenViPham";
            this.TenViPham.HeaderText = "Tên Vi phạm";
            this.TenViPham.Name = "TenViPham";
            this.TenViPham.ReadOnly = true;
            this.TenViPham.Width = 0x15e;
            this.VPPL.DataPropertyName = "VPPL";
            this.VPPL.HeaderText = "Số VBPL";
            this.VPPL.Name = "VPPL";
            this.VPPL.ReadOnly = true;
            this.VPPL.ToolTipText = "Số Văn bản pháp luật";
            this.VPPL.Width = 150;
            this.TrangThai.DataPropertyName = "UseFlag";
            this.TrangThai.HeaderText = "Trạng thái";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.ToolTipText = "Trạng thái Hiệu lực hay Lhông hiệu lực";
            this.GhiChu.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.GhiChu.DataPropertyName = "GhiChu";
            this.GhiChu.HeaderText = "Ghi Chú";
            this.GhiChu.Name = "GhiChu";
            this.GhiChu.ReadOnly = true;
            this.xppnTimKiem.AllowCollapse = false;
            this.xppnTimKiem.BackColor = SystemColors.Control;
            this.xppnTimKiem.Caption = "Điều kiện tìm kiếm";
            this.xppnTimKiem.Controls.Add(this.txtSoVBPL);
            this.xppnTimKiem.Controls.Add(this.label2);
            this.xppnTimKiem.Controls.Add(this.txtAutoMaDM);
            this.xppnTimKiem.Controls.Add(this.txtTenDM);
            this.xppnTimKiem.Controls.Add(this.cboUseFlag);
            this.xppnTimKiem.Controls.Add(this.label3);
            this.xppnTimKiem.Controls.Add(this.cmdTimKiem);
            this.xppnTimKiem.Controls.Add(this.label1);
            this.xppnTimKiem.Dock = DockStyle.Top;
            this.xppnTimKiem.Icon = (Image)manager.GetObject("xppnTimKiem.Icon");
            this.xppnTimKiem.Location = new System.Drawing.Point(0, 0);
            this.xppnTimKiem.Name = "xppnTimKiem";
            this.xppnTimKiem.ShowIcon = true;
            this.xppnTimKiem.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Normal;
            this.xppnTimKiem.Size = new Size(800, 0x65);
            this.xppnTimKiem.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x16, 0x43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 14);
            this.label2.TabIndex = 0x13;
            this.label2.Text = "Số VBPL";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0x14d, 0x43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3f, 14);
            this.label3.TabIndex = 0x11;
            this.label3.Text = "Trạng thái";
            this.cmdTimKiem.Cursor = Cursors.Default;
            this.cmdTimKiem.Image = (Image)manager.GetObject("cmdTimKiem.Image");
            this.cmdTimKiem.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdTimKiem.Location = new System.Drawing.Point(0x205, 0x21);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new Size(0x53, 0x19);
            this.cmdTimKiem.TabIndex = 4;
            this.cmdTimKiem.Text = "Tìm &kiếm";
            this.cmdTimKiem.TextAlign = ContentAlignment.MiddleRight;
            this.cmdTimKiem.UseVisualStyleBackColor = true;
            this.cmdTimKiem.Click += new EventHandler(this.cmdTimKiem_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x16, 0x24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x61, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "Mã/Tên Vi phạm";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer1);
            base.Controls.Add(this.xppnTimKiem);
            base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "ucList";
            base.Size = new Size(800, 600);
            base.Load += new EventHandler(this.ucList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.dgvDMs).EndInit();
            this.xppnTimKiem.ResumeLayout(false);
            this.xppnTimKiem.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Enter anywhere in the control runs a search first and is then passed on to the base
        /// handling, so the focused control still receives the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == Keys.Return) {
                this.cmdTimKiem_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds the filter from the search panel and loads one page into the grid. An empty code
        /// becomes 0; otherwise the code box text must be an integer, or Convert.ToInt32 throws and
        /// the calling handler shows the error.
        /// </summary>
        private void SearchDM() {
            try {
                string madm = string.IsNullOrEmpty(this.txtAutoMaDM.Text.Trim()) ? "0" : this.txtAutoMaDM.Text.Trim();

                string tenDM = string.IsNullOrEmpty(this.txtTenDM.Text.Trim()) ? ""
                    : this.txtTenDM.Text.Trim();
                // UseFlag is the status combo index as text: "0" for the first entry, "1" for the
                // second, "-1" if nothing is selected.
                DM_ViPhamEntity dm = new DM_ViPhamEntity {
                    MaViPham = Convert.ToInt32(madm),
                    TenViPham = tenDM,
                    VPPL = this.txtSoVBPL.Text.Trim(),
                    UseFlag = this.cboUseFlag.SelectedIndex.ToString()
                };
                // Clamps paging before the query: page size at least 20, the smallest combo
                // option, and page at least 1.
                if (this._iPageSize < 20) {
                    this._iPageSize = 20;
                }
                if (this._iPageIndex <= 0) {
                    this._iPageIndex = 1;
                }
                // Reset before the call because Search fills it by reference.
                this._iTotalRows = 0;
                List<DM_ViPhamEntity> list = DM_ViPhamBO.Search(dm, this._iPageSize, this._iPageIndex, ref this._iTotalRows);
                this.dgvDMs.AutoGenerateColumns = false;
                // When Search returns null, the grid keeps its previous rows while the label still
                // shows the new count.
                if (list != null) {
                    this.dgvDMs.DataSource = list;
                }
                this.lblTotalRecords.Text = this._iTotalRows.ToString();
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Status index 0 shows the lock image and text and allows editing when
        /// Common.EnabledEditDm permits. Any other index shows unlock and disables editing;
        /// cmdLocks.Enabled is not changed here.
        /// </summary>
        private void SetCmdLocks(int iCboUseFlagIdx) {
            try {
                this.cmdLocks.Image = iCboUseFlagIdx.Equals(0) ? Properties.Resources._lock : Properties.Resources.unlock;
                this.cmdLocks.Text = iCboUseFlagIdx.Equals(0) ? "K&hóa" : "Mở k&hóa";
                this.cmdEdit.Enabled = iCboUseFlagIdx.Equals(0) && Common.EnabledEditDm();
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Opens the add dialog modally. After it closes, the autocomplete list is reloaded and the
        /// search re-runs from page 1, whatever the dialog returned.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e) {
            try {
                // Reads the login from the parent form only if ucList_Load has not already stored
                // one.
                this._sUserLogin = string.IsNullOrEmpty(this._sUserLogin) ? UserLoginUtils.GetUser(this.ParentForm) : this._sUserLogin;
                new frmAddEdit(this._sUserLogin).ShowDialog();
                this.LoadAutoTxtMaTenVN();
                this.cmdTimKiem_Click(sender, e);
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Each page button first moves cboPageIndex, then ChangePage copies the selected page
        /// number into _iPageIndex before SearchDM uses it; swapping these calls would load the old
        /// page. The page list is not rebuilt here.
        /// </summary>
        private void tspbtnTrangCuoi_Click(object sender, EventArgs e) {
            try {
                this.cboPageIndex.SelectedIndex = this.cboPageIndex.Items.Count - 1;
                this.ChangePage();
                this.SearchDM();
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void tspbtnTrangTruoc_Click(object sender, EventArgs e) {
            try {
                // ChangePage disables this button on the first page, so the UI never pushes the
                // index below 0.
                this.cboPageIndex.SelectedIndex -= 1;
                this.ChangePage();
                this.SearchDM();
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void tspbtnTrangSau_Click(object sender, EventArgs e) {
            try {
                // ChangePage disables this button on the last page, so the UI never pushes the
                // index past the list.
                this.cboPageIndex.SelectedIndex += 1;
                this.ChangePage();
                this.SearchDM();
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void tsbbtnTrangDau_Click(object sender, EventArgs e) {
            try {
                this.cboPageIndex.SelectedIndex = 0;
                this.ChangePage();
                this.SearchDM();
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Edits only when exactly one row is selected, opening the dialog with that row's code;
        /// more than one row or none gives a warning. After the modal dialog closes, the
        /// autocomplete list and the grid are refreshed.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e) {
            try {
                this._lstMaDMSelected = this.GetSelectedRowsInGrid();
                if ((this._lstMaDMSelected != null) && this._lstMaDMSelected.Count.Equals(1)) {
                    string maDM = this._lstMaDMSelected.ElementAt<string>(0).ToString();
                    this._sUserLogin = string.IsNullOrEmpty(this._sUserLogin) ? UserLoginUtils.GetUser(this.ParentForm) : this._sUserLogin;
                    new frmAddEdit(maDM, this._sUserLogin).ShowDialog();
                    this.LoadAutoTxtMaTenVN();
                    this.cmdTimKiem_Click(sender, e);
                } else if ((this._lstMaDMSelected != null) && (this._lstMaDMSelected.Count > 1)) {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, "Bạn chỉ được phép chọn 1 bản ghi để Sửa!");
                } else {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, "Bạn cần chọn một danh mục trước khi thực hiện thao tác Sửa!");
                }
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Needs at least one selected row. The status filter sets the direction: index 0 asks to
        /// lock, any other index asks to unlock, and the result messages follow the same test.
        /// </summary>
        private void tsbLock_Click(object sender, EventArgs e) {
            try {
                this._lstMaDMSelected = this.GetSelectedRowsInGrid();
                if ((this._lstMaDMSelected != null) && (this._lstMaDMSelected.Count > 0)) {
                    DialogResult result;
                    if (this.cboUseFlag.SelectedIndex.Equals(0)) {
                        result = MessageBox.Show("Bạn có muốn khóa danh mục đã chọn không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    } else {
                        result = MessageBox.Show("Bạn có muốn mở khóa danh mục đã chọn không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    if (result == DialogResult.Yes) {
                        // Each code is reloaded by id before updating. Missing rows are skipped
                        // silently; a failed update is noted, and the success message below is
                        // shown only when none failed.
                        bool loi = false;
                        foreach (string str in this._lstMaDMSelected) {
                            // A code that is not an integer throws out of the loop to the outer
                            // catch; rows already updated keep their new status and no refresh
                            // runs.
                            DM_ViPhamEntity entity = DM_ViPhamBOBase.SelectById(new DM_ViPhamEntity {
                                MaViPham = Convert.ToInt32(str)
                            });
                            if (entity != null) {
                                // Filter index 0 stores TrangThai false and index 1 stores true.
                                entity.TrangThai = !this.cboUseFlag.SelectedIndex.Equals(0);
                                entity.NguoiSua = this._sUserLogin;
                                try {
                                    DM_ViPhamBOBase.UpdateRecord(entity);
                                    continue;
                                } catch {
                                    loi = true;
                                    continue;
                                }
                            }
                        }
                        if (loi) {
                            MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, "Khóa không thành công");
                        } else if (this.cboUseFlag.SelectedIndex.Equals(0)) {
                            MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, "Khóa danh mục thành công!");
                        } else {
                            MessageUtils.ShowMessageBox(MessageUtils.MessType.Susses, "Mở khóa danh mục thành công!");
                        }
                        // Refreshes from page 1 after either result message.
                        this.cmdTimKiem_Click(sender, e);
                    }
                } else {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, "Bạn cần chọn 1 danh mục trước khi thực hiện thao tác Khóa danh mục!");
                }
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }

        private void ucList_Load(object sender, EventArgs e) {
            try {
                this.Dock = DockStyle.Fill;
                this._sUserLogin = UserLoginUtils.GetUser(base.ParentForm);
                // The status filter is set first so the search raised on the next line filters on
                // index 0. Setting it in code does not raise DropDownClosed, so SetCmdLocks does
                // not run here.
                this.cboUseFlag.SelectedIndex = 0;
                // Moving the selection from none to index 0 raises SelectedIndexChanged, so
                // cboPageSize_SelectedIndexChanged loads the first page at 20 rows.
                this.cboPageSize2.SelectedIndex = 0;
                this.LoadAutoTxtMaTenVN();
                this.txtAutoMaDM.Focus();
                // Add, edit and lock are enabled only for users that Common.EnabledEditDm allows.
                // SetCmdLocks later changes cmdEdit.Enabled from the status filter together with
                // this check.
                var isSysAdmin = Common.EnabledEditDm();
                this.cmdAdd.Enabled = isSysAdmin;
                this.cmdEdit.Enabled = isSysAdmin;
                this.cmdLocks.Enabled = isSysAdmin;
            } catch (Exception exception) {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, exception.ToString());
            }
        }
    }
}
