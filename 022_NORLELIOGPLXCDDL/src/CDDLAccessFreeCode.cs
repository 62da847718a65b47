/*
 * Reads records from Access .mdb files and passes them to the data layer from a Windows Forms
 * screen. Choosing an entry in cboDsSo sets strMaSo and strTenSo. Browse starts grwLoadFiles,
 * which scans the chosen folder tree into lstFI, binds it to the grid and unlocks btnImport.
 * Import starts bgwInsert, which calls InsertData for each file in lstFI order. InsertData reads
 * one table, maps every row into lstObj through getGPLXInfo, hands the batch to
 * NguoiLX_GPLXBOBase.Insert and logs failures through LogsBOBase. Worker threads reach the UI only
 * through ReportProgress, Invoke and the set* helpers.
 */
namespace NORLELIO.GPLX.CDDL
{
    using NORLELIO.GPLX.CDDL.Entities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using NORLELIO.GPLX.COMMON;
    using NORLELIO.GPLX.CDDL.BO;

    /// <summary>
    /// Holds the state the handlers share. lstFI is written by the folder scan and read by the
    /// import. lstObj holds one file's rows at a time. sum, totalFiles and maDK are counters that
    /// the worker threads raise.
    /// </summary>
    public class CDDLAccessFreeCode : Form
    {
        /// <summary>
        /// The constructor splits this into lstNgayCap, giving ten entries, one per class from A1
        /// to F, in the same order as the per-class date blocks of the get methods.
        /// </summary>
        public const string strNgayCap = "NGAYCAP_A1,NGAYCAP_A2,NGAYCAP_A3,NGAYCAP_A4,NGAYCAP_B1,NGAYCAP_B2,NGAYCAP_C,NGAYCAP_D,NGAYCAP_E,NGAYCAP_F";
        public const string strCaMauDataTemplate = "SX,STT,SOQD,NGAYQD,KHOA,NGAYCAP,HANG,THOIHAN,THOIHAN2,HETHAN,SOGP,HOTEN,NAMSINH,QUOCTICH,CUTRU,CUTRU2,SOGPCU,HANGCU,HETHANCU,GHICHU,HUY,A1,A2,A3,A4,B1,B2,C,D,E,F,TEMP,TENPIC";
        public const string strCanThoDataTemplate = "§iÓm ®tr\u00ADêng,§iÓm h×nh,§iÓm luËt,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ghi chó,H¹ng cÊp míi,Hä vµ tªn,Líp,N¨m sinh,N¬i ®¨ng ký hé khÈu,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,Quèc tÞch,Sè giÊy phÐp,STT";
        /// <summary>
        /// Same names and order as strCanThoDataTemplate, each wrapped in square brackets, which
        /// Jet SQL requires for names that hold spaces.
        /// </summary>
        public const string strCanThoDataTemplateInsert = "[§iÓm ®tr\u00ADêng],[§iÓm h×nh],[§iÓm luËt],[A1],[A2],[A3],[A4],[B1],[B2],[C],[D],[E],[F],[FX],[Ghi chó],[H¹ng cÊp míi],[Hä vµ tªn],[Líp],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[Quèc tÞch],[Sè giÊy phÐp],[STT]";
        public const string strTalvoVikAccessDT = "Hä vµ tªn,Sè giÊy phÐp,Líp,STT,N¨m sinh,N¬i ®¨ng ký hé khÈu,Quèc tÞch,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,H¹ng cÊp míi,Ghi chó";
        /// <summary>
        /// Bracketed form of strTalvoVikAccessDT, name for name and in the same order.
        /// </summary>
        public const string strTalvoVikAccessDTInsert = "[Hä vµ tªn],[Sè giÊy phÐp],[Líp],[STT],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Quèc tÞch],[A1],[A2],[A3],[A4],[B1],[B2],[C],[D],[E],[F],[FX],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[H¹ng cÊp míi],[Ghi chó]";
        /// <summary>
        /// Code of the entry chosen in cboDsSo, from common.getMaSo. It prefixes every MaDK, fills
        /// CoQuanQLGPLX and NoiCapGPLX, and starts the SourceName of row-error logs. It stays empty
        /// until a selection is made.
        /// </summary>
        private string strMaSo;
        /// <summary>
        /// Display text of the chosen cboDsSo entry, copied into TenCoQuanQLGPLX and TenNoiCapGPLX
        /// of each mapped entity.
        /// </summary>
        private string strTenSo;
        /// <summary>
        /// Says where each entity field sits in a row: a column name for the name-based get
        /// methods, or a 1-based column position as text for getGPLXInfo. getGPLXInfo and both
        /// TalvoVik methods reassign it at their start, while getNguoiLXInfo reads it as it stands.
        /// </summary>
        private GPLXFields fieldsInfo;
        /// <summary>
        /// Records inserted during the current import, across all files. It is shown on lblToTal
        /// and reset by btnBrowse_Click.
        /// </summary>
        private int sum;
        /// <summary>
        /// Files queued by the current scan, shown on lblTotalFile and reset by btnBrowse_Click
        /// before the scan starts.
        /// </summary>
        private int totalFiles;
        /// <summary>
        /// Numeric suffix of MaDK. InsertData raises it before each row, and only the constructor
        /// sets it to zero, so it keeps growing across files and imports for as long as the form is
        /// open.
        /// </summary>
        private int maDK;
        /// <summary>
        /// Sorted expected column names. A candidate file qualifies only when its own sorted names
        /// equal this list element by element, so one extra or one missing column rejects the file.
        /// </summary>
        private List<string> sourceLst;
        /// <summary>
        /// The ten class names from strNgayCap, kept in their written order and not sorted.
        /// </summary>
        private List<string> lstNgayCap;
        /// <summary>
        /// Entities mapped from the file being imported. InsertData clears it before reading each
        /// file and passes it whole to NguoiLX_GPLXBOBase.Insert, so one batch never mixes rows of
        /// two files.
        /// </summary>
        private List<NguoiLX_GPLXEntity> lstObj;
        /// <summary>
        /// Files queued for import. The grid rows are projected from it in the same order, so grid
        /// row i and lstFI[i] are the same file, and bgwInsert_DoWork relies on this when it
        /// highlights rows.
        /// </summary>
        private List<FileInfo> lstFI;
        private IContainer components;
        private Label lblStatus;
        private Button btnBrowse;
        private Label lblToTal;
        private Button btnClose;
        private GroupBox groupBox1;
        private TextBox txtFolderPath;
        private Label label1;
        private ProgressBar pgbStatus;
        private DataGridView dgvCDDLSGTVT;
        private BackgroundWorker bgwInsert;
        private Button btnImport;
        private GroupBox groupBox2;
        private FolderBrowserDialog folderBrw;
        private BackgroundWorker grwLoadFiles;
        private Label lblTotalFile;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn FilePath;
        private DataGridViewTextBoxColumn FileSize;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Label lblSoData;
        private ComboBox cboDsSo;
        /// <summary>
        /// Same list as strTalvoVikAccessDT. It feeds sourceLst and every strConstruct.Contains check,
        /// so changing it changes which columns the get methods read.
        /// </summary>
        private static string strConstruct = "Hä vµ tªn,Sè giÊy phÐp,Líp,STT,N¨m sinh,N¬i ®¨ng ký hé khÈu,Quèc tÞch,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,H¹ng cÊp míi,Ghi chó";

        /// <summary>
        /// Signature of the anonymous methods that the set* helpers pass to Control.Invoke, so a
        /// text property is written on the UI thread.
        /// </summary>
        public delegate void setTextDelegate(string text);

        public CDDLAccessFreeCode()
        {
            this.strMaSo = string.Empty;
            this.strTenSo = string.Empty;
            this.sum = 0;
            this.totalFiles = 0;
            this.maDK = 0;
            this.sourceLst = strConstruct.Split(',').ToList<string>();
            this.lstNgayCap = strNgayCap.Split(',').ToList<string>();
            this.lstObj = new List<NguoiLX_GPLXEntity>();
            this.lstFI = new List<FileInfo>();
            this.components = null;
            this.InitializeComponent();
            // The sort must stay: the check methods sort the column names they read with the same
            // default comparer and then compare with SequenceEqual, which is order-sensitive.
            this.sourceLst.Sort();
        }

        /// <summary>
        /// Name mapping in which every field names a column spelled like the field itself. NGAYTRA
        /// and NGAYCAP are left unset.
        /// </summary>
        public GPLXFields setGPLX_TCDBField()
        {
            GPLXFields fields = new GPLXFields();
            fields.CAP_DOI = "CAP_DOI";
            fields.DIA_CHI = "DIA_CHI";
            fields.GHI_CHU = "GHI_CHU";
            fields.HANG_FX = "HANG_FX";
            fields.HO_VA_TEN = "HO_VA_TEN";
            fields.LOAI_BANG = "LOAI_BANG";
            fields.MASO = "MASO";
            fields.N_HET_HAN = "N_HET_HAN";
            fields.NAM_SINH = "NAM_SINH";
            fields.NGAY_KY = "NGAY_KY";
            fields.NGAYCAP_A1 = "NGAYCAP_A1";
            fields.NGAYCAP_A2 = "NGAYCAP_A2";
            fields.NGAYCAP_A3 = "NGAYCAP_A3";
            fields.NGAYCAP_A4 = "NGAYCAP_A4";
            fields.NGAYCAP_B1 = "NGAYCAP_B1";
            fields.NGAYCAP_B2 = "NGAYCAP_B2";
            fields.NGAYCAP_C = "NGAYCAP_C";
            fields.NGAYCAP_D = "NGAYCAP_D";
            fields.NGAYCAP_E = "NGAYCAP_E";
            fields.NGAYCAP_F = "NGAYCAP_F";
            fields.NOI_CDEN = "NOI_CDEN";
            fields.NOI_CDI = "NOI_CDI";
            fields.QUOC_TICH = "QUOC_TICH";
            fields.SO_CMT = "SO_CMT";
            fields.SO_GPLX = "SO_GPLX";
            fields.STT = "STT";
            return fields;
        }

        /// <summary>
        /// Returns the same column names as setGPLX_TCDBField, field for field.
        /// </summary>
        public GPLXFields setGPLX_CanThoField()
        {
            GPLXFields fields = new GPLXFields();
            fields.CAP_DOI = "CAP_DOI";
            fields.DIA_CHI = "DIA_CHI";
            fields.GHI_CHU = "GHI_CHU";
            fields.HANG_FX = "HANG_FX";
            fields.HO_VA_TEN = "HO_VA_TEN";
            fields.LOAI_BANG = "LOAI_BANG";
            fields.MASO = "MASO";
            fields.N_HET_HAN = "N_HET_HAN";
            fields.NAM_SINH = "NAM_SINH";
            fields.NGAY_KY = "NGAY_KY";
            fields.NGAYCAP_A1 = "NGAYCAP_A1";
            fields.NGAYCAP_A2 = "NGAYCAP_A2";
            fields.NGAYCAP_A3 = "NGAYCAP_A3";
            fields.NGAYCAP_A4 = "NGAYCAP_A4";
            fields.NGAYCAP_B1 = "NGAYCAP_B1";
            fields.NGAYCAP_B2 = "NGAYCAP_B2";
            fields.NGAYCAP_C = "NGAYCAP_C";
            fields.NGAYCAP_D = "NGAYCAP_D";
            fields.NGAYCAP_E = "NGAYCAP_E";
            fields.NGAYCAP_F = "NGAYCAP_F";
            fields.NOI_CDEN = "NOI_CDEN";
            fields.NOI_CDI = "NOI_CDI";
            fields.QUOC_TICH = "QUOC_TICH";
            fields.SO_CMT = "SO_CMT";
            fields.SO_GPLX = "SO_GPLX";
            fields.STT = "STT";
            return fields;
        }

        /// <summary>
        /// Maps fields to the column names listed in strConstruct. CAP_DOI and MASO are empty.
        /// NGAY_KY, NOI_CDEN, NOI_CDI and SO_CMT keep names that do not occur in strConstruct, so
        /// the strConstruct.Contains checks in the TalvoVik get methods skip them.
        /// </summary>
        public GPLXFields setGPLX_TalvoVikField()
        {
            GPLXFields fields = new GPLXFields();
            fields.CAP_DOI = string.Empty;
            fields.DIA_CHI = "N¬i ®¨ng ký hé khÈu";
            fields.GHI_CHU = "Ghi chó";
            fields.HANG_FX = "FX";
            fields.HO_VA_TEN = "Hä vµ tªn";
            fields.LOAI_BANG = "H¹ng cÊp míi";
            fields.MASO = string.Empty;
            fields.N_HET_HAN = "Ngµy hÕt h¹n";
            fields.NAM_SINH = "N¨m sinh";
            fields.NGAY_KY = "NGAY_KY";
            fields.NGAYCAP_A1 = "A1";
            fields.NGAYCAP_A2 = "A2";
            fields.NGAYCAP_A3 = "A3";
            fields.NGAYCAP_A4 = "A4";
            fields.NGAYCAP_B1 = "B1";
            fields.NGAYCAP_B2 = "B2";
            fields.NGAYCAP_C = "C";
            fields.NGAYCAP_D = "D";
            fields.NGAYCAP_E = "E";
            fields.NGAYCAP_F = "F";
            fields.NOI_CDEN = "NOI_CDEN";
            fields.NOI_CDI = "NOI_CDI";
            fields.QUOC_TICH = "Quèc tÞch";
            fields.SO_CMT = "SO_CMT";
            fields.SO_GPLX = "Sè giÊy phÐp";
            fields.STT = "STT";
            fields.NGAYTRA = "Ngµy tr¶";
            fields.NGAYCAP = "Ngµy cÊp b»ng";
            return fields;
        }

        /// <summary>
        /// Resets the counters and the grid, then starts the folder scan. Both buttons stay off
        /// until grwLoadFiles_RunWorkerCompleted turns Browse back on, and Import too when files
        /// were found. This also keeps RunWorkerAsync from being called again while the scan is
        /// running.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.btnBrowse.Enabled = false;
            this.btnImport.Enabled = false;
            this.lblStatus.Text = string.Empty;
            this.pgbStatus.Value = 0;
            // The dialog result is not checked; grwLoadFiles_DoWork decides what to do only from
            // whether SelectedPath is empty.
            this.folderBrw.ShowDialog(this);
            // Clearing DataSource empties the grid, so rows from an earlier scan do not stand
            // beside the new lstFI that grwLoadFiles_DoWork rebuilds.
            this.dgvCDDLSGTVT.DataSource = null;
            this.lblToTal.Text = string.Empty;
            this.lblTotalFile.Text = string.Empty;
            this.sum = 0;
            this.totalFiles = 0;
            this.grwLoadFiles.RunWorkerAsync();
            this.pgbStatus.Visible = true;
            this.lblStatus.Visible = true;
        }

        /// <summary>
        /// Checks each file of a list and queues the ones that qualify in lstFI. A file over 3072
        /// bytes is copied into a subfolder beside it named after the file. The copy is opened, the
        /// column names of one table are read through common.getColumnNames, and the subfolder is
        /// deleted. The file qualifies when the sorted names equal sourceLst and no file with the
        /// same name and length is already queued. Progress goes to grwLoadFiles after each opened
        /// file.
        /// </summary>
        private void isGPLXTCDB(List<FileInfo> fInfo)
        {
            DataTable table = new DataTable();
            Func<FileInfo, bool> predicate = null;
            int i = 1;
            // i runs from 1 to Count and every access uses i - 1, so each element from fInfo[0] to
            // fInfo[Count - 1] is visited once.
            while (i <= fInfo.Count)
            {
                int j;
                string strFolderName;
                DirectoryInfo directoryInfo;
                DirectoryInfo subDirectory;
                OleDbConnection fileConnection;
                table.Columns.Clear();
                // Files of 3072 bytes or less are not opened at all and count only toward
                // progress.
                if (fInfo[i - 1].Length > 3072)
                {
                    directoryInfo = new DirectoryInfo(fInfo[i - 1].DirectoryName);
                    // The subfolder is named after the file, upper-cased and without the
                    // extension, so "Data.mdb" becomes "DATA". The replace runs after ToUpper, so
                    // the extension is stripped whatever its casing.
                    strFolderName = fInfo[i - 1].Name.ToUpper().Replace(".MDB", "").Trim();
                    // CreateSubdirectory returns the existing folder if it is already there, so a
                    // folder left from an earlier run does not stop the copy.
                    subDirectory = directoryInfo.CreateSubdirectory(strFolderName);
                    // The copy overwrites any earlier copy and has its read-only flag cleared. The
                    // source file is only read from.
                    fInfo[i - 1].CopyTo(subDirectory.FullName + @"\" + fInfo[i - 1].Name, true).IsReadOnly = false;
                    fileConnection = this.getFileConnection(subDirectory.FullName + @"\" + fInfo[i - 1].Name);
                    try
                    {
                        IEnumerable<string> columnNames = common.getColumnNames("GiÃy phÉp moto", fileConnection);
                        for (j = 0; j < columnNames.Count<string>(); j++)
                        {
                            table.Columns.Add("[" + columnNames.ElementAt<string>(j) + "]");
                        }
                        subDirectory.Delete(true);
                        List<string> list = columnNames.ToList<string>();
                        list.Sort();
                        // Both lists are sorted, so the match ignores column order but not
                        // spelling, case or number of columns.
                        if (list.SequenceEqual<string>(this.sourceLst))
                        {
                            IEnumerable<FileInfo> source = this.lstFI;
                            if (predicate == null)
                            {
                                // The lambda captures i itself, not its value at creation. Being
                                // built once is enough, because it always compares against the
                                // current file. A file counts as a duplicate when its name and
                                // length both match a file already listed.
                                predicate = item => (item.Length.Equals(fInfo[i - 1].Length) && item.Name.Equals(fInfo[i - 1].Name));
                            }
                            IEnumerable<FileInfo> sameFiles = source.Where<FileInfo>(predicate);
                            // Only a name-and-length pair not seen before is queued and counted. A
                            // duplicate is skipped without a message.
                            if (sameFiles.Count<FileInfo>() <= 0)
                            {
                                this.lstFI.Add(fInfo[i - 1]);
                                this.totalFiles++;
                                this.setTotalFiles("Tổng số file dữ liệu:" + this.totalFiles.ToString());
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        if (fileConnection.State == ConnectionState.Open)
                        {
                            fileConnection.Close();
                        }
                        subDirectory.Delete(true);
                        MessageBox.Show(exception.Message);
                    }
                    finally
                    {
                        fileConnection.Close();
                        // Percent of the list handled so far, truncated: the 3rd of 8 files gives
                        // 0.375, reported as 37. Smaller files are passed over without a report,
                        // but i still counts them, so the next report includes them.
                        double percent = ((double)i) / ((double)fInfo.Count);
                        this.grwLoadFiles.ReportProgress((int)(percent * 100.0));
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Checks one .dbf file. The connection's data source is the file's folder, and the Columns
        /// schema lists columns for every table there. Only rows whose table_name equals the file
        /// name upper-cased without ".DBF" are kept, so "CA.DBF" gives "CA". Those names, sorted,
        /// must equal sourceLst. Any exception shows a message and returns false.
        /// </summary>
        private bool isGPLXTCDB(FileInfo fInfo)
        {
            Func<DataRow, bool> predicate = null;
            try
            {
                OleDbConnection fileConnection = this.getFileConnection(fInfo.DirectoryName);
                fileConnection.Open();
                DataTable schema = fileConnection.GetSchema("Columns");
                fileConnection.Close();
                if (predicate == null)
                    predicate = item => (item.Field<string>("table_name").Equals(fInfo.Name.ToUpper().Replace(".DBF", "").Trim()));
                List<string> list = (from r in (from r in schema.AsEnumerable()
                                                where predicate(r)
                                                select r) select r.Field<string>("column_name")).ToList<string>();
                list.Sort();
                return list.SequenceEqual<string>(this.sourceLst);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Queues every file of the list in lstFI without opening it or checking for duplicates,
        /// and updates lblTotalFile after each one. grwLoadFiles_DoWork uses this check, so every
        /// .mdb it finds is offered for import.
        /// </summary>
        private void kiemtra(List<FileInfo> fInfo)
        {
            for (int i = 1; i <= fInfo.Count; i++)
            {
                this.lstFI.Add(fInfo[i - 1]);
                this.totalFiles++;
                this.setTotalFiles("Tổng số file dữ liệu:" + this.totalFiles.ToString());
            }
        }

        /// <summary>
        /// Returns an unopened connection that each caller opens itself. For the FileInfo overload
        /// of isGPLXTCDB, the argument is a folder rather than a file.
        /// </summary>
        private OleDbConnection getFileConnection(string filePath)
        {
            return new OleDbConnection { ConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};User Id=admin;Password=;", filePath) };
        }

        /// <summary>
        /// Asks before closing while a worker runs. Declining sets e.Cancel and keeps the form
        /// open. Agreeing calls CancelAsync, which sets the worker's CancellationPending flag.
        /// </summary>
        private void frmCDDLJaltaVo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.bgwInsert.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang thực hiện chuyển đổi dữ liệu. Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    e.Cancel = true;
                    // Returning here means a user who declined is not asked a second time about
                    // the file scan.
                    return;
                }
                this.bgwInsert.CancelAsync();
            }
            if (this.grwLoadFiles.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang tiến hành tìm kiếm file dữ liệu.Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    this.grwLoadFiles.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Imports one file. It fills a DataSet from the table in the select, clears lstObj, maps
        /// each row through getGPLXInfo, logs the rows that failed, inserts what was mapped and
        /// reports progress. A table with no rows is neither inserted nor logged. A failure outside
        /// the per-row try, such as a file that cannot be opened or an exception from Insert, lands
        /// in the outer catch and is logged as a whole-file error.
        /// </summary>
        public void InsertData(FileInfo fInfo, string fileName)
        {
            try
            {
                // The brackets are required because the table name contains a space.
                string selectCommandText = @"Select * from [GiÃy phÉp moto]";

                OleDbConnection fileConnection = this.getFileConnection(fInfo.FullName);
                OleDbCommand command = new OleDbCommand();
                command.CommandText = selectCommandText;
                fileConnection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommandText, fileConnection);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                // The connection is closed as soon as Fill has loaded every row, so mapping and
                // inserting work on the in-memory table only.
                fileConnection.Close();
                this.lstObj.Clear();
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    int insertedCount = 0;
                    string errorRows = string.Empty;
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        try
                        {
                            // Millisecond runs from 0 to 999, so maDK grows by 1 to 1000 per row
                            // and is strictly increasing. For example, 0 with Millisecond 236
                            // gives 237, and a next row at Millisecond 240 gives 478.
                            this.maDK += DateTime.Now.Millisecond + 1;
                            // Any exception while mapping a row, such as a date that
                            // Convert.ToDateTime cannot parse, is caught here. The entity is only
                            // added at the end of the get method, so a failing row is left out of
                            // lstObj entirely; it is logged with the file after the loop.
                            this.getGPLXInfo(dataSet.Tables[0].Rows[i], string.Empty);
                        }
                        catch (Exception ex)
                        {
                            // Row numbers in the log are 0-based positions in the DataSet table.
                            errorRows += "\n" + i.ToString() + ", Lỗi :" + ex.Message + ".";
                        }
                    }
                    if (errorRows.Length > 0)
                    {
                        LogsBOBase.Insert(new LogsEntity
                        {
                            StartTime = DateTime.Now,
                            EndTime = DateTime.Now,
                            TotalRecord = dataSet.Tables[0].Rows.Count - this.lstObj.Count,
                            TotalFailed = dataSet.Tables[0].Rows.Count - this.lstObj.Count,
                            ErrorLog = "Có lỗi xảy ra tại các dòng: " + errorRows,
                            SourceName = this.strMaSo + "/" + fileName
                        });
                    }
                    // Insert receives only the rows that mapped. The count it returns decides
                    // between the failure text and the progress loop.
                    insertedCount += NguoiLX_GPLXBOBase.Insert(this.lstObj, fileName);
                    if (insertedCount == 0)
                    {
                        // The failure text replaces the running total on lblToTal; sum keeps its
                        // value.
                        this.setTotalText("Chuyển đổi thất bại !");
                    }
                    else
                    {
                        // The loop only replays the count Insert returned, in order to move the
                        // bar and the running total. For example, with insertedCount = 4 it reports
                        // 25, 50, 75 and 100, and sum grows by 4.
                        for (int j = 0; j < insertedCount; j++)
                        {
                            double percent = ((double)(j + 1)) / ((double)insertedCount);
                            this.bgwInsert.ReportProgress((int)(percent * 100.0));
                            this.sum++;
                            this.setTotalText("Tổng số bản ghi: " + this.sum.ToString());
                        }
                        // 101 is just above the 0..100 range. bgwInsert_ProgressChanged
                        // treats it as a signal to show status text and never assigns it to the
                        // progress bar. With the bar's default Maximum of 100, that assignment
                        // would throw.
                        this.bgwInsert.ReportProgress(101);
                    }
                }
            }
            catch (Exception)
            {
                // A whole-file failure stamps only EndTime, sets every count to zero, and uses the
                // bare file name as SourceName, without the strMaSo prefix that row errors carry.
                LogsEntity objEntity = new LogsEntity();
                objEntity.EndTime = DateTime.Now;
                objEntity.TotalSuccess = 0;
                objEntity.TotalFailed = 0;
                objEntity.TotalRecord = 0;
                objEntity.ErrorLog = "file lỗi";
                objEntity.SourceName = fileName;

                LogsBOBase.Insert(objEntity);
            }
        }

        /// <summary>
        /// Maps a row by the column names in fieldsInfo, converts text fields with
        /// Converter.TCDB2Unicode, and appends the entity to lstObj. Add is the last statement, so
        /// nothing is added when any step throws.
        /// </summary>
        private void getNguoiLXInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity item = new NguoiLX_GPLXEntity();
            // MaDK joins strMaSo, the current date's short form with slashes removed, and maDK,
            // with a dash between each part. The date part follows the thread culture's short date
            // pattern.
            item.MaDK = this.strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + this.maDK.ToString();
            // Spaces and apostrophes are removed anywhere in the value, so " 12 34'" becomes
            // "1234".
            item.SoGPLX = dr[this.fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            item.NgayHHGPLX = dr[this.fieldsInfo.N_HET_HAN].ToString();
            item.HoVaTen = Converter.TCDB2Unicode(dr[this.fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            item.NgaySinh = dr[this.fieldsInfo.NAM_SINH].ToString();
            item.TenQuocTich = Converter.TCDB2Unicode(dr[this.fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            // The upper-cased converted text must match exactly. Any other nationality leaves
            // MaQuocTich as the entity was created.
            if (item.TenQuocTich == "VIỆT NAM")
            {
                item.MaQuocTich = "VNM";
            }
            if (dr[this.fieldsInfo.CAP_DOI].ToString() == "1")
            {
                item.TenHTCap = "Cấp đổi";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            else
            {
                item.TenHTCap = "Cấp mới";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            item.MaHTCap = dr[this.fieldsInfo.CAP_DOI].ToString();
            item.NoiCT = Converter.TCDB2Unicode(dr[this.fieldsInfo.DIA_CHI].ToString());
            // strConstruct.Contains is a substring test on the whole comma-joined string, not a
            // lookup in the list. A short name such as "C" passes because it appears somewhere
            // inside the string.
            if (strConstruct.Contains(this.fieldsInfo.SO_CMT))
            {
                item.SoCMT = Converter.TCDB2Unicode(dr[this.fieldsInfo.SO_CMT].ToString());
            }
            if (dr[this.fieldsInfo.NGAY_KY].ToString().Length > 0)
            {
                item.NgayCapGPLX = dr[this.fieldsInfo.NGAY_KY].ToString();
            }
            // Each class with a non-empty cell gets its date from Convert.ToDateTime, which throws
            // on text it cannot read and so makes the caller drop the row. Each later class
            // overwrites HangGPLX, so it ends as the last filled class from A1 to E: cells filled
            // for A1 and B2 give "B2".
            if (dr[this.fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                item.NgayTT_A1 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A1].ToString());
                item.HangGPLX = "A1";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                item.NgayTT_A2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A2].ToString());
                item.HangGPLX = "A2";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                item.NgayTT_A3 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A3].ToString());
                item.HangGPLX = "A3";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                item.NgayTT_A4 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A4].ToString());
                item.HangGPLX = "A4";
            }
            if (dr[this.fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                item.NgayTT_B1 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_B1].ToString());
                item.HangGPLX = "B1";
            }
            if (dr[this.fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                item.NgayTT_B2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_B2].ToString());
                item.HangGPLX = "B2";
            }
            if (dr[this.fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                item.NgayTT_C = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_C].ToString());
                item.HangGPLX = "C";
            }
            if (dr[this.fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                item.NgayTT_D = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_D].ToString());
                item.HangGPLX = "D";
            }
            if (dr[this.fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                item.NgayTT_E = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_E].ToString());
                item.HangGPLX = "E";
            }
            // F sets only its own date and never changes HangGPLX.
            if (dr[this.fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                item.NgayTT_F = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
            }
            item.CoQuanQLGPLX = this.strMaSo;
            item.TenCoQuanQLGPLX = this.strTenSo;
            item.NoiCapGPLX = this.strMaSo;
            item.TenNoiCapGPLX = this.strTenSo;
            // The class written in the LOAI_BANG column decides which class date becomes
            // NgayTTGPLX. Any value outside A1 to F leaves NgayTTGPLX untouched.
            string maBL = dr[this.fieldsInfo.LOAI_BANG].ToString();
            switch (maBL)
            {
                case "A1":
                    item.NgayTTGPLX = item.NgayTT_A1;
                    break;

                case "A2":
                    item.NgayTTGPLX = item.NgayTT_A2;
                    break;

                case "A3":
                    item.NgayTTGPLX = item.NgayTT_A3;
                    break;

                case "A4":
                    item.NgayTTGPLX = item.NgayTT_A4;
                    break;

                case "B1":
                    item.NgayTTGPLX = item.NgayTT_B1;
                    break;

                case "B2":
                    item.NgayTTGPLX = item.NgayTT_B2;
                    break;

                case "C":
                    item.NgayTTGPLX = item.NgayTT_C;
                    break;

                case "D":
                    item.NgayTTGPLX = item.NgayTT_D;
                    break;

                case "E":
                    item.NgayTTGPLX = item.NgayTT_E;
                    break;

                case "F":
                    item.NgayTTGPLX = item.NgayTT_F;
                    break;
            }
            // The FX cell is a comma list, and each of B2, C, D and E in it gets the F class date.
            // Tokens are not trimmed, so in "B2, C" the second token is " C" and matches nothing.
            // An empty F cell makes Convert.ToDateTime throw for any listed token.
            if (dr[this.fieldsInfo.HANG_FX].ToString().Length > 0)
            {
                List<string> list = dr[this.fieldsInfo.HANG_FX].ToString().Split(',').ToList<string>();
                foreach (string strHang in list)
                {
                    switch (strHang)
                    {
                        case "B2":
                            item.NgayTT_FB2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "C":
                            item.NgayTT_FC = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "D":
                            item.NgayTT_FD = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "E":
                            item.NgayTT_FE = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;
                    }
                }
            }
            this.lstObj.Add(item);
        }

        /// <summary>
        /// Same shape as getNguoiLXInfo, but it reads fixed column names from strConstruct instead
        /// of fieldsInfo and converts text with Converter.TCVN3ToUnicode.
        /// </summary>
        private void getNguoiLXCanThoInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity item = new NguoiLX_GPLXEntity();
            item.MaDK = this.strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + this.maDK.ToString();
            item.SoGPLX = dr["Sè giÊy phÐp"].ToString().Replace(" ", "").Replace("'", "").Trim();
            item.NgayHHGPLX = dr["Ngµy hÕt h¹n"].ToString();
            item.HoVaTen = Converter.TCVN3ToUnicode(dr["Hä vµ tªn"].ToString()).ToUpper();
            item.NgaySinh = dr["N¨m sinh"].ToString();
            item.TenQuocTich = Converter.TCVN3ToUnicode(dr["Quèc tÞch"].ToString()).ToUpper();
            if (item.TenQuocTich == "VIỆT NAM")
            {
                item.MaQuocTich = "VNM";
            }
            if (item.MaHTCap == "1")
            {
                item.TenHTCap = "Cấp đổi";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            else
            {
                item.TenHTCap = "Cấp mới";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            item.NoiCT = Converter.TCVN3ToUnicode(dr["N¬i ®¨ng ký hé khÈu"].ToString());
            // Neither "SO_CMT" nor "NGAY_KY" occurs in strConstruct, so with its current value
            // both blocks are skipped and the row needs neither column.
            if (strConstruct.Contains("SO_CMT"))
            {
                item.SoCMT = Converter.TCVN3ToUnicode(dr["SO_CMT"].ToString());
            }
            if (strConstruct.Contains("NGAY_KY") && (dr["NGAY_KY"].ToString().Length > 0))
            {
                item.NgayCapGPLX = dr["NGAY_KY"].ToString();
            }
            if (dr["A1"].ToString().Length > 0)
            {
                item.NgayTT_A1 = Convert.ToDateTime(dr["A1"].ToString());
                item.HangGPLX = "A1";
            }
            if (dr["A2"].ToString().Length > 0)
            {
                item.NgayTT_A2 = Convert.ToDateTime(dr["A2"].ToString());
                item.HangGPLX = "A2";
            }
            if (dr["A3"].ToString().Length > 0)
            {
                item.NgayTT_A3 = Convert.ToDateTime(dr["A3"].ToString());
                item.HangGPLX = "A3";
            }
            if (dr["A4"].ToString().Length > 0)
            {
                item.NgayTT_A4 = Convert.ToDateTime(dr["A4"].ToString());
                item.HangGPLX = "A4";
            }
            if (dr["B1"].ToString().Length > 0)
            {
                item.NgayTT_B1 = Convert.ToDateTime(dr["B1"].ToString());
                item.HangGPLX = "B1";
            }
            if (dr["B2"].ToString().Length > 0)
            {
                item.NgayTT_B2 = Convert.ToDateTime(dr["B2"].ToString());
                item.HangGPLX = "B2";
            }
            if (dr["C"].ToString().Length > 0)
            {
                item.NgayTT_C = Convert.ToDateTime(dr["C"].ToString());
                item.HangGPLX = "C";
            }
            if (dr["D"].ToString().Length > 0)
            {
                item.NgayTT_D = Convert.ToDateTime(dr["D"].ToString());
                item.HangGPLX = "D";
            }
            if (dr["E"].ToString().Length > 0)
            {
                item.NgayTT_E = Convert.ToDateTime(dr["E"].ToString());
                item.HangGPLX = "E";
            }
            if (dr["F"].ToString().Length > 0)
            {
                item.NgayTT_F = Convert.ToDateTime(dr["F"].ToString());
            }
            item.CoQuanQLGPLX = this.strMaSo;
            item.TenCoQuanQLGPLX = this.strTenSo;
            item.NoiCapGPLX = this.strMaSo;
            item.TenNoiCapGPLX = this.strTenSo;
            string maBL = dr["H¹ng cÊp míi"].ToString();
            switch (maBL)
            {
                case "A1":
                    item.NgayTTGPLX = item.NgayTT_A1;
                    break;

                case "A2":
                    item.NgayTTGPLX = item.NgayTT_A2;
                    break;

                case "A3":
                    item.NgayTTGPLX = item.NgayTT_A3;
                    break;

                case "A4":
                    item.NgayTTGPLX = item.NgayTT_A4;
                    break;

                case "B1":
                    item.NgayTTGPLX = item.NgayTT_B1;
                    break;

                case "B2":
                    item.NgayTTGPLX = item.NgayTT_B2;
                    break;

                case "C":
                    item.NgayTTGPLX = item.NgayTT_C;
                    break;

                case "D":
                    item.NgayTTGPLX = item.NgayTT_D;
                    break;

                case "E":
                    item.NgayTTGPLX = item.NgayTT_E;
                    break;

                case "F":
                    item.NgayTTGPLX = item.NgayTT_F;
                    break;
            }
            // "FX" occurs in strConstruct, so this block runs whenever the FX cell is non-empty.
            // Listed B2, C, D or E then take the date from column F.
            if (strConstruct.Contains("FX") && (dr["FX"].ToString().Length > 0))
            {
                List<string> list = dr["FX"].ToString().Split(',').ToList<string>();
                foreach (string strHang in list)
                {
                    switch (strHang)
                    {
                        case "B2":
                            item.NgayTT_FB2 = Convert.ToDateTime(dr["F"].ToString());
                            break;

                        case "C":
                            item.NgayTT_FC = Convert.ToDateTime(dr["F"].ToString());
                            break;

                        case "D":
                            item.NgayTT_FD = Convert.ToDateTime(dr["F"].ToString());
                            break;

                        case "E":
                            item.NgayTT_FE = Convert.ToDateTime(dr["F"].ToString());
                            break;
                    }
                }
            }
            this.lstObj.Add(item);
        }

        /// <summary>
        /// Same mapping as getNguoiLXInfo, but with the TalvoVik column names and TCVN3 conversion,
        /// and it also fills NgayTra.
        /// </summary>
        private void getNguoiLXTalvoVikInfo(DataRow dr)
        {
            // fieldsInfo is rebuilt with the TalvoVik name mapping on every row, replacing whatever
            // mapping was set before.
            this.fieldsInfo = this.setGPLX_TalvoVikField();
            NguoiLX_GPLXEntity item = new NguoiLX_GPLXEntity();
            item.MaDK = this.strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + this.maDK.ToString();
            item.SoGPLX = dr[this.fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            item.NgayHHGPLX = dr[this.fieldsInfo.N_HET_HAN].ToString();
            item.HoVaTen = Converter.TCVN3ToUnicode(dr[this.fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            item.NgaySinh = dr[this.fieldsInfo.NAM_SINH].ToString();
            item.TenQuocTich = Converter.TCVN3ToUnicode(dr[this.fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            // NgayTra is set only for a non-empty cell. A value that Convert.ToDateTime cannot
            // read throws, and the caller drops the row.
            if (dr[this.fieldsInfo.NGAYTRA].ToString().Length > 0)
            {
                item.NgayTra = Convert.ToDateTime(dr[this.fieldsInfo.NGAYTRA].ToString());
            }
            if (item.TenQuocTich == "VIỆT NAM")
            {
                item.MaQuocTich = "VNM";
            }
            if (item.MaHTCap == "1")
            {
                item.TenHTCap = "Cấp đổi";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            else
            {
                item.TenHTCap = "Cấp mới";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            item.NoiCT = Converter.TCVN3ToUnicode(dr[this.fieldsInfo.DIA_CHI].ToString());
            // SO_CMT and NGAY_KY map to names absent from strConstruct, so both checks fail and
            // neither column is read.
            if (strConstruct.Contains(this.fieldsInfo.SO_CMT))
            {
                item.SoCMT = Converter.TCVN3ToUnicode(dr[this.fieldsInfo.SO_CMT].ToString());
            }
            if (strConstruct.Contains(this.fieldsInfo.NGAY_KY) && (dr[this.fieldsInfo.NGAY_KY].ToString().Length > 0))
            {
                item.NgayCapGPLX = dr[this.fieldsInfo.NGAY_KY].ToString();
            }
            if (dr[this.fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                item.NgayTT_A1 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A1].ToString());
                item.HangGPLX = "A1";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                item.NgayTT_A2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A2].ToString());
                item.HangGPLX = "A2";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                item.NgayTT_A3 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A3].ToString());
                item.HangGPLX = "A3";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                item.NgayTT_A4 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A4].ToString());
                item.HangGPLX = "A4";
            }
            if (dr[this.fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                item.NgayTT_B1 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_B1].ToString());
                item.HangGPLX = "B1";
            }
            if (dr[this.fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                item.NgayTT_B2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_B2].ToString());
                item.HangGPLX = "B2";
            }
            if (dr[this.fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                item.NgayTT_C = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_C].ToString());
                item.HangGPLX = "C";
            }
            if (dr[this.fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                item.NgayTT_D = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_D].ToString());
                item.HangGPLX = "D";
            }
            if (dr[this.fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                item.NgayTT_E = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_E].ToString());
                item.HangGPLX = "E";
            }
            if (dr[this.fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                item.NgayTT_F = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
            }
            item.CoQuanQLGPLX = this.strMaSo;
            item.TenCoQuanQLGPLX = this.strTenSo;
            item.NoiCapGPLX = this.strMaSo;
            item.TenNoiCapGPLX = this.strTenSo;
            // LOAI_BANG is the column named for that field in setGPLX_TalvoVikField, and its value
            // picks the class date that is copied into NgayTTGPLX.
            string maBL = dr[this.fieldsInfo.LOAI_BANG].ToString();
            switch (maBL)
            {
                case "A1":
                    item.NgayTTGPLX = item.NgayTT_A1;
                    break;

                case "A2":
                    item.NgayTTGPLX = item.NgayTT_A2;
                    break;

                case "A3":
                    item.NgayTTGPLX = item.NgayTT_A3;
                    break;

                case "A4":
                    item.NgayTTGPLX = item.NgayTT_A4;
                    break;

                case "B1":
                    item.NgayTTGPLX = item.NgayTT_B1;
                    break;

                case "B2":
                    item.NgayTTGPLX = item.NgayTT_B2;
                    break;

                case "C":
                    item.NgayTTGPLX = item.NgayTT_C;
                    break;

                case "D":
                    item.NgayTTGPLX = item.NgayTT_D;
                    break;

                case "E":
                    item.NgayTTGPLX = item.NgayTT_E;
                    break;

                case "F":
                    item.NgayTTGPLX = item.NgayTT_F;
                    break;
            }
            // HANG_FX maps to "FX", which occurs in strConstruct, so only whether the cell is
            // empty decides if this block runs.
            if (strConstruct.Contains(this.fieldsInfo.HANG_FX) && (dr[this.fieldsInfo.HANG_FX].ToString().Length > 0))
            {
                List<string> list = dr[this.fieldsInfo.HANG_FX].ToString().Split(',').ToList<string>();
                foreach (string strHang in list)
                {
                    switch (strHang)
                    {
                        case "B2":
                            item.NgayTT_FB2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "C":
                            item.NgayTT_FC = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "D":
                            item.NgayTT_FD = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "E":
                            item.NgayTT_FE = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;
                    }
                }
            }
            this.lstObj.Add(item);
        }

        /// <summary>
        /// The body matches getNguoiLXTalvoVikInfo field for field.
        /// </summary>
        private void getTestNguoiLXTalvoVikInfo(DataRow dr)
        {
            this.fieldsInfo = this.setGPLX_TalvoVikField();
            NguoiLX_GPLXEntity item = new NguoiLX_GPLXEntity();
            item.MaDK = this.strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + this.maDK.ToString();
            item.SoGPLX = dr[this.fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            item.NgayHHGPLX = dr[this.fieldsInfo.N_HET_HAN].ToString();
            item.HoVaTen = Converter.TCVN3ToUnicode(dr[this.fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            item.NgaySinh = dr[this.fieldsInfo.NAM_SINH].ToString();
            item.TenQuocTich = Converter.TCVN3ToUnicode(dr[this.fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            if (dr[this.fieldsInfo.NGAYTRA].ToString().Length > 0)
            {
                item.NgayTra = Convert.ToDateTime(dr[this.fieldsInfo.NGAYTRA].ToString());
            }
            if (item.TenQuocTich == "VIỆT NAM")
            {
                item.MaQuocTich = "VNM";
            }
            if (item.MaHTCap == "1")
            {
                item.TenHTCap = "Cấp đổi";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            else
            {
                item.TenHTCap = "Cấp mới";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            item.NoiCT = Converter.TCVN3ToUnicode(dr[this.fieldsInfo.DIA_CHI].ToString());
            if (strConstruct.Contains(this.fieldsInfo.SO_CMT))
            {
                item.SoCMT = Converter.TCVN3ToUnicode(dr[this.fieldsInfo.SO_CMT].ToString());
            }
            if (strConstruct.Contains(this.fieldsInfo.NGAY_KY) && (dr[this.fieldsInfo.NGAY_KY].ToString().Length > 0))
            {
                item.NgayCapGPLX = dr[this.fieldsInfo.NGAY_KY].ToString();
            }
            if (dr[this.fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                item.NgayTT_A1 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A1].ToString());
                item.HangGPLX = "A1";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                item.NgayTT_A2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A2].ToString());
                item.HangGPLX = "A2";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                item.NgayTT_A3 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A3].ToString());
                item.HangGPLX = "A3";
            }
            if (dr[this.fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                item.NgayTT_A4 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_A4].ToString());
                item.HangGPLX = "A4";
            }
            if (dr[this.fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                item.NgayTT_B1 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_B1].ToString());
                item.HangGPLX = "B1";
            }
            if (dr[this.fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                item.NgayTT_B2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_B2].ToString());
                item.HangGPLX = "B2";
            }
            if (dr[this.fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                item.NgayTT_C = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_C].ToString());
                item.HangGPLX = "C";
            }
            if (dr[this.fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                item.NgayTT_D = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_D].ToString());
                item.HangGPLX = "D";
            }
            if (dr[this.fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                item.NgayTT_E = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_E].ToString());
                item.HangGPLX = "E";
            }
            if (dr[this.fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                item.NgayTT_F = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
            }
            item.CoQuanQLGPLX = this.strMaSo;
            item.TenCoQuanQLGPLX = this.strTenSo;
            item.NoiCapGPLX = this.strMaSo;
            item.TenNoiCapGPLX = this.strTenSo;
            string maBL = dr[this.fieldsInfo.LOAI_BANG].ToString();
            switch (maBL)
            {
                case "A1":
                    item.NgayTTGPLX = item.NgayTT_A1;
                    break;

                case "A2":
                    item.NgayTTGPLX = item.NgayTT_A2;
                    break;

                case "A3":
                    item.NgayTTGPLX = item.NgayTT_A3;
                    break;

                case "A4":
                    item.NgayTTGPLX = item.NgayTT_A4;
                    break;

                case "B1":
                    item.NgayTTGPLX = item.NgayTT_B1;
                    break;

                case "B2":
                    item.NgayTTGPLX = item.NgayTT_B2;
                    break;

                case "C":
                    item.NgayTTGPLX = item.NgayTT_C;
                    break;

                case "D":
                    item.NgayTTGPLX = item.NgayTT_D;
                    break;

                case "E":
                    item.NgayTTGPLX = item.NgayTT_E;
                    break;

                case "F":
                    item.NgayTTGPLX = item.NgayTT_F;
                    break;
            }
            if (strConstruct.Contains(this.fieldsInfo.HANG_FX) && (dr[this.fieldsInfo.HANG_FX].ToString().Length > 0))
            {
                List<string> list = dr[this.fieldsInfo.HANG_FX].ToString().Split(',').ToList<string>();
                foreach (string strHang in list)
                {
                    switch (strHang)
                    {
                        case "B2":
                            item.NgayTT_FB2 = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "C":
                            item.NgayTT_FC = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "D":
                            item.NgayTT_FD = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "E":
                            item.NgayTT_FE = Convert.ToDateTime(dr[this.fieldsInfo.NGAYCAP_F].ToString());
                            break;
                    }
                }
            }
            this.lstObj.Add(item);
        }

        /// <summary>
        /// Position mapping for getGPLXInfo. Each non-empty field is a 1-based column number as
        /// text, and an empty field means the value is not read. Columns 1 to 8 and 11 to 13 are
        /// mapped, so a row with fewer than 13 columns makes the indexer throw and the row is
        /// dropped.
        /// </summary>
        public GPLXFields setGPLX_TalvoVikCA()
        {
            GPLXFields fields = new GPLXFields();
            fields.CAP_DOI = string.Empty;
            fields.DIA_CHI = "4";
            fields.GHI_CHU = "12";
            fields.HANG_FX = string.Empty;
            fields.HO_VA_TEN = "3";
            fields.LOAI_BANG = string.Empty;
            fields.MASO = string.Empty;
            fields.N_HET_HAN = "8";
            fields.NAM_SINH = "5";
            fields.NGAY_KY = string.Empty;
            fields.NGAYCAP_A1 = string.Empty;
            fields.NGAYCAP_A2 = string.Empty;
            fields.NGAYCAP_A3 = string.Empty;
            fields.NGAYCAP_A4 = string.Empty;
            fields.NGAYCAP_B1 = string.Empty;
            fields.NGAYCAP_B2 = string.Empty;
            fields.NGAYCAP_C = string.Empty;
            fields.NGAYCAP_D = string.Empty;
            fields.NGAYCAP_E = string.Empty;
            fields.NGAYCAP_F = string.Empty;
            fields.NOI_CDEN = string.Empty;
            fields.NOI_CDI = string.Empty;
            fields.QUOC_TICH = "6";
            fields.SO_CMT = string.Empty;
            fields.SO_GPLX = "7";
            fields.STT = "2";
            fields.NGAYTRA = "11";
            fields.NGAYCAP = "1";
            // This later assignment replaces the empty LOAI_BANG set above, so getGPLXInfo reads
            // the class from column 13.
            fields.LOAI_BANG = "13";
            return fields;
        }

        /// <summary>
        /// Name mapping in which HUYEN and TINHTHANH both point at DIACHI_2, and the name is split
        /// into HO and TEN while HO_VA_TEN stays empty. LOAI_BANG is set twice and ends as "13".
        /// </summary>
        public GPLXFields setGPLX_HCM()
        {
            GPLXFields fields = new GPLXFields();
            fields.CAP_DOI = "TTRANGCAP";
            fields.DIA_CHI = "DIACHI_1";
            fields.HUYEN = "DIACHI_2";
            fields.TINHTHANH = "DIACHI_2";
            fields.GHI_CHU = string.Empty;
            fields.HANG_FX = "HANG_F";
            fields.HO_VA_TEN = string.Empty;
            fields.HO = "HO";
            fields.TEN = "TEN";
            fields.LOAI_BANG = string.Empty;
            fields.MASO = string.Empty;
            fields.N_HET_HAN = "NGAYHETHAN";
            fields.NAM_SINH = "NAMSINH";
            fields.NGAY_KY = string.Empty;
            fields.NGAYCAP_A1 = "NGAYTHI_A1";
            fields.NGAYCAP_A2 = "NGAYTHI_A2";
            fields.NGAYCAP_A3 = "NGAYTHI_A3";
            fields.NGAYCAP_A4 = "NGAYTHI_A4";
            fields.NGAYCAP_B1 = "NGAYTHI_B1";
            fields.NGAYCAP_B2 = "NGAYTHI_B2";
            fields.NGAYCAP_C = "NGAYTHI_C";
            fields.NGAYCAP_D = "NGAYTHI_D";
            fields.NGAYCAP_E = "NGAYTHI_E";
            fields.NGAYCAP_F = "NGAYTHI_F";
            fields.NOI_CDEN = string.Empty;
            fields.NOI_CDI = string.Empty;
            fields.QUOC_TICH = "MAQUOCTICH";
            fields.SO_CMT = "SOCMND";
            fields.SO_GPLX = "SOBANGCU";
            fields.STT = string.Empty;
            fields.NGAYTRA = string.Empty;
            fields.NGAYCAP = "NGAYCAP";
            fields.LOAI_BANG = "13";
            return fields;
        }

        private void getGPLXInfo(DataRow dr, string strTempData)
        {
            // The row is read by position, not by column name. The mapping comes from
            // setGPLX_TalvoVikCA, where each field holds a 1-based column number as text. Every
            // lookup below subtracts 1, so SO_GPLX "7" reads dr[6].
            this.fieldsInfo = this.setGPLX_TalvoVikCA();
            NguoiLX_GPLXEntity item = new NguoiLX_GPLXEntity();
            item.MaDK = this.strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + this.maDK.ToString();
            // SO_GPLX is read without the emptiness check the fields below have, so any mapping
            // used here must give it a position.
            item.SoGPLX = dr[Convert.ToInt32(this.fieldsInfo.SO_GPLX) - 1].ToString().Replace(" ", "").Replace("'", "").Trim();
            // Every other field is read only when its mapping is non-empty, and an empty mapping
            // leaves the property as the entity was created. N_HET_HAN "8" reads dr[7], while the
            // empty SO_CMT is skipped.
            if (this.fieldsInfo.N_HET_HAN.Length > 0)
                item.NgayHHGPLX = dr[Convert.ToInt32(this.fieldsInfo.N_HET_HAN) - 1].ToString();
            if (this.fieldsInfo.HO_VA_TEN.Length > 0)
                item.HoVaTen = Converter.TCVN3ToUnicode(dr[Convert.ToInt32(this.fieldsInfo.HO_VA_TEN) - 1].ToString()).ToUpper();
            if (this.fieldsInfo.NAM_SINH.Length > 0)
                item.NgaySinh = dr[Convert.ToInt32(this.fieldsInfo.NAM_SINH) - 1].ToString();
            if (this.fieldsInfo.GHI_CHU.Length > 0)
                item.GhiChu = dr[Convert.ToInt32(this.fieldsInfo.GHI_CHU) - 1].ToString();
            if (this.fieldsInfo.QUOC_TICH.Length > 0)
                item.TenQuocTich = Converter.TCVN3ToUnicode(dr[Convert.ToInt32(this.fieldsInfo.QUOC_TICH) - 1].ToString()).ToUpper();
            // NgayTra needs both a mapped column and a non-empty cell. Text that cannot be parsed
            // throws, and InsertData drops the whole row.
            if (this.fieldsInfo.NGAYTRA.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYTRA) - 1].ToString().Length > 0)
                {
                    item.NgayTra = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYTRA) - 1].ToString());
                }
            }
            if (item.TenQuocTich == "VIỆT NAM")
                item.MaQuocTich = "VNM";
            if (item.MaHTCap == "1")
            {
                item.TenHTCap = "Cấp đổi";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            else
            {
                item.TenHTCap = "Cấp mới";
                if (item.MaQuocTich == "VNM")
                {
                    item.MaHTCap = "CM_VN";
                }
                else
                {
                    item.MaHTCap = "CM_EN";
                }
            }
            if (this.fieldsInfo.DIA_CHI.Length > 0)
                item.NoiCT = Converter.TCVN3ToUnicode(dr[Convert.ToInt32(this.fieldsInfo.DIA_CHI) - 1].ToString());
            if (this.fieldsInfo.SO_CMT.Length > 0)
                item.SoCMT = Converter.TCVN3ToUnicode(dr[Convert.ToInt32(this.fieldsInfo.SO_CMT) - 1].ToString());
            if (this.fieldsInfo.NGAY_KY.Length > 0)
                item.NgayCapGPLX = dr[Convert.ToInt32(this.fieldsInfo.NGAY_KY) - 1].ToString();
            // Unlike the other dates, a failed parse here is swallowed: the row is kept, and
            // neither NgayTTGPLX nor NgayCapGPLX is set. On success, NgayCapGPLX keeps the raw
            // cell text rather than the parsed date.
            if (this.fieldsInfo.NGAYCAP.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP) - 1].ToString().Length > 0)
                {
                    try
                    {
                        item.NgayTTGPLX = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP) - 1].ToString());
                        item.NgayCapGPLX = dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP) - 1].ToString();
                    }
                    catch { }
                }
            }
            // With the TalvoVikCA mapping every per-class column is empty, so these blocks are all
            // skipped. The class dates then come only from the LOAI_BANG step further down.
            if (this.fieldsInfo.NGAYCAP_A1.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_A1) - 1].ToString().Length > 0)
                {
                    item.NgayTT_A1 = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_A1) - 1].ToString());
                    item.HangGPLX = "A1";
                }
            }
            if (this.fieldsInfo.NGAYCAP_A2.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_A2) - 1].ToString().Length > 0)
                {
                    item.NgayTT_A2 = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_A2) - 1].ToString());
                    item.HangGPLX = "A2";
                }
            }
            if (this.fieldsInfo.NGAYCAP_A3.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_A3) - 1].ToString().Length > 0)
                {
                    item.NgayTT_A3 = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_A3) - 1].ToString());
                    item.HangGPLX = "A3";
                }
            }
            if (this.fieldsInfo.NGAYCAP_A4.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_A4) - 1].ToString().Length > 0)
                {
                    item.NgayTT_A4 = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_A4) - 1].ToString());
                    item.HangGPLX = "A4";
                }
            }
            if (this.fieldsInfo.NGAYCAP_B1.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_B1) - 1].ToString().Length > 0)
                {
                    item.NgayTT_B1 = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_B1) - 1].ToString());
                    item.HangGPLX = "B1";
                }
            }
            if (this.fieldsInfo.NGAYCAP_B2.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_B2) - 1].ToString().Length > 0)
                {
                    item.NgayTT_B2 = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_B2) - 1].ToString());
                    item.HangGPLX = "B2";
                }
            }
            if (this.fieldsInfo.NGAYCAP_C.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_C) - 1].ToString().Length > 0)
                {
                    item.NgayTT_C = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_C) - 1].ToString());
                    item.HangGPLX = "C";
                }
            }
            if (this.fieldsInfo.NGAYCAP_D.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_D) - 1].ToString().Length > 0)
                {
                    item.NgayTT_D = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_D) - 1].ToString());
                    item.HangGPLX = "D";
                }
            }
            if (this.fieldsInfo.NGAYCAP_E.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_E) - 1].ToString().Length > 0)
                {
                    item.NgayTT_E = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_E) - 1].ToString());
                    item.HangGPLX = "E";
                }
            }
            if (this.fieldsInfo.NGAYCAP_F.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_F) - 1].ToString().Length > 0)
                {
                    item.NgayTT_F = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_F) - 1].ToString());
                }
            }
            item.CoQuanQLGPLX = this.strMaSo;
            item.TenCoQuanQLGPLX = this.strTenSo;
            item.NoiCapGPLX = this.strMaSo;
            item.TenNoiCapGPLX = this.strTenSo;
            string maBL;
            // This must run after the NGAYCAP step, because it copies NgayTTGPLX. The raw column
            // 13 text becomes HangGPLX, and a value from A1 to F also receives the date, so "B2"
            // with a parsed column 1 makes NgayTT_B2 equal NgayTTGPLX. Other text, for example
            // text with spaces, sets only HangGPLX.
            if (this.fieldsInfo.LOAI_BANG.Length > 0)
            {
                item.HangGPLX = dr[Convert.ToInt32(this.fieldsInfo.LOAI_BANG) - 1].ToString();
                maBL = dr[Convert.ToInt32(this.fieldsInfo.LOAI_BANG) - 1].ToString();
                switch (maBL)
                {
                    case "A1":
                        item.NgayTT_A1 = item.NgayTTGPLX;
                        break;

                    case "A2":
                        item.NgayTT_A2 = item.NgayTTGPLX;
                        break;

                    case "A3":
                        item.NgayTT_A3 = item.NgayTTGPLX;
                        break;

                    case "A4":
                        item.NgayTT_A4 = item.NgayTTGPLX;
                        break;

                    case "B1":
                        item.NgayTT_B1 = item.NgayTTGPLX;
                        break;

                    case "B2":
                        item.NgayTT_B2 = item.NgayTTGPLX;
                        break;

                    case "C":
                        item.NgayTT_C = item.NgayTTGPLX;
                        break;

                    case "D":
                        item.NgayTT_D = item.NgayTTGPLX;
                        break;

                    case "E":
                        item.NgayTT_E = item.NgayTTGPLX;
                        break;

                    case "F":
                        item.NgayTT_F = item.NgayTTGPLX;
                        break;
                }
            }
            // Skipped under the TalvoVikCA mapping, where HANG_FX is empty. If a mapping fills
            // HANG_FX but leaves NGAYCAP_F empty, Convert.ToInt32 of the empty text throws for any
            // listed B2, C, D or E.
            if (this.fieldsInfo.HANG_FX.Length > 0)
            {
                if (dr[Convert.ToInt32(this.fieldsInfo.HANG_FX) - 1].ToString().Length > 0)
                {
                    List<string> list = dr[Convert.ToInt32(this.fieldsInfo.HANG_FX) - 1].ToString().Split(',').ToList<string>();
                    foreach (string strHang in list)
                    {
                        switch (strHang)
                        {
                            case "B2":
                                item.NgayTT_FB2 = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_F) - 1].ToString());
                                break;

                            case "C":
                                item.NgayTT_FC = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_F) - 1].ToString());
                                break;

                            case "D":
                                item.NgayTT_FD = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_F) - 1].ToString());
                                break;

                            case "E":
                                item.NgayTT_FE = Convert.ToDateTime(dr[Convert.ToInt32(this.fieldsInfo.NGAYCAP_F) - 1].ToString());
                                break;
                        }
                    }
                }
            }
            this.lstObj.Add(item);
        }

        /// <summary>
        /// Close raises FormClosing, so the busy-worker prompts run here too.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Both buttons go off while the import runs. bgwInsert_RunWorkerCompleted turns only
        /// Browse back on, so another import needs a new scan first. Nothing here checks that
        /// cboDsSo has a selection; without one, strMaSo is empty and every MaDK starts with a
        /// dash.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            this.btnImport.Enabled = false;
            this.btnBrowse.Enabled = false;
            this.pgbStatus.Visible = true;
            this.lblStatus.Visible = true;
            this.lblStatus.Text = "Bắt đầu chuyển đổi dữ liệu ..";
            this.bgwInsert.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread and handles lstFI in order. Files that no longer exist are
        /// passed over without a message. The first exception that escapes InsertData shows a
        /// message and ends the loop, so later files are not imported.
        /// </summary>
        private void bgwInsert_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                for (int i = 0; i <= (this.lstFI.Count - 1); i++)
                {
                    if (this.lstFI[i].Exists)
                    {
                        this.InsertData(this.lstFI[i], this.lstFI[i].Name);
                        // Invoke runs the delegate on the UI thread and waits for it to finish.
                        // Because lstFI and the grid rows share one order, row is the grid row of
                        // the file just imported, and the previous row is deselected as the
                        // highlight moves down.
                        int row = i;
                        this.dgvCDDLSGTVT.Invoke((MethodInvoker)delegate
                        {
                            if (row > 0)
                            {
                                this.dgvCDDLSGTVT.Rows[row - 1].Selected = false;
                            }
                            this.dgvCDDLSGTVT.Rows[row].Selected = true;
                        });
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread. Values from 0 to 100 come from the per-record loop in InsertData
        /// and move the bar, which starts again from the first record of each file.
        /// </summary>
        private void bgwInsert_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 101)
            {
                this.lblStatus.Text = "Đang chuyển đổi ...";
            }
            else
            {
                this.pgbStatus.Value = e.ProgressPercentage;
                this.lblStatus.Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        /// <summary>
        /// Import stays off and Browse comes back on, so the next import needs a fresh scan that
        /// rebuilds lstFI.
        /// </summary>
        private void bgwInsert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.lblStatus.Text = "Kết thúc";
            MessageBox.Show("Hệ thống đã kết thúc việc chuyển đổi dữ liệu.\n Bạn có thể vào menu Thống kê quá trình chuyển đổi để xem chi tiết", "Thông báo");
            this.btnImport.Enabled = false;
            this.btnBrowse.Enabled = true;
        }

        /// <summary>
        /// Runs on a worker thread, so it touches the UI only through setFolderPath and
        /// setTotalFiles. lstFI is cleared first, so a new scan never keeps files from the previous
        /// one.
        /// </summary>
        private void grwLoadFiles_DoWork(object sender, DoWorkEventArgs e)
        {
            this.lstFI.Clear();
            if (this.folderBrw.SelectedPath != string.Empty)
            {
                this.setFolderPath(this.folderBrw.SelectedPath);
                this.setTotalFiles("Đang tìm kiếm file dữ liệu ...");
                // The scan covers every readable subfolder plus the chosen folder itself.
                List<DirectoryInfo> list = new List<DirectoryInfo>();
                common.getDirectories(new DirectoryInfo(this.folderBrw.SelectedPath), list);
                list.Add(new DirectoryInfo(this.folderBrw.SelectedPath));
                for (int i = 0; i <= (list.Count - 1); i++)
                {
                    List<FileInfo> fInfo = new List<FileInfo>();
                    try
                    {
                        // GetFiles can fail for a folder that cannot be read. The empty catch
                        // leaves fInfo empty, and the scan moves on to the next folder.
                        fInfo = list[i].GetFiles("*.mdb", SearchOption.TopDirectoryOnly).ToList<FileInfo>();
                    }
                    catch
                    { }
                    if (fInfo.Count > 0)
                    {
                        // kiemtra queues the files as found without opening them, so two files
                        // with the same name in different folders both appear.
                        this.kiemtra(fInfo);
                    }
                }
            }
            else
            {
                // The message goes into the path box itself. lstFI stays empty, so the completion
                // handler reports that no file was found.
                this.setFolderPath("Bạn chưa chọn đường dẫn tới thư mục dữ liệu GPLX");
            }
        }

        /// <summary>
        /// Fed only by the list overload of isGPLXTCDB, the one place that reports progress to
        /// grwLoadFiles.
        /// </summary>
        private void grwLoadFiles_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pgbStatus.Value = e.ProgressPercentage;
            this.lblStatus.Text = "Đang đọc số lượng file :" + e.ProgressPercentage.ToString() + "%";
        }

        private void grwLoadFiles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.lstFI.Count > 0)
            {
                this.lblStatus.Text = "Có thể bắt đầu chuyển đổi.";
                // Projects each file into the four properties that the designer columns bind to by
                // DataPropertyName. STT is 1-based, so two files give 1 and 2, and FileSize reads
                // like "4096 Bytes".
                var source = this.lstFI.Select((item, idx) => new { STT = idx + 1, FileName = item.Name, FilePath = item.DirectoryName, FileSize = item.Length.ToString() + " Bytes" });
                // With AutoGenerateColumns off, only the four designer columns are shown. ToList
                // is needed because DataGridView binds to a list and not to a lazy sequence.
                this.dgvCDDLSGTVT.AutoGenerateColumns = false;
                this.dgvCDDLSGTVT.DataSource = source.ToList();
                this.dgvCDDLSGTVT.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.btnImport.Enabled = true;
            }
            else
            {
                this.lblTotalFile.Text = string.Empty;
                this.lblStatus.Text = "Không tìm thấy file dữ liệu !";
            }
            this.btnBrowse.Enabled = true;
        }

        /// <summary>
        /// Sets lblToTal from any thread. On a worker thread InvokeRequired is true, so Invoke runs
        /// the assignment on the UI thread and blocks until it is done; on the UI thread the text
        /// is set directly.
        /// </summary>
        public void setTotalText(string text)
        {
            setTextDelegate method = null;
            if (this.lblToTal.InvokeRequired)
            {
                if (method == null)
                {
                    method = delegate(string m)
                    {
                        this.lblToTal.Text = m;
                    };
                }
                this.lblToTal.Invoke(method, new object[] { text });
            }
            else
            {
                this.lblToTal.Text = text;
            }
        }

        /// <summary>
        /// Same pattern as setTotalText, for lblTotalFile. kiemtra calls it for every file it
        /// queues.
        /// </summary>
        public void setTotalFiles(string text)
        {
            setTextDelegate method = null;
            if (this.lblTotalFile.InvokeRequired)
            {
                if (method == null)
                {
                    method = delegate(string m)
                    {
                        this.lblTotalFile.Text = m;
                    };
                }
                this.lblTotalFile.Invoke(method, new object[] { text });
            }
            else
            {
                this.lblTotalFile.Text = text;
            }
        }

        /// <summary>
        /// Same pattern, for txtFolderPath. grwLoadFiles_DoWork uses it to show either the chosen
        /// path or the not-chosen message.
        /// </summary>
        public void setFolderPath(string text)
        {
            setTextDelegate method = null;
            if (this.txtFolderPath.InvokeRequired)
            {
                if (method == null)
                {
                    method = delegate(string m)
                    {
                        this.txtFolderPath.Text = m;
                    };
                }
                this.txtFolderPath.Invoke(method, new object[] { text });
            }
            else
            {
                this.txtFolderPath.Text = text;
            }
        }

        /// <summary>
        /// Escape closes the form through btnClose_Click, so the busy-worker prompts still apply,
        /// and the key is also passed on to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.btnClose_Click(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// strMaSo and strTenSo are read while rows are being mapped, so a selection changed during
        /// an import applies to the rows mapped after the change.
        /// </summary>
        private void cboDsSo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.strMaSo = common.getMaSo(this.cboDsSo.Text);
            this.strTenSo = this.cboDsSo.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler used above. btnImport starts
        /// disabled, so an import is possible only after a scan finds files. The four grid columns
        /// have DataPropertyName STT, FileName, FilePath and FileSize, matching the projection in
        /// grwLoadFiles_RunWorkerCompleted. The first cboDsSo item is a prompt, and the drop-down
        /// list style allows no free text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCDDLJaltaVo));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.lblStatus = new Label();
            this.btnBrowse = new Button();
            this.lblToTal = new Label();
            this.btnClose = new Button();
            this.groupBox1 = new GroupBox();
            this.txtFolderPath = new TextBox();
            this.label1 = new Label();
            this.pgbStatus = new ProgressBar();
            this.dgvCDDLSGTVT = new DataGridView();
            this.STT = new DataGridViewTextBoxColumn();
            this.FileName = new DataGridViewTextBoxColumn();
            this.FilePath = new DataGridViewTextBoxColumn();
            this.FileSize = new DataGridViewTextBoxColumn();
            this.bgwInsert = new BackgroundWorker();
            this.btnImport = new Button();
            this.groupBox2 = new GroupBox();
            this.lblSoData = new Label();
            this.cboDsSo = new ComboBox();
            this.lblTotalFile = new Label();
            this.folderBrw = new FolderBrowserDialog();
            this.grwLoadFiles = new BackgroundWorker();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvCDDLSGTVT).BeginInit();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(0x161, 0x187);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(0x1a, 14);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "0%";
            this.lblStatus.Visible = false;
            this.btnBrowse.Image = (Image)resources.GetObject("btnBrowse.Image");
            this.btnBrowse.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new Point(0x251, 0x14);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(0x7c, 0x1e);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Chọn thư &mục";
            this.btnBrowse.TextAlign = ContentAlignment.MiddleRight;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.lblToTal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblToTal.AutoSize = true;
            this.lblToTal.Location = new Point(0x232, 0x10);
            this.lblToTal.Name = "lblToTal";
            this.lblToTal.Size = new Size(0x6f, 14);
            this.lblToTal.TabIndex = 14;
            this.lblToTal.Text = "Tổng số bản ghi: 0";
            this.lblToTal.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(0x27d, 0x17d);
            this.btnClose.Margin = new Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x54, 0x22);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "&Thoát";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.groupBox1.Controls.Add(this.txtFolderPath);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(3, 0);
            this.groupBox1.Margin = new Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 2, 3, 2);
            this.groupBox1.Size = new Size(0x2d7, 60);
            this.groupBox1.TabIndex = 0x10;
            this.groupBox1.TabStop = false;
            this.txtFolderPath.Location = new Point(0x85, 0x17);
            this.txtFolderPath.Margin = new Padding(3, 2, 3, 2);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.ReadOnly = true;
            this.txtFolderPath.Size = new Size(0x1c6, 0x16);
            this.txtFolderPath.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 0x1a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x7b, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Đường dẫn thư mục:";
            this.pgbStatus.Location = new Point(11, 0x181);
            this.pgbStatus.Margin = new Padding(3, 2, 3, 2);
            this.pgbStatus.Name = "pgbStatus";
            this.pgbStatus.Size = new Size(0x150, 0x1a);
            this.pgbStatus.TabIndex = 11;
            this.pgbStatus.Visible = false;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvCDDLSGTVT.ColumnHeadersDefaultCellStyle = style;
            this.dgvCDDLSGTVT.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCDDLSGTVT.Columns.AddRange(new DataGridViewColumn[] { this.STT, this.FileName, this.FilePath, this.FileSize });
            this.dgvCDDLSGTVT.Location = new Point(11, 0x24);
            this.dgvCDDLSGTVT.Margin = new Padding(3, 2, 3, 2);
            this.dgvCDDLSGTVT.Name = "dgvCDDLSGTVT";
            this.dgvCDDLSGTVT.ReadOnly = true;
            this.dgvCDDLSGTVT.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCDDLSGTVT.Size = new Size(710, 0x14f);
            this.dgvCDDLSGTVT.TabIndex = 0;
            this.dgvCDDLSGTVT.TabStop = false;
            this.STT.DataPropertyName = "STT";
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "Tên File";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FilePath.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FilePath.DataPropertyName = "FilePath";
            this.FilePath.HeaderText = "Đường dẫn";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            this.FileSize.DataPropertyName = "FileSize";
            this.FileSize.HeaderText = "Kích thước";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            this.bgwInsert.WorkerReportsProgress = true;
            this.bgwInsert.WorkerSupportsCancellation = true;
            this.bgwInsert.DoWork += new DoWorkEventHandler(this.bgwInsert_DoWork);
            this.bgwInsert.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwInsert_RunWorkerCompleted);
            this.bgwInsert.ProgressChanged += new ProgressChangedEventHandler(this.bgwInsert_ProgressChanged);
            this.btnImport.Enabled = false;
            this.btnImport.Image = (Image)resources.GetObject("btnImport.Image");
            this.btnImport.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnImport.Location = new Point(0x203, 0x17d);
            this.btnImport.Margin = new Padding(3, 2, 3, 2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(0x74, 0x22);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "&Chuyển đổi";
            this.btnImport.TextAlign = ContentAlignment.MiddleRight;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.groupBox2.Controls.Add(this.lblSoData);
            this.groupBox2.Controls.Add(this.cboDsSo);
            this.groupBox2.Controls.Add(this.lblTotalFile);
            this.groupBox2.Controls.Add(this.lblToTal);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.lblStatus);
            this.groupBox2.Controls.Add(this.pgbStatus);
            this.groupBox2.Controls.Add(this.dgvCDDLSGTVT);
            this.groupBox2.Controls.Add(this.btnImport);
            this.groupBox2.Location = new Point(3, 0x40);
            this.groupBox2.Margin = new Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(3, 2, 3, 2);
            this.groupBox2.Size = new Size(0x2d7, 0x1a8);
            this.groupBox2.TabIndex = 0x11;
            this.groupBox2.TabStop = false;
            this.lblSoData.AutoSize = true;
            this.lblSoData.Location = new Point(9, 15);
            this.lblSoData.Name = "lblSoData";
            this.lblSoData.Size = new Size(0x58, 14);
            this.lblSoData.TabIndex = 0x11;
            this.lblSoData.Text = "Dữ liệu của sở:";
            this.cboDsSo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDsSo.FormattingEnabled = true;
            this.cboDsSo.Items.AddRange(new object[] { 
            "Chọn Sở GTVT cần chuyển đổi dữ liệu", "Sở GTVT An Giang", "Sở GTVT Bà Rịa - Vũng Tàu", "Sở GTVT Bắc Giang", "Sở GTVT Bắc Kạn", "Sở GTVT Bạc Liêu", "Sở GTVT Bắc Ninh", "Sở GTVT Bến Tre", "Sở GTVT Bình Định", "Sở GTVT Bình Dương", 
            "Sở GTVT Bình Phước", "Sở GTVT Bình Thuận", "Sở GTVT Cà Mau", "Sở GTVT Cần Thơ", "Sở GTVT Cao Bằng", "Sở GTVT Đà Nẵng", "Sở GTVT Đắk Lắk", "Sở GTVT Đắk Nông", "Sở GTVT Điện Biên", "Sở GTVT Đồng Nai", 
            "Sở GTVT Đồng Tháp", "Sở GTVT Gia Lai", "Sở GTVT Hà Giang", "Sở GTVT Hà Nam", "Sở GTVT Hà Tĩnh", "Sở GTVT Hải Dương", "Sở GTVT Hải Phòng", "Sở GTVT Hậu Giang", "Sở GTVT Hồ Chí Minh", "Sở GTVT Hoà Bình", 
            "Sở GTVT Hưng Yên", "Sở GTVT Khánh Hoà", "Sở GTVT Kiên Giang", "Sở GTVT Kon Tum", "Sở GTVT Lai Châu", "Sở GTVT Lâm Đồng", "Sở GTVT Lạng Sơn", "Sở GTVT Lào Cai", "Sở GTVT Long An", "Sở GTVT Nam Định", 
            "Sở GTVT Nghệ An", "Sở GTVT Ninh Bình", "Sở GTVT Ninh Thuận", "Sở GTVT Phú Thọ", "Sở GTVT Phú Yên", "Sở GTVT Quảng Bình", "Sở GTVT Quảng Nam", "Sở GTVT Quảng Ngãi", "Sở GTVT Quảng Ninh", "Sở GTVT Quảng Trị", 
            "Sở GTVT Hà Nội", "Sở GTVT Sóc Trăng", "Sở GTVT Sơn La", "Sở GTVT Tây Ninh", "Tổng cục đường bộ Việt Nam", "Sở GTVT Thái Bình", "Sở GTVT Thái Nguyên", "Sở GTVT Thanh Hoá", "Sở GTVT Thừa Thiên Huế", "Sở GTVT Tiền Giang", 
            "Sở GTVT Trà Vinh", "Sở GTVT Tuyên Quang", "Sở GTVT Vĩnh Long", "Sở GTVT Vĩnh Phúc", "Sở GTVT Yên Bái"
         });
            this.cboDsSo.Location = new Point(100, 12);
            this.cboDsSo.Name = "cboDsSo";
            this.cboDsSo.Size = new Size(0xed, 0x16);
            this.cboDsSo.TabIndex = 0x10;
            this.cboDsSo.SelectedIndexChanged += new EventHandler(this.cboDsSo_SelectedIndexChanged);
            this.lblTotalFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTotalFile.AutoSize = true;
            this.lblTotalFile.Location = new Point(0x161, 15);
            this.lblTotalFile.Name = "lblTotalFile";
            this.lblTotalFile.Size = new Size(0x81, 14);
            this.lblTotalFile.TabIndex = 15;
            this.lblTotalFile.Text = "Tổng số File dữ liệu: 0";
            this.lblTotalFile.TextAlign = ContentAlignment.MiddleRight;
            this.grwLoadFiles.WorkerReportsProgress = true;
            this.grwLoadFiles.WorkerSupportsCancellation = true;
            this.grwLoadFiles.DoWork += new DoWorkEventHandler(this.grwLoadFiles_DoWork);
            this.grwLoadFiles.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.grwLoadFiles_RunWorkerCompleted);
            this.grwLoadFiles.ProgressChanged += new ProgressChangedEventHandler(this.grwLoadFiles_ProgressChanged);
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Tên File";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "Đường dẫn";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Kích thước";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2dc, 490);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox2);
            base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Margin = new Padding(3, 2, 3, 2);
            base.Name = "frmCDDLJaltaVo";
            this.Text = "Chuyển đổi CSDL";
            base.FormClosing += new FormClosingEventHandler(this.frmCDDLJaltaVo_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.dgvCDDLSGTVT).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
