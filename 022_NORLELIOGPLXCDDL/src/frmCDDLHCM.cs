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
    public partial class frmCDDLHCM : Form
    {
        public const String CONSTRUCT_HCM = "SOBANGLAI,SOBANGCU,TTRANGCAP,HO,TEN," +
                        "NGAYTHI_A1,NGAYTHI_A2,NGAYTHI_A3,NGAYTHI_A4,NGAYTHI_B1,NGAYTHI_B2," +
                        "NGAYTHI_C,NGAYTHI_D,NGAYTHI_E,NGAYTHI_F,HANG_F,SOCMND,NGAYHHVISA," +
                        "NAMSINH,MAQUOCTICH,DIACHI_1,DIACHI_2,MANOITHI,NOICAPCU,SOBAODANH," +
                        "THUCHANH,DIEMLUAT,GKTH_1,GKTH_2,GKLT_1,GKLT_2,NGAYNHAP,NGAYCAP," +
                        "NGAYHETHAN,NGUOICN,DVCN,BOHOSO,NGUOINHAP,THUTU,BMPMMYY,TOSEARCH," +
                        "LANTHI,SEARCHDATE,CAPROI";

        public const String strNgayCap = "NGAYCAP_A1,NGAYCAP_A2,NGAYCAP_A3,NGAYCAP_A4," +
                        "NGAYCAP_B1,NGAYCAP_B2,NGAYCAP_C,NGAYCAP_D,NGAYCAP_E,NGAYCAP_F";



        private GPLXFields fieldsInfo;
        private String strMaSo = String.Empty;
        private String strTenSo = String.Empty;
        private int sum = 0;
        private int totalFiles = 0;
        private int maDK = 0;
        private static String strConstruct = string.Format("SOBANGLAI,SOBANGCU,TTRANGCAP,HO,TEN,NGAYTHI_A1,NGAYTHI_A2,NGAYTHI_A3,NGAYTHI_A4,NGAYTHI_B1," +
                                                           "NGAYTHI_B2,NGAYTHI_C,NGAYTHI_D,NGAYTHI_E,NGAYTHI_F,HANG_F,SOCMND,NGAYHHVISA,NAMSINH," +
                                                           "MAQUOCTICH,DIACHI_1,DIACHI_2,MANOITHI,NOICAPCU,SOBAODANH," +
                                                           "THUCHANH,DIEMLUAT,GKTH_1,GKTH_2,GKLT_1,GKLT_2,NGAYNHAP,NGAYCAP,NGAYHETHAN," +
                                                           "NGUOICN,DVCN,BOHOSO,NGUOINHAP," +
                                                           "THUTU,BMPMMYY,TOSEARCH,LANTHI,SEARCHDATE,CAPROI");

        private static String strConstruct2 = System.Configuration.ConfigurationManager.AppSettings["FileConstruct2"].ToString();


        private System.Collections.Generic.List<String> sourceLst = strConstruct.Split(new char[] { ',' }).ToList();
        private System.Collections.Generic.List<String> sourceLst2 = strConstruct2.Split(new char[] { ',' }).ToList();
        private System.Collections.Generic.List<String> lstNgayCap = strNgayCap.Split(new char[] { ',' }).ToList();

        private System.Collections.Generic.List<Entities.NguoiLX_GPLXEntity> lstObj = new System.Collections.Generic.List<NORLELIO.GPLX.CDDL.Entities.NguoiLX_GPLXEntity>();
        private System.Collections.Generic.List<System.IO.FileInfo> lstFI = new System.Collections.Generic.List<System.IO.FileInfo>();

        #region Method
        public GPLXFields setGPLX_HCM()
        {
            GPLXFields objReturn = new GPLXFields();
            objReturn.CAP_DOI = "TTRANGCAP";
            objReturn.DIA_CHI = "DIACHI_1";
            objReturn.GHI_CHU = String.Empty;
            objReturn.HANG_FX = "HANG_F";
            objReturn.HO_VA_TEN = String.Empty;
            objReturn.HO = "HO";
            objReturn.TEN = "TEN";
            objReturn.HUYEN = "DIACHI_2";
            objReturn.TINHTHANH = "DIACHI_2";
            objReturn.LOAI_BANG = String.Empty;
            objReturn.MASO = String.Empty;
            objReturn.N_HET_HAN = "NGAYHETHAN";
            objReturn.NAM_SINH = "NAMSINH";
            objReturn.NGAY_KY = String.Empty;
            objReturn.NGAYCAP_A1 = "NGAYTHI_A1";
            objReturn.NGAYCAP_A2 = "NGAYTHI_A2";
            objReturn.NGAYCAP_A3 = "NGAYTHI_A3";
            objReturn.NGAYCAP_A4 = "NGAYTHI_A4";
            objReturn.NGAYCAP_B1 = "NGAYTHI_B1";
            objReturn.NGAYCAP_B2 = "NGAYTHI_B2";
            objReturn.NGAYCAP_C = "NGAYTHI_C";
            objReturn.NGAYCAP_D = "NGAYTHI_D";
            objReturn.NGAYCAP_E = "NGAYTHI_E";
            objReturn.NGAYCAP_F = "NGAYTHI_F";
            objReturn.NOI_CDEN = String.Empty;
            objReturn.NOI_CDI = String.Empty;
            objReturn.QUOC_TICH = "MAQUOCTICH";
            objReturn.SO_CMT = "SOCMND";
            objReturn.SO_GPLX = "SOBANGCU";
            objReturn.STT = String.Empty;
            objReturn.NGAYTRA = String.Empty;
            objReturn.NGAYCAP = "NGAYCAP";

            return objReturn;
        }

        #endregion

        public frmCDDLHCM()
        {
            InitializeComponent();
        }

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
        /// Kiem tra so cot cua file co bang 'sourceLst'
        /// </summary>
        /// <param name="fInfo"></param>
        private void isGPLXTCDB(List<System.IO.FileInfo> fInfo)
        {
            DataTable dt = new DataTable();

            for (int i = 1; i <= fInfo.Count; i++)
            {
                if (fInfo[i - 1].Length > 3072)
                {
                    System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(fInfo[i - 1].DirectoryName);
                    String strFolderName = fInfo[i - 1].Name.ToUpper().Replace(".DBF", "").Trim();
                    System.IO.DirectoryInfo di = directoryInfo.CreateSubdirectory(strFolderName);

                    fInfo[i - 1].CopyTo(di.FullName + "\\" + fInfo[i - 1].Name, true).IsReadOnly = false;
                    System.Data.OleDb.OleDbConnection Connection = getFileConnection(di.FullName);

                    try
                    {
                        Connection.Open();
                        dt = Connection.GetSchema("Columns");
                        di.Delete(true);

                        var lst = from r in dt.AsEnumerable()
                                  where r.Field<String>("table_name").ToUpper().Equals(fInfo[i - 1].Name.ToUpper().Replace(".DBF", "").Trim())
                                  select r.Field<String>("column_name");

                        List<String> columnLst = lst.ToList();

                        columnLst.Sort();

                        if (columnLst.SequenceEqual(this.sourceLst))
                        {
                            var testt = from e in lstFI.Where(e => e.Length.Equals(fInfo[i - 1].Length)
                                                     && e.Name.Equals(fInfo[i - 1].Name))
                                        select e;
                            if (testt.Count() <= 0)
                            {
                                this.lstFI.Add(fInfo[i - 1]);
                                this.totalFiles += 1;
                                this.setTotalFiles("Tổng số file dữ liệu:" + this.totalFiles.ToString());
                            }
                        }
                    }
                    catch
                    {
                        di.Delete(true);
                    }
                    finally
                    {
                        Connection.Close();

                        double percent = (double)(i - 1 + 1) / fInfo.Count;
                        grwLoadFiles.ReportProgress((int)(percent * 100));
                    }
                }
            }
        }

        private bool isGPLXTCDB(System.IO.FileInfo fInfo)
        {
            bool bReturn;

            try
            {
                String strReturn = string.Empty;
                System.Data.OleDb.OleDbConnection Connection = getFileConnection(fInfo.DirectoryName);
                Connection.Open();
                DataTable tableInfo = Connection.GetSchema("Columns");

                Connection.Close();

                var lst = from r in tableInfo.AsEnumerable()
                          where r.Field<String>("table_name").Equals(fInfo.Name.ToUpper().Replace(".DBF", "").Trim())
                          select r.Field<String>("column_name");

                List<String> columnLst = lst.ToList();

                columnLst.Sort();
                bReturn = columnLst.SequenceEqual(this.sourceLst);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                bReturn = false;
            }

            return bReturn;
        }

        private void kiemtra(System.Collections.Generic.List<System.IO.FileInfo> fInfo)
        {
            for (int i = 1; i <= fInfo.Count; i++)
            {
                if (fInfo[i - 1].Length > 3072)
                {
                    this.lstFI.Add(fInfo[i - 1]);
                    this.totalFiles += 1;
                    this.setTotalFiles("Tổng số file dữ liệu:" + this.totalFiles.ToString());
                }
            }
        }

        private System.Data.OleDb.OleDbConnection getFileConnection(String filePath)
        {
            System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection();
            String stringConnecion = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};" +
                                                    "Extended Properties=dBASE IV;" +
                                                    "User ID=Admin;" +
                                                    "Password=;",
                                                    filePath);
            oleDbConnection.ConnectionString = stringConnecion;
            return oleDbConnection;
        }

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
                bgwInsert.CancelAsync();
            }
            if (grwLoadFiles.IsBusy)
            {
                if (MessageBox.Show("Hệ thống đang tiến hành tìm kiếm file dữ liệu.Bạn có muốn thoát không?", "Thông báo",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                    grwLoadFiles.CancelAsync();
            }
        }
        public void InsertData(System.IO.FileInfo fInfo, String fileName)
        {
            int result = 0;
            try
            {
                System.Data.OleDb.OleDbConnection Connection = getFileConnection(fInfo.DirectoryName);
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                String CommandText = "Select * from " + fInfo.Name;
                cmd.CommandText = CommandText;
                Connection.Open();
                System.Data.OleDb.OleDbDataAdapter objAdapter = new OleDbDataAdapter(CommandText, Connection);
                DataSet ds = new DataSet();
                objAdapter.Fill(ds);
                Connection.Close();

                lstObj.Clear();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string errorRows = string.Empty;
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        try
                        {
                            maDK = maDK + DateTime.Now.Millisecond + 1;
                            getNguoiLXHCMInfo(dr);
                        }
                        catch (Exception ex)
                        {
                            errorRows += "\n" + ds.Tables[0].Rows.IndexOf(dr).ToString() + ", Lỗi :" + ex.Message + ".";
                        }
                    }
                    //Insert log: the rows the mapping rejected
                    if (errorRows.Length > 0)
                        LogsBOBase.Insert(new LogsEntity() { StartTime = DateTime.Now, EndTime = DateTime.Now,
                            TotalRecord = ds.Tables[0].Rows.Count - lstObj.Count, TotalFailed = ds.Tables[0].Rows.Count - lstObj.Count,
                            ErrorLog = "Có lỗi xảy ra tại các dòng: " + errorRows, SourceName = strMaSo + "/" + fileName });

                    int nCount = 0;
                    nCount = NguoiLX_GPLXBOBase.Insert(lstObj, fileName);
                    if (nCount == 0)
                    {
                        setTotalText("Chuyển đổi thất bại !");
                    }
                    else
                    {
                        for (int i = 0; i < nCount; i++)
                        {
                            double percent = (double)(i + 1) / nCount;
                            bgwInsert.ReportProgress((int)(percent * 100));
                            sum += 1;
                            this.setTotalText("Tổng số bản ghi: " + sum.ToString());
                        }
                        bgwInsert.ReportProgress(101);
                    }
                }
            }
            catch (Exception)
            {
                //Insert log
                LogsBOBase.Insert(new LogsEntity() { EndTime = DateTime.Now, TotalSuccess = 0, TotalFailed = 0, TotalRecord = 0, ErrorLog = "file lỗi", SourceName = fileName });
            }
        }

        private void getNguoiLXInfo(System.Data.DataRow dr)
        {
            NguoiLX_GPLXEntity nLXInfo = new NguoiLX_GPLXEntity();
            nLXInfo.MaDK = this.strMaSo +
                               "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") +
                               "-" + this.maDK;
            nLXInfo.SoGPLX = dr["SO_GPLX"].ToString().Replace(" ", "").Replace("'", "").Trim();
            nLXInfo.NgayHHGPLX = dr["N_HET_HAN"].ToString();

            nLXInfo.HoVaTen = Converter.TCDB2Unicode(dr["HO_VA_TEN"].ToString()).ToUpper();
            nLXInfo.NgaySinh = dr["NAM_SINH"].ToString();
            nLXInfo.TenQuocTich = Converter.TCDB2Unicode(dr["QUOC_TICH"].ToString()).ToUpper();
            nLXInfo.GhiChu = Converter.TCDB2Unicode(dr["GHI_CHU"].ToString()).ToUpper();

            if (nLXInfo.TenQuocTich.ToUpper() == "VIỆT NAM")
            {
                nLXInfo.MaQuocTich = "VNM";
            }

            if (dr["CAP_DOI"].ToString() == "1")
            {
                nLXInfo.TenHTCap = "Cấp đổi";
                if (nLXInfo.MaQuocTich == "VNM")
                {
                    nLXInfo.MaHTCap = "CM_VN";
                }
                else
                {
                    nLXInfo.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nLXInfo.TenHTCap = "Cấp mới";
                if (nLXInfo.MaQuocTich == "VNM")
                {
                    nLXInfo.MaHTCap = "CM_VN";
                }
                else
                {
                    nLXInfo.MaHTCap = "CM_EN";
                }
            }


            nLXInfo.MaHTCap = dr["CAP_DOI"].ToString();

            nLXInfo.NoiCT = Converter.TCDB2Unicode(dr["DIA_CHI"].ToString());

            if (strConstruct.Contains("SO_CMT"))
            {
                nLXInfo.SoCMT = Converter.TCDB2Unicode(dr["SO_CMT"].ToString());
            }
            if (dr["NGAY_KY"].ToString().Length > 0)
            {
                nLXInfo.NgayCapGPLX = dr["NGAY_KY"].ToString();
            }

            #region Get Ngay_Thi /VN - Hang
            if (dr["NGAYCAP_A1"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_A1 = Convert.ToDateTime(dr["NGAYCAP_A1"].ToString());
                nLXInfo.HangGPLX = "A1";
            }
            if (dr["NGAYCAP_A2"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_A2 = Convert.ToDateTime(dr["NGAYCAP_A2"].ToString());
                nLXInfo.HangGPLX = "A2";
            }
            if (dr["NGAYCAP_A3"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_A3 = Convert.ToDateTime(dr["NGAYCAP_A3"].ToString());
                nLXInfo.HangGPLX = "A3";
            }
            if (dr["NGAYCAP_A4"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_A4 = Convert.ToDateTime(dr["NGAYCAP_A4"].ToString());
                nLXInfo.HangGPLX = "A4";
            }
            if (dr["NGAYCAP_B1"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_B1 = Convert.ToDateTime(dr["NGAYCAP_B1"].ToString());
                nLXInfo.HangGPLX = "B1";
            }
            if (dr["NGAYCAP_B2"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_B2 = Convert.ToDateTime(dr["NGAYCAP_B2"].ToString());
                nLXInfo.HangGPLX = "B2";
            }
            if (dr["NGAYCAP_C"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_C = Convert.ToDateTime(dr["NGAYCAP_C"].ToString());
                nLXInfo.HangGPLX = "C";
            }
            if (dr["NGAYCAP_D"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_D = Convert.ToDateTime(dr["NGAYCAP_D"].ToString());
                nLXInfo.HangGPLX = "D";
            }
            if (dr["NGAYCAP_E"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_E = Convert.ToDateTime(dr["NGAYCAP_E"].ToString());
                nLXInfo.HangGPLX = "E";
            }
            if (dr["NGAYCAP_F"].ToString().Length > 0)
            {
                nLXInfo.NgayTT_F = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
            }
            #endregion

            nLXInfo.CoQuanQLGPLX = strMaSo;
            nLXInfo.TenCoQuanQLGPLX = strTenSo;
            nLXInfo.NoiCapGPLX = strMaSo;
            nLXInfo.TenNoiCapGPLX = strTenSo;

            String x = nLXInfo.HoVaTen;

            switch (dr["LOAI_BANG"].ToString())
            {
                case "A1":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_A1;
                    break;
                case "A2":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_A2;
                    break;
                case "A3":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_A3;
                    break;
                case "A4":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_A4;
                    break;
                case "B1":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_B1;
                    break;
                case "B2":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_B2;
                    break;
                case "C":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_C;
                    break;
                case "D":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_D;
                    break;
                case "E":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_E;
                    break;
                case "F":
                    nLXInfo.NgayTTGPLX = nLXInfo.NgayTT_F;
                    break;
            }

            if (dr["HANG_FX"].ToString().Length > 0)
            {
                List<String> temp = dr["HANG_FX"].ToString().Split(new char[] { ',' }).ToList();

                foreach (String item in temp)
                {
                    switch (item)
                    {
                        case "B2":
                            nLXInfo.NgayTT_FB2 = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                        case "C":
                            nLXInfo.NgayTT_FC = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                        case "D":
                            nLXInfo.NgayTT_FD = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                        case "E":
                            nLXInfo.NgayTT_FE = Convert.ToDateTime(dr["NGAYCAP_F"].ToString());
                            break;
                    }
                }
            }
            lstObj.Add(nLXInfo);
        }

        private void getNguoiLXHCMInfo(System.Data.DataRow dr)
        {
            fieldsInfo = setGPLX_HCM();
            
            NguoiLX_GPLXEntity nLXInfo = new NguoiLX_GPLXEntity();
            nLXInfo.MaDK = this.strMaSo +
                               "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") +
                               "-" + this.maDK;
            nLXInfo.SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'","").Trim();
            nLXInfo.NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString();

            nLXInfo.HoVaTen = Converter.ASCII2Uni(dr[fieldsInfo.HO].ToString() + " " + dr[fieldsInfo.TEN].ToString());
            Converter.convertASCII2Uni(dr[fieldsInfo.HO].ToString());
            nLXInfo.NgaySinh = dr[fieldsInfo.NAM_SINH].ToString();

            nLXInfo.TenQuocTich = Converter.ASCII2Uni(dr[fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            switch (dr[fieldsInfo.CAP_DOI].ToString())
            {
                case "A":
                    nLXInfo.GhiChu += "GPLX xe lam";
                    break;
                case "B":
                    nLXInfo.GhiChu += "Đổi tạm xe lam 4 bánh";
                    break;
                case "C":
                    nLXInfo.GhiChu += "Chuyển cấp";
                    break;
                case "D":
                    nLXInfo.GhiChu += "Đổi bằng hết hạn";
                    break;
                case "G":
                    nLXInfo.GhiChu += "bằng ghép dấu";
                    break;
                case "L":
                    nLXInfo.GhiChu += "Cấp lại";
                    break;
                case "M":
                    nLXInfo.GhiChu += "Cấp mới";
                    break;
                case "S":
                    nLXInfo.GhiChu += "Nhập lại GPLX Hỏng";
                    break;
            }

            nLXInfo.MaQuocTich = dr[fieldsInfo.QUOC_TICH].ToString();
            
            if(nLXInfo.MaQuocTich=="SRV")
            {
                nLXInfo.TenQuocTich = "VIỆT NAM";
            }
            nLXInfo.NoiCT = Converter.ASCII2Uni(dr[fieldsInfo.DIA_CHI].ToString() + "," + dr[fieldsInfo.TINHTHANH].ToString());

            if (strConstruct.Contains(fieldsInfo.SO_CMT))
            {
                nLXInfo.SoCMT = Converter.TCVN3ToUnicode(dr[fieldsInfo.SO_CMT].ToString());
            }

            #region Get Ngay_Thi /VN - Hang
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                nLXInfo.NgayTT_A1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                nLXInfo.HangGPLX = "A1";
            }
            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                nLXInfo.NgayTT_A2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                nLXInfo.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                nLXInfo.NgayTT_A3 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                nLXInfo.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                nLXInfo.NgayTT_A4 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                nLXInfo.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                nLXInfo.NgayTT_B1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                nLXInfo.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                nLXInfo.NgayTT_B2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                nLXInfo.HangGPLX = "B2";
            }
            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                nLXInfo.NgayTT_C = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                nLXInfo.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                nLXInfo.NgayTT_D = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                nLXInfo.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                nLXInfo.NgayTT_E = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                nLXInfo.HangGPLX = "E";
            }
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                nLXInfo.NgayTT_F = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }
            #endregion

            nLXInfo.CoQuanQLGPLX = strMaSo;
            nLXInfo.TenCoQuanQLGPLX = strTenSo;
            nLXInfo.NoiCapGPLX = strMaSo;
            nLXInfo.TenNoiCapGPLX = strTenSo;

            String x = nLXInfo.HoVaTen;

            if (strConstruct.Contains(fieldsInfo.HANG_FX))
            {
                if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
                {
                    List<String> temp = dr[fieldsInfo.HANG_FX].ToString().Split(new char[] { ',' }).ToList();

                    foreach (String item in temp)
                    {
                        switch (item)
                        {
                            case "B2":
                                nLXInfo.NgayTT_FB2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "C":
                                nLXInfo.NgayTT_FC = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "D":
                                nLXInfo.NgayTT_FD = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "E":
                                nLXInfo.NgayTT_FE = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                        }
                    }
                }
            }

            lstObj.Add(nLXInfo);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            btnImport.Enabled = false;
            btnBrowse.Enabled = false;
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
            this.lblStatus.Text = "Bắt đầu chuyển đổi dữ liệu ..";
            bgwInsert.RunWorkerAsync();
        }

        private void bgwInsert_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                for (int i = 0; i <= lstFI.Count - 1; i++)
                {

                    if (lstFI[i].Exists)
                    {
                        this.InsertData(lstFI[i], lstFI[i].Name);
                        int idx = i;
                        dgvCDDLSGTVT.Invoke((MethodInvoker)delegate
                        {
                            if (idx > 0)
                            {
                                dgvCDDLSGTVT.Rows[idx - 1].Selected = false;
                            }

                            dgvCDDLSGTVT.Rows[idx].Selected = true;
                        });

                    }


                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void bgwInsert_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 101)
            {
                this.lblStatus.Text = "Đang chuyển đổi ...";
            }
            else
            {
                pgbStatus.Value = e.ProgressPercentage;
                this.lblStatus.Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        private void bgwInsert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.lblStatus.Text = "Kết thúc";
            System.Windows.Forms.MessageBox.Show("Hệ thống đã kết thúc việc chuyển đổi dữ liệu.\n Bạn có thể vào menu Thống kê quá trình chuyển đổi để xem chi tiết", "Thông báo");
            btnImport.Enabled = false;
            btnBrowse.Enabled = true;
        }

        private void grwLoadFiles_DoWork(object sender, DoWorkEventArgs e)
        {
            lstFI.Clear();
            if (folderBrw.SelectedPath != string.Empty)
            {
                this.setFolderPath(folderBrw.SelectedPath);
                this.setTotalFiles("Đang tìm kiếm file dữ liệu ...");
                List<System.IO.DirectoryInfo> dirLst = new List<System.IO.DirectoryInfo>();
                common.getDirectories(new System.IO.DirectoryInfo(folderBrw.SelectedPath), dirLst);
                var tbbka = new System.IO.DirectoryInfo(folderBrw.SelectedPath);
                dirLst.Add(tbbka);
                for (int i = 0; i <= dirLst.Count - 1; i++)
                {
                    List<System.IO.FileInfo> fInfo = new List<System.IO.FileInfo>();
                    try
                    {
                        fInfo = (from f in dirLst[i].GetFiles("*.dbf", SearchOption.TopDirectoryOnly)
                                 select f).ToList();
                    }
                    catch
                    { }

                    if (fInfo.Count > 0)
                    {
                        kiemtra(fInfo);
                    }
                }
            }
            else
            {
                this.setFolderPath("Bạn chưa chọn đường dẫn tới thư mục dữ liệu GPLX");
            }
        }

        private void grwLoadFiles_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pgbStatus.Value = e.ProgressPercentage;
            this.lblStatus.Text = "Đang đọc số lượng file :" + e.ProgressPercentage.ToString() + "%";
        }

        private void grwLoadFiles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (lstFI.Count > 0)
            {
                this.lblStatus.Text = "Có thể bắt đầu chuyển đổi.";
                var r = lstFI.Select((item, idx) => new { STT = idx + 1, FileName = item.Name, FilePath = item.DirectoryName, FileSize = item.Length.ToString() + " Bytes" });

                dgvCDDLSGTVT.AutoGenerateColumns = false;
                dgvCDDLSGTVT.DataSource = r.ToList();
                dgvCDDLSGTVT.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.btnImport.Enabled = true;
            }
            else
            {
                this.lblTotalFile.Text = string.Empty;
                this.lblStatus.Text = "Không tìm thấy file dữ liệu !";
            }
            this.btnBrowse.Enabled = true;
        }

        public delegate void setTextDelegate(String text);

        public void setTotalText(String text)
        {
            if (this.lblToTal.InvokeRequired)
            {
                setTextDelegate delSetText = (m) => this.lblToTal.Text = m;
                this.lblToTal.Invoke(delSetText, new object[] {text});
            }
            else
            {
                this.lblToTal.Text = text;
            }
        }

        public void setTotalFiles(String text)
        {
            if (this.lblTotalFile.InvokeRequired)
            {
                setTextDelegate delSetText = (m) => this.lblTotalFile.Text = m;
                this.lblTotalFile.Invoke(delSetText, new object[] {text});
            }
            else
            {
                this.lblTotalFile.Text = text;
            }
        }

        public void setFolderPath(String text)
        {
            if (this.txtFolderPath.InvokeRequired)
            {
                setTextDelegate delSetText = (m) => this.txtFolderPath.Text = m;
                this.txtFolderPath.Invoke(delSetText, new object[] { text });
            }
            else
            {
                this.txtFolderPath.Text = text;
            }
        }

        public void setProgessText(String text)
        {
            if (this.richTextBox1.InvokeRequired)
            {
                setTextDelegate delSetText = (m) => this.richTextBox1.Text += m;
                this.richTextBox1.Invoke(delSetText, new object[] { text });
            }
            else
            {
                this.richTextBox1.Text += text;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.btnClose_Click(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region Danh sach Sở

        private void cboDsSo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.strMaSo = common.getMaSo(cboDsSo.Text);
            this.strTenSo = cboDsSo.Text;
        }


        #endregion
    }
}
