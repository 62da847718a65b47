/*
 * Gathers static helpers for Gplx records: fixed lists of hang codes, a check-digit test on a Gplx
 * number, date calculations per hang code, lookups of per-hang dates in pipe-separated strings,
 * SQL Server and LINQ to SQL reads, an HTTP reachability check and a PictureBox image loader. The
 * static helpers keep no shared state. GeTableRowVersion and GetDataForAutoCompleteTextBoxDvhc
 * each open their own connection from GetConnectionString. Most helpers catch exceptions and
 * return null, an empty string, false or zero, while the SQL and image helpers rethrow with a
 * method name prefixed to the message. GplxDaCap is a plain holder for one issued Gplx line.
 */
using LORMETEC.GPLX.DAL.QTHT.DAO;
using FreeImageAPI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Authentication;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LORMETEC.GPLX.DAL.Common
{
    public class CommonBO
    {
        /// <summary>
        /// These lists are instance fields, unlike the static arrays further down, so a CommonBO
        /// object is needed to read them; nothing in this class reads them itself.
        /// </summary>
        public List<string> LIST_MaHTCaps = new List<string>() { "CM_EN", "CM_VN", "CD_CA", "CD_EN", "CD_L2", "CD_QD", "CD_VN", "CL_EN", "CL_VN" };

        public List<string> LIST_HangGplxes = new List<string>() {
                "A1", "A11", "A2",
                "A3", "A4", "B1",
                "B11", "B12", "B13", "B14", "B15",
                "B2", "C", "D",
                "E", "FB2", "FC",
                "FD", "FE"
           };

        /// <summary>
        /// Besides single codes, this list holds combined codes joined by a hyphen, such as "B2-C",
        /// which do not appear in LIST_HangGplxes.
        /// </summary>
        public List<string> LIST_HangDTs = new List<string>() {
                "A1", "A11", "A2",
                "A3", "A4", "B1",
                 "B1-B2",
                "B11", "B11-B1", "B12", "B13", "B14", "B15",
                "B2", "B2-C", "B2-D", "B2-F",
                "C", "C-D", "C-E", "C-F",
                "D-E", "D-F", "D-FC",
                "E-F", "E-FC"
            };


        /// <summary>
        /// Returns false for a null list or one with more than three entries, and true otherwise,
        /// so an empty list passes. A null list is stopped by the short-circuit before Count is
        /// read.
        /// </summary>
        public static bool KiemSoatSoLuongHangInTrenGplx(List<GplxDaCap> lstHangs)
        {
            try
            {
                if (!(lstHangs != null && lstHangs.Count >= 0) || lstHangs.Count > 3) return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Types 17, 18 and 19 skip the check, and for other types only 12-character numbers are
        /// tested; other lengths pass as they are. The sixth character must equal the sum of the
        /// other eleven digits modulo 10. Example: in 010203456789 the sixth character is 3, and
        /// the other digits sum to 42, giving 42 % 10 = 2, so it fails; 010202456789 passes. A
        /// non-digit ends the loop with false, and a null number throws on Length, which also gives
        /// false.
        /// </summary>
        public static bool ValidateFormatSoGplx(int loaiHoso, string soGplx)
        {
            bool result = true;

            try
            {
                if (loaiHoso == 17 || loaiHoso == 18 || loaiHoso == 19) return true;
                string foo = soGplx;

                //Gplx đủ 12 số
                if (foo.Length == 12)
                {
                    int tong = 0;
                    int dem = 0;
                    int cksoGPLX = 0;
                    int cksoGPLX_DO;
                    foreach (char c in foo)
                    {
                        try
                        {
                            if (dem != 5) tong = tong + Convert.ToInt32(c.ToString());
                            else cksoGPLX = Convert.ToInt32(c.ToString());

                            dem++;
                        }
                        catch
                        {
                            result = false;
                            break;
                        }
                    }
                    cksoGPLX_DO = tong % 10;

                    if (cksoGPLX != cksoGPLX_DO)
                        result = false;
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public static List<GplxDaCap> TinhHangInTrenGplx(List<GplxDaCap> lsGplxs)
        {
            List<GplxDaCap> lsGplxsNew = new List<GplxDaCap>();
            try
            {
                foreach (GplxDaCap gplx in lsGplxs)
                {
                }

                return lsGplxsNew;
            }
            catch
            {
                return lsGplxsNew;
            }
        }


        /// <summary>
        /// Parses ngayCap as ddMMyyyy, or uses today when it is blank, then picks the result by
        /// hang. A1, A11, A2 and A3 get the fixed string 99991231. A4 and the B codes get the date
        /// ten years later, and every other code gets five years later, both as ddMMyyyy. Example:
        /// B2 with 15032020 gives 15032030; C with 29022020 gives 28022025 because AddYears clamps
        /// 29 February. A non-empty ngayCap in another format makes ParseExact throw to the caller.
        /// </summary>
        public static string NgayHH(string hang, string ngayCap)
        {
            string ngayHetHan = "";
            DateTime ngayUpdate = string.IsNullOrWhiteSpace(ngayCap) ? DateTime.Today : DateTime.ParseExact(ngayCap, "ddMMyyyy", CultureInfo.InvariantCulture);
            switch (hang)
            {
                case "A1":
                case "A11":
                case "A2":
                case "A3":
                    ngayHetHan = "99991231";
                    break;
                case "A4":
                case "B1":
                case "B11":
                case "B12":
                case "B13":
                case "B14":
                case "B15":
                case "B2":
                    ngayHetHan = ngayUpdate.AddYears(10).ToString("ddMMyyyy");
                    break;
                default:
                    ngayHetHan = ngayUpdate.AddYears(5).ToString("ddMMyyyy");
                    break;
            }
            return ngayHetHan;
        }

        /// <summary>
        /// Returns the ROW_VERSION of the row with the given MaDK, converted on the server to
        /// binary(8) and then, with CONVERT style 1, to a hex string with a 0x prefix. If several
        /// rows match, the last one read wins, and no match leaves an empty string. Errors are
        /// rethrown with the method name in the message.
        /// </summary>
        public static string GeTableRowVersion(string maDk, string tableName)
        {
            string rowVersionString = "";
            SqlConnection sqlConnection = null;
            try
            {

                var connectionString = GetConnectionString();
                // A table name cannot be passed as a parameter, so it is put inside brackets with
                // every ] doubled to keep it one identifier, while maDk travels as the @MaDK
                // parameter.
                string strSql = string.Format("SELECT a.MaDK, CONVERT(varchar, CONVERT(binary(8),a.ROW_VERSION),1) as ROW_VERSION FROM dbo.[{0}] a WHERE a.MaDK=@MaDK;", tableName.Replace("]", "]]"));
                using (sqlConnection = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand(strSql, sqlConnection))
                    {
                        cmd.Parameters.AddWithValue("@MaDK", maDk);
                        sqlConnection.Open();
                        // Call Read before accessing data. 
                        SqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            rowVersionString = reader.GetString(1);
                        }
                    }
                }
                return rowVersionString;
            }
            catch (Exception ex)
            {
                throw new Exception("GeTableRowVersion() => " + ex.Message);
            }
            finally
            {
                if (sqlConnection != null && sqlConnection.State != ConnectionState.Closed)
                {
                    sqlConnection.Close();
                }
            }


        }

        public static DataTable GetDataForAutoCompleteTextBoxDvhc(string input)
        {
            SqlConnection connectionString = null;
            try
            {
                string strConn = GetConnectionString();
                connectionString = new SqlConnection(strConn);
                connectionString.Open();

                SqlCommand cmd = new SqlCommand("usp_DevA_PM5_RaQDTT_DMDVHC", connectionString);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_Ten", input);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                DataTable tbl = new DataTable();
                sda.Fill(tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("GetDataForAutoCompleteTextBox() => " + ex.Message);
            }
            finally
            {
                if (connectionString != null && connectionString.State != ConnectionState.Closed)
                {
                    connectionString.Close();
                }
            }
        }


        /// <summary>
        /// GeTableRowVersion and GetDataForAutoCompleteTextBoxDvhc take their connection string
        /// from here, so changing the source affects both.
        /// </summary>
        public static string GetConnectionString()
        {
            return NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        }

        /// <summary>
        /// Finds the yyyyMMdd date paired with hang in two parallel pipe-separated strings.
        /// Example: hangGplxIn "A1|B2", ngayTTIn "20200101|20210315" and hang "B2" give 15 March
        /// 2021, and hang "C" gives null. A blank hang takes the first eight characters of
        /// ngayTTIn. Without a pipe in ngayTTIn, hang must equal hangGplxIn exactly. Blank inputs,
        /// too few dates or a bad date give null.
        /// </summary>
        public static DateTime? GetNgayTTByHang(string hang, string hangGplxIn, string ngayTTIn)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(hangGplxIn) && !string.IsNullOrWhiteSpace(ngayTTIn))
                {

                    if (string.IsNullOrWhiteSpace(hang))
                        return DateTime.ParseExact(ngayTTIn.Substring(0, 8), "yyyyMMdd", null);


                    if (ngayTTIn.Contains("|"))
                    {
                        string[] hangGplxes = hangGplxIn.Split('|');
                        string[] ngayTTes = ngayTTIn.Split('|');

                        int cnt = 0;
                        string ngayTT = "";
                        foreach (string h in hangGplxes)
                        {
                            if (hang == h) { ngayTT = ngayTTes[cnt]; break; }
                            cnt++;
                        }

                        if (string.IsNullOrWhiteSpace(ngayTT)) return null;
                        else
                            return DateTime.ParseExact(ngayTT, "yyyyMMdd", null);
                    }
                    else
                    {
                        if (hang == hangGplxIn)
                            return DateTime.ParseExact(ngayTTIn, "yyyyMMdd", null);
                        else
                            return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Converts the image at the path to a Base64 string through XMLUtils; any exception it
        /// raises gives an empty string.
        /// </summary>
        public static string GetAnhChanDung(string duongDanAnh)
        {
            try
            {
                return NORLELIO.GPLX.XML.DAL.XMLUtils.GetBase64StringFromImageFile3(duongDanAnh);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// A maLoaiHoso that parses above 3 and has no leading zero returns namHocGPLX unchanged;
        /// "04" therefore takes the other path. That path reads the four characters after the first
        /// hyphen of maDangKy as the year, so "79001-2019-00123" gives 2019. With no hyphen,
        /// IndexOf is -1 and the first four characters are read. Any parse failure returns null.
        /// </summary>
        public static int? GetNamHocLaixe(string maLoaiHoso, int? namHocGPLX, string maDangKy)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(maLoaiHoso) && !maLoaiHoso.StartsWith("0") && Convert.ToInt32(maLoaiHoso) > 3)
                {
                    return namHocGPLX;
                }
                else
                {
                    var pos = maDangKy.IndexOf("-");
                    return Convert.ToInt32(maDangKy.Substring(pos + 1, 4));
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike GetNamHocLaixe, a leading zero is not checked: "04" parses as 4 and returns
        /// noiHocGPLX. For 3 or less, the first five characters of maDangKy are returned, so
        /// "79001-2019-00123" gives "79001". A blank or non-numeric type, or a shorter maDangKy,
        /// gives an empty string.
        /// </summary>
        public static string GetNoiHocLaixe(string maLoaiHoso, string maDangKy, string noiHocGPLX)
        {
            try
            {
                if (Convert.ToInt32(maLoaiHoso) > 3)
                {
                    return noiHocGPLX;
                }
                else
                {
                    return maDangKy.Substring(0, 5);
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// ArrayHangCths and ArrayHangKths split the 19 codes of LIST_HangGplxes. The four codes
        /// that NgayHH gives the fixed string are in ArrayHangKths, and the other fifteen are in
        /// ArrayHangCths.
        /// </summary>
        public static string[] ArrayHangCths = new string[] {
                "A4", "B1", "B11", "B12", "B13",
                "B14", "B15", "B2", "C", "D",
                "E", "FB2", "FC", "FD", "FE"
            };

        public static string[] ArrayHangKths = new string[] {
                "A1", "A11", "A2", "A3"
            };

        public static string[] ArrayHangNKTs = new string[] {
                "A11", "B12", "B13", "B14", "B15"
            };

        /// <summary>
        /// Maps each code to a comma-separated list of the codes it covers, which includes the code
        /// itself; "D" maps to B1,B2,C,D. Callers must split the value on commas.
        /// </summary>
        public static Dictionary<string, string> HangGplxDuocLais = new Dictionary<string, string>()
                {
                    { "A1", "A1" }, { "A11", "A11" }, { "A2", "A1,A2" }, { "A3", "A1,A3" }, { "A4", "A4" },

                    { "B1", "B1" }, { "B11", "B11" }, { "B12", "B12" }, { "B13", "B13" }, { "B14", "B14" },
                    { "B15", "B15" }, { "B2", "B1,B2" }, { "C", "B1,B2,C" }, { "D", "B1,B2,C,D" }, { "E", "B1,B2,C,D,E" },

                    { "FB2", "B1,B2,FB2" }, { "FC", "B1,B2,C,FC" }, { "FD", "B1,B2,C,D,FB2,FD" }, { "FE", "B1,B2,C,D,FB2,FD,FE" }
                };

        /// <summary>
        /// Joins reqID and reqTime with no separator before encryption under a fixed key, so
        /// swapping the arguments gives a different input text.
        /// </summary>
        internal static string GetCheckSumData(string reqID, string reqTime)
        {
            string checkSum = string.Format("{0}{1}", reqID, reqTime);
            checkSum = StringCipher.Encrypt(checkSum, "<CHECKSUM_KEY>");
            return checkSum;
        }

        public const string TABLE_NguoiLX = "NguoiLX";

        public const string TABLE_NguoiLX_HoSo = "NguoiLX_HoSo";

        /// <summary>
        /// Reads GiaTriTS from the system parameter row whose TenTS is UrlDongBoPhoi. First throws
        /// InvalidOperationException when no such row exists, and the exception reaches the caller.
        /// </summary>
        public static string GetURLDongboDulieuInGplxTw()
        {
            String pqtDm = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            using (QthtDbDataClassesDataContext qtdDcdc = new QthtDbDataClassesDataContext(pqtDm))
            {
                return qtdDcdc.QTHT_ThamSoHTs.First(x => x.TenTS == "UrlDongBoPhoi").GiaTriTS;
            }
        }

        /// <summary>
        /// Works like GetURLDongboDulieuInGplxTw, but for the parameter URL_TRACUU_JALTAVO.
        /// </summary>
        internal static string GetURLGplxTelvirexService()
        {
            String pqtDm = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            using (QthtDbDataClassesDataContext qtdDcdc = new QthtDbDataClassesDataContext(pqtDm))
            {
                return qtdDcdc.QTHT_ThamSoHTs.First(x => x.TenTS == "URL_TRACUU_JALTAVO").GiaTriTS;
            }
        }

        /// <summary>
        /// Sets ErrorImage, centred, first, so a blank path or a missing file leaves that image
        /// showing. An existing file is read fully into memory, decoded with FreeImage and shown
        /// zoomed. Decoding errors are rethrown with the method name.
        /// </summary>
        public static void ViewAnhChanDung(ref PictureBox picAnhChanDung, string duongDanAnh)
        {
            try
            {
                picAnhChanDung.Image = picAnhChanDung.ErrorImage;
                picAnhChanDung.SizeMode = PictureBoxSizeMode.CenterImage;

                if (!string.IsNullOrEmpty(duongDanAnh))
                {
                    if (File.Exists(duongDanAnh))
                    {
                        MemoryStream ms = new MemoryStream(File.ReadAllBytes(duongDanAnh));
                        picAnhChanDung.Image = FreeImageBitmap.FromStream(ms).ToBitmap();
                        picAnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ViewAnhChanDung() => " + ex.Message);
            }
        }

        /// <summary>
        /// Works like GetURLDongboDulieuInGplxTw, but for the parameter URL_TRACUU_TW.
        /// </summary>
        internal static string GetURLLormetecGplxTwVpdkService()
        {
            String pqtDm = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            using (QthtDbDataClassesDataContext qtdDcdc = new QthtDbDataClassesDataContext(pqtDm))
            {
                return qtdDcdc.QTHT_ThamSoHTs.First(x => x.TenTS == "URL_TRACUU_TW").GiaTriTS;
            }
        }

        /// <summary>
        /// Sends a GET request with a ten-second timeout and returns true only on HTTP 200. Other
        /// success codes return false. Error statuses and timeouts throw and return false, and so
        /// does a non-HTTP URL, where the cast yields null.
        /// </summary>
        public static bool CheckServiceToTw(string url)
        {
            string urlCheck = url;
            try
            {

                var request = WebRequest.Create(urlCheck) as HttpWebRequest;
                request.Timeout = 10000;
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                        return false;
                }
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// A missing key gives 0, since Convert.ToInt32 of a null string is 0; a non-numeric value
        /// is caught and also gives 0.
        /// </summary>
        public static int GetServiceTwTimeout(string paramName)
        {
            try
            {
                return Convert.ToInt32(AppConfigUtils.GetValue(paramName));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Walks the network interfaces in the order the system lists them and formats each address
        /// as hyphen-separated hex pairs. It stops at the first text of 17 characters, which is six
        /// bytes: 12 hex digits plus 5 hyphens. If no address has six bytes, the last interface's
        /// text is returned, which may be empty.
        /// </summary>
        public static string GetPhysicalAddress()
        {
            string macAddresses = "";

            try
            {
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                for (int i = 0; i < nics.Length; i++)
                {
                    macAddresses = "";
                    PhysicalAddress pa = nics[i].GetPhysicalAddress();
                    byte[] address = pa.GetAddressBytes();
                    for (int j = 0; j < address.Length; ++j)
                    {
                        macAddresses += address[j].ToString("X2");
                        if (j != address.Length - 1)
                        {
                            macAddresses += "-";
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(macAddresses) && macAddresses.Length.Equals(17)) break;
                }

                return macAddresses;
            }
            catch
            {
                return macAddresses;
            }

        }

        /// <summary>
        /// GET_SecurityKey and IsValidRequest share one fixed string. The first returns it
        /// encrypted with EncryptDecryptHelper, and the second decrypts a received value and
        /// compares it with that string, ignoring case. A failure gives an empty string in the
        /// first and false in the second.
        /// </summary>
        public static string GET_SecurityKey()
        {
            try
            {
                return EncryptDecryptHelper.Encrypt("<SECURITY_KEY>");
            }
            catch
            {
                return string.Empty;
            }
        }

        public static bool IsValidRequest(string securyKey)
        {
            try
            {
                return (EncryptDecryptHelper.Decrypt(securyKey).ToUpper().Equals("<SECURITY_KEY>".ToUpper()));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Turns a yyyyMMdd string into day/month/year, so 19900215 becomes 15/02/1990. The slash
        /// in the format is replaced by the current culture's date separator. Anything that does
        /// not parse, including null, is returned unchanged.
        /// </summary>
        public static object FormatNgaySinhToString(string ngaySinh)
        {
            try
            {
                DateTime ngaySinhData = DateTime.ParseExact(ngaySinh, "yyyyMMdd", null);
                return ngaySinhData.ToString("dd/MM/yyyy");
            }
            catch
            {
                return ngaySinh;
            }

        }
    }

    /// <summary>
    /// Plain data holder with no validation. KiemSoatSoLuongHangInTrenGplx only counts these
    /// objects and does not read their fields.
    /// </summary>
    public class GplxDaCap
    {
        public int idx { get; set; }
        public string SoGplx { get; set; }
        public string HangGplx { get; set; }
        public string NgayTT { get; set; }
        public string NgayCap { get; set; }
        public string NgayHH { get; set; }
        public int loaiHoSo { get; set; }
    }
}
