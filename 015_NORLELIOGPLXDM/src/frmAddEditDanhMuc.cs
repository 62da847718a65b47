using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.UTILS;

namespace NORLELIO.GPLX.DM
{
    /// <summary>
    /// Shared add/edit dialog of the catalogues that have none of their own (DonviGTVT, HTCap, ViPham),
    /// after HangGPLX.frmAddEdit: one text box per field, the status (0 "Hiệu lực", 1 "Không hiệu
    /// lực"), "Ghi" (save: insert when adding, else update the stored row) and "Đóng". A required
    /// field left empty, or a new code that exists, is refused through the error provider.
    /// </summary>
    public abstract class frmAddEditDanhMuc : Form
    {
        private const string FORM_TITLE_EDIT = "Cập nhật thông tin danh mục";
        private const string FORM_TITLE_ADD = "Thêm mới danh mục";
        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_SAVE_SUCCESS = "Cập nhật danh mục thành công";
        private const string MESSAGE_SAVE_FALSE = "Không cập nhật được danh mục";

        protected readonly Dictionary<string, TextBox> txt = new Dictionary<string, TextBox>();
        protected ComboBox cboTrangThai = new ComboBox { Name = "cboTrangThai", DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        protected Button cmdSave = new Button { Name = "cmdSave", Text = "&Ghi" };
        protected Button cmdClose = new Button { Name = "cmdClose", Text = "Đó&ng" };
        protected ErrorProvider errorProvider1 = new ErrorProvider();
        protected bool _isUpdate;
        protected string _sUserLogin;

        /// <summary>Fields: name, caption, required. The first is the code.</summary>
        protected abstract object[,] Fields { get; }

        /// <summary>Fills the text boxes and the status from the stored row of the code.</summary>
        protected abstract void FillDataToControls(string sMa);

        /// <summary>Whether a row with this code exists (checked before adding).</summary>
        protected abstract bool CheckExist(string sMa);

        /// <summary>Inserts (when adding) or updates the row from the controls.</summary>
        protected abstract bool SaveRecord();

        protected frmAddEditDanhMuc(string sMaDM, string sUserLogin)
        {
            _isUpdate = sMaDM != null;
            _sUserLogin = (sUserLogin ?? string.Empty).ToUpper();
            Text = _isUpdate ? FORM_TITLE_EDIT : FORM_TITLE_ADD;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            int y = 12;
            for (int i = 0; i < Fields.GetLength(0); i++, y += 28)
            {
                Controls.Add(new Label { Text = (string)Fields[i, 1] + ((bool)Fields[i, 2] ? " (*)" : ""), Location = new Point(12, y + 3), AutoSize = true });
                TextBox t = new TextBox { Name = "txt" + Fields[i, 0], Location = new Point(160, y), Width = 320 };
                txt[(string)Fields[i, 0]] = t;
                Controls.Add(t);
            }
            cboTrangThai.Items.AddRange(new object[] { "Hiệu lực", "Không hiệu lực" });
            cboTrangThai.SelectedIndex = 0;
            Controls.Add(new Label { Text = "Trạng thái", Location = new Point(12, y + 3), AutoSize = true });
            cboTrangThai.Location = new Point(160, y);
            Controls.Add(cboTrangThai);
            y += 36;
            cmdSave.Location = new Point(310, y);
            cmdClose.Location = new Point(400, y);
            Controls.Add(cmdSave);
            Controls.Add(cmdClose);
            ClientSize = new Size(500, y + 36);
            AcceptButton = cmdSave;
            CancelButton = cmdClose;
            cmdSave.Click += cmdSave_Click;
            cmdClose.Click += delegate { DialogResult = DialogResult.Cancel; };
            Load += delegate
            {
                try
                {
                    if (_isUpdate)
                    {
                        FillDataToControls(sMaDM);
                        Ma.ReadOnly = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
                }
            };
        }

        /// <summary>The code's text box.</summary>
        protected TextBox Ma
        {
            get { return txt[(string)Fields[0, 0]]; }
        }

        protected string Value(string field)
        {
            return txt[field].Text.Trim();
        }

        protected int? IntValue(string field)
        {
            int i;
            return int.TryParse(Value(field), out i) ? i : (int?)null;
        }

        protected void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidationData()) return;
                if (SaveRecord())
                {
                    MessageBox.Show(MESSAGE_SAVE_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _isUpdate = true;
                    Ma.ReadOnly = true;
                    Text = FORM_TITLE_EDIT;
                }
                else
                {
                    MessageBox.Show(MESSAGE_SAVE_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        protected bool ValidationData()
        {
            errorProvider1.Clear();
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                TextBox t = txt[(string)Fields[i, 0]];
                if ((bool)Fields[i, 2] && t.Text.Trim().Length == 0)
                {
                    errorProvider1.SetError(t, "Bạn chưa nhập " + Fields[i, 1] + ".");
                    t.Focus();
                    return false;
                }
            }
            if (!_isUpdate && Ma.Text.Trim().Length > 0 && CheckExist(Ma.Text.Trim()))
            {
                errorProvider1.SetError(Ma, string.Format("Mã {0} đã tồn tại trong hệ thống.", Ma.Text.Trim()));
                Ma.Focus();
                return false;
            }
            return true;
        }
    }
}
