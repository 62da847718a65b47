/*
 * Keeps records of ten text fields and moves lists of them between memory and an XML file.
 * GetFromXML loads the whole file into an in-memory tree, then builds one object from each
 * QUOC_TICH element by looking up its children by name. Export2XML does the reverse: it nests one
 * QUOC_TICH per list item under QUOC_TICHS inside a DANH_MUC root, saves the file, and only then
 * passes the saved path to the signing helper. Both directions use the same constants, which is
 * what lets a written file be read back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.IO;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.DanhMuc
{
    public class DMQuocTich
    {

        #region CONSTANTS


        /// <summary>
        /// Element names used by both the reader and the writer. Renaming one changes the format on
        /// both sides at once. Files saved under the old name then come back as an empty list
        /// (record name) or throw on load (child name).
        /// </summary>
        public const string QUOC_TICHS = "QUOC_TICHS";
        public const string QUOC_TICH = "QUOC_TICH";
        public const string SOTT = "SOTT";
        public const string MA = "MA";
        public const string TENEN = "TENEN";
        public const string TENVN = "TENVN";
        public const string GHICHU = "GHICHU";
        public const string TRANGTHAI = "TRANGTHAI";
        public const string NGUOITAO = "NGUOITAO";
        public const string NGUOISUA = "NGUOISUA";
        public const string NGAYTAO = "NGAYTAO";
        public const string NGAYSUA = "NGAYSUA";

        #endregion


        /// <summary>
        /// Every field, dates included, is kept as plain text, so values pass through reading and
        /// writing with no parsing or format conversion.
        /// </summary>
        public string SoTT { get; set; }
        public string Ma { get; set; }
        public string TenEN { get; set; }
        public string TenVN { get; set; }
        public string GhiChu { get; set; }
        public string TrangThai { get; set; }
        public string NguoiTao { get; set; }
        public string NguoiSua { get; set; }
        public string NgayTao { get; set; }
        public string NgaySua { get; set; }

        /// <summary>
        /// Returns one object per QUOC_TICH element in document order. A file with none gives an
        /// empty list. A missing file or malformed XML throws, and the bare rethrow passes that
        /// exception on unchanged.
        /// </summary>
        public static List<DMQuocTich> GetFromXML(string sXMLFilePath)
        {
            try
            {
                // A DOCTYPE is skipped rather than processed, and with no resolver nothing outside
                // the file is fetched. Whitespace-only text between elements, such as the
                // indentation that Save writes, is dropped on load.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null, IgnoreWhitespace = true };
                XDocument xdoc;
                // The using block closes the file as soon as loading ends, so the query below
                // works only on the in-memory tree.
                using (XmlReader reader = XmlReader.Create(sXMLFilePath, settings))
                {
                    xdoc = XDocument.Load(reader);
                }

                // Descendants matches no-namespace elements at any depth. A QUOC_TICH outside
                // QUOC_TICHS is therefore read too, while a file whose elements sit in a default
                // namespace yields an empty list.
                var elements = from c in xdoc.Descendants(QUOC_TICH)
                               select new DMQuocTich()
                               {
                                   // Each record must hold all ten children. If one is missing,
                                   // Element returns null and reading Value throws
                                   // NullReferenceException. Value is the untrimmed text, and an
                                   // empty element gives an empty string.
                                   SoTT = c.Element(SOTT).Value
                                    ,
                                   Ma = c.Element(MA).Value
                                   ,
                                   TenVN = c.Element(TENVN).Value
                                   ,
                                   TenEN = c.Element(TENEN).Value
                                   ,
                                   TrangThai = c.Element(TRANGTHAI).Value
                                   ,
                                   GhiChu = c.Element(GHICHU).Value
                                   ,
                                   NguoiTao = c.Element(NGUOITAO).Value
                                   ,
                                   NguoiSua = c.Element(NGUOISUA).Value
                                   ,
                                   NgayTao = c.Element(NGAYTAO).Value
                                   ,
                                   NgaySua = c.Element(NGAYSUA).Value
                               };

                // The query is lazy, so the elements are actually read here, and this is where a
                // missing child throws.
                return elements.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites any existing file at the path, then signs it in place. It never returns
        /// false: every failure arrives as an exception. A null list throws ArgumentNullException
        /// from the query before anything is saved. An empty list writes an empty QUOC_TICHS
        /// element.
        /// </summary>
        public static bool Export2XML(string sXMLFilePath, List<DMQuocTich> lstDM)
        {
            try
            {
                // A null property becomes an empty element. For example, GhiChu = null is saved as
                // an empty GHICHU element, which GetFromXML reads back as an empty string rather
                // than null. The child order here differs from the constant order, but reading
                // looks children up by name, so order does not matter.
                XDocument xdoc = new XDocument(
                            new XElement("DANH_MUC",
                                new XElement(QUOC_TICHS,
                            from dm in lstDM
                            select new XElement(QUOC_TICH,
                                                new XElement(SOTT, dm.SoTT)
                                                , new XElement(MA, dm.Ma)
                                                , new XElement(TENVN, dm.TenVN)
                                                , new XElement(TENEN, dm.TenEN)
                                                , new XElement(TRANGTHAI, dm.TrangThai)
                                                , new XElement(GHICHU, dm.GhiChu)
                                                , new XElement(NGUOITAO, dm.NguoiTao)
                                                , new XElement(NGUOISUA, dm.NguoiSua)
                                                , new XElement(NGAYTAO, dm.NgayTao)
                                                , new XElement(NGAYSUA, dm.NgaySua)




                                                ))));
                // The file has to be on disk before signing, because the helper receives only the
                // path, which it uses as both source and destination.
                xdoc.Save(sXMLFilePath);
                //Ký file xml và lưu vào cùng file
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);


                // Reached only when both the save and the signing finish without throwing.
                return true;
            }
            catch
            {
                throw;
            }
        }
    }
}
