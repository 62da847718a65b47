using System;
using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.UTILS;

namespace NORLELIO.GPLX.DM
{
    /// <summary>
    /// The catalogue lists' shared screen, after the pattern of DonviHanhChinh, DonviGTVT, HTCap and
    /// ViPham ucList: search by what the catalogue's search filters (a code and a name unless the catalogue
    /// labels its boxes otherwise), status filter (0 "Hiệu lực", 1 "Không hiệu lực"), paging, and "Sửa"
    /// through the catalogue's add/edit dialog, enabled only when the catalogues are editable
    /// (Common.EnabledEditDm) and the filter shows the rows in force. Each catalogue's ucList names its
    /// columns, its key column, its search boxes' labels, its BO search and its dialog.
    /// </summary>
    public abstract class ucListDanhMuc : UserControl
    {
        protected ToolStripTextBox txtMa = new ToolStripTextBox { Name = "txtMa" };
        protected ToolStripTextBox txtTen = new ToolStripTextBox { Name = "txtTen" };
        protected ToolStripComboBox cboUseFlag = new ToolStripComboBox { Name = "cboUseFlag", DropDownStyle = ComboBoxStyle.DropDownList };
        protected ToolStripComboBox cboPageSize = new ToolStripComboBox { Name = "cboPageSize", DropDownStyle = ComboBoxStyle.DropDownList, Width = 50 };
        protected ToolStripComboBox cboPageIndex = new ToolStripComboBox { Name = "cboPageIndex", DropDownStyle = ComboBoxStyle.DropDownList, Width = 50 };
        protected ToolStripButton cmdTimKiem = new ToolStripButton("Tìm kiếm") { Name = "cmdTimKiem" };
        protected ToolStripButton cmdEdit = new ToolStripButton("Sửa") { Name = "cmdEdit" };
        protected ToolStripLabel lblTotalRecords = new ToolStripLabel("0") { Name = "lblTotalRecords" };
        protected DataGridView dgvDMs = new DataGridView
        {
            Name = "dgvDMs", Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true,
            AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };

        protected string _sUserLogin = string.Empty;
        protected int _iPageSize = 20;
        protected int _iPageIndex = 1;
        protected int _iTotalRows = 0;
        private bool _IsFormLoaded = false;

        /// <summary>Grid columns: property name, header, width.</summary>
        protected abstract object[,] Columns { get; }

        /// <summary>The column whose value identifies the row for the dialog.</summary>
        protected abstract string KeyColumn { get; }

        /// <summary>One page of the catalogue; useFlag is the status filter's index ("0" / "1").</summary>
        protected abstract IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows);

        /// <summary>The labels of the two search boxes, as the catalogue's search filters them; null: no such box.</summary>
        protected virtual string NhanMa
        {
            get { return "Mã"; }
        }

        protected virtual string NhanTen
        {
            get { return "Tên"; }
        }

        /// <summary>Whether the catalogue has an add/edit dialog (CreateEditForm).</summary>
        protected virtual bool HasEditForm
        {
            get { return false; }
        }

        /// <summary>The catalogue's add/edit dialog for the selected row.</summary>
        protected virtual Form CreateEditForm(DataGridViewRow row)
        {
            return null;
        }

        protected ucListDanhMuc()
        {
            ToolStrip ts = new ToolStrip { Name = "tsMain" };
            cboUseFlag.Items.AddRange(new object[] { "Hiệu lực", "Không hiệu lực" });
            cboPageSize.Items.AddRange(new object[] { "20", "50", "100" });
            ts.Items.AddRange(new ToolStripItem[] {
                new ToolStripLabel(NhanMa), txtMa, new ToolStripLabel(NhanTen) { Visible = NhanTen != null }, txtTen, cboUseFlag, cmdTimKiem,
                new ToolStripSeparator(), new ToolStripLabel("Số bản ghi/trang"), cboPageSize,
                new ToolStripLabel("Trang"), cboPageIndex, new ToolStripLabel("Tổng số"), lblTotalRecords,
                new ToolStripSeparator(), cmdEdit });
            txtTen.Visible = NhanTen != null;
            for (int i = 0; i < Columns.GetLength(0); i++)
                dgvDMs.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = (string)Columns[i, 0], DataPropertyName = (string)Columns[i, 0],
                    HeaderText = (string)Columns[i, 1], Width = (int)Columns[i, 2]
                });
            Controls.Add(dgvDMs);
            Controls.Add(ts);
            Load += ucList_Load;
            cmdTimKiem.Click += cmdTimKiem_Click;
            cboUseFlag.SelectedIndexChanged += delegate { if (_IsFormLoaded) cmdTimKiem_Click(null, null); };
            cboPageIndex.SelectedIndexChanged += delegate { if (_IsFormLoaded) ChangePage(); };
            cmdEdit.Click += tsbEdit_Click;
            dgvDMs.CellDoubleClick += delegate { if (cmdEdit.Enabled) tsbEdit_Click(null, null); };
        }

        private void ucList_Load(object sender, EventArgs e)
        {
            try
            {
                Dock = DockStyle.Fill;
                _sUserLogin = UserLoginUtils.GetUser(ParentForm);
                cboUseFlag.SelectedIndex = 0;
                cboPageSize.SelectedIndex = 0;
                cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
            _IsFormLoaded = true;
        }

        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            _iPageSize = int.Parse(cboPageSize.SelectedItem.ToString());
            _iPageIndex = 1;
            SearchDM();
            _IsFormLoaded = false;
            cboPageIndex.Items.Clear();
            cboPageIndex.Items.AddRange(PagingUtils.PageList(_iPageSize, _iTotalRows));
            if (cboPageIndex.Items.Count > 0) cboPageIndex.SelectedIndex = 0;
            _IsFormLoaded = true;
        }

        private void ChangePage()
        {
            _iPageIndex = cboPageIndex.SelectedIndex + 1;
            SearchDM();
        }

        private void SearchDM()
        {
            try
            {
                _iTotalRows = 0;
                dgvDMs.DataSource = Search(txtMa.Text.Trim(), txtTen.Text.Trim(), cboUseFlag.SelectedIndex.ToString(),
                    _iPageSize, _iPageIndex, ref _iTotalRows);
                lblTotalRecords.Text = _iTotalRows.ToString();
                // Editing as the existing lists allow it: catalogues editable, rows in force, a dialog.
                cmdEdit.Enabled = Common.EnabledEditDm() && cboUseFlag.SelectedIndex == 0 && HasEditForm;
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDMs.SelectedRows.Count != 1)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Warning, "Bạn cần chọn một danh mục trước khi thực hiện thao tác Sửa!");
                    return;
                }
                using (Form frm = CreateEditForm(dgvDMs.SelectedRows[0]))
                    frm.ShowDialog();
                SearchDM();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>The selected row's key as text (the dialogs take the code as text).</summary>
        protected string Key(DataGridViewRow row)
        {
            return Convert.ToString(row.Cells[KeyColumn].Value);
        }
    }
}
