/*
 * Lets an administrator pick a user on the left grid and grant or revoke, per transport unit and
 * per licence class, the right to print; the right grid holds one row per unit and one check box
 * column per class. On load and on each user selection change, UpdatePrintUserInfo rebuilds every
 * check box from the full permission table. Saving deletes the selected user's permissions and
 * reinserts one record per ticked cell. The class array, the designer's column order and the fixed
 * offset of 3 must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.BO.BASE;
using DM_DonViGTVTEntity = NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_DonViGTVTEntity;

namespace NORLELIO.GPLX.JALTAVO
{
    public partial class ucPhanQuyenInGPLX2 : UserControl
    {
        /// <summary>
        /// Loaded once on control load; the unit grid rows are built from it in the same order.
        /// </summary>
        IList<DM_DonViGTVTEntity> lstDonViGTVT;
        IList<QTHT_NguoiDungEntity> lstNguoiDung;
        IList<QuyenInGPLXEntity> lstQuyenIn;
        /// <summary>
        /// Shared by every check box cell; its two item texts are compared literally in
        /// mnuQuyen_ItemClicked.
        /// </summary>
        private ContextMenuStrip mnuQuyen = new ContextMenuStrip();

        public ucPhanQuyenInGPLX2()
        {
            InitializeComponent();
            mnuQuyen.Items.Add("Cho phép in");
            mnuQuyen.Items.Add("Không cho phép in");
            mnuQuyen.ItemClicked += new ToolStripItemClickedEventHandler(mnuQuyen_ItemClicked);
        }

        /// <summary>
        /// Applies the chosen menu item to all selected cells, skipping columns 0 to 2 (row number,
        /// unit code, unit name) so only permission check boxes change.
        /// </summary>
        private void mnuQuyen_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DataGridViewSelectedCellCollection lstSelectedCell = dgvLstDonViGTVT.SelectedCells;
            foreach (DataGridViewCell dvc in lstSelectedCell)
            {
                if (dvc.ColumnIndex > 2)
                {
                    if (e.ClickedItem.Text == "Cho phép in")
                        dgvLstDonViGTVT.Rows[dvc.RowIndex].Cells[dvc.ColumnIndex].Value = true;
                    else
                        dgvLstDonViGTVT.Rows[dvc.RowIndex].Cells[dvc.ColumnIndex].Value = false;
                }
            }

            // Moving the current cell to the read-only first column takes it off any check box
            // being edited under EditOnEnter, and CommitEdit then pushes the pending value into
            // the cell.
            dgvLstDonViGTVT.CurrentCell = dgvLstDonViGTVT.Rows[0].Cells[0];
            dgvLstDonViGTVT.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dgvLstDonViGTVT.ClearSelection();
        }

        string[] lstHangGPLX;

        /// <summary>
        /// Index jj here matches grid column 3 + jj, so entry 0 "A1" is column 3 and entry 12 "FE"
        /// is column 15; reordering either side mismatches saved permissions.
        /// </summary>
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

        /// <summary>
        /// Loads units matched against the configured code; on an empty result it returns before
        /// clearing, leaving existing rows in place.
        /// </summary>
        private void GetListDVGTVT(string maJaltaVo)
        {
            lstDonViGTVT = BO.JALTAVO.DM_DonViGTVTBO.PhanQuyenInGPLX_SelectLikeMaDV(maJaltaVo);
            if (lstDonViGTVT.Count == 0) return;
            int idx = 1;
            dgvLstDonViGTVT.Rows.Clear();
            foreach (var DonViGTVT in lstDonViGTVT)
            {
                dgvLstDonViGTVT.Rows.Add(idx.ToString(), DonViGTVT.MaDV, DonViGTVT.TenDV);
                idx++;
            }
        }

        string currentUser = "";
        string _MaJaltaVo = "";

        /// <summary>
        /// Rereads the whole permission table on every call, then for each row and each of the 13
        /// classes scans it for a record with the same unit code, class and selected user name.
        /// </summary>
        private void UpdatePrintUserInfo()
        {
            lstQuyenIn = QuyenInGPLXBO.SelectAll();
            IList<QuyenInGPLXEntity> lstPrintUserInfo = lstQuyenIn;
            // Reads the user name from the current row of the user grid, so that grid must already
            // be filled.
            currentUser = dataGridViewVistaUser.CurrentRow.Cells["grvUserName"].Value.ToString();

            var madv = "";
            DataGridViewCellStyle Enable = new DataGridViewCellStyle();
            DataGridViewCellStyle Disable = new DataGridViewCellStyle();
            Enable.BackColor = Color.FromArgb(243, 236, 139);

            for (int ii = 0; ii < dgvLstDonViGTVT.Rows.Count; ii++)
            {
                madv = dgvLstDonViGTVT.Rows[ii].Cells["grMaDV"].Value.ToString();
                // Even rows take the default style and odd rows the alternating style, so an
                // unticked cell keeps its row's stripe colour; e.g. row index 1 gets the light
                // green alternating back colour.
                if (ii % 2 == 0)
                {
                    Disable = dgvLstDonViGTVT.DefaultCellStyle;
                }
                else
                {
                    Disable = dgvLstDonViGTVT.AlternatingRowsDefaultCellStyle;
                }

                for (int jj = 0; jj < 13; jj++)
                {
                    var check = false;
                    foreach (var user in lstPrintUserInfo)
                    {
                        if (user.MaDonViGTVT == madv && user.HangGPLX == lstHangGPLX[jj] && currentUser == user.UserName)
                        {
                            check = true;
                            break;
                        }
                    }
                    ((DataGridViewCheckBoxCell)dgvLstDonViGTVT.Rows[ii].Cells[3 + jj]).ContextMenuStrip = mnuQuyen;
                    ((DataGridViewCheckBoxCell)dgvLstDonViGTVT.Rows[ii].Cells[3 + jj]).Value = check;

                    // Ticked cells are highlighted in yellow so granted classes stand out;
                    // unticked ones revert to the stripe colour.
                    if (check)
                    {
                        dgvLstDonViGTVT.Rows[ii].Cells[3 + jj].Style.BackColor = Enable.BackColor;
                    }
                    else
                    {
                        dgvLstDonViGTVT.Rows[ii].Cells[3 + jj].Style.BackColor = Disable.BackColor;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the user grid with every user, numbered from 1.
        /// </summary>
        private void GetListUserName()
        {
            dataGridViewVistaUser.Rows.Clear();
            lstNguoiDung = QTHT_NguoiDungBOBase.SelectAll();
            if (lstNguoiDung.Count == 0) return;
            int idx = 1;
            foreach (var User in lstNguoiDung)
            {
                dataGridViewVistaUser.Rows.Add(idx.ToString(), User.UserName);
                idx++;
            }
        }

        /// <summary>
        /// Replaces the selected user's permissions: deletes them all, then inserts the ticked
        /// cells in one call.
        /// </summary>
        private void SaveData()
        {
            try
            {
                saveToolStripButton.Enabled = false;
                var madv = "";
                var hanggplx = "";
                var tempMDV = "";
                var tempSLX = "";
                var tempUSER = "";
                string userName = "";

                userName = dataGridViewVistaUser.CurrentRow.Cells["grvUserName"].Value.ToString();
                QuyenInGPLXBO.DeleteByUser(userName);

                foreach (DataGridViewRow dvr in dgvLstDonViGTVT.Rows)
                {
                    madv = dvr.Cells["grMaDV"].Value.ToString();

                    for (int i = 0; i < 13; i++)
                    {
                        hanggplx = lstHangGPLX[i];
                        // Unset check box cells hold null, so the null test prevents an invalid
                        // cast.
                        if (dvr.Cells[i + 3].Value != null && (bool)dvr.Cells[i + 3].Value)
                        {
                            // Builds three parallel pipe-separated lists with one entry per ticked
                            // cell; e.g. unit X1 with A1 and B2 ticked gives "X1|X1", "A1|B2" and
                            // "u|u" for user u.
                            if (tempMDV == "")
                            {
                                tempMDV = madv;
                                tempSLX = hanggplx;
                                tempUSER = userName;
                            }
                            else
                            {
                                tempMDV = tempMDV + "|" + madv;
                                tempSLX = tempSLX + "|" + hanggplx;
                                tempUSER = tempUSER + "|" + userName;
                            }
                        }
                    }
                }
                // Called even when nothing is ticked, with three empty strings.
                QuyenInGPLXBO.InsertTable(tempUSER, tempMDV, tempSLX);

                saveToolStripButton.Enabled = true;
            }
            catch (Exception ex)
            {
                // The button is re-enabled on both paths so a failed save does not lock it.
                MessageBox.Show("saveToolStripButton_Click: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                saveToolStripButton.Enabled = true;
            }
        }

        #region Event
        /// <summary>
        /// Order matters: the class list and both grids must be filled before UpdatePrintUserInfo
        /// reads the current user row and the class names.
        /// </summary>
        private void ucPhanQuyenInGPLX2_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            InitialLstHangGPLX();
            GetListUserName();
            _MaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
            GetListDVGTVT(_MaJaltaVo);
            UpdatePrintUserInfo();
        }

        private void dataGridViewVistaUser_SelectionChanged(object sender, EventArgs e)
        {
            UpdatePrintUserInfo();
        }

        /// <summary>
        /// Reloading after saving shows what the store now holds for the user.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveData();
            UpdatePrintUserInfo();
        }

        /// <summary>
        /// Set only while the Control key is held in the unit grid, not Shift.
        /// </summary>
        bool shiftKeyPressed = false;
        /// <summary>
        /// A header click (row index -1) selects the whole column; with Control held the column is
        /// added to the existing selection, otherwise the selection is cleared first.
        /// </summary>
        private void dgvLstDonViGTVT_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(dgvLstDonViGTVT.Rows.Count > 0)) return;
            if (e.RowIndex == -1)
            {
                if (!shiftKeyPressed) dgvLstDonViGTVT.ClearSelection();
                for (int i = 0; i < dgvLstDonViGTVT.Rows.Count; i++)
                {
                    dgvLstDonViGTVT.Rows[i].Cells[e.ColumnIndex].Selected = true;
                }
            }
        }

        private void dgvLstDonViGTVT_KeyDown(object sender, KeyEventArgs e)
        {
            // Any other key press resets the flag, so Control must be the last key pressed.
            if (e.KeyCode == Keys.ControlKey)
                shiftKeyPressed = true;
            else
                shiftKeyPressed = false;
        }

        private void dgvLstDonViGTVT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                shiftKeyPressed = false;
        }

        #endregion Event
    }
}
