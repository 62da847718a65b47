/*
 * Scans a chosen folder tree for dBASE (.dbf) files whose column set matches one of two configured
 * templates, lists them in a grid, and then converts every row of every listed file into a driver
 * licence entity that NguoiLX_GPLXBOBase inserts. Browsing starts grwLoadFiles, whose DoWork walks
 * the directories and calls isGPLXTCDB(List) to fill lstFI; its completion binds lstFI to the grid
 * and enables Import. Import starts bgwInsert, which calls InsertData once per file, and
 * InsertData fills lstObj through getNguoiLXInfo before inserting it. The province picked in
 * cboDsSo sets strMaSo and strTenSo, which getNguoiLXInfo stamps onto every record, so it should
 * be chosen before importing. Worker threads change labels only through the setXxx helpers, which
 * move the update onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.IO;
using NORLELIO.GPLX.CDDL.BO;
using NORLELIO.GPLX.CDDL.Entities;
using System.Configuration;
using System.ComponentModel;
using NORLELIO.GPLX.COMMON;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CDDL
{
    public partial class frmCDDLJaltaVo : Form
    {
        /// <summary>
        /// Comma list of per-class issue date column names; the constructor splits it into
        /// lstNgayCap.
        /// </summary>
        public const string strNgayCap = "NGAYCAP_A1,NGAYCAP_A2,NGAYCAP_A3,NGAYCAP_A4,NGAYCAP_B1,NGAYCAP_B2,NGAYCAP_C,NGAYCAP_D,NGAYCAP_E,NGAYCAP_F";
        public const string strCaMauDataTemplate = "SX,STT,SOQD,NGAYQD,KHOA,NGAYCAP,HANG,THOIHAN,THOIHAN2,HETHAN,SOGP,HOTEN,NAMSINH,QUOCTICH,CUTRU,CUTRU2,SOGPCU,HANGCU,HETHANCU,GHICHU,HUY,A1,A2,A3,A4,B1,B2,C,D,E,F,TEMP,TENPIC";
        /// <summary>
        /// Both settings are comma lists of column names read once when the type is initialised; if
        /// a key is missing, AppSettings returns null and ToString throws, so the form cannot be
        /// created.
        /// </summary>
        private static string strConstruct = ConfigurationManager.AppSettings["FileConstruct"].ToString();
        private static string strConstruct2 = ConfigurationManager.AppSettings["FileConstruct2"].ToString();

        /// <summary>
        /// Set by cboDsSo_SelectedIndexChanged; while they are empty, each MaDK starts with "-" and
        /// the managing office fields are empty strings.
        /// </summary>
        string strMaSo = string.Empty; 
        string strTenSo = string.Empty; 
        /// <summary>
        /// Running count of inserted records across all files of one import, shown in lblToTal;
        /// btnBrowse_Click resets it and totalFiles.
        /// </summary>
        int sum = 0; 
        int totalFiles = 0; 
        /// <summary>
        /// Sorted column name templates; a file matches only when its sorted column list equals one
        /// of them element by element, with the same count and exact, case-sensitive names.
        /// </summary>
        List<string> sourceLst;
        List<string> sourceLst2; 
        List<string> lstNgayCap;
        /// <summary>
        /// Holds the records of one file only; InsertData clears it before mapping each file.
        /// </summary>
        List<NguoiLX_GPLXEntity> lstObj = new List<NguoiLX_GPLXEntity>();
        /// <summary>
        /// Files accepted by the scan, in the order found; the scan worker writes it, and the grid
        /// binding and the insert worker read it by index.
        /// </summary>
        List<FileInfo> lstFI = new List<FileInfo>();
       
        /// <summary>
        /// Grows with every mapped row and is never reset while the form lives; it supplies the
        /// numeric tail of each MaDK.
        /// </summary>
        int maDK = 0;
        public frmCDDLJaltaVo()
        {
            sourceLst = strConstruct.Split(',').ToList();
            sourceLst2 = strConstruct2.Split(',').ToList();
            
            this.lstNgayCap = strNgayCap.Split(',').ToList();
            InitializeComponent();
           
            // Sorting is required because isGPLXTCDB sorts the schema's column names and compares
            // with SequenceEqual; unsorted templates would reject a file that has exactly the
            // right columns.
            sourceLst.Sort();
            sourceLst2.Sort();
        }
       
        #region Person Method
        /// <summary>
        /// Both buttons stay disabled until grwLoadFiles completes, which re-enables Browse. The
        /// scan runs on folderBrw.SelectedPath whatever the dialog returns; if the path is empty,
        /// the worker only writes a prompt into the path box.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            btnBrowse.Enabled = false;
            btnImport.Enabled = false;
            lblStatus.Text = string.Empty;
            pgbStatus.Value = 0;
            folderBrw.ShowDialog(this);
            dgvCDDLSGTVT.DataSource = null;
            lblToTal.Text = string.Empty;
            lblTotalFile.Text = string.Empty;
            sum = 0;
            totalFiles = 0;
            grwLoadFiles.RunWorkerAsync();
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
        }


        /// <summary>
        /// For each file over 3 KB (3 * 1024 = 3072 bytes) it copies the file into its own
        /// temporary folder, opens that folder with the Jet dBASE provider, reads the "Columns"
        /// schema, and keeps the file when its sorted column names match a template. Files of 3072
        /// bytes or less are skipped without reporting progress.
        /// </summary>
        void isGPLXTCDB(List<FileInfo> fInfo)
        {
            
            DataTable dt = new DataTable();
            for (int j = 1; j <= fInfo.Count; j++)
            {
                if (fInfo[j - 1].Length > 3 * 1024)
                {

                    DirectoryInfo NewDirInfor = new DirectoryInfo(fInfo[j - 1].DirectoryName);
                    // Example: "Data.dbf" gives "DATA_" followed by 32 hex digits, since format
                    // "N" drops the dashes.
                    string filePath = fInfo[j-1].Name.ToUpper().Replace(".DBF", "").Trim() + "_" + Guid.NewGuid().ToString("N");
                    // Each file is copied alone into a new subfolder named after it (plus a unique
                    // suffix), so the schema read below sees only that one table instead of every
                    // .dbf in the directory.
                    DirectoryInfo newDir = NewDirInfor.CreateSubdirectory(filePath);
                    // The copy overwrites any existing file and is made writable, so the recursive
                    // folder delete afterwards is not stopped by a read-only file.
                    fInfo[j - 1].CopyTo(newDir.FullName + "\\" + fInfo[j-1].Name, true).IsReadOnly = false;
                    var conn = getFileConnection(newDir.FullName);
                    try
                    {
                        conn.Open();
                        dt = conn.GetSchema("Columns");
                        // The temporary folder is removed as soon as the schema is in memory,
                        // before the comparison, so it is gone whether or not the file matches.
                        newDir.Delete(true);
                        // Jet reports each table under the file name without its extension; both
                        // sides are upper-cased, so "data.dbf" still finds table "DATA".
                        var lst = from r in dt.AsEnumerable()
                                  where r.Field<string>("table_name").ToUpper().Equals(fInfo[j - 1].Name.ToUpper().Replace(".DBF", "").Trim())
                                  select r.Field<string>("column_name");
                        var asd = lst.ToList();
                        asd.Sort();
                        if (asd.SequenceEqual(sourceLst) || asd.SequenceEqual(sourceLst2))
                        {
                            // A file with the same name and byte length as one already accepted is
                            // counted once, even when it sits in another folder.
                            var count = lstFI.Where(e => e.Length.Equals(fInfo[j - 1].Length) && e.Name.Equals(fInfo[j - 1].Name));
                            if (count.Count() <= 0)
                            {
                                lstFI.Add(fInfo[j - 1]);
                                totalFiles += 1;
                                setTotalFiles("Tổng số file dữ liệu:" + totalFiles.ToString());
                            }
                        }                        
                    }
                    catch
                    {
                        newDir.Delete(true);
                        // The finally block still runs before the next iteration, so progress
                        // advances for files that failed to open or read.
                        continue;
                    }
                    finally
                    {
                        conn.Close();
                        // (j - 1 + 1.00) is just j as a double; for the first of three files, 1 /
                        // 3 = 0.333 reports 33, and the last reports 100. The percentage restarts
                        // for each directory's list.
                        double progress = ((j - 1 + 1.00) / fInfo.Count());
                        grwLoadFiles.ReportProgress((int)(progress * 100.00));
                    }
                }
            }
        }

        /// <summary>
        /// Single-file check: it reads the schema in the file's own folder without copying,
        /// compares the schema's table name as given against the upper-cased file name, tests only
        /// sourceLst, and turns any error into a message box and false.
        /// </summary>
        bool isGPLXTCDB(FileInfo fInfo)
        {
            try
            {
                string strRegulation = string.Empty;
                var conn = getFileConnection(fInfo.DirectoryName);
                conn.Open();
                var dt = conn.GetSchema("Columns");
                conn.Close();
                var lst = from r in dt.AsEnumerable()
                          where r.Field<string>("table_name").Equals(fInfo.Name.ToUpper().Replace(".DBF", "").Trim())
                          select r.Field<string>("column_name");
                var asd = lst.ToList();
                asd.Sort();
                return (asd.SequenceEqual(sourceLst));

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// With the dBASE IV extended property, Data Source names a folder and each .dbf in it is a
        /// table of that connection.
        /// </summary>
        OleDbConnection getFileConnection(string filePath)
        {
            return new OleDbConnection()
            {
                ConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=dBASE IV;User ID=Admin;Password=;", filePath)
            };
        }
        /// <summary>
        /// Each running worker gets its own question: "No" cancels the close, "Yes" requests
        /// cancellation and lets the close go on. With both workers busy, a "Yes" to the first
        /// still leads to the second question. Escape and the Close button both end up here.
        /// </summary>
        private void frmCDDLJaltaVo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgwInsert.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang thực hiện chuyển đổi dữ liệu. Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)== DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    bgwInsert.CancelAsync();
                }
               
            }
            if (grwLoadFiles.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang tiến hành tìm kiếm file dữ liệu.Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                    grwLoadFiles.CancelAsync();
            }
        }

        /// <summary>
        /// Reads the whole table into a DataSet, maps every row into lstObj, and hands the list to
        /// one Insert call with the file name. An exception while reading or mapping, such as a
        /// missing column or an unparsable date, happens before Insert, so none of that file's rows
        /// reach it; the catch writes a log entry with the file name instead.
        /// </summary>
        public void InsertData(FileInfo fInfo, string fileName)
        {
            try
            {
                var conn = getFileConnection(fInfo.DirectoryName);
                OleDbCommand com = new OleDbCommand();
                // The table is named by the file name with its extension in brackets; any ']' is
                // removed so the name cannot end the bracket early.
                string source = "Select * from [" + fInfo.Name.Replace("]", "") + "]";
                com.CommandText = source;
                conn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(source, conn);
                DataSet ds = new DataSet();
                da.Fill(ds);
                conn.Close();
                lstObj.Clear();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Adds the current millisecond plus one (1 to 1000) per row, so values
                        // only increase during a run: starting at 0, a row at millisecond 0 gives
                        // 1 and the next at millisecond 499 gives 501.
                        maDK += DateTime.Now.Millisecond + 1;
                        getNguoiLXInfo(dr);
                    }
                    int count = 0;
                    // A returned count of 0 is shown as a failure. Otherwise the loop inserts
                    // nothing more; it only steps progress and sum once per inserted record, so a
                    // count of 4 reports 25, 50, 75 and 100.
                    count = NguoiLX_GPLXBOBase.Insert(lstObj, fileName);
                    if (count == 0)
                        setTotalText("Chuyển đổi thất bại !");
                    else
                    {
                        for (int i = 0; i < count; i++)
                        {
                            var progress = ((i + 1 + 0.00) / count);
                            bgwInsert.ReportProgress((int)(progress * 100));
                            sum += 1;
                            setTotalText("Tổng số bản ghi: " + sum.ToString());

                        }
                        // 101 is outside the progress bar's 0 to 100 range;
                        // bgwInsert_ProgressChanged treats it as a signal to show the "converting"
                        // text instead of a percentage.
                        bgwInsert.ReportProgress(101);
                    }
                }
            }

            catch (Exception)
            {
                LogsBOBase.Insert(new LogsEntity()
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
        /// Maps one row by column name, so every column read here must exist in the file or the
        /// indexer throws and InsertData drops the whole file. Text fields pass through
        /// Converter.TCDB2Unicode before upper-casing.
        /// </summary>
        private void getNguoiLXInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity nguoiLX = new NguoiLX_GPLXEntity();

            // Built as strMaSo, today's short date with its slashes removed (so its form follows
            // the current culture), and maDK, joined by "-".
            nguoiLX.MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString();
            nguoiLX.SoGPLX = dr["SO_GPLX"].ToString().Replace(" ", "").Replace("'", "").Trim();
            nguoiLX.NgayHHGPLX = dr["N_HET_HAN"].ToString();
            nguoiLX.HoVaTen = Converter.TCDB2Unicode(dr["HO_VA_TEN"].ToString()).ToUpper();
            nguoiLX.NgaySinh = dr["NAM_SINH"].ToString();
           
            nguoiLX.TenQuocTich = Converter.TCDB2Unicode(dr["QUOC_TICH"].ToString()).ToUpper();
          
            nguoiLX.GhiChu = Converter.TCDB2Unicode(dr["GHI_CHU"].ToString()).ToUpper();
            
            // MaQuocTich is set only when the converted nationality reads "VIỆT NAM"; for any
            // other value it keeps the entity's default.
            if (nguoiLX.TenQuocTich.ToUpper() == "VIỆT NAM")
            {
                nguoiLX.MaQuocTich = "VNM";
            }
            if (dr["CAP_DOI"].ToString() == "1")
            {
                nguoiLX.TenHTCap = "Cấp đổi";
                if (nguoiLX.MaQuocTich == "VNM")
                {
                    nguoiLX.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLX.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nguoiLX.TenHTCap = "Cấp mới";
                if (nguoiLX.MaQuocTich == "VNM")
                {
                    nguoiLX.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLX.MaHTCap = "CM_EN";
                }
            }


            nguoiLX.MaHTCap = dr["CAP_DOI"].ToString();
            nguoiLX.NoiCT = Converter.TCDB2Unicode(dr["DIA_CHI"].ToString());
            // Tests the configured template text, not the row, and Contains is a substring match;
            // SO_CMT is read only when the first template mentions it.
            if (strConstruct.Contains("SO_CMT"))
            {
                nguoiLX.SoCMT = Converter.TCDB2Unicode(dr["SO_CMT"].ToString());
            }

            if (dr["NGAY_KY"].ToString().Length > 0)
            {
                nguoiLX.NgayCapGPLX = dr["NGAY_KY"].ToString();
            }
            // Each non-empty class date is parsed with the current culture, and HangGPLX takes the
            // last class present in the order A1 to E; with A1 and B2 both set it ends as "B2". An
            // F date never changes HangGPLX.
            if (dr["NGAYCAP_A1"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_A1 = Convert.ToDateTime(dr["NGAYCAP_A1"].ToString());
                nguoiLX.HangGPLX = "A1";
            }
            if (dr["NGAYCAP_A2"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_A2 = Convert.ToDateTime(dr["NGAYCAP_A2"].ToString());
                nguoiLX.HangGPLX = "A2";
            }
            if (dr["NGAYCAP_A3"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_A3 = Convert.ToDateTime(dr["NGAYCAP_A3"].ToString());
                nguoiLX.HangGPLX = "A3";
            }
            if (dr["NGAYCAP_A4"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_A4 = Convert.ToDateTime(dr["NGAYCAP_A4"].ToString());
                nguoiLX.HangGPLX = "A4";
            }
            if (dr["NGAYCAP_B1"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_B1 = Convert.ToDateTime(dr["NGAYCAP_B1"].ToString());
                nguoiLX.HangGPLX = "B1";
            }
            if (dr["NGAYCAP_B2"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_B2 = Convert.ToDateTime(dr["NGAYCAP_B2"].ToString());
                nguoiLX.HangGPLX = "B2";
            }
            if (dr["NGAYCAP_C"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_C = Convert.ToDateTime(dr["NGAYCAP_C"].ToString());
                nguoiLX.HangGPLX = "C";
            }
            if (dr["NGAYCAP_D"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_D = Convert.ToDateTime(dr["NGAYCAP_D"].ToString());
                nguoiLX.HangGPLX = "D";
            }

            if (dr["NGAYCAP_E"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_E = Convert.ToDateTime(dr["NGAYCAP_E"].ToString());
                nguoiLX.HangGPLX = "E";
            }

            if (dr["NGAYCAP_F"].ToString().Length > 0)
            {
                nguoiLX.NgayTT_F = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
            }
            nguoiLX.CoQuanQLGPLX = strMaSo;

            nguoiLX.TenCoQuanQLGPLX = strTenSo;

            nguoiLX.NoiCapGPLX = strMaSo;
            nguoiLX.TenNoiCapGPLX = strTenSo;
            string maBang = nguoiLX.HoVaTen;
            string maBL = dr["LOAI_BANG"].ToString();
            // NgayTTGPLX copies the date of the class named in LOAI_BANG; an empty or unlisted
            // value leaves it unset.
            switch (maBL)
            {
                case "A1":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_A1;
                    break;
                case "A2":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_A2;
                    break;
                case "A3":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_A3;
                    break;
                case "A4":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_A4;
                    break;

                case "B1":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_B1;
                    break;

                case "B2":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_B2;
                    break;

                case "C":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_C;
                    break;

                case "D":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_D;
                    break;

                case "E":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_E;
                    break;

                case "F":
                    nguoiLX.NgayTTGPLX = nguoiLX.NgayTT_F;
                    break;
            }

            // HANG_FX is split on commas and each piece matched exactly, so "B2,C" sets both FB2
            // and FC, while "B2, C" sets only FB2 because " C" has a leading space. A listed class
            // with an empty NGAYCAP_F throws in Convert.ToDateTime and aborts the file.
            if (dr["HANG_FX"].ToString().Length > 0)
            {
                List<string> lstFx = dr["HANG_FX"].ToString().Split(',').ToList();

                foreach (string item in lstFx)
                {
                    switch (item)
                    {
                        case "B2":
                            nguoiLX.NgayTT_FB2 = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;

                        case "C":
                            nguoiLX.NgayTT_FC = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;

                        case "D":
                            nguoiLX.NgayTT_FD = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;

                        case "E":
                            nguoiLX.NgayTT_FE = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                    }
                }
            }
            lstObj.Add(nguoiLX);
        } 
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Both buttons stay disabled until bgwInsert_RunWorkerCompleted re-enables Browse.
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
        /// Files are processed in lstFI order, which is also the grid's row order, so index j
        /// highlights the row of the file just handled.
        /// </summary>
        private void bgwInsert_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                for (int j = 0; j <= lstFI.Count - 1; j++)
                {
                    if (lstFI[j].Exists)
                    {
                        InsertData(lstFI[j], lstFI[j].Name);
                        // Invoke runs the selection change on the UI thread and waits for it, so
                        // the delegate sees the current value of j.
                        dgvCDDLSGTVT.Invoke((MethodInvoker)delegate
                        {
                            if (j > 0)
                            {
                                dgvCDDLSGTVT.Rows[j - 1].Selected = false;

                            }
                            dgvCDDLSGTVT.Rows[j].Selected = true;
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on the UI thread, so the controls are changed directly here.
        /// </summary>
        private void bgwInsert_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 101)
            {
                lblStatus.Text = "Đang chuyển đổi ...";
            }
            else
            {
                pgbStatus.Value = e.ProgressPercentage;
                lblStatus.Text = e.ProgressPercentage.ToString() + "%";
            }

        }
        /// <summary>
        /// Import stays disabled until a new scan finds files; only Browse is re-enabled.
        /// </summary>
        private void bgwInsert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = "Kết thúc";
            MessageBox.Show("Hệ thống đã kết thúc việc chuyển đổi dữ liệu.\n Bạn có thể vào menu Thống kê quá trình chuyển đổi để xem chi tiết", "Thông báo");
            btnImport.Enabled = false;
            btnBrowse.Enabled = true;

        }
        #endregion

        #region Background Process Finding file

        /// <summary>
        /// lstFI is emptied first, so each scan starts from nothing. The directories filled in by
        /// common.getDirectories and the chosen folder itself are searched one level at a time; a
        /// directory whose files cannot be listed is treated as empty.
        /// </summary>
        private void grwLoadFiles_DoWork(object sender, DoWorkEventArgs e)
        {
            lstFI.Clear();
            if (folderBrw.SelectedPath != string.Empty)
            {
                setFolderPath(this.folderBrw.SelectedPath);
                setTotalFiles("Đang tìm kiếm file dữ liệu ...");
                var lstDirInfo = new List<DirectoryInfo>();
                common.getDirectories(new DirectoryInfo(folderBrw.SelectedPath), lstDirInfo);
                lstDirInfo.Add(new DirectoryInfo(folderBrw.SelectedPath));
                for (int i = 0; i <= lstDirInfo.Count - 1; i++)
                {
                    List<FileInfo> files = new List<FileInfo>();
                    try
                    {
                        files = lstDirInfo[i].GetFiles("*.dbf", SearchOption.TopDirectoryOnly).ToList();
                    }
                    catch
                    { }
                    if (files.Count > 0)
                    {
                        isGPLXTCDB(files);
                    }
                }
            }
            else
            {
               
                setFolderPath("Bạn chưa chọn đường dẫn tới thư mục dữ liệu GPLX");
                return;
            }
        }
        private void grwLoadFiles_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbStatus.Value = e.ProgressPercentage;
            lblStatus.Text = "Đang đọc số lượng file :" + e.ProgressPercentage.ToString() + "%";
        }
        /// <summary>
        /// Projects lstFI into rows whose property names match the designer columns'
        /// DataPropertyName values; with AutoGenerateColumns off, only those four columns show.
        /// Example: the first 40960-byte file becomes STT 1 and size "40960 Bytes".
        /// </summary>
        private void grwLoadFiles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (lstFI.Count > 0)
            {
                lblStatus.Text = "Có thể bắt đầu chuyển đổi.";

                var result = lstFI.Select((item, idx) =>
                                new
                                {
                                    STT = idx + 1,
                                    FileName = item.Name,
                                    FilePath=item.DirectoryName,
                                    FileSize = item.Length.ToString() +" Bytes"
                                });
                dgvCDDLSGTVT.AutoGenerateColumns = false;
                dgvCDDLSGTVT.DataSource = result.ToList();

                // Index 2 is the FilePath column, the one stretched to fill the remaining width.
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
        #endregion

        #region delegate
        /// <summary>
        /// Each setter below checks InvokeRequired: from a worker thread it invokes the update on
        /// the UI thread and waits, and on the UI thread it sets the text directly.
        /// </summary>
        public delegate void setTextDelegate(string text);
        public void setTotalText(string text)
        {
            if (this.lblToTal.InvokeRequired)
            {
                setTextDelegate d = delegate(string m)
                {
                    lblToTal.Text = m;
                };
                lblToTal.Invoke(d, new object[] { text });
            }
            else
            {
                lblToTal.Text = text;
            }
        }

        public void setTotalFiles(string text)
        {
            if (this.lblTotalFile.InvokeRequired)
            {
                setTextDelegate d = delegate(string m)
                {
                    lblTotalFile.Text = m;
                };
                this.lblTotalFile.Invoke(d, new object[] { text });
            }
            else
            {
                lblTotalFile.Text = text;
            }
        }

        public void setFolderPath(string text)
        {
            if (this.txtFolderPath.InvokeRequired)
            {
                setTextDelegate d = delegate(string m)
                {
                    txtFolderPath.Text = m;
                };
                this.txtFolderPath.Invoke(d, new object[] { text });
            }
            else
            {
                this.txtFolderPath.Text = text;
            }
        }
        #endregion


        /// <summary>
        /// ESC Close
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape goes through the normal close path, so the busy-worker questions in
            // FormClosing still apply; the key is still passed to the base handler.
            if (keyData == Keys.Escape)
            {
                btnClose_Click(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Entry 0 is the prompt text, yet selecting it still sends that text to common.getMaSo and
        /// stores it as the office name.
        /// </summary>
        private void cboDsSo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.strMaSo = common.getMaSo(cboDsSo.Text);
            this.strTenSo = cboDsSo.Text;
        }


    }
}
