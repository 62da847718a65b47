/*
 * Reads and writes an XML file that holds a HEADER block and one NGUOI_LX record under DATA, using
 * LINQ to XML. GetHeader and GetAllPM2AndPM4 each load the file on their own and map the children
 * of the first matching element to string properties. WriteXMLPM2AndPM4 rebuilds the whole
 * document from one header and one record, saves it, then passes the path to
 * XMLUtils.WriteSignatureToXMLFile. UpdateXMLPM2AndPM4 chains these: it reads both parts, replaces
 * four record fields and writes everything back. The methods share no state, so the file on disk
 * is the only link between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NORLELIO.GPLX.XML.DAL;



namespace NORLELIO.GPLX.XML.PM2AndPM4
{
    public class PM2AndPM4DAL
    {
        #region Define
        private const string XDECLARATION_VERSION = "1.0";
        private const string XDECLARATION_ENCODING = "utf-8";
        private const string XDECLARATION_YES = "yes";
        private const string ROOT = "PM2AndPM4";

        #endregion

        #region Functions

        /// <summary>
        /// Read Header
        /// </summary>
        /// <param name="xmlFileNameAndPath"></param>
        /// <returns></returns>
        public static HeaderXML GetHeader(string xmlFileNameAndPath)
        {
            try
            {      //Alert: Load xml file
                // XDocument.Load throws on a missing file or malformed XML, and that exception
                // reaches the caller unchanged through the catch below.
                XDocument xDoc = XDocument.Load(xmlFileNameAndPath);
                // Descendants searches the whole tree, so HEADER is found whatever the root
                // element is called, including the root that WriteXMLPM2AndPM4 creates. The query
                // is deferred and runs only when First() is called.
                var headers = from c in xDoc.Descendants("HEADER")
                         select new HeaderXML()
                         {

                             // Element returns null for a missing child, and .Value then throws
                             // NullReferenceException, so every listed child must be present. An
                             // element written from a null property, such as <NGAY_GUI />, reads
                             // back as an empty string, not null.
                             MaGiaoDich = c.Element("MA_GIAO_DICH").Value,
                             MaDvGui = c.Element("MA_DV_GUI").Value,
                             TenDvGui = c.Element("TEN_DV_GUI").Value,
                             NgayGui = c.Element("NGAY_GUI").Value,
                             NguoiGui = c.Element("NGUOI_GUI").Value,
                             TongSoBanGhi = c.Element("TONG_SO_BAN_GHI").Value
                         };

                // First() throws InvalidOperationException when the file has no HEADER. When there
                // are several, only the first in document order is mapped.
                return headers.First();
            }
            catch
            {
                // throw; rethrows the same exception with its original stack, so the try/catch
                // does not change what callers see.
                throw;
            }
        }

        /// <summary>
        /// Read Data
        /// </summary>
        /// <param name="xmlFileNameAndPath"></param>
        /// <returns></returns>
        public static PM2AndPM4Entity GetAllPM2AndPM4(string xmlFileNameAndPath)
        {
            try
            {        //Alert: Load xml file
                XDocument xDoc = XDocument.Load(xmlFileNameAndPath);
                // This follows the same pattern as GetHeader: NGUOI_LX is matched at any depth,
                // each of its eleven children must exist, and only the first record is returned.
                var nguoiLxs = from c in xDoc.Descendants("NGUOI_LX")
                         select new PM2AndPM4Entity()
                         {

                             MaDangKy = c.Element("MA_DANG_KY").Value,
                             SoHoSo = c.Element("SO_HO_SO").Value,
                             HoTen = c.Element("HO_TEN").Value,
                             NgaySinh = c.Element("NGAY_SINH").Value,
                             NoiCuTru = c.Element("NOI_CU_TRU").Value,
                             NgayTiepNhanHoSo = c.Element("NGAY_TIEP_NHAN_HOSO").Value,
                             AnhChanDung = c.Element("ANH_CHAN_DUNG").Value,
                             NgayThuNhanAnh = c.Element("NGAY_THU_NHAN_ANH").Value,
                             ChatLuongAnh = c.Element("CHAT_LUONG_ANH").Value,
                             NguoiThuNhanAnh = c.Element("NGUOI_THU_NHAN_ANH").Value,
                             HTCap = c.Element("HT_CAP").Value,
                         };

                return nguoiLxs.First();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Write XML With XML Elements
        /// </summary>
        /// <param name="sXMLFilePath"></param>
        /// <param name="headerXML"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool WriteXMLPM2AndPM4(string sXMLFilePath, HeaderXML headerXML, PM2AndPM4Entity obj)
        {
            try
            {
                // Builds the root with HEADER and DATA > NGUOI_LX in one expression, using the
                // element names the two readers look up, so a file written here reads back through
                // them. A null property gives an empty element, while a null headerXML or obj
                // throws before anything is saved.
                XDocument doc = new XDocument(
                    new XElement(LoaiXML.PM2ToPM4.ToString(), 
                        new XElement("HEADER", 
                            new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                            new XElement("MA_DV_GUI", headerXML.MaDvGui),
                            new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                            new XElement("NGAY_GUI", headerXML.NgayGui),
                            new XElement("NGUOI_GUI", headerXML.NguoiGui),
                            new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                        new XElement("DATA",
                        new XElement("NGUOI_LX",
                            new XElement("MA_DANG_KY", obj.MaDangKy),
                            new XElement("SO_HO_SO",obj.SoHoSo),
                            new XElement("HO_TEN",obj.HoTen),
                            new XElement("NGAY_SINH",obj.NgaySinh),
                            new XElement("NOI_CU_TRU",obj.NoiCuTru),
                            new XElement("NGAY_TIEP_NHAN_HOSO",obj.NgayTiepNhanHoSo),
                            new XElement("ANH_CHAN_DUNG",obj.AnhChanDung),
                            new XElement("NGAY_THU_NHAN_ANH",obj.NgayThuNhanAnh),
                            new XElement("CHAT_LUONG_ANH",obj.ChatLuongAnh),
                            new XElement("NGUOI_THU_NHAN_ANH",obj.NguoiThuNhanAnh),
                            new XElement("HT_CAP",obj.HTCap)
                            ))));

                // Save overwrites any existing file at this path.
                doc.Save(sXMLFilePath);
                
                // The just-saved path is passed as both arguments. The save must come first so the
                // file holds the new content when this call runs.
                DAL.XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                // The method either returns true or throws; it has no false path, so callers learn
                // of failure only through the exception.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update XML With Attribute Elements
        /// (Update XML via pathFileXML)
        /// </summary>
        /// <param name="sXMLFilePath"></param>
        /// <param name="objPM2AndPM4Entity"></param>
        /// <returns></returns>
        public static bool UpdateXMLPM2AndPM4(string sXMLFilePath, PM2AndPM4Entity objPM2AndPM4Entity)
        {
            try
            {
                // The file is loaded twice, once per reader, and both reads must succeed before
                // anything is written. A missing HEADER or NGUOI_LX stops the update and leaves
                // the file as it was.
                HeaderXML objHearder = GetHeader(sXMLFilePath);
                PM2AndPM4Entity objPM2AndPM4 = GetAllPM2AndPM4(sXMLFilePath);

                // Only these four values come from the argument; the other record fields and the
                // whole header keep what the file held. Example: if the argument sets only
                // AnhChanDung, the other three are written as empty elements.
                objPM2AndPM4.AnhChanDung = objPM2AndPM4Entity.AnhChanDung;
                objPM2AndPM4.NgayThuNhanAnh = objPM2AndPM4Entity.NgayThuNhanAnh;
                objPM2AndPM4.NguoiThuNhanAnh = objPM2AndPM4Entity.NguoiThuNhanAnh;
                objPM2AndPM4.ChatLuongAnh = objPM2AndPM4Entity.ChatLuongAnh;
                //Alert: Save xml file

                WriteXMLPM2AndPM4(sXMLFilePath, objHearder, objPM2AndPM4);

                // The file is regenerated from the first header and first record only, so extra
                // NGUOI_LX records or other elements in the original are not kept. The write's
                // bool is not checked because a failure throws.
                return true;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Declare
        /// <summary>
        /// Data XML
        /// </summary>
        public class DataXML
        {
            /// <summary>
            /// Same text as the DATA element name used in WriteXMLPM2AndPM4.
            /// </summary>
            public const string DATA = "DATA";
            private List<PM2AndPM4Entity> _ListPM2AndPM4Entity;

            public List<PM2AndPM4Entity> ListPM2AndPM4Entity
            {
                get
                {
                    // The getter never returns null: even after the setter receives null, the next
                    // read installs a fresh empty list.
                    if (_ListPM2AndPM4Entity == null)
                        _ListPM2AndPM4Entity = new List<PM2AndPM4Entity>();
                    return _ListPM2AndPM4Entity;
                }
                set
                {
                    _ListPM2AndPM4Entity = value;
                }
            }

        }
        #endregion
    }
}
