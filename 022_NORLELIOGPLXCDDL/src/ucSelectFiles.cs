/*
 * Lets the user pick a folder, lists the files of one kind found anywhere beneath it in a grid,
 * and lets one of them be ticked as the pattern file. The browse button walks the folder tree with
 * getFilesSafe, filters by _sourceType and binds the result to dgvFilesInFolder. Ticking the
 * pattern column then writes that file's path, version code, table list and schema table into the
 * shared sourceInfo. Browsing has to come first, because the grid has rows to tick only after that
 * binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;

namespace NORLELIO.GPLX.CDDL
{
    public partial class ucSelectFiles : UserControl
    {
        #region system define

        /// <summary>
        /// Chooses which extensions are kept. The parameterless constructor leaves it at 0, which
        /// matches no case, so the list keeps its previous contents (empty at first).
        /// </summary>
        int _sourceType = 0;
        /// <summary>
        /// Grid data source; colFileName and colDirectoryPath show each FileInfo's Name and
        /// DirectoryName through their DataPropertyName.
        /// </summary>
        List<FileInfo> _lstSourceFile = new List<FileInfo>();
        DataTable _schemasTable = new DataTable();

        #endregion

        #region contructor
        public ucSelectFiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 1 keeps .mdb/.accdb, 2 keeps .xls/.xlsx and 3 keeps .dbf when a folder is browsed.
        /// </summary>
        public ucSelectFiles(int sourceType)
        {
            InitializeComponent();

            _sourceType = sourceType;
        }
        #endregion

        #region event handle       

        private void btnBrowser_Click(object sender, EventArgs e)
        {
            folderBrowser.ShowDialog();

            // The dialog result is not checked, so only an empty path stops here; after an earlier
            // choice, cancelling re-lists the folder that was already chosen.
            if (folderBrowser.SelectedPath == string.Empty)
            {
                MessageBox.Show("Bạn chưa chọn đường dẫn đến thư mục dữ liệu");
                return;
            }

            DirectoryInfo dir = new DirectoryInfo(folderBrowser.SelectedPath);
            // Includes files in every readable subfolder, not just the chosen folder.
            FileInfo[] files = getFilesSafe(dir);

            switch (_sourceType)
            {
                case 1:
                    // The extension is upper-cased before comparing, so "a.Mdb" and "a.MDB" both
                    // match.
                    IEnumerable<FileInfo> queryAccess =
                        from access in files
                        where access.Extension.ToUpper() == ".MDB"
                           || access.Extension.ToUpper() == ".ACCDB"
                        select access;
                    _lstSourceFile = queryAccess.ToList<FileInfo>();
                    sourceInfo.sSourceType = 1;
                    break;
                case 2:
                    IEnumerable<FileInfo> queryExcel =
                        from excels in files
                        where excels.Extension.ToUpper() == ".XLS"
                           || excels.Extension.ToUpper() == ".XLSX"
                        select excels;
                    _lstSourceFile = queryExcel.ToList<FileInfo>();
                    sourceInfo.sSourceType = 2;
                    break;
                case 3:
                    IEnumerable<FileInfo> queryDBFase =
                        from dBaseT in files
                        where dBaseT.Extension.ToUpper() == ".DBF"
                        select dBaseT;
                    _lstSourceFile = queryDBFase.ToList<FileInfo>();
                    sourceInfo.sSourceType = 3;
                    break;
                default:
                    break;
            }
            
            // Turning off auto-generation keeps only the four designer columns, filled by their
            // DataPropertyName.
            dgvFilesInFolder.AutoGenerateColumns = false;
            // Each row's DataBoundItem is a FileInfo, which the cell handler casts back.
            dgvFilesInFolder.DataSource = _lstSourceFile;

            sourceInfo.sRootFolder = folderBrowser.SelectedPath;
            txtFileName.Text = folderBrowser.SelectedPath;
        }

        /// <summary>
        /// Collects files in the folder and all subfolders, skipping folders that cannot be read.
        /// </summary>
        private static FileInfo[] getFilesSafe(DirectoryInfo root)
        {
            // Iterative depth-first walk using a stack instead of recursion, so deep trees do not
            // deepen the call stack.
            List<FileInfo> result = new List<FileInfo>();
            Stack<DirectoryInfo> pending = new Stack<DirectoryInfo>();
            pending.Push(root);
            while (pending.Count > 0)
            {
                DirectoryInfo current = pending.Pop();
                try
                {
                    // If GetFiles succeeds but GetDirectories throws, this folder's files are kept
                    // and only its subfolders are lost. Exceptions other than
                    // UnauthorizedAccessException are not caught and leave this method.
                    result.AddRange(current.GetFiles("*.*"));
                    foreach (DirectoryInfo sub in current.GetDirectories())
                    {
                        pending.Push(sub);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            return result.ToArray();
        }

        private void dgvFilesInFolder_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {            
            // Commits the checkbox click first; without this, Value would still hold the state
            // from before the click.
            dgvFilesInFolder.CommitEdit(DataGridViewDataErrorContexts.Commit);  

            if (dgvFilesInFolder.Rows.Count > 0)
            { 
                // Column 3 is colPattern, the fourth column added in the designer; a RowIndex of
                // -1 is the header row.
                if ((e.ColumnIndex == 3) && (e.RowIndex >= 0))
                {
                    try
                    {
                        // Only ticking acts; unticking leaves sourceInfo unchanged.
                        if (Convert.ToBoolean(dgvFilesInFolder.CurrentCell.Value))
                        {
                            #region set default value for set of select
                            // Clearing every row and then re-ticking the current one keeps at most
                            // one file ticked.
                            foreach (DataGridViewRow drv in dgvFilesInFolder.Rows)
                            {
                                drv.Cells["colPattern"].Value = false;
                            }
                            #endregion

                            #region keep file patter

                            dgvFilesInFolder.CurrentCell.Value = true;

                            FileInfo fileSelected = (FileInfo)dgvFilesInFolder.CurrentRow.DataBoundItem;

                            // For example, D:\src\x.ACCDB gives version code 4 and the full file
                            // path, while a .dbf file gives code 6 and its folder path instead.
                            // Any other extension leaves both values as they were.
                            switch(fileSelected.Extension.ToUpper())
                            {
                                case ".MDB":
                                    sourceInfo.sSourceVer = 3;
                                    sourceInfo.sServerAddress = fileSelected.FullName;
                                break;
                                case ".ACCDB":
                                    sourceInfo.sSourceVer = 4;
                                    sourceInfo.sServerAddress = fileSelected.FullName;
                                break;
                                case ".XLS":
                                    sourceInfo.sSourceVer = 1;
                                    sourceInfo.sServerAddress = fileSelected.FullName;
                                break;
                                case ".XLSX":
                                    sourceInfo.sSourceVer = 2;
                                    sourceInfo.sServerAddress = fileSelected.FullName;
                                break;
                                case ".DBF":
                                    sourceInfo.sSourceVer = 6;
                                    sourceInfo.sServerAddress = fileSelected.DirectoryName;
                                break;
                                default:
                                break;            
                            }
                            sourceInfo.sDBName = fileSelected.Name;
                            sourceInfo.sFilePattern = fileSelected;

                            // get all schemas and convert into a table                               
                            DataTable tableSchemas;
                            
                            // Schemas are read with the version code set just above, so the switch
                            // must run first.
                            tableSchemas = common.getSchemas(fileSelected, sourceInfo.sSourceVer);
                             
                            sourceInfo.sDataStructure = tableSchemas;
                            // add metadata to define user selection
                            if (tableSchemas.Rows.Count > 0)
                            {
                               // Builds the list from each row's "table_name" column. With zero
                               // rows, lstSourceTables keeps its earlier value.
                               IList<string> lstTabletoSelect = new List<string>();

                                for (int i = 0; i < tableSchemas.Rows.Count; i++)
                                {
                                    lstTabletoSelect.Add(tableSchemas.Rows[i]["table_name"].ToString());
                                }

                                sourceInfo.lstSourceTables = lstTabletoSelect;
                            }

                            // Reached only if nothing above threw; on an exception the message is
                            // shown and currentStep is not changed.
                            sourceInfo.currentStep = 1;
                            #endregion                                                     
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }              
                }
            }
        }

        #endregion
    }
}
