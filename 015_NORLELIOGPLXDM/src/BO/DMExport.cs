/*
 * Moves catalogue (danh mục) tables between entity lists, a database and XML files, in two styles.
 * The strict readers load a file with LINQ to XML and need every listed child element, so one
 * missing tag fails the whole load; the lenient readers use XmlDocument and fill each field on its
 * own, falling back to a default when a tag is absent or unparsable. The writers build a DANH_MUC
 * root with one element per record, then pass the saved file to the signature step, except the
 * DVHC writer, which dumps the database table straight to XML. UpdateOrInsertDM reads a file with
 * one of these readers and upserts each record through the matching BOBase class. The private
 * helpers at the end decide how text maps to numbers, dates and flags in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Linq;
using NORLELIO.GPLX.XML;
using System.Xml;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.UTILS;

namespace NORLELIO.GPLX.DM.BO
{
    /// <summary>
    /// Xuất/nhập dữ liệu bảng danh mục với XML
    /// </summary>
    public class DMExport
    {
        /// <summary>
        /// Element name for the row number; the same name is written and read back, so changing it
        /// breaks round trips with existing files.
        /// </summary>
        private const string SOTT = "SOTT";
        /// <summary>
        /// 24-hour pattern used by Datetime2String; String2Datetime reads it back with
        /// Convert.ToDateTime, which accepts this year-first layout.
        /// </summary>
        private const string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        private const string STRING_DATETIME_FORMAT = "{0:yyyy-MM-dd hh:mm:ss}";

        #region DM_QuocTich
        private const string QUOC_TICH = "/DANH_MUC/QUOC_TICH";
        
        /// <summary>
        /// Lấy dữ liệu bảng quốc tịch từ file xml
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file xml</param>
        /// <returns>Danh sách bản ghi</returns>
        public static List<DM_QuocTichEntity> GetListQuocTichFromXML(string sXMLFilePath)
        {
            try
            {
                // Descendants matches QUOC_TICH elements at any depth, so the root name does not
                // matter here, unlike the XPath readers below.
                XDocument xdoc = XDocument.Load(sXMLFilePath);
                IEnumerable<DM_QuocTichEntity> lst = from c in xdoc.Descendants("QUOC_TICH")
                                                     select new DM_QuocTichEntity
                                                     {
                                                         // Each c.Element(...) must exist: a missing child
                                                         // gives null and .Value throws
                                                         // NullReferenceException, aborting the whole list.
                                                         // An empty element gives "", which the helpers turn
                                                         // into 0, false or the current time.
                                                         SoTT = String2Int(c.Element(SOTT).Value),
                                                         Ma = c.Element("Ma").Value,
                                                         TenVN = c.Element("TenVN").Value,
                                                         TenEN = c.Element("TenEN").Value,
                                                         TrangThai = String2Boolean(c.Element(TRANG_THAI).Value),
                                                         GhiChu = c.Element(GHI_CHU).Value,
                                                         NguoiTao = c.Element(NGUOI_TAO).Value,
                                                         NguoiSua = c.Element(NGUOI_SUA).Value,
                                                         NgayTao = String2Datetime(c.Element(NGAY_TAO).Value),
                                                         NgaySua = String2Datetime(c.Element(NGAY_SUA).Value),
                                                     };
                // The query is lazy; it runs here, so parse failures surface at ToList and not at
                // the query above.
                return lst.ToList();
            }
            catch
            {
                // Rethrows unchanged, keeping the original exception type and stack for the
                // caller.
                throw;
            }
        }

        /// <summary>
        /// Ghi dữ liệu quốc tịch vào file xml
        /// </summary>
        public static bool WriteListQuocTich2XML(string sXMLFilePath, IList<DM_QuocTichEntity> lstDM)
        {
            try
            {
                // The root is DANH_MUC with one QUOC_TICH child per entity, the shape
                // GetListQuocTichFromXML reads back; flags go out as "1"/"0" and dates in
                // DATETIME_FORMAT so the String2 helpers can parse them.
                XDocument xDoc = new XDocument(
                     new XElement("DANH_MUC",
                     from dm in lstDM
                     select new XElement("QUOC_TICH",
                                         new XElement(SOTT, dm.SoTT),
                                         new XElement("Ma", dm.Ma),
                                         new XElement("TenVN", dm.TenVN),
                                         new XElement("TenEN", dm.TenEN),
                                         new XElement(TRANG_THAI, Boolean2String(dm.TrangThai)),
                                         new XElement(GHI_CHU, dm.GhiChu),
                                         new XElement(NGUOI_TAO, dm.NguoiTao),
                                         new XElement(NGUOI_SUA, dm.NguoiSua),
                                         new XElement(NGAY_TAO, Datetime2String(dm.NgayTao)),
                                         new XElement(NGAY_SUA, Datetime2String(dm.NgaySua))
            )));

                // The file must be saved first because the signature call is given the same path
                // as both its arguments and works on the file on disk.
                xDoc.Save(sXMLFilePath);
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                return true;
            }
            catch
            {
                throw;
            }

        }
        #endregion
        #region DM_DVHC
        /// <summary>
        /// Absolute XPath: it matches DM_DVHC elements only when they sit directly under a root
        /// named DANH_MUC, which is the layout WriteListDVHC2XML produces through the DataSet name
        /// and table name.
        /// </summary>
        private const string DM_DVHC = "/DANH_MUC/DM_DVHC";
        private const string MA_DVHC = "MaDvhc";
        private const string MA_DVQL = "MaDVQL";
        private const string TEN_DVHC = "TenDvhc";
        private const string TEN_NGAN_GON = "TenNganGon";
        private const string TEN_DAY_DU = "TenDayDu";
        private const string LOAI_DVHC = "LoaiDvhc";
        /// <summary>
        /// Child element names shared by all readers and writers in this class; constants are
        /// usable above their declaration, which is why the QUOC_TICH methods already refer to
        /// them.
        /// </summary>
        private const string GHI_CHU = "GhiChu";
        private const string TRANG_THAI = "TrangThai";
        private const string NGUOI_TAO = "NguoiTao";
        private const string NGUOI_SUA = "NguoiSua";
        private const string NGAY_TAO = "NgayTao";
        private const string NGAY_SUA = "NgaySua";
        private const string MA_DV = "MaDV";

        /// <summary>
        /// Lấy dữ liệu bảng DVHC từ file xml
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file xml</param>
        /// <returns>Danh sách bản ghi</returns>
        public static List<DM_DVHCEntity> GetListDVHCFromXML(string sXMLFilePath)
        {
            try
            {
                // Filled one node at a time; an empty list is returned when no node matches the
                // XPath.
                List<DM_DVHCEntity> lstDM = new List<DM_DVHCEntity>();
                using (XmlTextReader xmlStream = new XmlTextReader(sXMLFilePath))
                {
                    // With no resolver the reader does not fetch external DTDs or entities named
                    // in the file.
                    xmlStream.XmlResolver = null;
                    XmlDocument xmlDoc = new XmlDocument();
                    // Load reads the whole document into memory, so closing the reader right after
                    // is harmless; the using block disposes it again on exit.
                    xmlDoc.Load(xmlStream);
                    xmlStream.Close();

                    XmlElement root = xmlDoc.DocumentElement;
                    XmlNodeList nodeAll = root.SelectNodes(DM_DVHC);

                    DM_DVHCEntity entity;
                    foreach (XmlNode node in nodeAll)
                    {
                        // Any exception while building one record drops only that record and the
                        // loop goes on with the next node.
                        try
                        {
                            entity = new DM_DVHCEntity();

                            // Each field is looked up twice, once for the null test and once for
                            // the value. InnerXml returns the child's markup, so an escaped
                            // character such as &amp; stays escaped in the string.
                            entity.MaDV = node.SelectSingleNode(MA_DV) != null ? node.SelectSingleNode(MA_DV).InnerXml : "";
                            entity.MaDvhc = node.SelectSingleNode(MA_DVHC) != null ? node.SelectSingleNode(MA_DVHC).InnerXml : "";
                            entity.MaDVQL = node.SelectSingleNode(MA_DVQL) != null ? node.SelectSingleNode(MA_DVQL).InnerXml : "";
                            entity.TenDvhc = node.SelectSingleNode(TEN_DVHC) != null ? node.SelectSingleNode(TEN_DVHC).InnerXml : "";
                            entity.TenNganGon = node.SelectSingleNode(TEN_NGAN_GON) != null ? node.SelectSingleNode(TEN_NGAN_GON).InnerXml : "";
                            entity.TenDayDu = node.SelectSingleNode(TEN_DAY_DU) != null ? node.SelectSingleNode(TEN_DAY_DU).InnerXml : "";
                            entity.LoaiDvhc = node.SelectSingleNode(LOAI_DVHC) != null ? node.SelectSingleNode(LOAI_DVHC).InnerXml : "";
                            entity.GhiChu = node.SelectSingleNode(GHI_CHU) != null ? node.SelectSingleNode(GHI_CHU).InnerXml : "";
                            // A missing TrangThai means active (true); a present one goes through
                            // String2Boolean, so "1" or "true" in any case gives true and anything
                            // else false.
                            entity.TrangThai = node.SelectSingleNode(TRANG_THAI) != null ? String2Boolean(node.SelectSingleNode(TRANG_THAI).InnerXml) : true;
                            // Missing creator or editor defaults to "ADMIN"; an empty element
                            // still yields "", since only absence is tested here.
                            entity.NguoiTao = node.SelectSingleNode(NGUOI_TAO) != null ? node.SelectSingleNode(NGUOI_TAO).InnerXml : "ADMIN";
                            entity.NguoiSua = node.SelectSingleNode(NGUOI_SUA) != null ? node.SelectSingleNode(NGUOI_SUA).InnerXml : "ADMIN";
                            // Missing dates default to the current time; present but unparsable
                            // ones also become the current time through String2Datetime.
                            entity.NgayTao = node.SelectSingleNode(NGAY_TAO) != null ? String2Datetime(node.SelectSingleNode(NGAY_TAO).InnerXml) : DateTime.Now;
                            entity.NgaySua = node.SelectSingleNode(NGAY_SUA) != null ? String2Datetime(node.SelectSingleNode(NGAY_SUA).InnerXml) : DateTime.Now;

                            lstDM.Add(entity);
                        }
                        catch
                        { }
                    }
                }
                return lstDM;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy dữ liệu bảng DM_DonviGTVT từ file xml
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file xml</param>
        /// <returns>Danh sách bản ghi</returns>
        public static List<DM_DonViGTVTEntity> GetListDM_DonviGTVTFromXmlFile(string sXMLFilePath)
        {
            try
            {
                // Lenient reader: every field has its own try, so a missing element
                // (NullReferenceException) or bad number or date (FormatException) leaves only
                // that field at its default.
                List<DM_DonViGTVTEntity> lstDM = new List<DM_DonViGTVTEntity>();
                using (XmlTextReader xmlStream = new XmlTextReader(sXMLFilePath))
                {
                    xmlStream.XmlResolver = null;
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(xmlStream);
                    xmlStream.Close();

                    XmlElement root = xmlDoc.DocumentElement;
                    // Relative XPath: matches DM_DonviGTVT children of the root element whatever
                    // the root is called; this tag differs from the DM_DONVI_GTVT tag used by the
                    // strict reader and writer.
                    XmlNodeList nodeAll = root.SelectNodes("DM_DonviGTVT");

                    DM_DonViGTVTEntity entity;
                    foreach (XmlNode node in nodeAll)
                    {
                        // This outer try drops the whole record only if something escapes the
                        // per-field handlers.
                        try
                        {
                            entity = new DM_DonViGTVTEntity();
                            try { entity.MaDV = node.SelectSingleNode(MA_DV).InnerXml; }
                            catch { }
                            try { entity.MaDVQL = node.SelectSingleNode(MA_DVQL).InnerXml; }
                            catch { }
                            try { entity.LoaiDV = node.SelectSingleNode("LoaiDV").InnerXml; }
                            catch { }
                            try { entity.TenDV = node.SelectSingleNode("TenDV").InnerXml; }
                            catch { }
                            try { entity.CoQuanQL = node.SelectSingleNode("CoQuanQL").InnerXml; }
                            catch { }
                            try
                            {
                                // Values of zero or below become null, so "0" gives null and "3"
                                // gives 3; an empty or non-numeric text throws and the field keeps
                                // its default.
                                Int32? value = Convert.ToInt32(node.SelectSingleNode("LoaiTTSH").InnerXml);
                                entity.LoaiTTSH = (value > 0) ? value : null;
                            }
                            catch { }
                            try { entity.CacHangGPLX = node.SelectSingleNode("CacHangGPLX").InnerXml; }
                            catch { }
                            try { entity.DienThoai = node.SelectSingleNode("DienThoai").InnerXml; }
                            catch { }
                            try { entity.Fax = node.SelectSingleNode("Fax").InnerXml; }
                            catch { }
                            try { entity.DiaChi = node.SelectSingleNode("DiaChi").InnerXml; }
                            catch { }
                            try
                            {
                                Int32? value = Convert.ToInt32(node.SelectSingleNode("LuuLuongDT").InnerXml);
                                entity.LuuLuongDT = (value > 0) ? value : null;
                            }
                            catch { }
                            try { entity.SoGP = node.SelectSingleNode("SoGP").InnerXml; }
                            catch { }
                            try
                            {
                                // A parsed DateTime.MinValue is stored as null; a missing element
                                // leaves NgayGP untouched.
                                DateTime? value = Convert.ToDateTime(node.SelectSingleNode("NgayGP").InnerXml);
                                entity.NgayGP = (DateTime.MinValue.Equals(value)) ? null : value;
                            }
                            catch { }
                            try { entity.LanhDao = node.SelectSingleNode("LanhDao").InnerXml; }
                            catch { }
                            try { entity.GhiChu = node.SelectSingleNode(GHI_CHU).InnerXml; }
                            catch { }
                            try
                            {
                                // Only the text "TRUE" in any case gives true; "1" gives false
                                // here, unlike String2Boolean, while a missing element gives true
                                // through the catch.
                                String str = node.SelectSingleNode(TRANG_THAI).InnerXml.ToUpper();
                                entity.TrangThai = ("TRUE".Equals(str)) ? true : false;
                            }
                            catch { entity.TrangThai = true; }
                            // Both absent and empty creator values become "ADMIN"; the catch
                            // covers the absent case, the IsNullOrEmpty test the empty one.
                            try { entity.NguoiTao = (String.IsNullOrEmpty(node.SelectSingleNode(NGUOI_TAO).InnerXml)) ? "ADMIN" : node.SelectSingleNode(NGUOI_TAO).InnerXml; }
                            catch { entity.NguoiTao = "ADMIN"; }
                            try { entity.NguoiSua = (String.IsNullOrEmpty(node.SelectSingleNode(NGUOI_SUA).InnerXml)) ? "ADMIN" : node.SelectSingleNode(NGUOI_SUA).InnerXml; }
                            catch { entity.NguoiSua = "ADMIN"; }
                            try
                            {
                                // DateTime.MinValue and unparsable or missing text are both
                                // replaced by the current time, so NgayTao is always set.
                                DateTime value = Convert.ToDateTime(node.SelectSingleNode(NGAY_TAO).InnerXml);
                                entity.NgayTao = (DateTime.MinValue.Equals(value)) ? DateTime.Now : value;
                            }
                            catch { entity.NgayTao = DateTime.Now; }
                            try
                            {
                                DateTime value = Convert.ToDateTime(node.SelectSingleNode(NGAY_SUA).InnerXml);
                                entity.NgaySua = (DateTime.MinValue.Equals(value)) ? DateTime.Now : value;
                            }
                            catch { entity.NgaySua = DateTime.Now; }

                            #region New
                            // Fields in this region follow the same rule: absent or unparsable
                            // values leave the entity default.
                            try { entity.Website = node.SelectSingleNode("Website").InnerXml; }
                            catch { }
                            // DienTichSanTap is stored as parsed, with no check for zero or
                            // negative values.
                            try { entity.DienTichSanTap = Convert.ToInt32(node.SelectSingleNode("DienTichSanTap").InnerXml); }
                            catch { }
                            try
                            {
                                DateTime? value = Convert.ToDateTime(node.SelectSingleNode("NgayHHGP").InnerXml);
                                entity.NgayHHGP = (DateTime.MinValue.Equals(value)) ? null : value;
                            }
                            catch { }
                            try { entity.DiaDiemDaoTao = node.SelectSingleNode("DiaDiemDaoTao").InnerXml; }
                            catch { }
                            #endregion

                            // The record is kept even when every field fell back to its default.
                            lstDM.Add(entity);
                        }
                        catch { }
                    }
                }
                return lstDM;
            }
            catch { throw; }
        }

         /// <summary>
        /// Lấy dữ liệu bảng DM_QuocTich từ file xml
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file xml</param>
        /// <returns>Danh sách bản ghi</returns>
        public static List<DM_QuocTichEntity> GetListDM_QuocTichFromXmlFile(string sXMLFilePath)
        {
            try
            {
                List<DM_QuocTichEntity> lstDM = new List<DM_QuocTichEntity>();
                using (XmlTextReader xmlStream = new XmlTextReader(sXMLFilePath))
                {
                    xmlStream.XmlResolver = null;
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(xmlStream);
                    xmlStream.Close();

                    XmlElement root = xmlDoc.DocumentElement;
                    // Reads DM_QuocTich children of the root; SoTT is not read by this reader, so
                    // it keeps the entity default.
                    XmlNodeList nodeAll = root.SelectNodes("DM_QuocTich");

                    DM_QuocTichEntity entity;
                    foreach (XmlNode node in nodeAll)
                    {
                        try
                        {
                            entity = new DM_QuocTichEntity();

                            try { entity.Ma = node.SelectSingleNode("Ma").InnerXml; }
                            catch { }

                            try { entity.TenEN = node.SelectSingleNode("TenEN").InnerXml; }
                            catch { }

                            try { entity.TenVN = node.SelectSingleNode("TenVN").InnerXml; }
                            catch { }

                            try { entity.GhiChu = node.SelectSingleNode(GHI_CHU).InnerXml; }
                            catch { }

                            // Same flag rule as the other lenient readers: only "TRUE" in any case
                            // is true, and a missing element means true.
                            try
                            {
                                String str = node.SelectSingleNode(TRANG_THAI).InnerXml.ToUpper();
                                entity.TrangThai = ("TRUE".Equals(str)) ? true : false;
                            }
                            catch { entity.TrangThai = true; }

                            try { entity.NguoiTao = (String.IsNullOrEmpty(node.SelectSingleNode(NGUOI_TAO).InnerXml)) ? "ADMIN" : node.SelectSingleNode(NGUOI_TAO).InnerXml; }
                            catch { entity.NguoiTao = "ADMIN"; }

                            try { entity.NguoiSua = (String.IsNullOrEmpty(node.SelectSingleNode(NGUOI_SUA).InnerXml)) ? "ADMIN" : node.SelectSingleNode(NGUOI_SUA).InnerXml; }
                            catch { entity.NguoiSua = "ADMIN"; }

                            try
                            {
                                DateTime value = Convert.ToDateTime(node.SelectSingleNode(NGAY_TAO).InnerXml);
                                entity.NgayTao = (DateTime.MinValue.Equals(value)) ? DateTime.Now : value;
                            }
                            catch { entity.NgayTao = DateTime.Now; }

                            try
                            {
                                DateTime value = Convert.ToDateTime(node.SelectSingleNode(NGAY_SUA).InnerXml);
                                entity.NgaySua = (DateTime.MinValue.Equals(value)) ? DateTime.Now : value;
                            }
                            catch { entity.NgaySua = DateTime.Now; }

                            lstDM.Add(entity);
                        }
                        catch { }
                    }
                }
                return lstDM;
            }
            catch { throw; }
        }

        /// <summary>
        /// Lấy dữ liệu bảng DM_HangGPLX từ file xml
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file xml</param>
        /// <returns>Danh sách bản ghi</returns>
        public static List<DM_HangGPLXEntity> GetListDM_HangGplxFromXmlFile(string sXMLFilePath)
        {
            try
            {
                List<DM_HangGPLXEntity> lstDM = new List<DM_HangGPLXEntity>();
                using (XmlTextReader xmlStream = new XmlTextReader(sXMLFilePath))
                {
                    xmlStream.XmlResolver = null;
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(xmlStream);
                    xmlStream.Close();

                    XmlElement root = xmlDoc.DocumentElement;
                    // Matches DM_HangGPLX elements directly under the root, whatever the root is
                    // named.
                    XmlNodeList nodeAll = root.SelectNodes("DM_HangGPLX");

                    DM_HangGPLXEntity entity;
                    foreach (XmlNode node in nodeAll)
                    {
                        try
                        {
                            entity = new DM_HangGPLXEntity();

                            try { entity.MaHang = node.SelectSingleNode("MaHang").InnerXml; }
                            catch { }

                            try { entity.TenHang = node.SelectSingleNode("TenHang").InnerXml; }
                            catch { }

                            // HanSuDung falls back to 0 when the element is missing or not an
                            // integer, so 0 also stands for "no value" in this field.
                            try
                            {
                                Int32 value = Convert.ToInt32(node.SelectSingleNode("HanSuDung").InnerXml);
                                entity.HanSuDung = value;
                            }
                            catch { entity.HanSuDung = 0; }

                            try { entity.MoTaVN = node.SelectSingleNode("MoTaVN").InnerXml; }
                            catch { }

                            try { entity.MoTaEN = node.SelectSingleNode("MoTaEN").InnerXml; }
                            catch { }

                            try { entity.GhiChu = node.SelectSingleNode(GHI_CHU).InnerXml; }
                            catch { }

                            try
                            {
                                String str = node.SelectSingleNode(TRANG_THAI).InnerXml.ToUpper();
                                entity.TrangThai = ("TRUE".Equals(str)) ? true : false;
                            }
                            catch { entity.TrangThai = true; }

                            try { entity.NguoiTao = (String.IsNullOrEmpty(node.SelectSingleNode(NGUOI_TAO).InnerXml)) ? "ADMIN" : node.SelectSingleNode(NGUOI_TAO).InnerXml; }
                            catch { entity.NguoiTao = "ADMIN"; }

                            try { entity.NguoiSua = (String.IsNullOrEmpty(node.SelectSingleNode(NGUOI_SUA).InnerXml)) ? "ADMIN" : node.SelectSingleNode(NGUOI_SUA).InnerXml; }
                            catch { entity.NguoiSua = "ADMIN"; }

                            try
                            {
                                DateTime value = Convert.ToDateTime(node.SelectSingleNode(NGAY_TAO).InnerXml);
                                entity.NgayTao = (DateTime.MinValue.Equals(value)) ? DateTime.Now : value;
                            }
                            catch { entity.NgayTao = DateTime.Now; }

                            try
                            {
                                DateTime value = Convert.ToDateTime(node.SelectSingleNode(NGAY_SUA).InnerXml);
                                entity.NgaySua = (DateTime.MinValue.Equals(value)) ? DateTime.Now : value;
                            }
                            catch { entity.NgaySua = DateTime.Now; }

                            lstDM.Add(entity);
                        }
                        catch { }
                    }
                }
                return lstDM;
            }
            catch { throw; }
        }

        /// <summary>
        /// Lấy dữ liệu bảng DM_LoaiHSo từ file xml
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file xml</param>
        /// <returns>Danh sách bản ghi</returns>
        public static List<DM_LoaiHSoEntity> GetListDM_LoaiHSoFromXmlFile(string sXMLFilePath)
        {
            try
            {
                List<DM_LoaiHSoEntity> lstDM = new List<DM_LoaiHSoEntity>();
                using (XmlTextReader xmlStream = new XmlTextReader(sXMLFilePath))
                {
                    xmlStream.XmlResolver = null;
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(xmlStream);
                    xmlStream.Close();

                    XmlElement root = xmlDoc.DocumentElement;
                    // Matches DM_LoaiHSo elements directly under the root, whatever the root is
                    // named.
                    XmlNodeList nodeAll = root.SelectNodes("DM_LoaiHSo");

                    DM_LoaiHSoEntity entity;
                    foreach (XmlNode node in nodeAll)
                    {
                        try
                        {
                            entity = new DM_LoaiHSoEntity();

                            // MaLoaiHs keeps the entity default if the element is missing or not
                            // an integer; no record is dropped for it.
                            try { entity.MaLoaiHs = Convert.ToInt32(node.SelectSingleNode("MaLoaiHs").InnerXml); }
                            catch { }

                            try { entity.Nhom = node.SelectSingleNode("Nhom").InnerXml; }
                            catch { }

                            try { entity.TenLoaiHs = node.SelectSingleNode("TenLoaiHs").InnerXml; }
                            catch { }

                            // ThoiHanTraKQ keeps zero and negative values, unlike LoaiTTSH above,
                            // and is set to null only when parsing fails.
                            try
                            {
                                Int32? value = Convert.ToInt32(node.SelectSingleNode("ThoiHanTraKQ").InnerXml);
                                entity.ThoiHanTraKQ = value;
                            }
                            catch { entity.ThoiHanTraKQ = null; }

                            try { entity.SoVBPL = node.SelectSingleNode("SoVBPL").InnerXml; }
                            catch { }

                            try { entity.DieuKien = node.SelectSingleNode("DieuKien").InnerXml; }
                            catch { }

                            try { entity.YeuCauDTSHLai = node.SelectSingleNode("YeuCauDTSHLai").InnerXml; }
                            catch { }

                            try { entity.MaHTCap = node.SelectSingleNode("MaHTCap").InnerXml; }
                            catch { }

                            // MaNoiDungSH follows the same rule: any parsed integer is kept, and a
                            // failure gives null.
                            try
                            {
                                Int32? value = Convert.ToInt32(node.SelectSingleNode("MaNoiDungSH").InnerXml);
                                entity.MaNoiDungSH = value;
                            }
                            catch { entity.MaNoiDungSH = null; }

                            try { entity.GhiChu = node.SelectSingleNode(GHI_CHU).InnerXml; }
                            catch { }

                            try
                            {
                                String str = node.SelectSingleNode(TRANG_THAI).InnerXml.ToUpper();
                                entity.TrangThai = ("TRUE".Equals(str)) ? true : false;
                            }
                            catch { entity.TrangThai = true; }

                            try { entity.NguoiTao = (String.IsNullOrEmpty(node.SelectSingleNode(NGUOI_TAO).InnerXml)) ? "ADMIN" : node.SelectSingleNode(NGUOI_TAO).InnerXml; }
                            catch { entity.NguoiTao = "ADMIN"; }

                            try { entity.NguoiSua = (String.IsNullOrEmpty(node.SelectSingleNode(NGUOI_SUA).InnerXml)) ? "ADMIN" : node.SelectSingleNode(NGUOI_SUA).InnerXml; }
                            catch { entity.NguoiSua = "ADMIN"; }

                            try
                            {
                                DateTime value = Convert.ToDateTime(node.SelectSingleNode(NGAY_TAO).InnerXml);
                                entity.NgayTao = (DateTime.MinValue.Equals(value)) ? DateTime.Now : value;
                            }
                            catch { entity.NgayTao = DateTime.Now; }

                            try
                            {
                                DateTime value = Convert.ToDateTime(node.SelectSingleNode(NGAY_SUA).InnerXml);
                                entity.NgaySua = (DateTime.MinValue.Equals(value)) ? DateTime.Now : value;
                            }
                            catch { entity.NgaySua = DateTime.Now; }

                            lstDM.Add(entity);
                        }
                        catch { }
                    }
                }
                return lstDM;
            }
            catch { throw; }
        }

        private static String GetValueStringFromXMLNode(XmlNode xmlNode, string nodeName)
        {
            try
            {
                // Returns "" both when xmlNode is null and when the named child is missing, since
                // the NullReferenceException from the second case is caught.
                if (xmlNode != null)
                    return xmlNode.SelectSingleNode(nodeName).InnerXml;
                else
                    return string.Empty;
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Ghi dữ liệu DVHC vào file xml
        /// </summary>
        public static bool WriteListDVHC2XML(string sXMLFilePath, IList<DM_DVHCEntity> lstDM)
        {
            // lstDM is not read: the file is built from the database, so its contents follow the
            // stored procedure result and not the caller's list.
            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            SqlDataAdapter da = new SqlDataAdapter();
            try
            {
                // The connection string comes from QTHT.Common; the command runs the stored
                // procedure usp_DM_DVHC_SelectAll with no parameters.
                cnn.ConnectionString = QTHT.Common.GetConnectionString();
                cmd.CommandText = "usp_DM_DVHC_SelectAll";
                cmd.CommandType = CommandType.StoredProcedure;
                da = new SqlDataAdapter(cmd);

                cmd.Connection = cnn;
                cnn.Open();
                DataSet ds = new DataSet();
                // DataSet name DANH_MUC becomes the XML root and table name DM_DVHC becomes each
                // row element, giving the /DANH_MUC/DM_DVHC layout GetListDVHCFromXML selects;
                // each column becomes a child element named after it.
                ds.DataSetName = "DANH_MUC";
                da.Fill(ds, "DM_DVHC");

                // WriteXml writes the DataSet's XML layout and nothing else; no signature call
                // follows, unlike the LINQ writers.
                ds.WriteXml(sXMLFilePath);
                return true;
            }
            catch (Exception ex)
            {
                // Rewraps with only the message, so the caller loses the original exception type,
                // such as SqlException, and its stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Cleanup errors are swallowed so they never hide the result or the exception from
                // the try block.
                try
                {
                    cnn.Close();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch
                { }
            }
        }
        #endregion

        /// <summary>
        /// Lấy dữ liệu bảng DM_DonviGTVT từ file xml
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file xml</param>
        /// <returns>Danh sách bản ghi</returns>
        public static List<DM_DonViGTVTEntity> GetListDonviGTVTFromXML(string sXMLFilePath)
        {
            try
            {
                // Strict reader for the DM_DONVI_GTVT layout written by WriteListDonviGTVT2XML;
                // Descendants finds these elements at any depth.
                XDocument xdoc = XDocument.Load(sXMLFilePath);
                IEnumerable<DM_DonViGTVTEntity> lst = from c in xdoc.Descendants("DM_DONVI_GTVT")
                                                      select new DM_DonViGTVTEntity
                                                      {
                                                          // Every listed element must be present or .Value
                                                          // throws and the whole load fails; SoTT goes through
                                                          // String2LongNullable, so "" gives null and "12"
                                                          // gives 12.
                                                          SoTT = String2LongNullable(c.Element(SOTT).Value),
                                                          MaDV = c.Element(MA_DV).Value,
                                                          LoaiDV = c.Element("LoaiDV").Value,
                                                          MaDVQL = c.Element(MA_DVQL).Value,
                                                          TenDV = c.Element("TenDV").Value,
                                                          CoQuanQL = c.Element("CoQuanQL").Value,
                                                          LoaiTTSH = String2IntNullable(c.Element("LoaiTTSH").Value),
                                                          CacHangGPLX = c.Element("CacHangGPLX").Value,
                                                          DienThoai = c.Element("DienThoai").Value,
                                                          Fax = c.Element("Fax").Value,
                                                          DiaChi = c.Element("DiaChi").Value,
                                                          LuuLuongDT = String2IntNullable(c.Element("LuuLuongDT").Value),
                                                          SoGP = c.Element("SoGP").Value,
                                                          NgayGP = String2DatetimeNullable(c.Element("NgayGP").Value),
                                                          LanhDao = c.Element("LanhDao").Value,
                                                          TrangThai = String2Boolean(c.Element(TRANG_THAI).Value),
                                                          GhiChu = c.Element(GHI_CHU).Value,
                                                          NguoiTao = c.Element(NGUOI_TAO).Value,
                                                          NguoiSua = c.Element(NGUOI_SUA).Value,
                                                          NgayTao = String2Datetime(c.Element(NGAY_TAO).Value),
                                                          NgaySua = String2Datetime(c.Element(NGAY_SUA).Value)
                                                      };
                return lst.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Ghi dữ liệu DM_DonviGTVT vào file xml
        /// </summary>
        public static bool WriteListDonviGTVT2XML(string sXMLFilePath, List<DM_DonViGTVTEntity> lstDM)
        {
            try
            {
                // Produces the layout GetListDonviGTVTFromXML reads; the Website, DienTichSanTap,
                // NgayHHGP and DiaDiemDaoTao fields are not written.
                XDocument xDoc = new XDocument(
                     new XElement("DANH_MUC",
                     from dm in lstDM
                     select new XElement("DM_DONVI_GTVT",
                                         new XElement(SOTT, Long2String(dm.SoTT)),
                                         new XElement(MA_DV, dm.MaDV),
                                         new XElement(MA_DVQL, dm.MaDVQL),
                                         new XElement("LoaiDV", dm.LoaiDV),
                                         new XElement("TenDV", dm.TenDV),
                                         new XElement("CoQuanQL", dm.CoQuanQL),
                                         new XElement("LoaiTTSH", dm.LoaiTTSH),
                                         new XElement("CacHangGPLX", dm.CacHangGPLX),
                                         new XElement("DienThoai", dm.DienThoai),
                                         new XElement("Fax", dm.Fax),
                                         new XElement("DiaChi", dm.DiaChi),
                                         new XElement("LuuLuongDT", dm.LuuLuongDT),
                                         new XElement("SoGP", dm.SoGP),
                                         new XElement("NgayGP", dm.NgayGP),
                                         new XElement("LanhDao", dm.LanhDao),
                                         new XElement(GHI_CHU, dm.GhiChu),
                                         new XElement(TRANG_THAI, Boolean2String(dm.TrangThai)),
                                         new XElement(NGUOI_TAO, "ADMIN"),
                                         new XElement(NGUOI_SUA, "ADMIN"),
                                         new XElement(NGAY_TAO, Datetime2String(dm.NgayTao)),
                                         new XElement(NGAY_SUA, Datetime2String(dm.NgaySua))
                    )));

                // Save runs before the signature call, which receives the saved path as both
                // arguments.
                xDoc.Save(sXMLFilePath);
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lấy dữ liệu bảng DM_HangDT từ file xml
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file xml</param>
        /// <returns>Danh sách bản ghi</returns>
        public static List<DM_HangDTEntity> GetListHangDaoTaoLXFromXML(string sXMLFilePath)
        {
            try
            {
                // Strict reader for the DM_HANG_DAO_TAO layout written by
                // WriteListHangDaoTaoLX2XML; every listed child element must exist.
                XDocument xdoc = XDocument.Load(sXMLFilePath);
                IEnumerable<DM_HangDTEntity> lst = from c in xdoc.Descendants("DM_HANG_DAO_TAO")
                                                   select new DM_HangDTEntity
                                                   {
                                                       // String2Int turns empty or non-numeric text into 0,
                                                       // so a blank SoTT reads back as 0.
                                                       SoTT = String2Int(c.Element(SOTT).Value),
                                                       MaHangDT = c.Element("MaHangDT").Value,
                                                       TenHangDT = c.Element("TenHangDT").Value,
                                                       HangGPLX = c.Element("HangGPLX").Value,
                                                       SoVBPL = c.Element("SoVBPL").Value,
                                                       TuoiHV = String2IntNullable(c.Element("TuoiHV").Value),
                                                       ThamNien = String2IntNullable(c.Element("ThamNien").Value),
                                                       KmLXAT = String2IntNullable(c.Element("KmLXAT").Value),
                                                       DKSH = c.Element("DKSH").Value,
                                                       MucTieuDT = c.Element("MucTieuDT").Value,
                                                       TrangThai = String2Boolean(c.Element(TRANG_THAI).Value),
                                                       GhiChu = c.Element(GHI_CHU).Value,
                                                       NguoiTao = c.Element(NGUOI_TAO).Value,
                                                       NguoiSua = c.Element(NGUOI_SUA).Value,
                                                       NgayTao = String2Datetime(c.Element(NGAY_TAO).Value),
                                                       NgaySua = String2Datetime(c.Element(NGAY_SUA).Value)
                                                   };
                return lst.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Ghi dữ liệu DM_HangDT vào file xml
        /// </summary>
        public static bool WriteListHangDaoTaoLX2XML(string sXMLFilePath, List<DM_HangDTEntity> lstDM)
        {
            try
            {
                // Mirrors GetListHangDaoTaoLXFromXML field for field under a DANH_MUC root.
                XDocument xDoc = new XDocument(
                     new XElement("DANH_MUC",
                     from dm in lstDM
                     select new XElement("DM_HANG_DAO_TAO",
                                         new XElement(SOTT, Long2String((long)dm.SoTT)),
                                         new XElement("MaHangDT", dm.MaHangDT),
                                         new XElement("TenHangDT", dm.TenHangDT),
                                         new XElement("HangGPLX", dm.HangGPLX),
                                         new XElement("SoVBPL", dm.SoVBPL),
                                         new XElement("TuoiHV", dm.TuoiHV),
                                         new XElement("ThamNien", dm.ThamNien),
                                         new XElement("KmLXAT", dm.KmLXAT),
                                         new XElement("DKSH", dm.DKSH),
                                         new XElement("MucTieuDT", dm.MucTieuDT),
                                         new XElement(GHI_CHU, dm.GhiChu),
                                         new XElement(TRANG_THAI, Boolean2String(dm.TrangThai)),
                                         new XElement(NGUOI_TAO, "ADMIN"),
                                         new XElement(NGUOI_SUA, "ADMIN"),
                                         new XElement(NGAY_TAO, Datetime2String(dm.NgayTao)),
                                         new XElement(NGAY_SUA, Datetime2String(dm.NgaySua))
                    )));

                xDoc.Save(sXMLFilePath);
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm cập nhật hoặc thêm mới dữ liệu vào bảng danh mục, dữ liệu lấy từ file XML
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file XML</param>
        /// <param name="sTenDM">Tên danh mục</param>
        /// <returns>True/False</returns>
        public static bool UpdateOrInsertDM(string sXMLFilePath, Enums.TenDM sTenDM)
        {
            try
            {
                // Enum values without a case fall out of the switch and the method still returns
                // true having changed nothing.
                switch (sTenDM)
                {
                    case Enums.TenDM.DM_QuocTich:{
                        // Uses the strict reader, so one missing element in any record aborts the
                        // import before any database call.
                        List<DM_QuocTichEntity> lstDM = GetListQuocTichFromXML(sXMLFilePath);
                        foreach (DM_QuocTichEntity entity in lstDM)
                        {
                            try
                            {
                                // SelectById decides the branch: a non-null result means the key
                                // already exists and the record is updated, otherwise it is
                                // inserted.
                                DM_QuocTichEntity existing = DM_QuocTichBOBase.SelectById(entity);
                                if (existing != null)
                                {
                                    //Update
                                    DM_QuocTichBOBase.UpdateRecord(entity);
                                }
                                else
                                {
                                    //Insert
                                    DM_QuocTichBOBase.InsertRecord(entity);
                                }
                            }
                            catch
                            { throw; }
                        }
                        break;
                    }
                    // DVHC is the one case read with the lenient XmlDocument reader and written
                    // through the UpdateRecord2 and InsertRecord2 variants.
                    case Enums.TenDM.DM_DVHC: {
                        List<DM_DVHCEntity> lstDM = GetListDVHCFromXML(sXMLFilePath);
                        foreach (DM_DVHCEntity entity in lstDM)
                        {
                            try
                            {
                                // The first record that fails ends the loop; records handled
                                // before it are not rolled back by this method.
                                DM_DVHCEntity existing = DM_DVHCBOBase.SelectById(entity);
                                if (existing != null)
                                {
                                    //Update
                                    DM_DVHCBOBase.UpdateRecord2(entity);
                                }
                                else
                                {
                                    //Insert
                                    DM_DVHCBOBase.InsertRecord2(entity);
                                }
                            }
                            catch
                            { throw; }
                        }
                        break;
                    }
                    // The DonviGTVT import reads the DM_DONVI_GTVT layout through the strict
                    // reader, not the lenient DM_DonviGTVT one.
                    case Enums.TenDM.DM_DonviGTVT:{
                        List<DM_DonViGTVTEntity> lstDM = GetListDonviGTVTFromXML(sXMLFilePath);
                        foreach (DM_DonViGTVTEntity entity in lstDM)
                        {
                            try
                            {
                                DM_DonViGTVTEntity existing = DM_DonViGTVTBOBase.SelectById(entity);
                                if (existing != null)
                                {
                                    //Update
                                    DM_DonViGTVTBOBase.UpdateRecord(entity);
                                }
                                else
                                {
                                    //Insert
                                    DM_DonViGTVTBOBase.InsertRecord(entity);
                                }
                            }
                            catch
                            { throw; }
                        }
                        break;
                    }
                    // The training-class import follows the same read, look up, then
                    // update-or-insert pattern.
                    case Enums.TenDM.DM_HangDT:
                        {
                            List<DM_HangDTEntity> lstDM = GetListHangDaoTaoLXFromXML(sXMLFilePath);
                            foreach (DM_HangDTEntity entity in lstDM)
                            {
                                try
                                {
                                    DM_HangDTEntity existing = DM_HangDTBOBase.SelectById(entity);
                                    if (existing != null)
                                    {
                                        //Update
                                        DM_HangDTBOBase.UpdateRecord(entity);
                                    }
                                    else
                                    {
                                        //Insert
                                        DM_HangDTBOBase.InsertRecord(entity);
                                    }
                                }
                                catch
                                { throw; }
                            }
                            break;
                        }
                }
                // true means only that no exception occurred, including the case where the file
                // held no matching records.
                return true;
            }
            catch (Exception ex)
            {
                // Rewraps with only the message, dropping the original exception type and stack
                // trace.
                throw new Exception(ex.Message);
            }
        }

        #region Hàm hỗ trợ
        /// <summary>
        /// Returns p unchanged, null included; returnValue is used only if an exception occurs,
        /// which returning a parameter does not raise.
        /// </summary>
        private static String Convert2String(String p, String returnValue)
        {
            try
            {
                return p;
            }
            catch 
            {
                return returnValue;
            }
        }

        /// <summary>
        /// "" or non-numeric text throws and gives null, while a null string gives 0, since
        /// Convert.ToInt64 maps null to zero.
        /// </summary>
        private static  Int64? String2LongNullable(String p)
        {
            try
            {
                return Convert.ToInt64(p);
            }
            catch { return null; }
        }

        /// <summary>
        /// A null input makes .Value throw InvalidOperationException, which is caught and turned
        /// into "".
        /// </summary>
        private static String Long2String(Int64? nullable)
        {
            try
            {
                return nullable.Value.ToString();
            }
            catch { return ""; }
        }

        /// <summary>
        /// Uses 24-hour HH, so two in the afternoon gives 14:00:00; the fallback text is the
        /// current time in the same format.
        /// </summary>
        private static String Datetime2String(DateTime dateTime)
        {
            try
            {
                return dateTime.ToString(DATETIME_FORMAT);
            }
            catch { return DateTime.Now.ToString(DATETIME_FORMAT); }
        }

        /// <summary>
        /// Writes "1" for true and "0" for false; String2Boolean accepts "1", so flags round-trip.
        /// </summary>
        private static string Boolean2String(bool p)
        {
            try
            {
                return (p) ? "1" : "0";
            }
            catch { return "1"; }
        }
        
        /// <summary>
        /// Unparsable or empty text gives the current time, while null gives DateTime.MinValue,
        /// since Convert.ToDateTime maps null to it; parsing follows the current culture.
        /// </summary>
        private static DateTime String2Datetime(String str)
        {
            try
            {
                return Convert.ToDateTime(str);
            }
            catch { return DateTime.Now; }
        }
        /// <summary>
        /// "" or bad text gives null; a null string gives DateTime.MinValue, not null.
        /// </summary>
        private static DateTime? String2DatetimeNullable(String str)
        {
            try
            {
                return Convert.ToDateTime(str);
            }
            catch { return null; }
        }

        /// <summary>
        /// "1", "true", "TRUE" and padded forms give true; "0", "" and other text give false; a
        /// null string throws inside and yields true.
        /// </summary>
        private static bool String2Boolean(String str)
        {
            try
            {
                return ("1".Equals(str.Trim()) || "TRUE".Equals(str.Trim().ToUpper())) ? true : false;
            }
            catch { return true; }
        }

        /// <summary>
        /// Empty, non-numeric or out-of-range text gives 0, and so does null.
        /// </summary>
        private static Int32 String2Int(String str)
        {
            try
            {
                return Convert.ToInt32(str);
            }
            catch { return 0; }
        }
        /// <summary>
        /// Empty, non-numeric or out-of-range text gives null, but a null string gives 0, since
        /// Convert.ToInt32 maps null to zero.
        /// </summary>
        private static Int32? String2IntNullable(String str)
        {
            try
            {
                return Convert.ToInt32(str);
            }
            catch { return null; }
        }
        #endregion
    }
}
