/*
 * Finds .mdb databases under a chosen folder and converts their rows into NguoiLX_GPLXEntity
 * records, which it saves through NguoiLX_GPLXBOBase. Choosing a folder starts grwLoadFiles. That
 * worker walks the folder tree and copies each large enough database aside to read its column
 * list. It keeps a file in lstFI when its sorted columns equal sourceLst, and the grid lists lstFI
 * when the scan ends. The import button starts bgwInsert, which reads each listed file, maps every
 * row with getNguoiLXHauGiangInfo into lstObj and inserts the rows in batches. The buttons are
 * switched on and off so the two workers never run together over the shared lstFI, sum and
 * totalFiles, and worker threads update labels through the Invoke-based setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.CDDL.BO;
using NORLELIO.GPLX.CDDL.Entities;

namespace NORLELIO.GPLX.CDDL
{
    public partial class HauGiangCDDLAccess : Form
    {
        /// <summary>
        /// Ten comma-separated names, one per class from A1 to F; the constructor splits them into
        /// lstNgayCap.
        /// </summary>
        public const string strNgayCap = "NGAYCAP_A1,NGAYCAP_A2,NGAYCAP_A3,NGAYCAP_A4,NGAYCAP_B1,NGAYCAP_B2,NGAYCAP_C,NGAYCAP_D,NGAYCAP_E,NGAYCAP_F";
        /// <summary>
        /// Comma-separated column names kept as a template; the string concatenation continues on
        /// the next line, so the list is one string with no separator problem at the join, since
        /// the second part starts with a comma.
        /// </summary>
        public const string strCaMauDataTemplate = "SX,STT,SOQD,NGAYQD,KHOA,NGAYCAP,HANG,THOIHAN,THOIHAN2,HETHAN,SOGP,HOTEN,NAMSINH,QUOCTICH,CUTRU,CUTRU2,SOGPCU,HANGCU" +
                                                   ",HETHANCU,GHICHU,HUY,A1,A2,A3,A4,B1,B2,C,D,E,F,TEMP,TENPIC";
        /// <summary>
        /// Column names for this template in the same spelling as the database columns; names
        /// containing spaces stay unquoted here and are used for comparing lists, not in SQL.
        /// </summary>
        public const string strCanThoDataTemplate = "§iÓm ®tr\u00ADêng,§iÓm h×nh,§iÓm luËt,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ghi chó,H¹ng cÊp míi,Hä vµ tªn,Líp," +
            "N¨m sinh,N¬i ®¨ng ký hé khÈu,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,Quèc tÞch,Sè giÊy phÐp,STT";
        /// <summary>
        /// Same names as strCanThoDataTemplate in the same order, each wrapped in square brackets
        /// so that names containing spaces can be used in a Jet SQL select list.
        /// </summary>
        public const string strCanThoDataTemplateInsert = "[§iÓm ®tr\u00ADêng],[§iÓm h×nh],[§iÓm luËt],[A1],[A2],[A3],[A4],[B1],[B2],[C],[D],[E],[F],[FX],[Ghi chó],[H¹ng cÊp míi]" +
            ",[Hä vµ tªn],[Líp],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[Quèc tÞch],[Sè giÊy phÐp],[STT]";
        /// <summary>
        /// A shorter column list in a different order from the other templates; the order only
        /// matters when it is placed in a query, because list comparisons in this class sort before
        /// comparing.
        /// </summary>
        public const string strTalvoVikAccessDT = "Hä vµ tªn,Sè giÊy phÐp,Líp,STT,N¨m sinh,N¬i ®¨ng ký hé khÈu,Quèc tÞch,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,H¹ng cÊp míi,Ghi chó";
        /// <summary>
        /// Bracketed form of strTalvoVikAccessDT, keeping the same order, for use in a Jet SQL
        /// select list.
        /// </summary>
        public const string strTalvoVikAccessDTInsert = "[Hä vµ tªn],[Sè giÊy phÐp],[Líp],[STT],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Quèc tÞch],[A1],[A2],[A3],[A4],[B1],[B2]," +
                "[C],[D],[E],[F],[FX],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[H¹ng cÊp míi],[Ghi chó]";
        /// <summary>
        /// Holds the same 26 column names, in the same order, as strConstruct.
        /// </summary>
        public const string strHauGiangDataTemplate = "§iÓm ®tr\u00ADêng,§iÓm h×nh,§iÓm luËt,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ghi chó,H¹ng cÊp míi,Hä vµ tªn,Líp,N¨m sinh,N¬i ®¨ng ký hé khÈu,Ngµy cÊp b»ng" +
                                          ",Ngµy hÕt h¹n,Ngµy tr¶,Quèc tÞch,Sè giÊy phÐp,STT";
        /// <summary>
        /// Bracketed form of strHauGiangDataTemplate; InsertData selects exactly these columns, so
        /// every name read through the Hau Giang field map must be among them.
        /// </summary>
        public const string strHauGiangInsertTemp = "[§iÓm ®tr\u00ADêng],[§iÓm h×nh],[§iÓm luËt],[A1],[A2],[A3],[A4],[B1],[B2],[C],[D],[E],[F],[FX],[Ghi chó],[H¹ng cÊp míi]" +
                                                    ",[Hä vµ tªn],[Líp],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[Quèc tÞch],[Sè giÊy phÐp],[STT]";

        /// <summary>
        /// Code and display name of the province chosen in cboDsSo; both start empty and are copied
        /// into every entity's MaDK prefix and agency fields.
        /// </summary>
        private string strMaSo;
        private string strTenSo;
        /// <summary>
        /// The column set a database must have to be accepted by the scan; it is split into
        /// sourceLst, and its text is also searched with Contains by the row mappers to decide
        /// whether optional columns are read.
        /// </summary>
        private static string strConstruct = "§iÓm ®tr\u00ADêng,§iÓm h×nh,§iÓm luËt,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ghi chó,H¹ng cÊp míi,Hä vµ tªn,Líp,N¨m sinh,N¬i ®¨ng ký hé khÈu,Ngµy cÊp b»ng" +
                                             ",Ngµy hÕt h¹n,Ngµy tr¶,Quèc tÞch,Sè giÊy phÐp,STT";

        /// <summary>
        /// Field map used by the row mappers to index DataRow columns; getNguoiLXTalvoVikInfo and
        /// getNguoiLXHauGiangInfo overwrite it on every row.
        /// </summary>
        GPLXFields fieldsInfo;
        /// <summary>
        /// Running count of saved records shown in lblToTal; reset when a new folder is chosen and
        /// increased by InsertData.
        /// </summary>
        private int sum;
        /// <summary>
        /// Number of accepted files shown in lblTotalFile; reset on browse and increased once per
        /// file added to lstFI.
        /// </summary>
        private int totalFiles;
        /// <summary>
        /// Counter used as the last part of MaDK; it is never reset after construction, so values
        /// keep growing across files and across imports.
        /// </summary>
        private int maDK;
        /// <summary>
        /// Signature used to marshal a label or text box update onto the UI thread through
        /// Control.Invoke.
        /// </summary>
        public delegate void setTextDelegate(string text);
        /// <summary>
        /// Sorted list of the strConstruct names; a database is accepted only when its sorted
        /// column list equals this one item by item.
        /// </summary>
        List<string> sourceLst;
        List<string> lstNgayCap;
        /// <summary>
        /// Buffer of mapped entities waiting to be passed to NguoiLX_GPLXBOBase.Insert; InsertData
        /// clears it at the start of each file and after each full batch.
        /// </summary>
        List<NguoiLX_GPLXEntity> lstObj;
        /// <summary>
        /// Files accepted by the scan, in the order found; the grid is bound to a projection of
        /// this list, so row i of the grid and lstFI[i] describe the same file.
        /// </summary>
        List<FileInfo> lstFI = new List<FileInfo>();
        /// <summary>
        /// Sets the counters and lists before InitializeComponent; the sort of sourceLst must
        /// happen before any scan because the comparison assumes both sides are sorted.
        /// </summary>
        public HauGiangCDDLAccess()
        {
            strMaSo = string.Empty;
            strTenSo = string.Empty;
            sum = 0;
            totalFiles = 0;
            maDK = 0;
            // Splitting on ',' gives one entry per column name; names containing spaces stay whole
            // because only commas separate them.
            sourceLst = strConstruct.Split(new char[] { ',' }).ToList();
            lstNgayCap = strNgayCap.Split(new char[] { ',' }).ToList();
            lstObj = new List<NguoiLX_GPLXEntity>();
            InitializeComponent();
            // Sorted with the default string comparer, the same comparer isGPLXTCDB uses for the
            // database's column names, so matching depends only on the set of names.
            sourceLst.Sort();
        }

        /// <summary>
        /// Builds a field map in which each entity field points to a column of the same name, such
        /// as HO_VA_TEN to "HO_VA_TEN"; NGAYTRA and NGAYCAP are left unset.
        /// </summary>
        public GPLXFields setGPLX_TCDBField()
        {
            return new GPLXFields
                   {
                       CAP_DOI = "CAP_DOI",
                       DIA_CHI = "DIA_CHI",
                       GHI_CHU = "GHI_CHU",
                       HANG_FX = "HANG_FX",
                       HO_VA_TEN = "HO_VA_TEN",
                       LOAI_BANG = "LOAI_BANG",
                       MASO = "MASO",
                       N_HET_HAN = "N_HET_HAN",
                       NAM_SINH = "NAM_SINH",
                       NGAY_KY = "NGAY_KY",
                       NGAYCAP_A1 ="NGAYCAP_A1",
                       NGAYCAP_A2 = "NGAYCAP_A2",
                       NGAYCAP_A3 = "NGAYCAP_A3",
                       NGAYCAP_A4 = "NGAYCAP_A4",
                       NGAYCAP_B1 = "NGAYCAP_B1",
                       NGAYCAP_B2 = "NGAYCAP_B2",
                       NGAYCAP_C = "NGAYCAP_C",
                       NGAYCAP_D = "NGAYCAP_D",
                       NGAYCAP_E = "NGAYCAP_E",
                       NGAYCAP_F = "NGAYCAP_F",
                       NOI_CDEN = "NOI_CDEN",
                       NOI_CDI = "NOI_CDI",
                       QUOC_TICH = "QUOC_TICH",
                       SO_CMT = "SO_CMT",
                       SO_GPLX = "SO_GPLX",
                       STT = "STT",
                   };
        }

        /// <summary>
        /// Returns a map with exactly the same values as setGPLX_TCDBField; each call creates a new
        /// GPLXFields instance.
        /// </summary>
        public GPLXFields setGPLX_CanThoField()
        {
            return new GPLXFields
            {
                CAP_DOI = "CAP_DOI",
                DIA_CHI = "DIA_CHI",
                GHI_CHU = "GHI_CHU",
                HANG_FX = "HANG_FX",
                HO_VA_TEN = "HO_VA_TEN",
                LOAI_BANG = "LOAI_BANG",
                MASO = "MASO",
                N_HET_HAN = "N_HET_HAN",
                NAM_SINH = "NAM_SINH",
                NGAY_KY = "NGAY_KY",
                NGAYCAP_A1 = "NGAYCAP_A1",
                NGAYCAP_A2 = "NGAYCAP_A2",
                NGAYCAP_A3 = "NGAYCAP_A3",
                NGAYCAP_A4 = "NGAYCAP_A4",
                NGAYCAP_B1 = "NGAYCAP_B1",
                NGAYCAP_B2 = "NGAYCAP_B2",
                NGAYCAP_C = "NGAYCAP_C",
                NGAYCAP_D = "NGAYCAP_D",
                NGAYCAP_E = "NGAYCAP_E",
                NGAYCAP_F = "NGAYCAP_F",
                NOI_CDEN = "NOI_CDEN",
                NOI_CDI = "NOI_CDI",
                QUOC_TICH = "QUOC_TICH",
                SO_CMT = "SO_CMT",
                SO_GPLX = "SO_GPLX",
                STT = "STT",
            };
        }

        /// <summary>
        /// Maps entity fields to the column names of this layout; the class date fields point to
        /// columns named after the class ("A1" to "F"). CAP_DOI and MASO are empty, and NGAY_KY,
        /// NOI_CDEN, NOI_CDI and SO_CMT keep ASCII names that strConstruct does not contain, so the
        /// Contains guards in the mappers skip SO_CMT and NGAY_KY.
        /// </summary>
        public GPLXFields setGPLX_TalvoVikField()
        {
            return new GPLXFields
            {
                CAP_DOI = string.Empty,
                DIA_CHI = "N¬i ®¨ng ký hé khÈu",
                GHI_CHU = "Ghi chó",
                HANG_FX = "FX",
                HO_VA_TEN = "Hä vµ tªn",
                LOAI_BANG = "H¹ng cÊp míi",
                MASO = string.Empty,
                N_HET_HAN = "Ngµy hÕt h¹n",
                NAM_SINH = "N¨m sinh",
                NGAY_KY = "NGAY_KY",
                NGAYCAP_A1 = "A1",
                NGAYCAP_A2 = "A2",
                NGAYCAP_A3 = "A3",
                NGAYCAP_A4 = "A4",
                NGAYCAP_B1 = "B1",
                NGAYCAP_B2 = "B2",
                NGAYCAP_C = "C",
                NGAYCAP_D = "D",
                NGAYCAP_E = "E",
                NGAYCAP_F = "F",
                NOI_CDEN = "NOI_CDEN",
                NOI_CDI = "NOI_CDI",
                QUOC_TICH = "Quèc tÞch",
                SO_CMT = "SO_CMT",
                SO_GPLX = "Sè giÊy phÐp",
                STT = "STT",
                NGAYTRA = "Ngµy tr¶",
                NGAYCAP = "Ngµy cÊp b»ng"
            };
        }

        /// <summary>
        /// Same as setGPLX_TalvoVikField except that NOI_CDEN and NOI_CDI are empty; this is the
        /// map getNguoiLXHauGiangInfo installs for every row during import.
        /// </summary>
        public GPLXFields setGPLX_HauGiangField()
        {
            return new GPLXFields
            {
                CAP_DOI = string.Empty,
                DIA_CHI = "N¬i ®¨ng ký hé khÈu",
                GHI_CHU = "Ghi chó",
                HANG_FX = "FX",
                HO_VA_TEN = "Hä vµ tªn",
                LOAI_BANG = "H¹ng cÊp míi",
                MASO = string.Empty,
                N_HET_HAN = "Ngµy hÕt h¹n",
                NAM_SINH = "N¨m sinh",
                NGAY_KY = "NGAY_KY",
                NGAYCAP_A1 = "A1",
                NGAYCAP_A2 = "A2",
                NGAYCAP_A3 = "A3",
                NGAYCAP_A4 = "A4",
                NGAYCAP_B1 = "B1",
                NGAYCAP_B2 = "B2",
                NGAYCAP_C = "C",
                NGAYCAP_D = "D",
                NGAYCAP_E = "E",
                NGAYCAP_F = "F",
                NOI_CDEN = string.Empty,
                NOI_CDI = string.Empty,
                QUOC_TICH = "Quèc tÞch",
                SO_CMT = "SO_CMT",
                SO_GPLX = "Sè giÊy phÐp",
                STT = "STT",
                NGAYTRA = "Ngµy tr¶",
                NGAYCAP = "Ngµy cÊp b»ng"
            };
        }

        /// <summary>
        /// Starts a new scan. Both buttons stay disabled until grwLoadFiles_RunWorkerCompleted
        /// re-enables browsing, which keeps RunWorkerAsync from being called on a busy worker
        /// (BackgroundWorker throws InvalidOperationException in that case).
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            btnBrowse.Enabled = false;
            btnImport.Enabled = false;
            lblStatus.Text = string.Empty;
            pgbStatus.Value = 0;
            // Shown modally, and its result is not checked: the scan always starts afterwards, and
            // grwLoadFiles_DoWork decides what to do from SelectedPath.
            folderBrw.ShowDialog(this);
            dgvCDDLSGTVT.DataSource = null;
            lblToTal.Text = string.Empty;
            lblTotalFile.Text = string.Empty;
            sum = 0;
            totalFiles = 0;
            // The worker clears lstFI itself, so the grid and counters are reset here on the UI
            // thread first, before the worker starts.
            grwLoadFiles.RunWorkerAsync();
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
            
        }

        /// <summary>
        /// Checks one folder's .mdb files and appends the ones whose column set matches sourceLst
        /// to lstFI. It runs on the grwLoadFiles thread and reports progress through that worker.
        /// Errors for a single file are caught, so one unreadable database never stops the scan of
        /// the rest.
        /// </summary>
        private void isGPLXTCDB(List<FileInfo> fInfo)
        {
            DataTable dtbData = new DataTable();
            for (int i = 1; i <= fInfo.Count; i++)
            {
                try
                {
                    dtbData.Columns.Clear();
                    // Files of 3072 bytes or less are skipped without being opened and without a
                    // progress report.
                    if (fInfo[i-1].Length > 3072)
                    {
                        var dir = new DirectoryInfo(fInfo[i - 1].DirectoryName);
                        var dbName = fInfo[i - 1].Name.ToUpper().Replace(".MDB", "").Trim() + "_" + Guid.NewGuid().ToString("N");
                        // Each database is copied into a subfolder named after the file (name
                        // upper-cased, ".MDB" removed, plus a unique suffix) and opened from there, so the scan never
                        // opens the source file itself; the copy has its read-only flag cleared.
                        var dbDir = dir.CreateSubdirectory(dbName);
                        fInfo[i - 1].CopyTo(dbDir.FullName + "\\" + fInfo[i - 1].Name, true).IsReadOnly = false;

                        OleDbConnection connection = getFileConnection(dbDir.FullName + "\\" + fInfo[i - 1].Name);
                        try
                        {
                            // Column names come from common.getColumnNames for the single table
                            // named here; if that call throws, the catch below deletes the copy
                            // and the file is left out.
                            var lstColumns = common.getColumnNames("GiÊy phÐp l¸i xe", connection);
                            for (int j = 0; j < lstColumns.Count(); j++)
                            {
                                dtbData.Columns.Add("[" + lstColumns.ElementAt(j) + "]");
                            }
                            // The copy is deleted as soon as the names are read, because the
                            // checks that follow use only the name list.
                            dbDir.Delete(true);
                            var lstSource = lstColumns.ToList();
                            lstSource.Sort();
                            // Both lists are sorted the same way, so the column order in the
                            // database does not matter. The count and spelling must match
                            // strConstruct exactly: one extra or missing column rejects the file.
                            if (lstSource.SequenceEqual(sourceLst))
                            {
                                // A file is treated as already listed when lstFI holds one with
                                // the same Name and Length, whatever its folder. For example, two
                                // copies of X.MDB of 40960 bytes in different subfolders are
                                // listed once, while a same-named file of another size is listed
                                // again.
                                var whereQuery = lstFI.Where(e => e.Length.Equals(fInfo[i-1].Length) && e.Name.Equals(fInfo[i-1].Name));
                                if (!(whereQuery.Count() > 0))
                                {
                                    lstFI.Add(fInfo[i - 1]);
                                    totalFiles++;
                                    setTotalFiles("Tổng số file dữ liệu:" + totalFiles.ToString());
                                }
                                
                            }
                        }
                        catch (Exception ex)
                        {
                            if (connection.State == ConnectionState.Open)
                            {
                                connection.Close();
                            }
                            dbDir.Delete(true);
                        }
                        finally
                        {
                            connection.Close();
                            // i + 1 - 1 equals i, so with four large files in a folder the reports
                            // are 25, 50, 75 and 100; fInfo holds one folder's files, so the bar
                            // starts again for each folder.
                            double percent = ((double)(i + 1 - 1) / (double)fInfo.Count);
                            grwLoadFiles.ReportProgress((int)(percent * 100));
                        }
                        
                        
                    }
                }
                catch (Exception ex)
                {
                    
                }
            }
            
        }

        /// <summary>
        /// Checks a single file against sourceLst using the OLE DB "Columns" schema of a connection
        /// built from the file's folder path. It keeps schema rows whose table_name equals the file
        /// name upper-cased without ".DBF" (abc.dbf gives ABC), sorts their column names and
        /// compares them. Any exception is shown in a message box and the method returns false.
        /// </summary>
        private bool isGPLXTCDB(FileInfo fInfo)
        {
            try
            {
                string isGPLX = string.Empty;
                OleDbConnection con = getFileConnection(fInfo.DirectoryName);
                con.Open();
                DataTable schemaTable = con.GetSchema("Columns");
                con.Close();
                // The filter compares case-sensitively against the upper-cased name, so it matches
                // only schema rows whose table_name is in upper case.
                var query = from r in schemaTable.AsEnumerable()
                            where r.Field<string>("table_name").Equals(fInfo.Name.ToUpper().Replace(".DBF","").Trim())
                            select r.Field<string>("column_name");
                var lstColumnName = query.ToList();
                lstColumnName.Sort();
                return  lstColumnName.SequenceEqual(sourceLst);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds but does not open a Jet 4.0 OLE DB connection to the given path. Callers open and
        /// close it themselves, and the connection is never disposed here.
        /// </summary>
        private OleDbConnection getFileConnection(string filePath)
        {
            OleDbConnection connection = new OleDbConnection
            {
                ConnectionString = string.Format("Provider={0};Data Source={1};User Id={2};Password={3};",
                "Microsoft.Jet.OLEDB.4.0", filePath, "admin", string.Empty)
            };
            return connection;
        }

        /// <summary>
        /// Asks for confirmation while either worker runs, checking the insert first. Answering No
        /// cancels the close and returns at once, so the scan question is asked only when the
        /// insert was not busy or the user agreed to stop it.
        /// </summary>
        private void frmCDDLJaltaVo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgwInsert.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang thực hiện chuyển đổi dữ liệu. Bạn có muốn thoát không?", "Thông báo",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                // CancelAsync only sets CancellationPending on the worker, and the form goes on
                // closing.
                bgwInsert.CancelAsync();
            }
            if (grwLoadFiles.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang tiến hành tìm kiếm file dữ liệu.Bạn có muốn thoát không?", "Thông báo",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                grwLoadFiles.CancelAsync();
            }
            
        }

        /// <summary>
        /// Reads all rows of one listed database from its own path, not from a copy, maps them with
        /// getNguoiLXHauGiangInfo and saves them with fileName as the source name. It runs on the
        /// bgwInsert thread. Any exception, including a date text that Convert.ToDateTime cannot
        /// parse, ends the file at the catch. The catch writes one LogsEntity with zero counts and
        /// does not undo batches already passed to Insert.
        /// </summary>
        public void InsertData(FileInfo fInfo, string fileName)
        {
            try
            {
                OleDbConnection connection = getFileConnection(fInfo.FullName);
                var oleDbCommand = new OleDbCommand();
                var strSQL = "Select " + strConstruct + " from " + fInfo.Name;
                // Selects the 26 bracketed columns of strHauGiangInsertTemp. These are the names
                // the scan required, so every column the Hau Giang map reads without a guard is
                // present in the result.
                var strSQLOleDB = "Select " + strHauGiangInsertTemp + " from [GiÊy phÐp l¸i xe]";
                oleDbCommand.CommandText = strSQLOleDB;
                connection.Open();
                var oleDbAdapter = new OleDbDataAdapter(strSQLOleDB, connection);
                var dsData = new DataSet();
                // The whole table is loaded into the DataSet before mapping starts, so memory
                // grows with the size of the file.
                oleDbAdapter.Fill(dsData);
                connection.Close();
                // Clearing here keeps entities left over from the previous file's final batch from
                // being inserted a second time.
                lstObj.Clear();
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    var n = 0;
                    for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        // Adds at least 1 on each row, so suffixes within a run strictly increase.
                        // For example, a maDK of 100 read at millisecond 249 becomes 350.
                        maDK += DateTime.Now.Millisecond + 1;
                        getNguoiLXHauGiangInfo(dsData.Tables[0].Rows[i]);
                        // Integer division equals 1 once the buffer holds 5000 to 9999 entities.
                        // Because the buffer is cleared at 5000, 12000 rows give inserts of 5000
                        // and 5000 here and 2000 in the final call.
                        if (lstObj.Count / 5000 == 1)
                        {
                            n = n + NguoiLX_GPLXBOBase.Insert(lstObj, fileName);
                            lstObj.Clear();
                        }
                    }
                    // Flushes the remainder; when the row count is a multiple of 5000 this call
                    // receives an empty list.
                    n = n + NguoiLX_GPLXBOBase.Insert(lstObj, fileName);
                    // n is the sum of the values Insert returned; zero means no batch reported a
                    // saved row, so only the failure text is shown and no progress is reported.
                    if (n == 0)
                    {
                        setTotalText("Chuyển đổi thất bại !");
                    }
                    else
                    {
                        // Reports per-record progress after saving: with n = 4 the reports are 25,
                        // 50, 75 and 100, and sum and lblToTal rise by one each step.
                        for (int i = 0; i < n; i++)
                        {
                            double percentProgress = ((double)(i + 1) / (double)n);
                            bgwInsert.ReportProgress((int)(percentProgress * 100));
                            sum += 1;
                            setTotalText("Tổng số bản ghi: " + sum.ToString());
                        }
                        // 101 is a marker for bgwInsert_ProgressChanged meaning the file is
                        // finished; it never reaches the progress bar.
                        bgwInsert.ReportProgress(101);
                    }
                }
            }
            catch(Exception e)
            {
                // Only the file name and the end time identify the failure; the exception text
                // itself is not recorded.
                LogsBOBase.Insert(new LogsEntity
                                  {
                                      EndTime = DateTime.Now,
                                      TotalSuccess = 0,
                                      TotalFailed = 0,
                                      TotalRecord = 0,
                                      ErrorLog = "file lỗi",
                                      SourceName = fileName
                                  });
            }
            
        }

        /// <summary>
        /// Maps one row using whatever map fieldsInfo holds at the time and converts text with
        /// Converter.TCDB2Unicode. Unlike the other mappers it does not assign fieldsInfo, so a map
        /// must be set first. Every name it reads without a guard, including CAP_DOI and NGAY_KY,
        /// must exist in the row, because the DataRow indexer throws for an unknown column. The
        /// result is appended to lstObj.
        /// </summary>
        private void getNguoiLXInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity nguoiLXTemp = new NguoiLX_GPLXEntity();
            // MaDK is the province code, today's short date in the current culture with slashes
            // removed (a dd/MM/yyyy culture gives eight digits), and maDK, joined by hyphens.
            nguoiLXTemp.MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/","") + "-" +
                               maDK.ToString();
            // Spaces and apostrophes are removed before trimming, so "12 3456'7" becomes
            // "1234567".
            nguoiLXTemp.SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            nguoiLXTemp.NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString();
            nguoiLXTemp.HoVaTen = Converter.TCDB2Unicode(dr[fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            nguoiLXTemp.NgaySinh = dr[fieldsInfo.NAM_SINH].ToString();
            nguoiLXTemp.TenQuocTich = Converter.TCDB2Unicode(dr[fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            // The code "VNM" is set only when the converted, upper-cased nationality equals "VIỆT
            // NAM" exactly; any other text leaves MaQuocTich at the entity's default.
            if (nguoiLXTemp.TenQuocTich == "VIỆT NAM")
            {
                nguoiLXTemp.MaQuocTich = "VNM";
            }
            // A CAP_DOI value of "1" selects the exchange label and any other value selects the
            // new-issue label; in both branches the code depends only on whether MaQuocTich is
            // "VNM".
            if (dr[fieldsInfo.CAP_DOI].ToString() == "1")
            {
                nguoiLXTemp.TenHTCap = "Cấp đổi";
                if (nguoiLXTemp.MaQuocTich == "VNM")
                {
                    nguoiLXTemp.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXTemp.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nguoiLXTemp.TenHTCap = "Cấp mới";
                if (nguoiLXTemp.MaQuocTich == "VNM")
                {
                    nguoiLXTemp.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXTemp.MaHTCap = "CM_EN";
                }
            }
            nguoiLXTemp.MaHTCap = dr[fieldsInfo.CAP_DOI].ToString();
            nguoiLXTemp.NoiCT = Converter.TCDB2Unicode(dr[fieldsInfo.DIA_CHI].ToString());

            // Contains is a substring search in the strConstruct text, so the SO_CMT column is
            // read only when its mapped name occurs somewhere in that text.
            if (strConstruct.Contains(fieldsInfo.SO_CMT))
            {
                nguoiLXTemp.SoCMT = Converter.TCDB2Unicode(dr[fieldsInfo.SO_CMT].ToString());
            }
            if (dr[fieldsInfo.NGAY_KY].ToString().Length > 0)
            {
                nguoiLXTemp.NgayCapGPLX = dr[fieldsInfo.NGAY_KY].ToString();
            }
            // Each non-empty class column is parsed as a date and overwrites HangGPLX, so the last
            // filled class in the order A1 to E wins; a row with A1 and B2 filled ends with "B2".
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                nguoiLXTemp.HangGPLX = "A1";
            }
            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                nguoiLXTemp.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A3 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                nguoiLXTemp.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A4 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                nguoiLXTemp.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_B1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                nguoiLXTemp.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_B2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                nguoiLXTemp.HangGPLX = "B2";
            }
            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_C = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                nguoiLXTemp.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_D = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                nguoiLXTemp.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_E = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                nguoiLXTemp.HangGPLX = "E";
            }
            // The F date is stored, but F never sets HangGPLX.
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_F = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }

            // The managing and issuing agency fields both take the code and name chosen in
            // cboDsSo.
            nguoiLXTemp.CoQuanQLGPLX = strMaSo;
            nguoiLXTemp.TenCoQuanQLGPLX = strTenSo;
            nguoiLXTemp.NoiCapGPLX = strMaSo;
            nguoiLXTemp.TenNoiCapGPLX = strTenSo;

            string strTemp = nguoiLXTemp.HoVaTen;
            // NgayTTGPLX copies the date of the class named in the LOAI_BANG column; a value
            // outside A1 to F leaves it unset, and so does a class whose own column was empty.
            switch (dr[fieldsInfo.LOAI_BANG].ToString())
            {
                case "A1":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A1;
                    break;
                case "A2":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A2;
                    break;
                case "A3":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A3;
                    break;
                case "A4":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A4;
                    break;
                case "B1":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_B1;
                    break;
                case "B2":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_B2;
                    break;
                case "C":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_C;
                    break;
                case "D":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_D;
                    break;
                case "E":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_E;
                    break;
                case "F":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_F;
                    break;
                default:
                    break;
            }
            // FX holds comma-separated classes, and each of B2, C, D and E receives the F column's
            // date. The pieces are not trimmed, so "B2, C" sets only the B2 date because " C"
            // matches no case.
            if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
            {
                var lstFX = dr[fieldsInfo.HANG_FX].ToString().Split(new char[] {','}).ToList();
                foreach (var item in lstFX)
                {
                    switch (item)
                    {
                        case "B2":
                            nguoiLXTemp.NgayTT_FB2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;
                        case "C":
                            nguoiLXTemp.NgayTT_FC = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;
                        case "D":
                            nguoiLXTemp.NgayTT_FD = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;
                        case "E":
                            nguoiLXTemp.NgayTT_FE = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;
                    }    
                }
            }
            lstObj.Add(nguoiLXTemp);
        }

        /// <summary>
        /// Maps one row using fixed column names instead of fieldsInfo and converts text with
        /// Converter.TCVN3ToUnicode. The exchange-or-new branch tests the new entity's own MaHTCap
        /// rather than a row column, and the result is appended to lstObj.
        /// </summary>
        private void getNguoiLXCanThoInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity nguoiLXTemp = new NguoiLX_GPLXEntity();
            nguoiLXTemp.MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" +
                               maDK.ToString();
            nguoiLXTemp.SoGPLX = dr["Sè giÊy phÐp"].ToString().Replace(" ", "").Replace("'", "").Trim();
            nguoiLXTemp.NgayHHGPLX = dr["Ngµy hÕt h¹n"].ToString();
            nguoiLXTemp.HoVaTen = Converter.TCVN3ToUnicode(dr["Hä vµ tªn"].ToString()).ToUpper();
            nguoiLXTemp.NgaySinh = dr["N¨m sinh"].ToString();
            nguoiLXTemp.TenQuocTich = Converter.TCVN3ToUnicode(dr["Quèc tÞch"].ToString()).ToUpper();
            if (nguoiLXTemp.TenQuocTich == "VIỆT NAM")
            {
                nguoiLXTemp.MaQuocTich = "VNM";
            }
            if (nguoiLXTemp.MaHTCap == "1")
            {
                nguoiLXTemp.TenHTCap = "Cấp đổi";
                if (nguoiLXTemp.MaQuocTich == "VNM")
                {
                    nguoiLXTemp.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXTemp.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nguoiLXTemp.TenHTCap = "Cấp mới";
                if (nguoiLXTemp.MaQuocTich == "VNM")
                {
                    nguoiLXTemp.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXTemp.MaHTCap = "CM_EN";
                }
            }
            nguoiLXTemp.NoiCT = Converter.TCVN3ToUnicode(dr["N¬i ®¨ng ký hé khÈu"].ToString());

            // With strConstruct as written, neither "SO_CMT" nor "NGAY_KY" occurs in it, so both
            // optional reads are skipped, while the FX block below runs because "FX" does occur.
            if (strConstruct.Contains("SO_CMT"))
            {
                nguoiLXTemp.SoCMT = Converter.TCVN3ToUnicode(dr["SO_CMT"].ToString());
            }
            if (strConstruct.Contains("NGAY_KY"))
            {
                if (dr["NGAY_KY"].ToString().Length > 0)
                {
                    nguoiLXTemp.NgayCapGPLX = dr["NGAY_KY"].ToString();
                }
            }
            if (dr["A1"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A1 = Convert.ToDateTime(dr["A1"].ToString());
                nguoiLXTemp.HangGPLX = "A1";
            }
            if (dr["A2"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A2 = Convert.ToDateTime(dr["A2"].ToString());
                nguoiLXTemp.HangGPLX = "A2";
            }
            if (dr["A3"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A3 = Convert.ToDateTime(dr["A3"].ToString());
                nguoiLXTemp.HangGPLX = "A3";
            }
            if (dr["A4"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A4 = Convert.ToDateTime(dr["A4"].ToString());
                nguoiLXTemp.HangGPLX = "A4";
            }
            if (dr["B1"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_B1 = Convert.ToDateTime(dr["B1"].ToString());
                nguoiLXTemp.HangGPLX = "B1";
            }
            if (dr["B2"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_B2 = Convert.ToDateTime(dr["B2"].ToString());
                nguoiLXTemp.HangGPLX = "B2";
            }
            if (dr["C"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_C = Convert.ToDateTime(dr["C"].ToString());
                nguoiLXTemp.HangGPLX = "C";
            }
            if (dr["D"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_D = Convert.ToDateTime(dr["D"].ToString());
                nguoiLXTemp.HangGPLX = "D";
            }
            if (dr["E"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_E =Convert.ToDateTime(dr["E"].ToString());
                nguoiLXTemp.HangGPLX = "E";
            }
            if (dr["F"].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_F = Convert.ToDateTime(dr["F"].ToString());
            }

            nguoiLXTemp.CoQuanQLGPLX = strMaSo;
            nguoiLXTemp.TenCoQuanQLGPLX = strTenSo;
            nguoiLXTemp.NoiCapGPLX = strMaSo;
            nguoiLXTemp.TenNoiCapGPLX = strTenSo;

            string strTemp = nguoiLXTemp.HoVaTen;
            switch (dr["H¹ng cÊp míi"].ToString())
            {
                case "A1":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A1;
                    break;
                case "A2":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A2;
                    break;
                case "A3":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A3;
                    break;
                case "A4":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A4;
                    break;
                case "B1":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_B1;
                    break;
                case "B2":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_B2;
                    break;
                case "C":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_C;
                    break;
                case "D":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_D;
                    break;
                case "E":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_E;
                    break;
                case "F":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_F;
                    break;
                default:
                    break;
            }
            // When FX lists a class, the F column must hold a date Convert.ToDateTime can parse;
            // otherwise the exception leaves this method and ends the caller's processing.
            if (strConstruct.Contains("FX"))
            {
                if (dr["FX"].ToString().Length > 0)
                {
                    var lstFX = dr["FX"].ToString().Split(new char[] {','}).ToList();
                    foreach (var item in lstFX)
                    {
                        switch (item)
                        {
                            case "B2":
                                nguoiLXTemp.NgayTT_FB2 = Convert.ToDateTime(dr["F"].ToString());
                                break;
                            case "C":
                                nguoiLXTemp.NgayTT_FC = Convert.ToDateTime(dr["F"].ToString());
                                break;
                            case "D":
                                nguoiLXTemp.NgayTT_FD = Convert.ToDateTime(dr["F"].ToString());
                                break;
                            case "E":
                                nguoiLXTemp.NgayTT_FE = Convert.ToDateTime(dr["F"].ToString());
                                break;
                        }
                    }
                }
            }
            lstObj.Add(nguoiLXTemp);
        }

        /// <summary>
        /// This variant uses the field map of setGPLX_TalvoVikField and converts text from TCVN3. The
        /// field map is rebuilt and stored in fieldsInfo for every row.
        /// </summary>
        private void getNguoiLXTalvoVikInfo(DataRow dr)
        {
            // Every lookup below goes through this map, so changing a column name in
            // setGPLX_TalvoVikField changes what is read here.
            fieldsInfo = setGPLX_TalvoVikField();
            NguoiLX_GPLXEntity nguoiLXTemp = new NguoiLX_GPLXEntity();
            nguoiLXTemp.MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" +
                               maDK.ToString();
            nguoiLXTemp.SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            nguoiLXTemp.NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString();
            nguoiLXTemp.HoVaTen = Converter.TCVN3ToUnicode(dr[fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            nguoiLXTemp.NgaySinh = dr[fieldsInfo.NAM_SINH].ToString();
            nguoiLXTemp.TenQuocTich = Converter.TCVN3ToUnicode(dr[fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            // The return date is parsed only when the column is non-empty; otherwise NgayTra keeps
            // the entity's default.
            if (dr[fieldsInfo.NGAYTRA].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTra = Convert.ToDateTime(dr[fieldsInfo.NGAYTRA].ToString());
            }
            if (nguoiLXTemp.TenQuocTich == "VIỆT NAM")
            {
                nguoiLXTemp.MaQuocTich = "VNM";
            }
            if (nguoiLXTemp.MaHTCap == "1")
            {
                nguoiLXTemp.TenHTCap = "Cấp đổi";
                if (nguoiLXTemp.MaQuocTich == "VNM")
                {
                    nguoiLXTemp.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXTemp.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nguoiLXTemp.TenHTCap = "Cấp mới";
                if (nguoiLXTemp.MaQuocTich == "VNM")
                {
                    nguoiLXTemp.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXTemp.MaHTCap = "CM_EN";
                }
            }
            nguoiLXTemp.NoiCT = Converter.TCVN3ToUnicode(dr[fieldsInfo.DIA_CHI].ToString());

            if (strConstruct.Contains(fieldsInfo.SO_CMT))
            {
                nguoiLXTemp.SoCMT = Converter.TCVN3ToUnicode(dr[fieldsInfo.SO_CMT].ToString());
            }
            if (strConstruct.Contains(fieldsInfo.NGAY_KY))
            {
                if (dr[fieldsInfo.NGAY_KY].ToString().Length > 0)
                {
                    nguoiLXTemp.NgayCapGPLX = dr[fieldsInfo.NGAY_KY].ToString();
                }
            }
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                nguoiLXTemp.HangGPLX = "A1";
            }
            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                nguoiLXTemp.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A3 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                nguoiLXTemp.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A4 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                nguoiLXTemp.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_B1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                nguoiLXTemp.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_B2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                nguoiLXTemp.HangGPLX = "B2";
            }
            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_C = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                nguoiLXTemp.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_D = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                nguoiLXTemp.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_E = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                nguoiLXTemp.HangGPLX = "E";
            }
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_F = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }

            nguoiLXTemp.CoQuanQLGPLX = strMaSo;
            nguoiLXTemp.TenCoQuanQLGPLX = strTenSo;
            nguoiLXTemp.NoiCapGPLX = strMaSo;
            nguoiLXTemp.TenNoiCapGPLX = strTenSo;

            string strTemp = nguoiLXTemp.HoVaTen;
            switch (dr[fieldsInfo.LOAI_BANG].ToString())
            {
                case "A1":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A1;
                    break;
                case "A2":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A2;
                    break;
                case "A3":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A3;
                    break;
                case "A4":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A4;
                    break;
                case "B1":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_B1;
                    break;
                case "B2":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_B2;
                    break;
                case "C":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_C;
                    break;
                case "D":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_D;
                    break;
                case "E":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_E;
                    break;
                case "F":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_F;
                    break;
                default:
                    break;
            }

            if (strConstruct.Contains(fieldsInfo.HANG_FX))
            {
                if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
                {
                    var lstFX = dr[fieldsInfo.HANG_FX].ToString().Split(new char[] { ',' }).ToList();
                    foreach (var item in lstFX)
                    {
                        switch (item)
                        {
                            case "B2":
                                nguoiLXTemp.NgayTT_FB2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "C":
                                nguoiLXTemp.NgayTT_FC = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "D":
                                nguoiLXTemp.NgayTT_FD = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "E":
                                nguoiLXTemp.NgayTT_FE = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                        }
                    }
                }
            }
            lstObj.Add(nguoiLXTemp);
        }

        /// <summary>
        /// The mapper InsertData uses for every row. It installs the Hau Giang map, converts names,
        /// nationality and address with Converter.VNIToUnicode, and appends one entity to lstObj. A
        /// date column that fails to parse throws out of this method into InsertData's catch.
        /// </summary>
        private void getNguoiLXHauGiangInfo(DataRow dr)
        {
            // fieldsInfo is a shared field, so after an import it holds the Hau Giang map for any
            // later reader.
            fieldsInfo = setGPLX_HauGiangField();
            NguoiLX_GPLXEntity nguoiLXTemp = new NguoiLX_GPLXEntity();
            // Concatenating the int directly gives the same text as maDK.ToString().
            nguoiLXTemp.MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" +
                               maDK;
            nguoiLXTemp.SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            nguoiLXTemp.NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString();
            // Converted first and then upper-cased, so any case conversion applies to the Unicode
            // result.
            nguoiLXTemp.HoVaTen = Converter.VNIToUnicode(dr[fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            nguoiLXTemp.NgaySinh = dr[fieldsInfo.NAM_SINH].ToString();
            nguoiLXTemp.TenQuocTich = Converter.VNIToUnicode(dr[fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            if (dr[fieldsInfo.NGAYTRA].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTra = Convert.ToDateTime(dr[fieldsInfo.NGAYTRA].ToString());
            }
            if (nguoiLXTemp.TenQuocTich == "VIỆT NAM")
            {
                nguoiLXTemp.MaQuocTich = "VNM";
            }
            if (nguoiLXTemp.MaHTCap == "1")
            {
                nguoiLXTemp.TenHTCap = "Cấp đổi";
                if (nguoiLXTemp.MaQuocTich == "VNM")
                {
                    nguoiLXTemp.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXTemp.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nguoiLXTemp.TenHTCap = "Cấp mới";
                if (nguoiLXTemp.MaQuocTich == "VNM")
                {
                    nguoiLXTemp.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXTemp.MaHTCap = "CM_EN";
                }
            }
            nguoiLXTemp.NoiCT = Converter.VNIToUnicode(dr[fieldsInfo.DIA_CHI].ToString());

            // These guards are false with the current strConstruct and the Hau Giang map's SO_CMT
            // and NGAY_KY names, so SoCMT and NgayCapGPLX stay unset. If they were enabled, SoCMT
            // would be copied without conversion.
            if (strConstruct.Contains(fieldsInfo.SO_CMT))
            {
                nguoiLXTemp.SoCMT = dr[fieldsInfo.SO_CMT].ToString();
            }
            if (strConstruct.Contains(fieldsInfo.NGAY_KY))
            {
                if (dr[fieldsInfo.NGAY_KY].ToString().Length > 0)
                {
                    nguoiLXTemp.NgayCapGPLX = dr[fieldsInfo.NGAY_KY].ToString();
                }
            }
            // Class columns are checked from A1 to E, and each filled one overwrites HangGPLX; a
            // row with A2, B1 and C filled ends with HangGPLX "C" and all three dates set.
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                nguoiLXTemp.HangGPLX = "A1";
            }
            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                nguoiLXTemp.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A3 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                nguoiLXTemp.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_A4 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                nguoiLXTemp.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_B1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                nguoiLXTemp.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_B2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                nguoiLXTemp.HangGPLX = "B2";
            }
            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_C = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                nguoiLXTemp.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_D = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                nguoiLXTemp.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_E = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                nguoiLXTemp.HangGPLX = "E";
            }
            // Like the other mappers, F stores only its date and leaves HangGPLX as the earlier
            // classes set it.
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                nguoiLXTemp.NgayTT_F = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }

            nguoiLXTemp.CoQuanQLGPLX = strMaSo;
            nguoiLXTemp.TenCoQuanQLGPLX = strTenSo;
            nguoiLXTemp.NoiCapGPLX = strMaSo;
            nguoiLXTemp.TenNoiCapGPLX = strTenSo;

            string strTemp = nguoiLXTemp.HoVaTen;
            // The column mapped as LOAI_BANG picks which already-parsed class date becomes
            // NgayTTGPLX; an unknown value leaves NgayTTGPLX unset.
            switch (dr[fieldsInfo.LOAI_BANG].ToString())
            {
                case "A1":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A1;
                    break;
                case "A2":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A2;
                    break;
                case "A3":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A3;
                    break;
                case "A4":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_A4;
                    break;
                case "B1":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_B1;
                    break;
                case "B2":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_B2;
                    break;
                case "C":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_C;
                    break;
                case "D":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_D;
                    break;
                case "E":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_E;
                    break;
                case "F":
                    nguoiLXTemp.NgayTTGPLX = nguoiLXTemp.NgayTT_F;
                    break;
                default:
                    break;
            }

            // For FX "B2,C" both NgayTT_FB2 and NgayTT_FC receive the F column's date; classes
            // other than B2, C, D and E are ignored.
            if (strConstruct.Contains(fieldsInfo.HANG_FX))
            {
                if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
                {
                    var lstFX = dr[fieldsInfo.HANG_FX].ToString().Split(new char[] { ',' }).ToList();
                    foreach (var item in lstFX)
                    {
                        switch (item)
                        {
                            case "B2":
                                nguoiLXTemp.NgayTT_FB2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "C":
                                nguoiLXTemp.NgayTT_FC = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "D":
                                nguoiLXTemp.NgayTT_FD = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "E":
                                nguoiLXTemp.NgayTT_FE = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                        }
                    }
                }
            }
            lstObj.Add(nguoiLXTemp);
        }

        /// <summary>
        /// Closing runs frmCDDLJaltaVo_FormClosing, so a running worker still triggers the
        /// confirmation.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both buttons are disabled until bgwInsert_RunWorkerCompleted, which keeps a second
        /// import or a new scan from starting while lstFI is being read.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            btnImport.Enabled = false;
            btnBrowse.Enabled = false;
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
            lblStatus.Text = "Bắt đầu chuyển đổi dữ liệu ..";
            bgwInsert.RunWorkerAsync();
        }

        /// <summary>
        /// Processes lstFI in order on the worker thread and highlights the grid row of each file
        /// after it is done. Messages shown from the catch are raised on the worker thread.
        /// </summary>
        private void bgwInsert_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                for (int i = 0; i <= (lstFI.Count - 1); i++)
                {
                    // Files for which FileInfo.Exists is false are skipped, and their grid row is
                    // not highlighted.
                    if (lstFI[i].Exists)
                    {
                        InsertData(lstFI[i], lstFI[i].Name);
                        // Invoke waits for the UI thread, so the delegate sees the current i. Row
                        // i matches lstFI[i] because the grid was bound to lstFI in the same
                        // order, and the previous row is deselected first.
                        dgvCDDLSGTVT.Invoke((MethodInvoker)delegate
                        {
                            if (i > 0)
                            {
                                dgvCDDLSGTVT.Rows[i - 1].Selected = false;
                            }
                            dgvCDDLSGTVT.Rows[i].Selected = true;
                        });
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bgwInsert_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The 101 marker only changes the status text, because the progress bar keeps its
            // default 0 to 100 range.
            if (e.ProgressPercentage == 101)
                lblStatus.Text = "Đang chuyển đổi ...";
            else
            {
                pgbStatus.Value = e.ProgressPercentage;
                lblStatus.Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        /// <summary>
        /// Runs on the UI thread whether the work ended normally or threw, and the Result and Error
        /// values are not inspected.
        /// </summary>
        private void bgwInsert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = "Kết thúc";
            MessageBox.Show("Hệ thống đã kết thúc việc chuyển đổi dữ liệu.\n Bạn có thể vào menu Thống kê quá trình chuyển đổi để xem chi tiết", "Thông báo");
            // Import stays off after a run although lstFI still holds the files, so another import
            // requires a new scan.
            btnImport.Enabled = false;
            btnBrowse.Enabled = true;
        }

        /// <summary>
        /// Scans the selected folder tree on the grwLoadFiles thread; all UI text goes through the
        /// Invoke-based setters.
        /// </summary>
        private void grwLoadFiles_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared on the worker thread before the scan; no other code touches lstFI during the
            // scan, because btnImport stays disabled until it ends.
            lstFI.Clear();
            // An empty SelectedPath only writes a hint into the path box, so lstFI stays empty and
            // the completion handler reports that no file was found.
            if (folderBrw.SelectedPath != string.Empty)
            {
                setFolderPath(folderBrw.SelectedPath);
                setTotalFiles("Đang tìm kiếm file dữ liệu ...");

                // Every readable subfolder is listed and searched on its own level. The duplicate
                // check when files are added keeps one copy of files with the same name and size.
                var lstDirs = new List<DirectoryInfo>();
                // common.getDirectories fills lstDirs starting from the selected folder; the root
                // is added after it, so the root's own files are checked last.
                common.getDirectories(new DirectoryInfo(folderBrw.SelectedPath), lstDirs);
                lstDirs.Add(new DirectoryInfo(folderBrw.SelectedPath));
                foreach (var dir in lstDirs)
                {
                    var listFiles = new List<FileInfo>();
                    try
                    {
                        // A folder whose listing throws is treated as empty, and the scan goes on
                        // with the next folder.
                        listFiles = dir.GetFiles("*.mdb", SearchOption.TopDirectoryOnly).ToList();
                    }
                    catch
                    { }
                    if (listFiles.Count > 0)
                    {
                        isGPLXTCDB(listFiles);
                    }
                }
            }

            else
            {
                setFolderPath("Bạn chưa chọn đường dẫn tới thư mục dữ liệu GPLX");
            }
        }

        /// <summary>
        /// Receives the per-folder percentages from isGPLXTCDB, so the bar goes up to 100 and
        /// starts again for each folder that holds .mdb files.
        /// </summary>
        private void grwLoadFiles_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbStatus.Value = e.ProgressPercentage;
            lblStatus.Text = "Đang đọc số lượng file :" + e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        /// Runs on the UI thread after the scan and binds the grid when at least one file was
        /// accepted; browsing is re-enabled in either case.
        /// </summary>
        private void grwLoadFiles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (lstFI.Count > 0)
            {
                lblStatus.Text = "Có thể bắt đầu chuyển đổi.";
                // Projects each file with a 1-based STT, its folder and its size in bytes, so the
                // third file of 4096 bytes shows STT 3 and "4096 Bytes".
                var query = lstFI.Select((item, idx) => new { STT = idx + 1, FileName = item.Name, FilePath = item.DirectoryName
                    , FileSize = item.Length.ToString() + " Bytes" });
                // With AutoGenerateColumns off, only the designer columns are shown, each filled
                // by matching its DataPropertyName to a property of the anonymous items.
                dgvCDDLSGTVT.AutoGenerateColumns = false;
                dgvCDDLSGTVT.DataSource = query.ToList();
                // Column index 2 is FilePath in the designer column order, so it takes the
                // remaining width.
                dgvCDDLSGTVT.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                btnImport.Enabled = true;
            }
            else
            {
                lblTotalFile.Text = string.Empty;
                lblStatus.Text = "Không tìm thấy file dữ liệu !";
            }
            btnBrowse.Enabled = true;
        }

        /// <summary>
        /// Safe to call from either thread: off the UI thread it marshals through Invoke, which
        /// blocks the caller until the label has changed.
        /// </summary>
        public void setTotalText(string text)
        {
            if (lblToTal.InvokeRequired)
            {
                // The lambda captures lblToTal, and the text travels as the delegate argument.
                setTextDelegate d = m => { lblToTal.Text = m; };
                lblToTal.Invoke(d, new object[] { text });
            }
            else
                lblToTal.Text = text;
        }

        /// <summary>
        /// Same Invoke pattern as setTotalText, for lblTotalFile; the scan calls it for each
        /// accepted file.
        /// </summary>
        public void setTotalFiles(string text)
        {
            if (lblTotalFile.InvokeRequired)
            {
                setTextDelegate d = m => { lblTotalFile.Text = m; };
                lblTotalFile.Invoke(d, new object[] { text });
            }
            else
                lblTotalFile.Text = text;
        }

        /// <summary>
        /// Same Invoke pattern, for the read-only path box; grwLoadFiles_DoWork uses it for both
        /// the chosen path and the hint shown when none was chosen.
        /// </summary>
        public void setFolderPath(string text)
        {
            if (txtFolderPath.InvokeRequired)
            {
                setTextDelegate d = m => { txtFolderPath.Text = m; };
                txtFolderPath.Invoke(d, new object[] { text });
            }
            else
                txtFolderPath.Text = text;
        }

        /// <summary>
        /// Escape closes the form through the normal close path, and the key is still passed to the
        /// base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if(keyData == Keys.Escape)
            {
                btnClose_Click(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Every selection change replaces both values; the code comes from common.getMaSo applied
        /// to the displayed text, and the text itself becomes the agency name written on later
        /// records.
        /// </summary>
        private void cboDsSo_SelectedIndexChanged(object sender, EventArgs e)
        {
            strMaSo = common.getMaSo(cboDsSo.Text);
            strTenSo = cboDsSo.Text;
        }
    }
}
