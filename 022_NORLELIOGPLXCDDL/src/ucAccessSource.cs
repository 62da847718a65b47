/*
 * Lets the user pick a folder, collects every Access database file (.mdb or .accdb, in any letter
 * case) beneath it, and shows them in a grid. The list is also stored in sourceInfo.lstSourceFile.
 * The checkbox column acts as a single choice, and the ticked file's name goes into
 * sourceInfo.sDBName. Browsing must come first, since the grid has no rows until then.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace NORLELIO.GPLX.CDDL
{
    public partial class ucAccessSource : UserControl
    {
        public ucAccessSource()
        {
            InitializeComponent();
        }

        private void btnBrowser_Click(object sender, EventArgs e)
        {
            accessFBD.ShowDialog();
            // An empty path means no folder was chosen, so the user is told and nothing is loaded.
            if (accessFBD.SelectedPath == string.Empty)
            {
                MessageBox.Show("Bạn chưa chọn đường dẫn đến thư mục dữ liệu");
                return;
            }
            DirectoryInfo di = new DirectoryInfo(accessFBD.SelectedPath);
            // Searches every subfolder; an unreadable subfolder is skipped and the rest are listed.
            FileInfo[] fi= GetReadableFiles(di).ToArray();
            var AccessFI = from access in fi
                               where ((access.Extension.ToUpper() == ".MDB") || (access.Extension.ToUpper() == ".ACCDB"))
                               select access;
            sourceInfo.lstSourceFile = AccessFI.ToList();

            //Load ds file vao datagridview:
            this.dgvFilesInFolder.AutoGenerateColumns = false;
            this.dgvFilesInFolder.DataSource = AccessFI.ToList();
            this.txtFileName.Text = accessFBD.SelectedPath;
        }

        /// <summary>
        /// Recurses depth-first. Files already added from a folder before an access error there are
        /// kept.
        /// </summary>
        private static List<FileInfo> GetReadableFiles(DirectoryInfo dir)
        {
            List<FileInfo> files = new List<FileInfo>();
            try
            {
                files.AddRange(dir.GetFiles("*.*"));
                foreach (DirectoryInfo sub in dir.GetDirectories())
                {
                    files.AddRange(GetReadableFiles(sub));
                }
            }
            catch (UnauthorizedAccessException) { }
            return files;
        }

        private void dgvFilesInFolder_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvFilesInFolder_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            string strDBName = string.Empty;
            // Commits the pending checkbox edit first, so CurrentCell.Value holds the new tick
            // state rather than the old one.
            dgvFilesInFolder.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // Index 3 is colPattern, and row -1 is the header.
            if ((e.ColumnIndex == 3) && (e.RowIndex >= 0))
            {
                try
                {
                    // Ticking row 2, for example, clears every row, re-ticks row 2 and records its
                    // file name. Unticking leaves sDBName as it was.
                    if (Convert.ToBoolean(this.dgvFilesInFolder.CurrentCell.Value))
                    {
                        //Reset chon file lam mau du lieu:
                        foreach (DataGridViewRow row in this.dgvFilesInFolder.Rows)
                        {
                            row.Cells["colPattern"].Value = false;
                        }
                        this.dgvFilesInFolder.CurrentCell.Value = true;
                        sourceInfo.sDBName = this.dgvFilesInFolder.CurrentRow.Cells["colFileName"].Value.ToString();
                    }
                    else
                    {
                    }
                }
                catch { throw; }
            } 
        }
    }
}
