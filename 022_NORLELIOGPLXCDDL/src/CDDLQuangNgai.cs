/*
 * Turns source database rows into NguoiLX_GPLXEntity records for one transport department,
 * stamping each with the fixed code and name in maso and tenso. btnGetData_Click fills both
 * database combo boxes by running sp_databases against the source and target servers.
 * btnImport_Click starts bgwInsert, whose DoWork calls InsertData on a background thread.
 * InsertData walks the rows, bumps maDK, and calls getQuangNgaiData, which rebuilds the column map
 * in fieldsInfo and appends one entity to lstObj. Progress goes back through ReportProgress to the
 * UI-thread handlers, with 101 as a status-text signal. FormClosing asks before closing while the
 * worker is busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using NORLELIO.GPLX.CDDL.Entities;
using System.Data.SqlClient;

namespace NORLELIO.GPLX.CDDL
{
    public partial class CDDLQuangNgai : Form
    {

        #region private field
        /// <summary>
        /// Column map for the current row. getQuangNgaiData reassigns it at the start of each call.
        /// Its values are column names looked up with DataRow[string], so a map value "5" needs a
        /// column literally named "5" in the source table.
        /// </summary>
        GPLXFields fieldsInfo;
        /// <summary>
        /// Written into CoQuanQLGPLX and NoiCapGPLX of every entity, and used as the MaDK prefix in
        /// getNguoiLXCanThoInfo.
        /// </summary>
        string maso = "51";
        /// <summary>
        /// Display name paired with maso, written into TenCoQuanQLGPLX and TenNoiCapGPLX.
        /// </summary>
        string tenso = "Sở GTVT Quảng Ngãi";
        /// <summary>
        /// Running suffix for MaDK. InsertData raises it before each row and nothing in this class
        /// resets it, so values keep growing across runs for the life of the form.
        /// </summary>
        int maDK = 0;
        /// <summary>
        /// Incremented only inside InsertData's progress loop and passed to setTotalText as the
        /// running record count.
        /// </summary>
        int sum = 0;
        /// <summary>
        /// Set true only after the matching database list is bound in btnGetData_Click. No code
        /// here sets these flags back to false, so once one succeeds its error message is not shown
        /// again.
        /// </summary>
        bool sourceLogin = false;
        bool targetLogin = false;
        /// <summary>
        /// Every built entity is appended here. The list is only ever added to, so a second
        /// conversion run keeps the records from the first.
        /// </summary>
        List<NguoiLX_GPLXEntity> lstObj = new List<NguoiLX_GPLXEntity>();
        #endregion

        /// <summary>
        /// The designer part creates the controls; no data is loaded until the user presses a
        /// button.
        /// </summary>
        public CDDLQuangNgai()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Maps each logical field to a source column name. Every field that getQuangNgaiData reads
        /// with dr[...] directly has a non-empty column here ("1" to "18"). NGAY_KY, QUOC_TICH,
        /// SO_CMT and NGAYTRA are left empty and are read only through getFieldText, which treats
        /// an empty name as an absent field.
        /// </summary>
        public GPLXFields setGPLX_HaTayOtoField()
        {
            GPLXFields gplx = new GPLXFields
            {
                CAP_DOI = string.Empty,
                DIA_CHI = "4",
                GHI_CHU = "",
                HANG_FX = "16",
                HO_VA_TEN = "2",
                LOAI_BANG = "18",
                MASO = string.Empty,
                N_HET_HAN = "17",
                NAM_SINH = "3",
                NGAY_KY = string.Empty,
                NGAYCAP_A1 = "6",
                NGAYCAP_A2 = "7",
                NGAYCAP_A3 = "8",
                NGAYCAP_A4 = "9",
                NGAYCAP_B1 = "10",
                NGAYCAP_B2 = "11",
                NGAYCAP_C = "12",
                NGAYCAP_D = "13",
                NGAYCAP_E = "14",
                NGAYCAP_F = "15",
                NOI_CDEN = string.Empty,
                NOI_CDI = string.Empty,
                QUOC_TICH = string.Empty,
                SO_CMT = string.Empty,
                SO_GPLX = "5",
                STT = "1",
                NGAYTRA = string.Empty,
                NGAYCAP = string.Empty,
            };
            return gplx;

        }
        /// <summary>
        /// A narrower map in which most class-date columns, LOAI_BANG, HANG_FX and N_HET_HAN are
        /// empty. A reader that indexes the row directly by one of those empty names would throw
        /// ArgumentException, so only fields read through getFieldText may be empty in a map.
        /// </summary>
        public GPLXFields setGPLX_HaTayMotoField()
        {
            GPLXFields gplx = new GPLXFields
            {
                CAP_DOI = string.Empty,
                DIA_CHI = "4",
                GHI_CHU = "7",
                HANG_FX = string.Empty,
                HO_VA_TEN = "2",
                LOAI_BANG = string.Empty,
                MASO = string.Empty,
                N_HET_HAN = string.Empty,
                NAM_SINH = "3",
                NGAY_KY = string.Empty,
                NGAYCAP_A1 = "6",
                NGAYCAP_A2 = string.Empty,
                NGAYCAP_A3 = string.Empty,
                NGAYCAP_A4 = string.Empty,
                NGAYCAP_B1 = string.Empty,
                NGAYCAP_B2 = string.Empty,
                NGAYCAP_C = string.Empty,
                NGAYCAP_D = string.Empty,
                NGAYCAP_E = string.Empty,
                NGAYCAP_F = string.Empty,
                NOI_CDEN = string.Empty,
                NOI_CDI = string.Empty,
                QUOC_TICH = string.Empty,
                SO_CMT = string.Empty,
                SO_GPLX = "5",
                STT = "1",
                NGAYTRA = string.Empty,
                NGAYCAP = string.Empty
            };
            gplx.LOAI_BANG = string.Empty;
            return gplx;
        }

        #region Lấy dữ liệu từ CSDL nguồn
        /// <summary>
        /// The empty-name guard lets optional fields read as "" without a column lookup. A DBNull
        /// cell also gives "" via ToString, so callers can treat an unmapped field and a null cell
        /// alike by checking Length &gt; 0.
        /// </summary>
        private string getFieldText(DataRow dr, string name)
        {
            return string.IsNullOrEmpty(name) ? string.Empty : dr[name].ToString();
        }
        /// <summary>
        /// Builds one entity from a row using fieldsInfo and appends it to lstObj. A missing column
        /// (ArgumentException) or an unparsable date from Convert.ToDateTime (FormatException) ends
        /// the call before the Add. InsertData catches that and skips the row.
        /// </summary>
        private void getQuangNgaiData(DataRow dr)
        {
            fieldsInfo = setGPLX_HaTayOtoField();
            // MaDK is "-", then today's short date with "/" removed (its digit order follows the
            // current culture), then "-" and maDK. The license number loses all spaces and
            // apostrophes.
            NguoiLX_GPLXEntity nlxInfo = new NguoiLX_GPLXEntity
            {
                MaDK = "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString(),
                SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim(),
                NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString(),
                HoVaTen = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(dr[fieldsInfo.HO_VA_TEN].ToString()).ToUpper(),
                NgaySinh = dr[fieldsInfo.NAM_SINH].ToString(),
                TenQuocTich = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(getFieldText(dr, fieldsInfo.QUOC_TICH)).ToUpper()
            };
            // With the map from setGPLX_HaTayOtoField, NGAYTRA is unmapped, so this branch never
            // sets NgayTra.
            if (getFieldText(dr, fieldsInfo.NGAYTRA).Length > 0)
            {
                nlxInfo.NgayTra = Convert.ToDateTime(dr[fieldsInfo.NGAYTRA].ToString());
            }
            // The match is exact and case-sensitive on the converted, upper-cased text. Any other
            // nationality leaves MaQuocTich at the entity's initial value.
            if (nlxInfo.TenQuocTich == "VIỆT NAM")
            {
                nlxInfo.MaQuocTich = "VNM";
            }
            #region Loại bằng cấp
            // Both branches pick MaHTCap the same way (VNM gives CM_VN, anything else CM_EN); only
            // TenHTCap differs. The "1" test reads MaHTCap before this method has assigned it.
            if (nlxInfo.MaHTCap == "1")
            {
                nlxInfo.TenHTCap = "Cấp đổi";
                if (nlxInfo.MaQuocTich == "VNM")
                {
                    nlxInfo.MaHTCap = "CM_VN";
                }
                else
                {
                    nlxInfo.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nlxInfo.TenHTCap = "Cấp mới";
                if (nlxInfo.MaQuocTich == "VNM")
                {
                    nlxInfo.MaHTCap = "CM_VN";
                }
                else
                {
                    nlxInfo.MaHTCap = "CM_EN";
                }
            }
            #endregion
            // Address goes through the same TCVN3-to-Unicode conversion as the name. SO_CMT is
            // read through getFieldText because it may be unmapped.
            nlxInfo.NoiCT = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(dr[fieldsInfo.DIA_CHI].ToString());
            nlxInfo.SoCMT = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(getFieldText(dr, fieldsInfo.SO_CMT));

            // The issue date is copied only when NGAY_KY is mapped and non-empty, which the map
            // from setGPLX_HaTayOtoField never is.
            if (getFieldText(dr, fieldsInfo.NGAY_KY).Length > 0)
            {
                nlxInfo.NgayCapGPLX = dr[fieldsInfo.NGAY_KY].ToString();
            }
            // cap cau
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                // The class checks run in the order A1, A2, A3, A4, B1, B2, C, D, E, and each
                // filled one overwrites HangGPLX. HangGPLX therefore ends as the last filled class
                // in that order: filled A1 and B2 columns give "B2".
                nlxInfo.NgayTT_A1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                nlxInfo.HangGPLX = "A1";
            }
            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                nlxInfo.NgayTT_A2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                nlxInfo.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                nlxInfo.NgayTT_A3 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                nlxInfo.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {

                nlxInfo.NgayTT_A4 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                nlxInfo.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                nlxInfo.NgayTT_B1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                nlxInfo.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                nlxInfo.NgayTT_B2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                nlxInfo.HangGPLX = "B2";
            }
            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                nlxInfo.NgayTT_C = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                nlxInfo.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                nlxInfo.NgayTT_D = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                nlxInfo.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                nlxInfo.NgayTT_E = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                nlxInfo.HangGPLX = "E";
            }
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                // The F date is stored but, unlike the classes above, does not change HangGPLX.
                nlxInfo.NgayTT_F = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }
            // end cap cau

            nlxInfo.CoQuanQLGPLX = maso;
            // The issuing-place fields take the same code and name as the managing agency.
            nlxInfo.TenCoQuanQLGPLX = tenso;
            nlxInfo.NoiCapGPLX = maso;
            nlxInfo.TenNoiCapGPLX = tenso;
            string ten = nlxInfo.HoVaTen;
            // So sanh de get ra ngay trung tuyen
            string hang = dr[fieldsInfo.LOAI_BANG].ToString();
            // LOAI_BANG picks which class date becomes NgayTTGPLX. It must match exactly: "b2" or
            // " B2" fall to default and leave NgayTTGPLX unset.
            switch (hang)
            {
                case "A1":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_A1;
                    break;
                case "A2":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_A2;
                    break;
                case "A3":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_A3;
                    break;
                case "A4":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_A4;
                    break;
                case "B1":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_B1;
                    break;
                case "B2":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_B2;
                    break;
                case "C":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_C;
                    break;
                case "D":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_D;
                    break;
                case "E":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_E;
                    break;
                case "F":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_F;
                    break;
                default:
                    break;
            }
            // End So sanh de get ra ngay trung tuyen
            // So sanh ngay trung tuyen
            if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
            {
                // Items are not trimmed, so "B2, C" yields " C", which matches no case. Each of
                // B2, C, D and E copies the F date. If that F cell is empty,
                // Convert.ToDateTime("") throws and the whole row is skipped by InsertData.
                var listHang = dr[fieldsInfo.HANG_FX].ToString().Split(',').ToList<string>();
                foreach (string h in listHang)
                {
                    hang = h;
                    switch (hang)
                    {
                        case "B2":
                            nlxInfo.NgayTT_FB2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;
                        case "C":
                            nlxInfo.NgayTT_FC = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;
                        case "D":
                            nlxInfo.NgayTT_FD = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;
                        case "E":
                            nlxInfo.NgayTT_FE = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;
                        default:
                            break;
                    }
                }
            }
            // End So sanh ngay trung tuyen
            lstObj.Add(nlxInfo);
        }
        /// <summary>
        /// Get file connection function
        /// </summary>
        private OleDbConnection getFileConnection(string filePath)
        {
            // Returns an unopened connection to a workbook at filePath; the caller must open and
            // dispose it. HDR=YES makes the first sheet row supply the column names.
            OleDbConnection importConnection = new OleDbConnection();
            importConnection.ConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES';", filePath);

            return importConnection;
        }
        private OleDbConnection getOtoFileConnection(string filePath)
        {

            // Same workbook connection as getFileConnection, with a password attribute added for a
            // protected file.
            OleDbConnection importConnection = new OleDbConnection();
            importConnection.ConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES';PWD=YOUR_FILE_PASSWORD", filePath);
            return importConnection;
        }
        /// <summary>
        /// Prompts only while the worker is busy. "No" cancels the close. "Yes" calls CancelAsync,
        /// which only sets CancellationPending on the worker, and lets the form close.
        /// </summary>
        private void frmCDDLJaltaVo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgwInsert.IsBusy)
            {
                if
                (MessageBox.Show("Hệ thống đang thực hiện chuyển đổi dữ liệu. Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                    bgwInsert.CancelAsync();
            }
        }
        #region InsertThreaddata
        /// <summary>
        /// Runs on the worker thread, so it reaches the UI only through ReportProgress (allowed
        /// because WorkerReportsProgress is set) and setTotalText. An exception in getQuangNgaiData
        /// is written to the console and the loop continues with the next row; the outer catch does
        /// the same for anything else.
        /// </summary>
        public void InsertData(DataTable dtb)
        {

            foreach (DataRow dr in dtb.Rows)
            {
                try
                {
                    // Millisecond is 0 to 999, so each row adds 1 to 1000 and the counter strictly
                    // increases. Millisecond 250 then 250 again gives 251, then 502.
                    maDK += DateTime.Now.Millisecond + 1;
                    try
                    {
                        getQuangNgaiData(dr);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        continue;
                    }

                    int total = 0;
                    // bao loi neu ko import dc
                    if (total == 0)
                    {
                        setTotalText("Chuyển đổi thất bại !");
                    }
                    else
                    {
                        for (int i = 0; i < total; i++)
                        {
                            // Fraction of the loop done. With total 4, i = 0 reports 25 and i = 3
                            // reports 100, which keeps the value within the progress bar's default
                            // 0 to 100 range.
                            double percentage = ((i + 1.0) / total);
                            bgwInsert.ReportProgress((int)(percentage * 100));
                            sum++;
                            setTotalText("Tổng số bản ghi: " + sum.ToString());
                        }
                        // 101 is a signal, not a percentage. bgwInsert_ProgressChanged turns it
                        // into status text instead of assigning it to pgbStatus.Value, which would
                        // throw above the default Maximum of 100.
                        bgwInsert.ReportProgress(101);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

        }
        #endregion

        /// <summary>
        /// Reader that uses fixed header names instead of fieldsInfo. MaDK uses the literal prefix
        /// "51-", and NgayTao and NguoiTao are stamped. MaHTCap is fixed to CM_VN whatever the
        /// nationality.
        /// </summary>
        private void getNguoiLXInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity nlxInfo = new NguoiLX_GPLXEntity
            {
                MaDK = "51-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString(),
                SoGPLX = dr["SỐ GPLX"].ToString().Replace(" ", "").Replace("'", "").Trim(),
                NgayHHGPLX = dr["NGÀY HẾT HẠN"].ToString(),
                HoVaTen = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(dr["HỌ VÀ T£N"].ToString()).ToUpper(),
                NgaySinh = dr["NĂM SINH"].ToString(),
                NgayTao = DateTime.Now,
                NguoiTao = "admin"
            };

            if (nlxInfo.TenQuocTich == "VIỆT NAM")
            {
                nlxInfo.MaQuocTich = "VNM";
            }
            nlxInfo.MaHTCap = "CM_VN";
            // Every header read with dr[...] in this method must exist in the table, or the row
            // throws ArgumentException.
            nlxInfo.NoiCT = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(dr["NƠI CƯ TRÚ"].ToString());

            // cap cau


            if (dr["NGÀY TRÚNG TUYỂN"].ToString().Length > 0)
            {
                // The first date column maps to B1, then F7 to F10 map to B2, C, D and E. Each
                // filled column overwrites HangGPLX, so the last filled one wins; F11 sets the F
                // date without changing the class.
                nlxInfo.NgayTT_B1 = Convert.ToDateTime(dr["NGÀY TRÚNG TUYỂN"].ToString());
                nlxInfo.HangGPLX = "B1";
            }
            if (dr["F7"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_B2 = Convert.ToDateTime(dr["F7"].ToString());
                nlxInfo.HangGPLX = "B2";
            }
            if (dr["F8"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_C = Convert.ToDateTime(dr["F8"].ToString());
                nlxInfo.HangGPLX = "C";
            }
            if (dr["F9"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_D = Convert.ToDateTime(dr["F9"].ToString());
                nlxInfo.HangGPLX = "D";
            }
            if (dr["F10"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_E = Convert.ToDateTime(dr["F10"].ToString());
                nlxInfo.HangGPLX = "E";
            }
            if (dr["F11"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_F = Convert.ToDateTime(dr["F11"].ToString());
            }
            // end cap cau

            nlxInfo.CoQuanQLGPLX = maso;
            nlxInfo.TenCoQuanQLGPLX = tenso;
            nlxInfo.NoiCapGPLX = maso;
            nlxInfo.TenNoiCapGPLX = tenso;
            string ten = nlxInfo.HoVaTen;
            // The issue date and note are copied without an empty check, so the entity gets ""
            // when the cell is null.
            nlxInfo.NgayCapGPLX = dr["NGÀY CẤP"].ToString();
            nlxInfo.GhiChu = dr["GHI CHó"].ToString();
            lstObj.Add(nlxInfo);
        }

        /// <summary>
        /// Same mapping rules as getQuangNgaiData, but the column headers are fixed strings in the
        /// source's own encoding, the class columns are named A1 to F and FX, and MaDK is prefixed
        /// with maso.
        /// </summary>
        private void getNguoiLXCanThoInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity nlxInfo = new NguoiLX_GPLXEntity
            {
                MaDK = maso + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString(),
                SoGPLX = dr["Sè giÊy phÐp"].ToString().Replace(" ", "").Replace("'", "").Trim(),
                NgayHHGPLX = dr["Ngµy hÕt h¹n"].ToString(),
                HoVaTen = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(dr["Hä vµ tªn"].ToString()).ToUpper(),
                NgaySinh = dr["N¨m sinh"].ToString(),
                TenQuocTich = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(dr["Quèc tÞch"].ToString()).ToUpper()
            };

            if (nlxInfo.TenQuocTich == "VIỆT NAM")
            {
                nlxInfo.MaQuocTich = "VNM";
            }
            #region Loại bằng cấp
            if (nlxInfo.MaHTCap == "1")
            {
                nlxInfo.TenHTCap = "Cấp đổi";
                if (nlxInfo.MaQuocTich == "VNM")
                {
                    nlxInfo.MaHTCap = "CM_VN";
                }
                else
                {
                    nlxInfo.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nlxInfo.TenHTCap = "Cấp mới";
                if (nlxInfo.MaQuocTich == "VNM")
                {
                    nlxInfo.MaHTCap = "CM_VN";
                }
                else
                {
                    nlxInfo.MaHTCap = "CM_EN";
                }
            }
            #endregion
            // Address and ID number are converted from TCVN3. The ID is read directly, so an
            // SO_CMT column must exist.
            nlxInfo.NoiCT = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(dr["N¬i ®¨ng ký hé khÈu"].ToString());
            nlxInfo.SoCMT = NORLELIO.GPLX.CDDL.Converter.TCVN3ToUnicode(dr["SO_CMT"].ToString());
            if (dr["NGAY_KY"].ToString().Length > 0)
            {
                nlxInfo.NgayCapGPLX = dr["NGAY_KY"].ToString();
            }
            // cap cau

            if (dr["A1"].ToString().Length > 0)
            {
                // Same overwrite order as in getQuangNgaiData: the last filled class from A1 to E
                // becomes HangGPLX, and F leaves it alone.
                nlxInfo.NgayTT_A1 = Convert.ToDateTime(dr["A1"].ToString());
                nlxInfo.HangGPLX = "A1";
            }
            if (dr["A2"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_A2 = Convert.ToDateTime(dr["A2"].ToString());
                nlxInfo.HangGPLX = "A2";
            }
            if (dr["A3"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_A3 = Convert.ToDateTime(dr["A3"].ToString());
                nlxInfo.HangGPLX = "A3";
            }
            if (dr["A4"].ToString().Length > 0)
            {

                nlxInfo.NgayTT_A4 = Convert.ToDateTime(dr["A4"].ToString());
                nlxInfo.HangGPLX = "A4";
            }
            if (dr["B1"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_B1 = Convert.ToDateTime(dr["B1"].ToString());
                nlxInfo.HangGPLX = "B1";
            }
            if (dr["B2"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_B2 = Convert.ToDateTime(dr["B2"].ToString());
                nlxInfo.HangGPLX = "B2";
            }
            if (dr["C"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_C = Convert.ToDateTime(dr["C"].ToString());
                nlxInfo.HangGPLX = "C";
            }
            if (dr["D"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_D = Convert.ToDateTime(dr["D"].ToString());
                nlxInfo.HangGPLX = "D";
            }
            if (dr["E"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_E = Convert.ToDateTime(dr["E"].ToString());
                nlxInfo.HangGPLX = "E";
            }
            if (dr["F"].ToString().Length > 0)
            {
                nlxInfo.NgayTT_F = Convert.ToDateTime(dr["F"].ToString());
            }
            // end cap cau

            nlxInfo.CoQuanQLGPLX = maso;
            nlxInfo.TenCoQuanQLGPLX = tenso;
            nlxInfo.NoiCapGPLX = maso;
            nlxInfo.TenNoiCapGPLX = tenso;
            string ten = nlxInfo.HoVaTen;
            // So sanh de get ra ngay trung tuyen
            string hang = dr["H¹ng cÊp míi"].ToString();
            // Exact match on the new-class column chooses NgayTTGPLX; any other value leaves it
            // unset.
            switch (hang)
            {
                case "A1":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_A1;
                    break;
                case "A2":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_A2;
                    break;
                case "A3":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_A3;
                    break;
                case "A4":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_A4;
                    break;
                case "B1":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_B1;
                    break;
                case "B2":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_B2;
                    break;
                case "C":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_C;
                    break;
                case "D":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_D;
                    break;
                case "E":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_E;
                    break;
                case "F":
                    nlxInfo.NgayTTGPLX = nlxInfo.NgayTT_F;
                    break;
                default:
                    break;
            }
            // End So sanh de get ra ngay trung tuyen
            // So sanh ngay trung tuyen
            if (dr["FX"].ToString().Length > 0)
            {
                // Each B2, C, D or E entry copies the F column's date; an empty F cell makes
                // Convert.ToDateTime throw for the row.
                var listHang = dr["FX"].ToString().Split(',').ToList<string>();
                foreach (string h in listHang)
                {
                    hang = h;
                    switch (hang)
                    {
                        case "B2":
                            nlxInfo.NgayTT_FB2 = Convert.ToDateTime(dr["F"].ToString());
                            break;
                        case "C":
                            nlxInfo.NgayTT_FC = Convert.ToDateTime(dr["F"].ToString());
                            break;
                        case "D":
                            nlxInfo.NgayTT_FD = Convert.ToDateTime(dr["F"].ToString());
                            break;
                        case "E":
                            nlxInfo.NgayTT_FE = Convert.ToDateTime(dr["F"].ToString());
                            break;
                        default:
                            break;
                    }
                }
            }
            // End So sanh ngay trung tuyen
            lstObj.Add(nlxInfo);
        }
        #endregion

        #region Button Event
        /// <summary>
        /// Close raises FormClosing, so the busy-worker prompt also applies here and on Escape.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button is disabled before RunWorkerAsync because calling it again while the worker
        /// is busy throws InvalidOperationException.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            btnImport.Enabled = false;
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
            lblStatus.Text = "Bắt đầu chuyển đổi dữ liệu ..";
            bgwInsert.RunWorkerAsync();
        }
        #endregion

        #region Backgroud Worker
        /// <summary>
        /// Runs on a thread-pool thread. The rows of the table passed to InsertData are the ones
        /// converted, and nothing here may touch controls directly.
        /// </summary>
        private void bgwInsert_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable data = new DataTable();
            this.InsertData(data);
        }
        /// <summary>
        /// Runs on the UI thread. The value 101 only changes the label, and every other value moves
        /// the bar and shows a percentage.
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
        /// Raised on the UI thread after DoWork returns, whether it finished, was cancelled or
        /// threw. The import button is left disabled.
        /// </summary>
        private void bgwInsert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = "Kết thúc";
            MessageBox.Show("Hệ thống đã kết thúc việc chuyển đổi dữ liệu.\n Bạn có thể vào menu Thống kê quá trình chuyển đổi để xem chi tiết", "Thông báo");
            btnImport.Enabled = false;
        }
        #endregion

        #region Event Assitant
        /// <summary>
        /// Signature suitable for Control.Invoke when text must be set on the UI thread from the
        /// worker.
        /// </summary>
        public delegate void setTextDelegate(string text);

        /// <summary>
        /// Called from InsertData on the worker thread. Any body placed here must marshal to the UI
        /// thread, for example with Invoke and setTextDelegate, before touching a control.
        /// </summary>
        public void setTotalText(string text)
        {
        }
        /// <summary>
        /// Same threading rule as setTotalText applies to any body placed here.
        /// </summary>
        public void setTotalFiles(string text)
        {
        }


        /// <summary>
        /// Escape closes the form through btnClose_Click with null event args. The base call still
        /// runs, so other key handling is unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                btnClose_Click(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Fills the connection-string template from common.getConnectionStrs(8) with server, user
        /// and password as format arguments 0 to 2. It then runs sp_databases through a
        /// SqlDataAdapter, which opens and closes the connection itself. On failure the message is
        /// shown, the DataSet holds no tables, and Tables[0] throws IndexOutOfRangeException to the
        /// caller.
        /// </summary>
        private DataTable getDatabaseName(string servername, string username, string password)
        {
            DataSet data = new DataSet();
            try
            {
                string connStr = common.getConnectionStrs(8);
                connStr = string.Format(connStr, servername, username, password);
                SqlConnection conn = new SqlConnection(connStr);
                string sql = "EXEC sp_databases";
                SqlCommand command = new SqlCommand(sql, conn);
                SqlDataAdapter adp = new SqlDataAdapter(sql, conn);
                adp.Fill(data);
            }
            catch (Exception)
            {
                MessageBox.Show("Không thể kết nối tới cơ sở dữ liệu !");
            }
            return data.Tables[0];
        }

        /// <summary>
        /// Source is loaded before target. A failure on the source throws before any target code
        /// runs, so its flag also stays false. The success flags are only set after a DataSource
        /// has been bound without throwing.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                cboSourceDatabase.DataSource = getDatabaseName(txtSourceServer.Text, txtSourceLogin.Text, txtSourcePass.Text);
                // "database_name" matches the DATABASE_NAME column from sp_databases, because
                // DataTable column lookup ignores case.
                cboSourceDatabase.ValueMember = "database_name";
                sourceLogin = true;
                cboTargetDataBase.DataSource = getDatabaseName(txtTargetServer.Text, txtTargetLogin.Text, txtTargetPass.Text);
                cboTargetDataBase.ValueMember = "database_name";
                targetLogin = true;
            }
            catch (Exception)
            {
            }
            // Both checks assign txtLogPanel.Text rather than appending, so when both logins fail
            // only the target message remains visible.
            if (sourceLogin == false)
            {
                this.txtLogPanel.Text = "Không đăng nhập được vào CSDL nguồn";
            }
            if (targetLogin == false)
            {
                txtLogPanel.Text = "Không đăng nhập được vào CSDL đích";
            }
        }
    }
}
