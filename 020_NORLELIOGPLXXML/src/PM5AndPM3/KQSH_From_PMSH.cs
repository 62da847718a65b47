/*
 * Loads an XML export of test results and turns each THI_SINH element, found at any depth, into a
 * KQSH_From_PMSH_Entity whose candidate details stay as raw strings, plus up to three DiemSH score
 * pairs. ReadKQSH_From_PMSH fills all three score slots from the KETQUA_SATHACH_L, _H and _D
 * children. ReadKQSH_LT, ReadKQSH_H and ReadKQSH_D each fill only one slot and leave the other two
 * null. The methods share no state, and each call loads the file again. A missing candidate detail
 * element throws instead of giving null or an empty value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NORLELIO.GPLX.XML.PM5AndPM3
{
    /// <summary>
    /// Đọc thông tin kết quả sát hạch được xuất ra từ PMSH
    /// </summary>
    public class KQSH_From_PMSH
    {
        /// <summary>
        /// Đọc thông tin kết quả sát hạch được xuất ra từ PMSH
        /// </summary>
        public static List<KQSH_From_PMSH_Entity> ReadKQSH_From_PMSH(string sXMLFilePath)
        {
            // The bare throw keeps the original stack trace, so a missing file, malformed XML or
            // absent element reaches the caller unchanged.
            try
            {
                // XDocument.Load reads the whole file into memory. A path that does not exist, or
                // content that is not well-formed XML, throws here.
                XDocument doc = XDocument.Load(sXMLFilePath);
                // Descendants matches THI_SINH at any nesting depth, so the root element's name is
                // never checked. The query is deferred and runs only at ToList.
                var lDsplay = from c in doc.Descendants("THI_SINH")
                              select new KQSH_From_PMSH_Entity()
                              {
                                  // Element returns null when the child is missing, and reading
                                  // Value on null throws NullReferenceException. Each of these
                                  // twelve children must therefore exist on every THI_SINH, though
                                  // an empty element just gives an empty string. No value is
                                  // parsed as a date or a number.
                                  MaDK = c.Element("MA_DANG_KY").Value,
                                  HoTen = c.Element("HO_TEN").Value,
                                  HoTenIn = c.Element("HO_TEN_IN").Value,
                                  NgaySinh = c.Element("NGAY_SINH").Value,
                                  SoCMT = c.Element("SO_CMT").Value,
                                  AnhChanDungBase64 = c.Element("ANH_CHAN_DUNG").Value,
                                  QuocTich = c.Element("QUOC_TICH").Value,
                                  NoiCT = c.Element("NOI_CT").Value,
                                  HangGPLX = c.Element("HANG_GPLX").Value,
                                  KySH = c.Element("KY_SAT_HACH").Value,
                                  TenKySH = c.Element("TEN_KY_SAT_HACH").Value,
                                  SoBaoDanh = c.Element("SO_BAO_DANH").Value,                                  
                                  DiemLT = (from diem in c.Elements("KETQUA_SATHACH_L")
                                            select new DiemSH
                                            {
                                                // Elements looks only at direct children of
                                                // THI_SINH. FirstOrDefault keeps the first
                                                // KETQUA_SATHACH_L and ignores any later ones, and
                                                // with none DiemLT is null. If the section exists,
                                                // it must contain both DIEM_DAT_DUOC and DIEM_CHUAN
                                                // or the read throws.
                                                DiemDatDuoc = diem.Element("DIEM_DAT_DUOC").Value,
                                                DiemChuan = diem.Element("DIEM_CHUAN").Value
                                            }).FirstOrDefault(),

                                  DiemH = (from diem in c.Elements("KETQUA_SATHACH_H")
                                           select new DiemSH
                                           {
                                               // The H section follows the same rule. For example,
                                               // a candidate with only L and D sections gets DiemLT
                                               // and DiemD filled and DiemH null.
                                               DiemDatDuoc = diem.Element("DIEM_DAT_DUOC").Value,
                                               DiemChuan = diem.Element("DIEM_CHUAN").Value
                                           }).FirstOrDefault(),

                                  DiemD = (from diem in c.Elements("KETQUA_SATHACH_D")
                                           select new DiemSH
                                           {
                                               // A missing KETQUA_SATHACH_D leaves DiemD null, and
                                               // only the first one found is read.
                                               DiemDatDuoc = diem.Element("DIEM_DAT_DUOC").Value,
                                               DiemChuan = diem.Element("DIEM_CHUAN").Value
                                           }).FirstOrDefault(),
                              };

                // ToList runs the query once, so every exception from missing elements is thrown
                // here inside the try, and the caller gets a fully built list. A file with no
                // THI_SINH gives an empty list, not null.
                List<KQSH_From_PMSH_Entity> listDsplay = lDsplay.ToList();
                return listDsplay;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Đọc thông tin kết quả sát hạch LÝ THUYẾT được xuất ra từ PMSH
        /// </summary>
        public static List<KQSH_From_PMSH_Entity> ReadKQSH_LT(string sXMLFilePath)
        {
            // Loads and parses like ReadKQSH_From_PMSH but reads only the L section. DiemH and
            // DiemD stay null even when the file has them, and their inner elements are never
            // checked, so a broken H or D section does not fail this read.
            try
            {
                XDocument doc = XDocument.Load(sXMLFilePath);
                var lDsplay = from c in doc.Descendants("THI_SINH")
                              select new KQSH_From_PMSH_Entity()
                              {
                                  MaDK = c.Element("MA_DANG_KY").Value,
                                  HoTen = c.Element("HO_TEN").Value,
                                  HoTenIn = c.Element("HO_TEN_IN").Value,
                                  NgaySinh = c.Element("NGAY_SINH").Value,
                                  SoCMT = c.Element("SO_CMT").Value,
                                  AnhChanDungBase64 = c.Element("ANH_CHAN_DUNG").Value,
                                  QuocTich = c.Element("QUOC_TICH").Value,
                                  NoiCT = c.Element("NOI_CT").Value,
                                  HangGPLX = c.Element("HANG_GPLX").Value,
                                  KySH = c.Element("KY_SAT_HACH").Value,
                                  TenKySH = c.Element("TEN_KY_SAT_HACH").Value,
                                  SoBaoDanh = c.Element("SO_BAO_DANH").Value,                                  
                                  DiemLT = (from diem in c.Elements("KETQUA_SATHACH_L")
                                            select new DiemSH
                                            {
                                                // Only the first KETQUA_SATHACH_L child is read, and
                                                // none gives a null DiemLT.
                                                DiemDatDuoc = diem.Element("DIEM_DAT_DUOC").Value,
                                                DiemChuan = diem.Element("DIEM_CHUAN").Value
                                            }).FirstOrDefault()                                  
                              };

                // Materializing here raises any missing-element error inside the try, before the
                // list is returned.
                List<KQSH_From_PMSH_Entity> listDsplay = lDsplay.ToList();
                return listDsplay;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Đọc thông tin kết quả sát hạch HÌNH được xuất ra từ PMSH
        /// </summary>
        public static List<KQSH_From_PMSH_Entity> ReadKQSH_H(string sXMLFilePath)
        {
            // Same parsing, limited to the H section. DiemLT and DiemD are never assigned and
            // remain null.
            try
            {
                XDocument doc = XDocument.Load(sXMLFilePath);
                var lDsplay = from c in doc.Descendants("THI_SINH")
                              select new KQSH_From_PMSH_Entity()
                              {
                                  MaDK = c.Element("MA_DANG_KY").Value,
                                  HoTen = c.Element("HO_TEN").Value,
                                  HoTenIn = c.Element("HO_TEN_IN").Value,
                                  NgaySinh = c.Element("NGAY_SINH").Value,
                                  SoCMT = c.Element("SO_CMT").Value,
                                  AnhChanDungBase64 = c.Element("ANH_CHAN_DUNG").Value,
                                  QuocTich = c.Element("QUOC_TICH").Value,
                                  NoiCT = c.Element("NOI_CT").Value,
                                  HangGPLX = c.Element("HANG_GPLX").Value,
                                  KySH = c.Element("KY_SAT_HACH").Value,
                                  TenKySH = c.Element("TEN_KY_SAT_HACH").Value,
                                  SoBaoDanh = c.Element("SO_BAO_DANH").Value,                                  
                                  DiemH = (from diem in c.Elements("KETQUA_SATHACH_H")
                                           select new DiemSH
                                           {
                                               // Only the first KETQUA_SATHACH_H child is read, and
                                               // none gives a null DiemH.
                                               DiemDatDuoc = diem.Element("DIEM_DAT_DUOC").Value,
                                               DiemChuan = diem.Element("DIEM_CHUAN").Value
                                           }).FirstOrDefault()                                  
                              };

                List<KQSH_From_PMSH_Entity> listDsplay = lDsplay.ToList();
                return listDsplay;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Đọc thông tin kết quả sát hạch ĐƯỜNG được xuất ra từ PMSH
        /// </summary>
        public static List<KQSH_From_PMSH_Entity> ReadKQSH_D(string sXMLFilePath)
        {
            // Same parsing, limited to the D section. DiemLT and DiemH are never assigned and
            // remain null.
            try
            {
                XDocument doc = XDocument.Load(sXMLFilePath);
                var lDsplay = from c in doc.Descendants("THI_SINH")
                              select new KQSH_From_PMSH_Entity()
                              {
                                  MaDK = c.Element("MA_DANG_KY").Value,
                                  HoTen = c.Element("HO_TEN").Value,
                                  HoTenIn = c.Element("HO_TEN_IN").Value,
                                  NgaySinh = c.Element("NGAY_SINH").Value,
                                  SoCMT = c.Element("SO_CMT").Value,
                                  AnhChanDungBase64 = c.Element("ANH_CHAN_DUNG").Value,
                                  QuocTich = c.Element("QUOC_TICH").Value,
                                  NoiCT = c.Element("NOI_CT").Value,
                                  HangGPLX = c.Element("HANG_GPLX").Value,
                                  KySH = c.Element("KY_SAT_HACH").Value,
                                  TenKySH = c.Element("TEN_KY_SAT_HACH").Value,
                                  SoBaoDanh = c.Element("SO_BAO_DANH").Value,
                                  DiemD = (from diem in c.Elements("KETQUA_SATHACH_D")
                                           select new DiemSH
                                           {
                                               // Only the first KETQUA_SATHACH_D child is read, and
                                               // none gives a null DiemD.
                                               DiemDatDuoc = diem.Element("DIEM_DAT_DUOC").Value,
                                               DiemChuan = diem.Element("DIEM_CHUAN").Value
                                           }).FirstOrDefault()
                              };

                // An empty result means the file held no THI_SINH element anywhere.
                List<KQSH_From_PMSH_Entity> listDsplay = lDsplay.ToList();
                return listDsplay;
            }
            catch
            {
                throw;
            }

        }

    }

    /// <summary>
    /// Entity mang người chứa thông tin kết quả sát hạch
    /// </summary>
    public class KQSH_From_PMSH_Entity
    {
        /// <summary>
        /// These are the element names of the export format, spelled the same as the literals the
        /// readers pass to Element and Descendants. No reader looks up DULIEU_SATHACH.
        /// </summary>
        public const string DULIEU_SATHACH = "DULIEU_SATHACH";
        public const string THI_SINH = "THI_SINH";
        public const string MA_DANG_KY = "MA_DANG_KY";
        public const string HO_TEN = "HO_TEN";
        public const string HO_TEN_IN = "HO_TEN_IN";
        public const string NGAY_SINH = "NGAY_SINH";
        public const string SO_CMT = "SO_CMT";
        public const string ANH_CHAN_DUNG = "ANH_CHAN_DUNG";
        public const string QUOC_TICH = "QUOC_TICH";
        public const string NOI_CT = "NOI_CT";
        public const string HANG_GPLX = "HANG_GPLX";
        public const string KY_SAT_HACH = "KY_SAT_HACH";
        public const string TEN_KY_SAT_HACH = "TEN_KY_SAT_HACH";
        public const string SO_BAO_DANH = "SO_BAO_DANH";
        /// <summary>
        /// Names of the three result sections. The readers take a DIEM_DAT_DUOC and DIEM_CHUAN pair
        /// from each into a DiemSH.
        /// </summary>
        public const string KETQUA_SATHACH_L = "KETQUA_SATHACH_L";
        public const string KETQUA_SATHACH_H = "KETQUA_SATHACH_H";
        public const string KETQUA_SATHACH_D = "KETQUA_SATHACH_D";
        public const string DIEM_DAT_DUOC = "DIEM_DAT_DUOC";
        public const string DIEM_CHUAN = "DIEM_CHUAN";

        /// <summary>
        /// Mã đăng ký
        /// </summary>
        public string MaDK { get; set; }

        public string HoTen { get; set; }

        public string HoTenIn { get; set; }

        /// <summary>
        /// Holds the element's text as is, and no date format is enforced.
        /// </summary>
        public string NgaySinh { get; set; }

        public string SoCMT { get; set; }

        /// <summary>
        /// Ảnh ở dạng Base64
        /// </summary>
        public string AnhChanDungBase64 { get; set; }

        public string QuocTich { get; set; }

        public string NoiCT { get; set; }

        public string HangGPLX { get; set; }

        public string KySH { get; set; }
        public string TenKySH { get; set; }

        public string SoBaoDanh { get; set; }

        /// <summary>
        /// Null when the source THI_SINH lacked that section or when the chosen reader fills a
        /// different one. For example, ReadKQSH_H always leaves DiemLT and DiemD null.
        /// </summary>
        public DiemSH DiemLT { get; set; }
        public DiemSH DiemH { get; set; }
        public DiemSH DiemD { get; set; }

    }

    /// <summary>
    /// Holds one score pair as text: the achieved score and the required score from a result
    /// section. Nothing here compares them or converts them to numbers.
    /// </summary>
    public class DiemSH
    {
        public string DiemDatDuoc { get; set; }
        public string DiemChuan { get; set; }
    }
}
