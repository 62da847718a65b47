/*
 * Lets the user pick a folder, finds the dBASE files in it whose columns match a fixed list, and
 * converts their rows into NguoiLX_GPLXEntity records saved through NguoiLX_GPLXBOBase.Insert. The
 * work runs in a fixed order: btnBrowse_Click starts grwLoadFiles, which scans the folders and
 * fills lstFI; its completion handler binds lstFI to the grid and enables Import; btnImport_Click
 * then starts bgwInsert, which reads each file in lstFI and maps its rows. Both workers share
 * lstFI, the counters and the Sở code picked in cboDsSo. They update labels only through
 * setTotalText, setTotalFiles and setFolderPath, which pass the change to the UI thread.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using NORLELIO.GPLX.CDDL.Entities;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.CDDL.BO;

namespace NORLELIO.GPLX.CDDL
{
    public partial class frmCDDLBACLIEU : Form
    {
        /// <summary>
        /// The exact column set a file must have to be accepted. The constructor sorts it into
        /// sourceLst for the schema check. The mapping code also tests it with string.Contains,
        /// which is a substring test, not a test of whether a column is present.
        /// </summary>
        static string strConstruct = "SX,STT,SOQD,NGAYQD,KHOA,NGAYCAP,HANG,THOIHAN,THOIHAN2,HETHAN,SOGP,SOGP2,HOTEN,NAMSINH,QUOCTICH,CUTRU,CUTRU2,SOGPCU,HANGCU,HETHANCU,GHICHU,HUY,A1,A2,A3,A4,B1,B2,C,D,E,F,TEMP,TENPIC,TRUONG";
        public const string strNgayCap = @"NGAYCAP_A1,NGAYCAP_A2,NGAYCAP_A3,NGAYCAP_A4,NGAYCAP_B1,NGAYCAP_B2,NGAYCAP_C,NGAYCAP_D,NGAYCAP_E,NGAYCAP_F";
        #region Filed dữ liệu
        /// <summary>
        /// Rebuilt by setGPLX_BACLIEU at the start of every getNguoiLXBACLIEUInfo call, so it
        /// always holds this source's column mapping while a row is being read.
        /// </summary>
        private GPLXFields fieldsInfo;
        /// <summary>
        /// Maps each logical GPLXFields property to the column name used by this source. An empty
        /// string marks a property with no column. The mapping code indexes DataRows with these
        /// names, so dr[fieldsInfo.SO_GPLX] reads column SOGP and the class dates NGAYCAP_A1 to
        /// NGAYCAP_F read columns A1 to F.
        /// </summary>
        public GPLXFields setGPLX_BACLIEU()
        {
            GPLXFields fieldsInfo = new GPLXFields();
            fieldsInfo.CAP_DOI = "TTRANGCAP";
            fieldsInfo.DIA_CHI = "CUTRU";
            fieldsInfo.HUYEN = string.Empty;
            fieldsInfo.TINHTHANH = string.Empty;
            fieldsInfo.GHI_CHU = string.Empty;
            fieldsInfo.HANG_FX = "HANG_F";
            fieldsInfo.HO_VA_TEN = "HOTEN";
            fieldsInfo.HO = string.Empty;
            fieldsInfo.TEN = string.Empty;
            fieldsInfo.LOAI_BANG = string.Empty;
            fieldsInfo.MASO = string.Empty;
            fieldsInfo.N_HET_HAN = "HETHAN";
            fieldsInfo.NAM_SINH = "NAMSINH";
            fieldsInfo.NGAY_KY = string.Empty;
            fieldsInfo.NGAYCAP_A1 = "A1";
            fieldsInfo.NGAYCAP_A2 = "A2";
            fieldsInfo.NGAYCAP_A3 = "A3";
            fieldsInfo.NGAYCAP_A4 = "A4";
            fieldsInfo.NGAYCAP_B1 = "B1";
            fieldsInfo.NGAYCAP_B2 = "B2";
            fieldsInfo.NGAYCAP_C = "C";
            fieldsInfo.NGAYCAP_D = "D";
            fieldsInfo.NGAYCAP_E = "E";
            fieldsInfo.NGAYCAP_F = "F";
            fieldsInfo.NOI_CDEN = string.Empty;
            fieldsInfo.NOI_CDI = string.Empty;
            fieldsInfo.QUOC_TICH = "QUOCTICH";
            fieldsInfo.SO_CMT = string.Empty;
            fieldsInfo.SO_GPLX = "SOGP";
            fieldsInfo.STT = string.Empty;
            fieldsInfo.NGAYTRA = string.Empty;
            fieldsInfo.NGAYCAP = "NGAYCAP";
            // LOAI_BANG is set twice and this later value wins, so the licence class is read from
            // column HANG.
            fieldsInfo.LOAI_BANG = "HANG";
            return fieldsInfo;
        }
        #endregion
        /// <summary>
        /// Sở code and display name, set when cboDsSo changes. They stay empty until a choice is
        /// made. They are read again for every mapped row, so changing the combo during an import
        /// affects the rows mapped after the change.
        /// </summary>
        string strMaSo = string.Empty;
        string strTenSo = string.Empty;
        int sum = 0;//Số lượng bản ghi thực tế chuyển đổi
        int totalFiles = 0;
        /// <summary>
        /// Running suffix for MaDK. InsertData raises it once per row and it is never reset here,
        /// so it keeps growing for the life of the form.
        /// </summary>
        int maDK = 0;
        /// <summary>
        /// Sorted copy of strConstruct, compared with each file's sorted column names.
        /// </summary>
        List<string> sourceLst;
        List<string> lstNgayCap;
        /// <summary>
        /// Batch for the file being converted. InsertData clears it, the mapping methods append to
        /// it, and it is then passed to Insert.
        /// </summary>
        List<NguoiLX_GPLXEntity> lstObj = new List<NguoiLX_GPLXEntity>();
        /// <summary>
        /// Accepted files in scan order. grwLoadFiles fills it, and both the grid and bgwInsert
        /// read it. Row i of the grid is lstFI[i].
        /// </summary>
        List<FileInfo> lstFI = new List<FileInfo>();
        #region
        public frmCDDLBACLIEU()
        {
            InitializeComponent();
            // Sorting here and sorting each file's columns in isGPLXTCDB puts both lists in the
            // same order. Column order in a file therefore does not matter, but the count and the
            // exact names do.
            sourceLst = strConstruct.Split(',').ToList();
            string strCay = strNgayCap;
            lstNgayCap = strCay.Split(',').ToList(); sourceLst.Sort();
        }
        #endregion

        /// <summary>
        /// Both buttons stay disabled until grwLoadFiles finishes. This also keeps RunWorkerAsync
        /// from being called while the worker is still busy.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            btnBrowse.Enabled = false;
            btnImport.Enabled = false;
            lblStatus.Text = string.Empty;
            pgbStatus.Value = 0;
            // The dialog result is not checked. The worker reads folderBrw.SelectedPath, which is
            // empty only if no folder has been chosen yet, and its DoWork handles that case.
            folderBrw.ShowDialog(this);
            dgvCDDLSGTVT.DataSource = null;
            lblToTal.Text = string.Empty;
            lblTotalFile.Text = string.Empty;
            // Counters go back to zero for each new scan. maDK is not reset here.
            sum = 0;
            totalFiles = 0;
            grwLoadFiles.RunWorkerAsync();
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
        }

        /// <summary>
        /// Adds every file in the list to lstFI with no size or schema check, updating the
        /// file-count label after each one.
        /// </summary>
        private void isGPLXTCDB(List<FileInfo> fInfo)
        {
            for (int i = 1; i <= fInfo.Count; i++)
            {
                lstFI.Add(fInfo[i - 1]);
                totalFiles++;
                setTotalFiles("Tổng số file dữ liệu:" + totalFiles.ToString());

            }
        }

        /// <summary>
        /// Returns true only when the file's column names, sorted, equal sourceLst. For example, a
        /// file with every expected column plus one more has a different count and is rejected.
        /// </summary>
        private bool isGPLXTCDB(FileInfo fInfo)
        {
            bool flag = false;
            try
            {
                List<string> lstColumns;
                // The Jet dBASE connection uses the file's directory as its data source, so every
                // .dbf file there is a table. The schema below lists the columns of all those
                // tables, which is why the query filters by table name.
                OleDbConnection dbCon = getFileConnection(fInfo.DirectoryName);
                dbCon.Open();
                DataTable dt = dbCon.GetSchema("Columns");
                dbCon.Close();
                // The table name is the file name without the extension, compared in upper case,
                // so "data.dbf" is looked up as "DATA" whatever case the provider reports.
                IEnumerable<string> enableFields = from r in dt.AsEnumerable()
                                                   where r.Field<string>("table_name").ToUpper().Equals(fInfo.Name.ToUpper().Replace(".DBF", "").Trim())
                                                   select r.Field<string>("column_name");

                lstColumns = enableFields.ToList();
                lstColumns.Sort();
                // SequenceEqual compares length and each position, so a missing, extra or
                // differently named column makes the result false.
                flag = lstColumns.SequenceEqual(sourceLst);                

            }
            catch (Exception ex)
            {
                // During a scan this runs on the grwLoadFiles thread, so that scan waits until the
                // message box is dismissed. The file is then treated as not matching.
                MessageBox.Show(ex.Message);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Filters one directory's files into lstFI and updates the file count after each accepted
        /// file.
        /// </summary>
        private void kiemtra(List<FileInfo> fInfo)
        {
            for (int i = 1; i <= fInfo.Count; i++)
            {
                // Only .dbf files larger than 3072 bytes whose columns match are listed. Other
                // files are skipped without a log entry.
                if (fInfo[i - 1].Length > 3072 && isGPLXTCDB(fInfo[i - 1]))
                {
                    lstFI.Add(fInfo[i - 1]);
                    totalFiles++;
                    setTotalFiles("Tổng số file dữ liệu:" + totalFiles.ToString());

                }
            }
        }

        #region Kết nối dbt
        /// <summary>
        /// Jet 4.0 connection in dBASE IV mode, used only to read the column schema in isGPLXTCDB.
        /// </summary>
        private OleDbConnection getFileConnection(string filePath)
        {
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=dBASE IV;User ID=Admin;Password=;", filePath);
            return myConnection;
        }
        #endregion
        #region
        /// <summary>
        /// Visual FoxPro OLE DB connection, used by InsertData to read the rows themselves. As with
        /// the Jet connection, Data Source is a directory.
        /// </summary>
        private OleDbConnection getVFFileConnection(string filePath)
        {
            OleDbConnection myConnection = new OleDbConnection();
            myConnection.ConnectionString = string.Format("Provider=vfpoledb;Data Source={0};Collating Sequence=machine;", filePath);
            return myConnection;

        }
        #endregion
        /// <summary>
        /// Checks bgwInsert first and then grwLoadFiles, asking once for each worker that is busy.
        /// Answering No cancels the close at once. Answering Yes calls CancelAsync on that worker
        /// and lets the close go on.
        /// </summary>
        private void frmCDDLJaltaVo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgwInsert.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang thực hiện chuyển đổi dữ liệu. Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else bgwInsert.CancelAsync();

            }
            if (grwLoadFiles.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang tiến hành tìm kiếm file dữ liệu.Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else grwLoadFiles.CancelAsync();
            }

        }

        /// <summary>
        /// Converts one file: it loads every row into memory, maps each row into lstObj, sends the
        /// whole batch to Insert, and then reports progress for the count that Insert returns. An
        /// exception anywhere, such as a date that cannot be parsed in one row, ends the whole
        /// file. If mapping fails, Insert is never called. Instead a zero-count log entry with the
        /// file name is written and a message is shown.
        /// </summary>
        public void InsertData(FileInfo fInfo, string fileName)
        {
            try
            {
                OleDbConnection fileConnection = getVFFileConnection(fInfo.DirectoryName);
                OleDbCommand cmd = new OleDbCommand();
                string sql = "Select * from [" + fInfo.Name + "]";
                cmd.CommandText = sql;
                fileConnection.Open();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, fileConnection);
                DataSet dt = new DataSet();
                // Fill reads the entire table into the DataSet. The connection is closed before
                // mapping starts.
                adapter.Fill(dt);
                fileConnection.Close();
                lstObj.Clear();
                // A file with no rows inserts nothing, reports no progress and shows no message.
                if (dt.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Tables[0].Rows)
                    {
                        // Raised before each row is mapped, by at least 1 each time, so each row
                        // in this run gets a larger suffix. For example, from 0 at millisecond 250
                        // it becomes 251, and a second row in the same millisecond makes it 502.
                        maDK += (DateTime.Now.Millisecond) + 1;                        
                        getNguoiLXBACLIEUInfo(dr);
                    }
                    int resultNum = 0;
                    // Insert returns a count of records. The loop below uses that count, not the
                    // number of rows read, for the progress steps and for sum.
                    resultNum = NguoiLX_GPLXBOBase.Insert(lstObj,fileName);
                    if (resultNum == 0)
                    {
                        setTotalText("Chuyển đổi thất bại !");

                    }
                    else
                    {
                        for (int i = 0; i < resultNum; i++)
                        {
                            // Spreads the count over 1 to 100 percent. For resultNum 4 the reports
                            // are 25, 50, 75 and 100, and sum rises by 4.
                            double perSent = (double)(i + 1) / (double)resultNum;
                            bgwInsert.ReportProgress((int)(perSent * 100));
                            sum++;
                            setTotalText("Tổng số bản ghi: " + sum.ToString());
                        }
                        // 101 is a marker, not a percentage. bgwInsert_ProgressChanged shows a
                        // text for it instead of moving the bar.
                        bgwInsert.ReportProgress(101);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry records only the file name and zero counts. The exception text
                // appears only in the message box.
                LogsBOBase.Insert(new LogsEntity
                {
                    EndTime = DateTime.Now,
                    TotalSuccess = 0,
                    TotalFailed = 0,
                    TotalRecord = 0,
                    ErrorLog = "file lỗi",
                    SourceName = fileName

                });
                MessageBox.Show(ex.Message);

            }
        }

        #region Mapping dữ liệu
        /// <summary>
        /// Maps a row using fixed column names such as SO_GPLX and N_HET_HAN, instead of the names
        /// supplied by setGPLX_BACLIEU.
        /// </summary>
        private void getNguoiLXInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity objNguoiLX = new NguoiLX_GPLXEntity();
            // MaDK is the Sở code, today's short date with "/" removed, and maDK, joined with "-".
            // Date separators other than "/" in the current culture stay in the text.
            objNguoiLX.MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString();
            objNguoiLX.SoGPLX = dr["SO_GPLX"].ToString().Replace(" ", "").Replace("'", "").Trim();
            objNguoiLX.NgayHHGPLX = dr["N_HET_HAN"].ToString();
            objNguoiLX.HoVaTen = Converter.VWareIToUnicode(dr["HO_VA_TEN"].ToString());
            objNguoiLX.NgaySinh = dr["NAM_SINH"].ToString();
            objNguoiLX.TenQuocTich = Converter.VWareIToUnicode(dr["QUOC_TICH"].ToString()).ToUpper();
            objNguoiLX.GhiChu = Converter.VWareIToUnicode(dr["GHI_CHU"].ToString()).ToUpper();
            // Only the exact text "VIỆT NAM", after conversion and upper-casing, sets MaQuocTich
            // to VNM. Any other spelling leaves it unset, which leads to the CM_EN branches below.
            if (objNguoiLX.TenQuocTich.ToUpper() == "VIỆT NAM")
            {
                objNguoiLX.MaQuocTich = "VNM";
            }
            if (dr["CAP_DOI"].ToString() == "1")
            {
                objNguoiLX.TenHTCap = "Cấp đổi";
                if (objNguoiLX.MaQuocTich == "VNM")
                {
                    objNguoiLX.MaHTCap = "CM_VN";
                }
                else
                {
                    objNguoiLX.MaHTCap = "CM_EN";
                }
            }
            else
            {
                objNguoiLX.TenHTCap = "Cấp mới";
                if (objNguoiLX.MaQuocTich == "VNM")
                {
                    objNguoiLX.MaHTCap = "CM_VN";
                }
                else
                {
                    objNguoiLX.MaHTCap = "CM_EN";
                }
            }
            // This assignment replaces the CM_VN or CM_EN value set above, so MaHTCap ends up as
            // the raw CAP_DOI text. TenHTCap keeps the value from the branch.
            objNguoiLX.MaHTCap = dr["CAP_DOI"].ToString();
            objNguoiLX.NoiCT = Converter.VWareIToUnicode(dr["DIA_CHI"].ToString());
            // This is a substring test on strConstruct. With the list as written it contains no
            // "SO_CMT", so SoCMT is left unset.
            if (strConstruct.Contains("SO_CMT"))
            {
                objNguoiLX.SoCMT = Converter.VWareIToUnicode(dr["SO_CMT"].ToString());
            }
            if (dr["NGAY_KY"].ToString().Length > 0)
                objNguoiLX.NgayCapGPLX = dr["NGAY_KY"].ToString();
            // Each non-empty class date is parsed with Convert.ToDateTime, using the current
            // culture. Text that is not a date throws, and InsertData catches it. HangGPLX ends as
            // the last filled class in the order A1 to E, so a row with A1 and B2 filled gets
            // "B2". F sets a date only.
            if (dr["NGAYCAP_A1"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_A1 = Convert.ToDateTime(dr["NGAYCAP_A1"].ToString());
                objNguoiLX.HangGPLX = "A1";
            }

            if (dr["NGAYCAP_A2"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_A2 = Convert.ToDateTime(dr["NGAYCAP_A2"].ToString());
                objNguoiLX.HangGPLX = "A2";
            }
            if (dr["NGAYCAP_A3"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_A3 = Convert.ToDateTime(dr["NGAYCAP_A3"].ToString());
                objNguoiLX.HangGPLX = "A3";
            }
            if (dr["NGAYCAP_A4"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_A4 = Convert.ToDateTime(dr["NGAYCAP_A4"].ToString());
                objNguoiLX.HangGPLX = "A4";
            }
            if (dr["NGAYCAP_B1"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_B1 = Convert.ToDateTime(dr["NGAYCAP_B1"].ToString());
                objNguoiLX.HangGPLX = "B1";
            }
            if (dr["NGAYCAP_B2"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_B2 = Convert.ToDateTime(dr["NGAYCAP_B2"].ToString());
                objNguoiLX.HangGPLX = "B2";
            }

            if (dr["NGAYCAP_C"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_C = Convert.ToDateTime(dr["NGAYCAP_C"].ToString());
                objNguoiLX.HangGPLX = "C";
            }
            if (dr["NGAYCAP_D"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_D = Convert.ToDateTime(dr["NGAYCAP_D"].ToString());
                objNguoiLX.HangGPLX = "D";
            }
            if (dr["NGAYCAP_E"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_E = Convert.ToDateTime(dr["NGAYCAP_E"].ToString());
                objNguoiLX.HangGPLX = "E";
            }
            if (dr["NGAYCAP_F"].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_F = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
            }
            objNguoiLX.CoQuanQLGPLX = strMaSo;
            objNguoiLX.TenCoQuanQLGPLX = strTenSo;
            objNguoiLX.NoiCapGPLX = strMaSo;
            objNguoiLX.TenNoiCapGPLX = strTenSo;

            string hoTen = objNguoiLX.HoVaTen;
            // NgayTTGPLX is copied from the class date that LOAI_BANG names. An unknown or empty
            // class leaves it unset.
            switch (dr["LOAI_BANG"].ToString())
            {
                case "A1":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_A1;
                    break;
                case "A2":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_A2;
                    break;
                case "A3":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_A3;
                    break;
                case "A4":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_A4;
                    break;
                case "B1":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_B1;
                    break;
                case "B2":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_B2;
                    break;
                case "C":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_C;
                    break;
                case "D":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_D;
                    break;
                case "E":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_E;
                    break;
                case "F":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_F;
                    break;
                default: break;
            }
            // HANG_FX is a comma list. Each of B2, C, D and E gets the NGAYCAP_F date, and other
            // items are ignored. Items are not trimmed, so "B2, C" matches B2 but not " C".
            if (dr["HANG_FX"].ToString().Length > 0)
            {
                List<string> lstHF = dr["HANG_FX"].ToString().Split(',').ToList();
                foreach (string item in lstHF)
                {
                    switch (item)
                    {
                        case "B2":
                            objNguoiLX.NgayTT_FB2 = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                        case "C":
                            objNguoiLX.NgayTT_FC = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                        case "D":
                            objNguoiLX.NgayTT_FD = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                        case "E":
                            objNguoiLX.NgayTT_FE = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                    }
                }
            }
            lstObj.Add(objNguoiLX);
        }

        /// <summary>
        /// Maps one row of this source's files into an entity, reading columns by the names that
        /// setGPLX_BACLIEU assigns, and adds the entity to lstObj. InsertData calls it once per row
        /// after raising maDK, so every entity in a batch has its own MaDK suffix.
        /// </summary>
        private void getNguoiLXBACLIEUInfo(DataRow dr)
        {
            fieldsInfo = setGPLX_BACLIEU();
            NguoiLX_GPLXEntity objNguoiLX = new NguoiLX_GPLXEntity();
            objNguoiLX.MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString();
            // Spaces and apostrophes are removed from the licence number, so "AB 12'3" becomes
            // "AB123".
            objNguoiLX.SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            objNguoiLX.NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString();
            objNguoiLX.HoVaTen = Converter.VWareIToUnicode(dr[fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            objNguoiLX.NgaySinh = dr[fieldsInfo.NAM_SINH].ToString();
            objNguoiLX.TenQuocTich = Converter.VWareIToUnicode(dr[fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            if (objNguoiLX.TenQuocTich == "VIỆT NAM")
            {
                objNguoiLX.MaQuocTich = "VNM";
            }
            // TenHTCap is "Cấp đổi" or "Cấp mới", and in both branches MaHTCap becomes CM_VN for
            // VNM and CM_EN otherwise.
            if (objNguoiLX.MaHTCap == "1")
            {
                objNguoiLX.TenHTCap = "Cấp đổi";
                if (objNguoiLX.MaQuocTich == "VNM")
                {
                    objNguoiLX.MaHTCap = "CM_VN";
                }
                else
                {
                    objNguoiLX.MaHTCap = "CM_EN";
                }
            }
            else
            {
                objNguoiLX.TenHTCap = "Cấp mới";
                if (objNguoiLX.MaQuocTich == "VNM")
                {
                    objNguoiLX.MaHTCap = "CM_VN";
                }
                else
                {
                    objNguoiLX.MaHTCap = "CM_EN";
                }
            }
            // CUTRU and CUTRU2 go through different converters and are always joined with a comma.
            // If CUTRU2 is empty, the address ends in ",".
            objNguoiLX.NoiCT = Converter.VWareIToUnicode(dr[fieldsInfo.DIA_CHI].ToString()) + ","
                + Converter.TCVN3ToUnicode(dr["CUTRU2"].ToString());
            // Class dates are read from columns A1 to F. HangGPLX ends as the last filled class
            // from A1 to E, and F sets only NgayTT_F.
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_A1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                objNguoiLX.HangGPLX = "A1";
            }

            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_A2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                objNguoiLX.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_A3 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                objNguoiLX.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_A4 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                objNguoiLX.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_B1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                objNguoiLX.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_B2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                objNguoiLX.HangGPLX = "B2";
            }

            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_C = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                objNguoiLX.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_D = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                objNguoiLX.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_E = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                objNguoiLX.HangGPLX = "E";
            }
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                objNguoiLX.NgayTT_F = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }
            // The same Sở code and name are stored as both the managing authority and the place of
            // issue.
            objNguoiLX.CoQuanQLGPLX = strMaSo;
            objNguoiLX.TenCoQuanQLGPLX = strTenSo;
            objNguoiLX.NoiCapGPLX = strMaSo;
            objNguoiLX.TenNoiCapGPLX = strTenSo;

            string hoTen = objNguoiLX.HoVaTen;
            // Reads the class column HANG to pick which class date becomes NgayTTGPLX. Values
            // other than A1 to F leave it unset.
            switch (dr[fieldsInfo.LOAI_BANG].ToString())
            {
                case "A1":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_A1;
                    break;
                case "A2":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_A2;
                    break;
                case "A3":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_A3;
                    break;
                case "A4":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_A4;
                    break;
                case "B1":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_B1;
                    break;
                case "B2":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_B2;
                    break;
                case "C":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_C;
                    break;
                case "D":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_D;
                    break;
                case "E":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_E;
                    break;
                case "F":
                    objNguoiLX.NgayTTGPLX = objNguoiLX.NgayTT_F;
                    break;
                default: break;
            }
            // Substring test on strConstruct. With the list as written it does not contain
            // "HANG_F", so this block is skipped and the F-endorsement dates stay unset.
            if (strConstruct.Contains(fieldsInfo.HANG_FX))
            {
                if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
                {
                    List<string> lstHF = dr[fieldsInfo.HANG_FX].ToString().Split(',').ToList();
                    foreach (string item in lstHF)
                    {
                        switch (item)
                        {
                            case "B2":
                                objNguoiLX.NgayTT_FB2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "C":
                                objNguoiLX.NgayTT_FC = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "D":
                                objNguoiLX.NgayTT_FD = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "E":
                                objNguoiLX.NgayTT_FE = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                        }
                    }
                }
            }
            lstObj.Add(objNguoiLX);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both buttons stay disabled until bgwInsert_RunWorkerCompleted runs.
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

        #region BackgroundWorker InsertFile
        private void bgwInsert_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Files are converted in lstFI order. This matches the grid row order, so index i
                // selects the grid row of the file being converted.
                for (int i = 0; i <= lstFI.Count - 1; i++)
                {
                    if (lstFI[i].Exists)
                    {
                        InsertData(lstFI[i], lstFI[i].Name);
                        // Invoke runs the delegate on the UI thread and waits for it to finish, so
                        // the captured i is still the current index when the rows are selected.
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
            catch (Exception)
            {


            }
        }

        private void bgwInsert_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar's maximum is 100, so 101 must not reach pgbStatus.Value. It only changes the
            // status text between files.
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

        private void bgwInsert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = "Kết thúc";
            MessageBox.Show("Hệ thống đã kết thúc việc chuyển đổi dữ liệu.\n Bạn có thể vào menu Thống kê quá trình chuyển đổi để xem chi tiết", "Thông báo");
            // Import stays disabled after a run, so converting again needs a new Browse, which
            // rescans the folder.
            btnImport.Enabled = false;
            btnBrowse.Enabled = true;
        }
        #endregion

        #region BackgoudWorker LoadFiles
        private void grwLoadFiles_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared first so that every scan starts from an empty list.
            lstFI.Clear();            
            if (folderBrw.SelectedPath != string.Empty)
            {
                setFolderPath(folderBrw.SelectedPath);
                setTotalFiles("Đang tìm kiếm file dữ liệu ...");
                #region
                List<DirectoryInfo> lstDir = new List<DirectoryInfo>();
                // common.getDirectories fills lstDir. The chosen folder is added last, and each
                // entry is then searched on its own top level only.
                common.getDirectories(new DirectoryInfo(folderBrw.SelectedPath), lstDir);
                lstDir.Add(new DirectoryInfo(folderBrw.SelectedPath));
                for (int i = 0; i <= lstDir.Count - 1; i++)
                {
                    try
                    {
                        List<FileInfo> lstFileInfo = new List<FileInfo>();
                        lstFileInfo = lstDir[i].GetFiles("*.dbf", SearchOption.TopDirectoryOnly).ToList();
                        if (lstFileInfo.Count > 0)
                        {
                            kiemtra(lstFileInfo);
                        }
                    }
                    catch
                    { }
                }
            }
            else
            {
                setFolderPath("Bạn chưa chọn đường dẫn tới thư mục dữ liệu GPLX");
            }
            #endregion
        }

        private void grwLoadFiles_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the worker's percentage on the bar and as text.
            pgbStatus.Value = e.ProgressPercentage;
            lblStatus.Text = "Đang đọc số lượng file :" + e.ProgressPercentage.ToString() + "%";
        }

        private void grwLoadFiles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (lstFI.Count > 0)
            {
                lblStatus.Text = "Có thể bắt đầu chuyển đổi.";
                // STT is the 1-based position in lstFI, and FileSize is the byte count followed by
                // " Bytes". The property names match the designer columns' DataPropertyName
                // values. AutoGenerateColumns is false, so no extra columns are added.
                var lstFileName = lstFI.Select((item, idx) => new
                {
                    STT = idx + 1,
                    FileName = item.Name,
                    FilePath = item.DirectoryName,
                    FileSize = item.Length.ToString() + " Bytes"
                });
                dgvCDDLSGTVT.AutoGenerateColumns = false;
                dgvCDDLSGTVT.DataSource = lstFileName.ToList();
                // Column 2 is FilePath, which takes the width left over.
                dgvCDDLSGTVT.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                btnImport.Enabled = true;
            }
            else
            {
                // When nothing matched, Import stays disabled because btnBrowse_Click already
                // turned it off. Browse is enabled again in either case.
                lblTotalFile.Text = string.Empty;
                lblStatus.Text = "Không tìm thấy file dữ liệu !";
            }


            btnBrowse.Enabled = true;
        }
        #endregion

        #region Delegate SetText
        public delegate void setTextDelegate(string text);

        /// <summary>
        /// setTotalText, setTotalFiles and setFolderPath follow the same pattern. Called from a
        /// worker thread, they use Invoke and wait until the UI thread has set the text. Called on
        /// the UI thread, they set it directly.
        /// </summary>
        public void setTotalText(string text)
        {
            setTextDelegate textSetdelegate = delegate(string textCustom)
            {
                this.lblToTal.Text = textCustom;
            };
            if (lblToTal.InvokeRequired)
            {
                lblToTal.Invoke(textSetdelegate, text);
            }
            else
            {
                lblToTal.Text = text;
            }
        }
        public void setTotalFiles(string text)
        {
            setTextDelegate textSetdelegate = delegate(string textCustom)
            {
                this.lblTotalFile.Text = textCustom;
            };
            if (lblTotalFile.InvokeRequired)
            {
                lblTotalFile.Invoke(textSetdelegate, text);
            }
            else
            {
                lblTotalFile.Text = text;
            }

        }
        public void setFolderPath(string text)
        {
            setTextDelegate textSetdelegate = delegate(string textCustom)
            {
                this.txtFolderPath.Text = textCustom;
            };
            if (txtFolderPath.InvokeRequired)
            {
                txtFolderPath.Invoke(textSetdelegate, text);
            }
            else
            {
                txtFolderPath.Text = text;
            }

        }
        #endregion

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape goes through btnClose_Click and therefore Close, so the FormClosing prompts
            // about busy workers still apply. The key is then passed on to the base class.
            if (keyData == (Keys.Escape))
            {
                btnClose_Click(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cboDsSo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the code that common.getMaSo returns for the selected text, along with the
            // text itself. Rows mapped afterwards use both values.
            strMaSo = common.getMaSo(cboDsSo.Text);
            strTenSo = cboDsSo.Text;
        }

    }
}
