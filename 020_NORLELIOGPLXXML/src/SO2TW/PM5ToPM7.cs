/*
 * Converts between XML exchange files and HeaderXML and GPLXInfo objects, in two directions chosen
 * by LoaiXML. On the reading side each method loads the whole file with XDocument and maps HEADER
 * and GPLX_INFO elements onto objects, with the set of fields depending on the direction. WriteXML
 * goes the other way: it builds a document whose root is named after the LoaiXML value, with one
 * HEADER and one DATA section, saves it, and then signs the saved file in place through XMLUtils.
 * CreateMaIn and VerifyMaIn derive and check a per-record code with XMLUtils.Encrypt. All members
 * are static and share no state; DataXML is a small holder whose list is created on demand.
 */
#region Using directive

using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;
using NORLELIO.GPLX.XML.Properties;
using NORLELIO.GPLX.XML.DAL;
using System;
#endregion

namespace NORLELIO.GPLX.XML.SO2TW
{
    public class PM5ToPM7
    {
        const string XDECLARATION_VERSION = "1.0";
        const string XDECLARATION_ENCODING = "utf-8";
        const string XDECLARATION_YES = "yes";
        #region const for XML

        const string ROOT = "PM5ToPM7";

        #endregion const for XML

        #region get from XML convert to Object

        /// <summary>
        /// Returns the first HEADER element found at any depth, or null when the file has none,
        /// because of FirstOrDefault. Each of the eight child elements must exist, since calling
        /// Value on a missing element throws a NullReferenceException.
        /// </summary>
        public static HeaderXML GetHeader(string fileName)
        {
             try
            {

            XDocument xml = XDocument.Load(fileName);

            var item = (from c in xml.Descendants("HEADER")
                        select new HeaderXML
                        {

                            MaGiaoDich = c.Element("MA_GIAO_DICH").Value,
                            MaDvGui = c.Element("MA_DV_GUI").Value,
                            MaDvNhan = c.Element("MA_DV_NHAN").Value,
                            TenDvGui = c.Element("TEN_DV_GUI").Value,
                            NgayGui = c.Element("NGAY_GUI").Value,
                            NguoiGui = c.Element("NGUOI_GUI").Value,
                            TongSoBanGhi = c.Element("TONG_SO_BAN_GHI").Value,
                            HinhThucCap = c.Element("HINH_THUC_CAP").Value,
                        }).FirstOrDefault();
            return item;
            }
            catch {
                // Rethrows the original exception unchanged, so a missing file, malformed XML or
                // an absent header field reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// Returns one GPLXInfo per GPLX_INFO element at any depth, or an empty list when there are
        /// none. Which elements are read, and how strictly, depends on loaiXML.
        /// </summary>
        public static List<GPLXInfo> GetAllGPLXInfo(string fileName, LoaiXML loaiXML)
        {
            try
            {

                XDocument xml = XDocument.Load(fileName);
                // This query reads only SO_GPLX and is what the method returns when loaiXML
                // matches neither case. The queries are deferred, so nothing is evaluated until
                // ToList at the end.
                var lst = from c in xml.Descendants("GPLX_INFO")
                          select new GPLXInfo
                          {
                              SoGPLX = c.Element("SO_GPLX").Value,
                          };

                switch (loaiXML)
                {
                    // Strict mapping: every listed child element must be present in each record,
                    // or the Value call throws during ToList.
                    case LoaiXML.PM5ToPM7:
                        lst = from c in xml.Descendants("GPLX_INFO")
                              select new GPLXInfo
                              {
                                  SoGPLX = c.Element("SO_GPLX").Value,
                                  HangGPLX = c.Element("HANG_GPLX").Value,
                                  MaDangKy = c.Element("MA_DANG_KY").Value,
                                  SoHoSo = c.Element("SO_HO_SO").Value,
                                  SoGPLXCu = c.Element("SO_GPLX_CU").Value,
                                  NoiCapGPLX = c.Element("NOI_CAP_GPLX").Value,
                                  NgayCapGPLX = string.IsNullOrEmpty(c.Element("NGAY_CAP_GPLX").Value) ? string.Format("{0:yyyy-MM-dd}", DateTime.Now) : c.Element("NGAY_CAP_GPLX").Value,
                                  CoQuanCapGPLX = c.Element("CO_QUAN_CAP_GPLX").Value,
                                  CoQuanQLGPLX = c.Element("CO_QUAN_QL_GPLX").Value,
                                  NgayHHGPLX = c.Element("NGAY_HH_GPLX").Value,
                                  NgayTTGPLX = c.Element("NGAY_TT_GPLX").Value,
                                  MoTaVN = c.Element("MO_TA_VN").Value,
                                  MoTaEN = c.Element("MO_TA_EN").Value,
                                  NguoiKy = c.Element("NGUOI_KY").Value,
                                  MaHTCap = c.Element("MA_HT_CAP").Value,
                                  NoiHocGPLX = c.Element("NOI_HOC_LAI_XE").Value,
                                  NamHocGPLX = c.Element("NAM_HOC_LAI_XE").Value,
                                  AnhChanDung = c.Element("ANH_CHAN_DUNG").Value,
                                  HoTenDem = c.Element("HO_TEN_DEM").Value,
                                  TenNLX = c.Element("TEN_NLX").Value,
                                  HoVaTen = c.Element("HO_VA_TEN").Value,
                                  NgaySinh = c.Element("NGAY_SINH").Value,
                                  MaQuocTich = c.Element("MA_QUOC_TICH").Value,
                                  NoiCT = c.Element("NOI_CT").Value,
                                  NoiCTMaDVHC = c.Element("NOI_CT_MA_DVHC").Value,
                                  NoiCTMaDVQL = c.Element("NOI_CT_MA_DVQL").Value,
                                  SoCMT = c.Element("SO_CMT").Value,
                                  NgayCapCMT = c.Element("NGAY_CAP_CMT").Value,
                                  NoiCapCMT = c.Element("NOI_CAP_CMT").Value,
                                  GioiTinh = c.Element("GIOI_TINH").Value,

                              };
                        break;
                    // Lenient mapping: any missing child becomes an empty string instead of
                    // throwing. Fields this branch does not read keep whatever default GPLXInfo
                    // gives them.
                    case LoaiXML.PM7ToPM5:
                        lst = from c in xml.Descendants("GPLX_INFO")
                              select new GPLXInfo
                              {
                                  SoGPLX = c.Element("SO_GPLX") == null ? "" : c.Element("SO_GPLX").Value,
                                  HangGPLX = c.Element("HANG_GPLX") == null ? "" : c.Element("HANG_GPLX").Value,
                                  MaDangKy = c.Element("MA_DANG_KY") == null ? "" : c.Element("MA_DANG_KY").Value,
                                  SoHoSo = c.Element("SO_HO_SO") == null ? "" : c.Element("SO_HO_SO").Value,
                                  KetQuaDoiSanh = c.Element("KET_QUA_DOI_SANH") == null ? "" : c.Element("KET_QUA_DOI_SANH").Value,
                                  GhiChu = c.Element("GHI_CHU") == null ? "" : c.Element("GHI_CHU").Value,
                                  MaIn = c.Element("MA_IN") == null ? "" : c.Element("MA_IN").Value,
                                  SoCMT = c.Element("SO_CMT") == null ? "" : c.Element("SO_CMT").Value,

                              };
                        break;
                    default:
                        break;
                }

                // Materialises the chosen query, so errors from missing elements surface here,
                // still inside the try block.
                return lst.ToList();
            }
            catch {
                throw;
            }
        }

        #endregion get from XML convert to Object

        #region convert Object write to XML

        /// <summary>
        /// Writes the header and the GPLX list to an XML file and signs it
        /// </summary>
        /// <param name="filePathToSave"></param>
        /// <param name="headerXML"></param>
        /// <param name="lstGPLXInfo"></param>
        /// <param name="loaiXML"></param>
        /// <returns></returns>
        public static bool WriteXML(string filePathToSave, HeaderXML headerXML, List<GPLXInfo> lstGPLXInfo, LoaiXML loaiXML)
        {
            // Errors from building, saving or signing are rethrown, so the method never returns
            // false.
            try
            {
            
            XDocument xml;
            switch (loaiXML)
            {
                // Writes the same element names that GetAllGPLXInfo reads for PM5ToPM7, so a saved
                // file reads back field for field. TONG_SO_BAN_GHI is copied from the header as
                // given and is not taken from the list's count. A null property produces an empty
                // element.
                case LoaiXML.PM5ToPM7:
                      xml = new XDocument(new XElement(LoaiXML.PM5ToPM7.ToString(),
                                                new XElement("HEADER",
                                                new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                                                new XElement("MA_DV_GUI", headerXML.MaDvGui),
                                                new XElement("MA_DV_NHAN", headerXML.MaDvNhan),
                                                new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                                                new XElement("NGAY_GUI", headerXML.NgayGui),
                                                new XElement("NGUOI_GUI", headerXML.NguoiGui),
                                                new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi),
                                                new XElement("HINH_THUC_CAP", headerXML.HinhThucCap)
                                                      ),
                                                new XElement("DATA",
                                                  from gplx in lstGPLXInfo
                                                  select new XElement("GPLX_INFO",
                                                  new XElement("SO_GPLX", gplx.SoGPLX),
                                                  new XElement("HANG_GPLX", gplx.HangGPLX),
                                                  new XElement("MA_DANG_KY", gplx.MaDangKy),
                                                  new XElement("SO_HO_SO", gplx.SoHoSo),
                                                  new XElement("SO_GPLX_CU", gplx.SoGPLXCu),
                                                  new XElement("NOI_CAP_GPLX", gplx.NoiCapGPLX),
                                                  new XElement("NGAY_CAP_GPLX", gplx.NgayCapGPLX),
                                                  new XElement("CO_QUAN_CAP_GPLX", gplx.CoQuanCapGPLX),
                                                  new XElement("CO_QUAN_QL_GPLX", gplx.CoQuanQLGPLX),
                                                  new XElement("NGAY_HH_GPLX", gplx.NgayHHGPLX),
                                                  new XElement("NGAY_TT_GPLX", gplx.NgayTTGPLX),
                                                  new XElement("MO_TA_VN", gplx.MoTaVN),
                                                  new XElement("MO_TA_EN", gplx.MoTaEN),
                                                  new XElement("NGUOI_KY", gplx.NguoiKy),
                                                  new XElement("MA_HT_CAP", gplx.MaHTCap),
                                                  new XElement("NOI_HOC_LAI_XE", gplx.NoiHocGPLX),
                                                  new XElement("NAM_HOC_LAI_XE", gplx.NamHocGPLX),
                                                  new XElement("ANH_CHAN_DUNG", gplx.AnhChanDung),
                                                  new XElement("HO_TEN_DEM", gplx.HoTenDem),
                                                  new XElement("TEN_NLX", gplx.TenNLX),
                                                  new XElement("HO_VA_TEN", gplx.HoVaTen),
                                                  new XElement("NGAY_SINH", gplx.NgaySinh),
                                                  new XElement("MA_QUOC_TICH", gplx.MaQuocTich),
                                                  new XElement("NOI_CT", gplx.NoiCT),
                                                  new XElement("NOI_CT_MA_DVHC", gplx.NoiCTMaDVHC),
                                                  new XElement("NOI_CT_MA_DVQL", gplx.NoiCTMaDVQL),
                                                  new XElement("SO_CMT", gplx.SoCMT),
                                                  new XElement("NGAY_CAP_CMT", gplx.NgayCapCMT),
                                                  new XElement("NOI_CAP_CMT", gplx.NoiCapCMT),
                                                  new XElement("GIOI_TINH", gplx.GioiTinh)
                                              )))
                                      );
                      // Save must finish before the signing step below, because that step works on
                      // the file on disk.
                      xml.Save(filePathToSave);    
                    break;
                // The reply direction writes only the matching fields. MA_IN is not copied from
                // the record but recomputed with CreateMaIn, so any MaIn already on the object is
                // ignored.
                case LoaiXML.PM7ToPM5:
                      xml = new XDocument(new XElement(LoaiXML.PM7ToPM5.ToString(),
                                                new XElement("HEADER",
                                                new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                                                new XElement("MA_DV_GUI", headerXML.MaDvGui),
                                                new XElement("MA_DV_NHAN", headerXML.MaDvNhan),
                                                new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                                                new XElement("NGAY_GUI", headerXML.NgayGui),
                                                new XElement("NGUOI_GUI", headerXML.NguoiGui),
                                                new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi),
                                                new XElement("HINH_THUC_CAP", headerXML.HinhThucCap)
                                                      ),
                                                new XElement("DATA",
                                                  from gplx in lstGPLXInfo
                                                  select new XElement("GPLX_INFO",
                                                  new XElement("SO_GPLX", gplx.SoGPLX),
                                                  new XElement("HANG_GPLX", gplx.HangGPLX),
                                                  new XElement("MA_DANG_KY", gplx.MaDangKy),
                                                  new XElement("SO_HO_SO", gplx.SoHoSo),
                                                  new XElement("KET_QUA_DOI_SANH", gplx.KetQuaDoiSanh),
                                                  new XElement("GHI_CHU", gplx.GhiChu),
                                                  new XElement("MA_IN", CreateMaIn(gplx)),
                                                   new XElement("SO_CMT", gplx.SoCMT))))
                                      );
                      xml.Save(filePathToSave);
                    break;
                // For any other LoaiXML value nothing is built or saved here.
                default:
                    break;
            }          
             // Passes the saved path as both source and destination, so the file is signed in
             // place and the signature covers the content written above.
             NORLELIO.GPLX.XML.DAL.XMLUtils.WriteSignatureToXMLFile(filePathToSave, filePathToSave);          
                // Success is reported only by returning normally; failures arrive as exceptions.
                return true;
            }
            catch {
                throw;
            }
        }
        //ma in
        public static string CreateMaIn(GPLXInfo objGplx)
        {
            try
            {
                // The record's own licence number SoGPLX is the password, so verification needs
                // only the record fields.
                string password = objGplx.SoGPLX;
                // The four fields are joined with no separator, so different splits can give the
                // same text. For example, SoGPLX "12" with HangGPLX "3" gives the same start as
                // "1" with "23". Null fields join as empty text.
                string clearText = objGplx.SoGPLX + objGplx.HangGPLX + objGplx.HoVaTen + objGplx.NgaySinh;
                // No code is issued when KetQuaDoiSanh is empty or exactly "0". Any other value,
                // including other text, gets an encrypted code.
                if (string.IsNullOrEmpty(objGplx.KetQuaDoiSanh) || objGplx.KetQuaDoiSanh.Equals("0"))
                {
                    return string.Empty;
                }
                else
                {
                    // Uses the same password and text order that VerifyMaIn rebuilds, which is
                    // what lets the two match.
                    return NORLELIO.GPLX.XML.DAL.XMLUtils.Encrypt(clearText, password, true);
                }
         }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Recomputes the code from the four given fields in the same order and with the same
        /// password as CreateMaIn, then compares it with sMaIn using exact string equality. It does
        /// not look at KetQuaDoiSanh.
        /// </summary>
        public static bool VerifyMaIn(string sSoGPLX,string sHangGPLX,string sHoVaTen,string sNgaySinh,string sMaIn)
        {
            try
            {
                string password = sSoGPLX;
                string clearText = sSoGPLX + sHangGPLX + sHoVaTen + sNgaySinh;
                if (NORLELIO.GPLX.XML.DAL.XMLUtils.Encrypt(clearText, password, true).Equals(sMaIn))
                {
                    return true ;
                }
                else
                    return  false ;
            }
            catch
            {
                // Unlike the other methods, which rethrow, any exception here, including one from
                // Encrypt, is reported as a failed check.
                return false ;
            }
        }
        #endregion convert Object write to XML

        #region inner class for XML
        /// <summary>
        /// Holds the DATA element name and a list of records for that section.
        /// </summary>
        public class DataXML
        {
            public const string DATA = "DATA";

            List<GPLXInfo> _ListGPLXInfo;

            public List<GPLXInfo> ListGPLXInfo
            {
                get
                {
                    // Creates the list on first read, so the getter never returns null, even after
                    // the setter has stored null.
                    if (_ListGPLXInfo == null)
                        _ListGPLXInfo = new List<GPLXInfo>();
                    return _ListGPLXInfo;
                }
                // Stores the given list as is; a null value is replaced by a new empty list on the
                // next read.
                set { _ListGPLXInfo = value; }
            }
        }

        #endregion inner class for XML
    }
}
