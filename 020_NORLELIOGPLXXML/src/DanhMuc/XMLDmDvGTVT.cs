/*
 * Keeps unit records of twenty-five text fields and converts lists of them to and from an XML
 * file. Reading loads the entire document first and then maps every DM_DONVI_GTVT element to one
 * object by looking up each child by name. Writing builds a DANH_MUC root holding a DM_DONVI_GTVTS
 * wrapper with one DM_DONVI_GTVT per item, saves it, and then signs the saved file in place. Both
 * directions share the constants, so adding a field means adding a constant, a property, a line in
 * the reader and a line in the writer together.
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
    public class XMLDmDvGTVT
    {
        #region CONSTANTS
        
        /// <summary>
        /// The wrapper name appears only when writing. The reader searches for DM_DONVI_GTVT at any
        /// depth, so a file without this wrapper still loads.
        /// </summary>
        public const string DM_DONVI_GTVTS = "DM_DONVI_GTVTS";

        /// <summary>
        /// Record and child element names shared by GetFromXML and Export2XML. A child name that
        /// exists in the file but not here is simply ignored on read.
        /// </summary>
        public const string DM_DONVI_GTVT = "DM_DONVI_GTVT";
        public const string SO_TT = "SO_TT";
        public const string MA_DV = "MA_DV";
        public const string MA_DVQL = "MA_DVQL";
        public const string LOAI_DV = "LOAI_DV";
        public const string TEN_DV = "TEN_DV";
        public const string COQUAN_QL = "COQUAN_QL";
        public const string LOAI_TTSH = "LOAI_TTSH";
        public const string CAC_HANG_GPLX = "CAC_HANG_GPLX";
        public const string DIEN_THOAI = "DIEN_THOAI";
        public const string FAX = "FAX";
        public const string DIA_CHI = "DIA_CHI";
        public const string LUU_LUONG_DT = "LUU_LUONG_DT";
        public const string SO_GP = "SO_GP";
        public const string NGAY_GP = "NGAY_GP";
        public const string LANH_DAO = "LANH_DAO";
        public const string GHI_CHU = "GHI_CHU";
        public const string TRANG_THAI = "TRANG_THAI";
        public const string NGUOI_TAO = "NGUOI_TAO";
        public const string NGAY_TAO = "NGAY_TAO";
        public const string NGUOI_SUA = "NGUOI_SUA";
        public const string NGAY_SUA = "NGAY_SUA";
        public const string WEB_SITE = "WEB_SITE";
        public const string DIENTICH_SANTAP = "DIENTICH_SANTAP";
        public const string NGAYHH_GP = "NGAYHH_GP";
        public const string DIADIEM_DAOTAO = "DIADIEM_DAOTAO";

        #endregion

        /// <summary>
        /// All twenty-five fields are strings, so numbers, dates and phone numbers are stored
        /// exactly as the file spells them, with no validation or conversion.
        /// </summary>
        public string SoTT { get; set; }
        public string MaDV { get; set; }
        public string MaDVQL { get; set; }
        public string LoaiDV { get; set; }
        public string TenDV { get; set; }
        public string CoQuanQL { get; set; }
        public string LoaiTTSH { get; set; }
        public string CacHangGPLX { get; set; }
        public string DienThoai { get; set; }
        public string Fax { get; set; }
        public string DiaChi { get; set; }
        public string LuuLuongDT { get; set; }
        public string SoGP { get; set; }
        /// <summary>
        /// NgayGP and NgayHHGP, like the creation and edit dates, stay as text. Comparing them as
        /// dates needs parsing by the caller.
        /// </summary>
        public string NgayGP { get; set; }
        public string LanhDao { get; set; }
        public string GhiChu { get; set; }
        public string TrangThai { get; set; }
        public string NguoiTao { get; set; }
        public string NguoiSua { get; set; }
        public string NgayTao { get; set; }
        public string NgaySua { get; set; }
        public string Website { get; set; }
        public string DienTichSanTap { get; set; }
        public string NgayHHGP { get; set; }
        public string DiaDiemDaoTao { get; set; }


        /// <summary>
        /// Returns one object per DM_DONVI_GTVT element in document order, or an empty list when
        /// the file has none. A missing file or badly formed XML throws, and the exception is
        /// rethrown unchanged.
        /// </summary>
        public static List<XMLDmDvGTVT> GetFromXML(string sXMLFilePath)
        {
            try
            {
                // The DOCTYPE is skipped, and a null resolver stops any external resource from
                // being loaded. IgnoreWhitespace drops the whitespace-only text between elements,
                // so indented and compact files load the same way.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null, IgnoreWhitespace = true };
                XDocument xdoc;
                // The file is read completely into the XDocument here and closed when the using
                // block ends. Nothing after this touches the file.
                using (XmlReader reader = XmlReader.Create(sXMLFilePath, settings))
                {
                    xdoc = XDocument.Load(reader);
                }

                // Element names built from plain strings carry no namespace. If the file puts its
                // elements in a default namespace, nothing matches and the result is an empty list
                // instead of an error.
                var elements = from c in xdoc.Descendants(DM_DONVI_GTVT)
                               select new XMLDmDvGTVT()
                               {
                                   // All twenty-five children must be present in every record. One
                                   // absent child, for instance a file written before
                                   // DIADIEM_DAOTAO was added, makes Element return null, and
                                   // Value then throws NullReferenceException for the whole call.
                                   // An empty child reads as an empty string, and text is not
                                   // trimmed.
                                   SoTT = c.Element(SO_TT).Value
                                   , MaDV = c.Element(MA_DV).Value
                                   , MaDVQL = c.Element(MA_DVQL).Value
                                   , LoaiDV = c.Element(LOAI_DV).Value
                                   , TenDV = c.Element(TEN_DV).Value
                                   , CoQuanQL = c.Element(COQUAN_QL).Value
                                   , LoaiTTSH = c.Element(LOAI_TTSH).Value
                                   , CacHangGPLX = c.Element(CAC_HANG_GPLX).Value
                                   , DienThoai = c.Element(DIEN_THOAI).Value
                                   , Fax = c.Element(FAX).Value
                                   , DiaChi = c.Element(DIA_CHI).Value
                                   , LuuLuongDT = c.Element(LUU_LUONG_DT).Value
                                   , SoGP = c.Element(SO_GP).Value
                                   , NgayGP = c.Element(NGAY_GP).Value
                                   , LanhDao = c.Element(LANH_DAO).Value
                                   , GhiChu = c.Element(GHI_CHU).Value
                                   , TrangThai = c.Element(TRANG_THAI).Value
                                   , NguoiTao = c.Element(NGUOI_TAO).Value
                                   , NgayTao = c.Element(NGAY_TAO).Value
                                   , NguoiSua = c.Element(NGUOI_SUA).Value
                                   , NgaySua = c.Element(NGAY_SUA).Value
                                   , Website = c.Element(WEB_SITE).Value
                                   , DienTichSanTap = c.Element(DIENTICH_SANTAP).Value
                                   , NgayHHGP = c.Element(NGAYHH_GP).Value
                                   , DiaDiemDaoTao = c.Element(DIADIEM_DAOTAO).Value
                               };

                // Evaluation of the lazy query happens here, so any NullReferenceException from a
                // missing child is raised at this point, inside the try.
                return elements.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the list to the path, replacing any file already there, then signs that file in
        /// place. The result is always true when it returns at all. A null list throws
        /// ArgumentNullException while the document is being built, before any file is written.
        /// </summary>
        public static bool Export2XML(string sXMLFilePath, List<XMLDmDvGTVT> lstDM)
        {
            try
            {
                // A null property is written as an empty element, and GetFromXML reads that back
                // as an empty string. With an empty list, the wrapper element is written with no
                // records inside.
                XDocument xdoc = new XDocument(
                            new XElement("DANH_MUC",
                                new XElement(DM_DONVI_GTVTS,
                            from dm in lstDM
                            select new XElement(DM_DONVI_GTVT,
                                                new XElement(SO_TT, dm.SoTT)
                                                , new XElement(MA_DV, dm.MaDV)
                                                , new XElement(MA_DVQL, dm.MaDVQL)
                                                , new XElement(LOAI_DV, dm.LoaiDV)
                                                , new XElement(TEN_DV, dm.TenDV)
                                                , new XElement(COQUAN_QL, dm.CoQuanQL)
                                                , new XElement(LOAI_TTSH, dm.LoaiTTSH)
                                                , new XElement(CAC_HANG_GPLX, dm.CacHangGPLX)
                                                , new XElement(DIEN_THOAI, dm.DienThoai)
                                                , new XElement(FAX, dm.Fax)
                                                , new XElement(DIA_CHI, dm.DiaChi)
                                                , new XElement(LUU_LUONG_DT, dm.LuuLuongDT)
                                                , new XElement(SO_GP, dm.SoGP)
                                                , new XElement(NGAY_GP, dm.NgayGP)
                                                , new XElement(LANH_DAO, dm.LanhDao)
                                                , new XElement(GHI_CHU, dm.GhiChu)
                                                , new XElement(TRANG_THAI, dm.TrangThai)
                                                , new XElement(NGUOI_TAO, dm.NguoiTao)
                                                , new XElement(NGAY_TAO, dm.NgayTao)
                                                , new XElement(NGUOI_SUA, dm.NguoiSua)
                                                , new XElement(NGAY_SUA, dm.NgaySua)
                                                , new XElement(WEB_SITE, dm.Website)
                                                ,new XElement(DIENTICH_SANTAP, dm.DienTichSanTap)
                                                , new XElement(NGAYHH_GP, dm.NgayHHGP)
                                                , new XElement(DIADIEM_DAOTAO, dm.DiaDiemDaoTao)
                                                ))));
                // Save indents the output. Signing must follow the save, because the helper works
                // from the path alone and writes its result back to that same path.
                xdoc.Save(sXMLFilePath);
                //Ký file xml và lưu vào cùng file
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);


                // Any failure in saving or signing has already thrown by this point, so true here
                // means both steps finished.
                return true;
            }
            catch
            {
                throw;
            }
        }
    }
}
