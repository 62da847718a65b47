/*
 * Converts lists of VpdkAndJaltaVoEntity to and from two XML file shapes, and reports failure
 * through a bool or null result plus an error message. Both shapes repeat one NGUOI_LAIXE element
 * per record: one shape sits under DULIEU_DANGKY with the full registration fields, and the other
 * sits under PHEDUYET_HOSO_CAPDOI with MA_DANG_KY and four approval fields. Each writer saves the
 * document, then passes that same path to XMLUtils.WriteSignatureToXMLFile. Each reader loads the
 * file with DTDs refused and maps child elements back to properties by name. Every element a
 * reader looks up is required, so a writer and its reader must spell each name identically.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.VpdkAndJaltaVo
{
    /// <summary>
    /// All members are static and hold no state, so calls may come in any order. The only link
    /// between a writer and its reader is the element names each spells out as literals.
    /// </summary>
    public class VpdkAndJaltaVoDAL
    {
        /// <summary>
        /// Writes one NGUOI_LAIXE per entity, in list order, under a DULIEU_DANGKY root, replacing
        /// any file at filePathToSave. Returns true once saving and signing both finish, or false
        /// with the exception message in sOutMessage. On success sOutMessage keeps whatever the
        /// caller passed in, whereas WriteDataKetquaPheduyet clears it.
        /// </summary>
        public static bool WriteDataVpdk2JaltaVo(string filePathToSave, List<VpdkAndJaltaVoEntity> lstVpdk2JaltaVo, ref string sOutMessage)
        {
            // Building, saving and signing all happen inside the try, so a null list, an
            // unwritable path or a signing error each end as false rather than escaping as an
            // exception. A null list throws ArgumentNullException as soon as the query is formed.
            try
            {
                // Each select yields a one-element object array, and XElement flattens nested
                // content, so the NGUOI_LAIXE elements land directly under the root. A null
                // property still produces its element, empty, so every child is present for
                // GetListVpdk2JaltaVo to find, and reading it back gives an empty string, not
                // null. Example: HoVaTenIn null becomes an empty HO_TEN_IN element and returns as
                // "". Text is escaped on save and restored on read. The readers find children by
                // name, so this order affects only the file layout. An empty list saves just the
                // empty root.
                var xdoc =
                    new XDocument(new XElement("DULIEU_DANGKY",
                                               from obj in lstVpdk2JaltaVo
                                               select new object[]
                                                   {
                                                       new XElement("NGUOI_LAIXE",
                                                                    new XElement("MA_DANG_KY", obj.MaDK),
                                                                    new XElement("DONVI_NHAN_HOSO",
                                                                                 obj.DonViNhanHSo),
                                                                    new XElement("HO_DEM",
                                                                                 obj.HoDemNLX),
                                                                    new XElement("TEN_NLX",
                                                                                 obj.TenNLX),
                                                                    new XElement("HO_TEN",
                                                                                 obj.HoVaTen),
                                                                    new XElement("HO_TEN_IN",
                                                                                 obj.HoVaTenIn),
                                                                    new XElement("GIOI_TINH",
                                                                                 obj.GioiTinh),
                                                                    new XElement("QUOC_TICH",
                                                                                 obj.MaQuocTich),
                                                                    new XElement("NGAY_SINH",
                                                                                 obj.NgaySinh),
                                                                    new XElement("NOI_TT",
                                                                                 obj.NoiTT),
                                                                    new XElement("NOITT_MADVHC",
                                                                                 obj.NoiTT_MaDVHC),
                                                                    new XElement("NOITT_MADVQL",
                                                                                 obj.NoiTT_MaDVQL),
                                                                    new XElement("NOI_CT",
                                                                                 obj.NoiCT),
                                                                    new XElement("NOICT_MADVHC",
                                                                                 obj.NoiCT_MaDVHC),
                                                                    new XElement("NOICT_MADVQL",
                                                                                 obj.NoiCT_MaDVQL),
                                                                    new XElement("SO_CMT",
                                                                                 obj.SoCMT),
                                                                    new XElement("NGAY_CAP_CMT",
                                                                                 obj.NgayCapCMT),
                                                                    new XElement("NOI_CAP_CMT",
                                                                                 obj.NoiCapCMT),
                                                                    new XElement("SO_HOSO",
                                                                                 obj.SoHoSo),
                                                                    new XElement("MA_JALTAVO",
                                                                                 obj.MaJaltaVo),
                                                                    new XElement("MA_DONVI_NHAN_HOSO",
                                                                                 obj.MaDVNhanHSo),
                                                                    new XElement("NGAY_NHAN_HOSO",
                                                                                 obj.NgayNhanHSo),
                                                                    new XElement("NGUOI_NHAN_HOSO",
                                                                                 obj.NguoiNhanHSo),
                                                                    new XElement("NGAY_HEN_TRA",
                                                                                 obj.NgayHenTra),
                                                                    new XElement("MA_LOAI_HOSO",
                                                                                 obj.MaLoaiHs),
                                                                    new XElement("ANH_CHAN_DUNG",
                                                                                 obj.AnhChanDung),
                                                                    new XElement("CHAT_LUONG_ANH",
                                                                                 obj.ChatLuongAnh),
                                                                    new XElement("NGAY_THUNHAN_ANH",
                                                                                 obj.NgayThuNhanAnh),
                                                                    new XElement("NGUOI_THUNHAN_ANH",
                                                                                 obj.NguoiThuNhanAnh),

                                                                    new XElement("SO_GPLX_DACO",
                                                                                 obj.SoGPLXDaCo),
                                                                    new XElement("HANG_GPLX_DACO",
                                                                                 obj.HangGPLXDaCo),
                                                                    new XElement("DONVI_CAP_GPLX_DACO",
                                                                                 obj.DonViCapGPLXDaCo),
                                                                    new XElement("NOICAP_GPLX_DACO",
                                                                                 obj.NoiCapGPLXDaCo),
                                                                    new XElement("NGAYCAP_GPLX_DACO",
                                                                                 obj.NgayCapGPLXDaCo),
                                                                    new XElement("NGAYHH_GPLX_DACO",
                                                                                 obj.NgayHHGPLXDaCo),
                                                                    new XElement("NGAYTT_GPLX_DACO",
                                                                                 obj.NgayTTGPLXDaCo),
                                                                    new XElement("DONVI_HOC_LX",
                                                                                 obj.DonViHocLX),
                                                                    new XElement("NAM_HOC_LX",
                                                                                 obj.NamHocLX),
                                                                    new XElement("HANG_GPLX",
                                                                                 obj.HangGPLX),
                                                                    new XElement("SO_NAM_LX",
                                                                                 obj.SoNamLX),
                                                                    new XElement("SOKM_LAIXE_ANTOAN",
                                                                                 obj.SoKmLXAnToan),

                                                                    new XElement("GIAY_CNSK",
                                                                                 obj.GiayCNSK),
                                                                    new XElement("LYDO_CAPDOI",
                                                                                 obj.LyDoCapDoi),


                                                                    new XElement("MUCDICH_CAPDOI",
                                                                                 obj.MucDichCapDoi),
                                                                    new XElement("NOI_DUNG_SH",
                                                                                 obj.NoiDungSH),
                                                                    new XElement("MA_KY_SATHACH",
                                                                                 obj.MaKySH),
                                                                    new XElement("GHI_CHU",
                                                                                 obj.GhiChu),
                                                                    new XElement("MA_HT_CAP",
                                                                                 obj.MaHTCap),

                                                                    new XElement("NAM_CAP_LAN_DAU",
                                                                                 obj.NamcapLandau),
                                                                    new XElement("MA_GIAYTO",
                                                                                 obj.MaGiayTo),
                                                                    new XElement("MA_TRICH_NGANG",
                                                                                 obj.MaTrichNgang)
                                                                   )
                                                   }));
                // Save must come before the signing call, which is given the path of the file
                // written here.
                xdoc.Save(filePathToSave);
                // The same path is passed for both arguments, so the two calls depend on this
                // order and cannot be swapped.
                XMLUtils.WriteSignatureToXMLFile(filePathToSave, filePathToSave);
                // true means only that neither Save nor the signing call threw; the file contents
                // are not checked afterwards.
                return true;
            }
            catch (Exception e)
            {
                // Only the message text is kept. The exception type and stack trace are dropped,
                // so callers can tell failures apart by text alone.
                sOutMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes approval results. Each entity becomes a NGUOI_LAIXE under a PHEDUYET_HOSO_CAPDOI
        /// root, holding MA_DANG_KY, TRANG_THAI_XULY, NGUOI_PHEDUYET, YKIEN_PHEDUYET and
        /// NGAY_PHEDUYET. Every other property of the entity is ignored. Returns true with
        /// sOutMessage cleared, or false with the exception message.
        /// </summary>
        public static bool WriteDataKetquaPheduyet(string filePathToSave, List<VpdkAndJaltaVoEntity> lstKetquaPheduyet, ref string sOutMessage)
        {
            // As in WriteDataVpdk2JaltaVo, a null list and any save or signing error are caught
            // here and reported as false.
            try
            {
                // Null approval fields become empty elements, so GetListKetquaPheduyet finds all
                // five children in any file written here and reads them back as empty strings.
                // Example: an entity with only MaDK set to "X" yields a MA_DANG_KY element holding
                // X, followed by four empty elements.
                var xdoc =
                    new XDocument(new XElement("PHEDUYET_HOSO_CAPDOI",
                                               from obj in lstKetquaPheduyet
                                               select new object[]
                                                   {
                                                       new XElement("NGUOI_LAIXE",
                                                                    new XElement("MA_DANG_KY", obj.MaDK),
                                                                    new XElement("TRANG_THAI_XULY",
                                                                                 obj.TrangThaiXuly),
                                                                    new XElement("NGUOI_PHEDUYET",
                                                                                 obj.NguoiPheDuyet),
                                                                    new XElement("YKIEN_PHEDUYET",
                                                                                 obj.YKienPheDuyet),
                                                                    new XElement("NGAY_PHEDUYET",
                                                                                 obj.NgayPheDuyet)
                                                                   )
                                                   }));
                // Save then sign in place, as in WriteDataVpdk2JaltaVo. A failure in signing leaves
                // an unsigned file behind.
                xdoc.Save(filePathToSave);
                XMLUtils.WriteSignatureToXMLFile(filePathToSave, filePathToSave);
                // Clearing the message on success means a caller that reuses one variable across
                // calls will not see a stale error after a later success.
                sOutMessage = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                sOutMessage = e.Message;
                // A false result does not say whether a file was left on disk, because an error in
                // Save and an error in signing both end here.
                return false;
            }
        }

        /// <summary>
        /// Reads every NGUOI_LAIXE element into an entity, in document order, and returns the list.
        /// On any failure it returns null and puts the exception message in sOutMessage. A file
        /// that parses but has no such element gives an empty list, not null, so callers must
        /// handle both cases. On success sOutMessage is left untouched.
        /// </summary>
        public static List<VpdkAndJaltaVoEntity> GetListVpdk2JaltaVo(string sXMLFileName, ref string sOutMessage)
        {
            // Opening, parsing and mapping all happen inside the try, so a missing file, malformed
            // XML and a missing element all give the same null-plus-message result.
            try
            {
                XDocument xdoc;
                // DTD processing is prohibited and no resolver is set, so the reader throws
                // XmlException on any file that contains a DOCTYPE declaration, which ends in the
                // null result. No external resource is opened during parsing. The reader is
                // disposed once the document is in memory.
                using (var reader = XmlReader.Create(sXMLFileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // XDocument.Load reads the whole file at once, so the XDocument stays usable
                    // after the using block has closed the reader.
                    xdoc = XDocument.Load(reader);
                }
                // Descendants matches NGUOI_LAIXE at any depth and never checks the root's name,
                // so an approval file passed here is read as well, until its first missing
                // element. Names are matched without a namespace, so a file whose elements carry a
                // default namespace yields an empty list rather than an error. The query is lazy:
                // nothing is mapped until ToList below.
                IEnumerable<VpdkAndJaltaVoEntity> lstVpdk2JaltaVo = from c in xdoc.Descendants("NGUOI_LAIXE")
                                                                  select new VpdkAndJaltaVoEntity
                                                                      {
                                                                          // Every child element is required. Element returns
                                                                          // null when a child is absent, and reading .Value on
                                                                          // that null throws NullReferenceException, which is
                                                                          // caught below, so a single incomplete record makes
                                                                          // the whole call return null. Example: in a file
                                                                          // from WriteDataKetquaPheduyet, MA_DANG_KY is found
                                                                          // but DONVI_NHAN_HOSO is not, so the next assignment
                                                                          // throws. When a child is repeated, Element takes
                                                                          // the first one, and .Value joins all text nested
                                                                          // inside the element.
                                                                          MaDK = c.Element("MA_DANG_KY").Value,
                                                                          DonViNhanHSo =
                                                                              c.Element("DONVI_NHAN_HOSO").Value,

                                                                          HoDemNLX = c.Element("HO_DEM").Value,
                                                                          TenNLX = c.Element("TEN_NLX").Value,
                                                                          HoVaTen = c.Element("HO_TEN").Value,
                                                                          HoVaTenIn = c.Element("HO_TEN_IN").Value,
                                                                          GioiTinh = c.Element("GIOI_TINH").Value,
                                                                          MaQuocTich = c.Element("QUOC_TICH").Value,
                                                                          NgaySinh = c.Element("NGAY_SINH").Value,
                                                                          NoiTT = c.Element("NOI_TT").Value,
                                                                          NoiTT_MaDVHC =
                                                                              c.Element("NOITT_MADVHC")
                                                                               .Value,
                                                                          NoiTT_MaDVQL =
                                                                              c.Element("NOITT_MADVQL")
                                                                               .Value,
                                                                          NoiCT = c.Element("NOI_CT").Value,
                                                                          NoiCT_MaDVHC =
                                                                              c.Element("NOICT_MADVHC")
                                                                               .Value,
                                                                          NoiCT_MaDVQL =
                                                                              c.Element("NOICT_MADVQL")
                                                                               .Value,
                                                                          SoCMT = c.Element("SO_CMT").Value,
                                                                          NgayCapCMT = c.Element("NGAY_CAP_CMT").Value,
                                                                          NoiCapCMT = c.Element("NOI_CAP_CMT").Value,
                                                                          SoHoSo = c.Element("SO_HOSO").Value,

                                                                          MaJaltaVo = c.Element("MA_JALTAVO").Value,
                                                                          MaDVNhanHSo =
                                                                              c.Element("MA_DONVI_NHAN_HOSO")
                                                                               .Value,
                                                                          NgayNhanHSo =
                                                                              c.Element("NGAY_NHAN_HOSO")
                                                                               .Value,
                                                                          NguoiNhanHSo =
                                                                              c.Element(
                                                                                  "NGUOI_NHAN_HOSO")
                                                                               .Value,
                                                                          NgayHenTra = c.Element("NGAY_HEN_TRA").Value,
                                                                          MaLoaiHs = c.Element("MA_LOAI_HOSO").Value,
                                                                          AnhChanDung = c.Element("ANH_CHAN_DUNG").Value,
                                                                          ChatLuongAnh =
                                                                              c.Element("CHAT_LUONG_ANH")
                                                                               .Value,
                                                                          NgayThuNhanAnh =
                                                                              c.Element("NGAY_THUNHAN_ANH")
                                                                               .Value,
                                                                          NguoiThuNhanAnh =
                                                                              c.Element(
                                                                                  "NGUOI_THUNHAN_ANH")
                                                                               .Value,

                                                                          SoGPLXDaCo =
                                                                              c.Element("SO_GPLX_DACO").Value,
                                                                          HangGPLXDaCo =
                                                                              c.Element("HANG_GPLX_DACO")
                                                                               .Value,
                                                                          DonViCapGPLXDaCo =
                                                                              c.Element("DONVI_CAP_GPLX_DACO")
                                                                               .Value,
                                                                          NoiCapGPLXDaCo =
                                                                              c.Element("NOICAP_GPLX_DACO")
                                                                               .Value,
                                                                          NgayCapGPLXDaCo =
                                                                              c.Element("NGAYCAP_GPLX_DACO")
                                                                               .Value,
                                                                          NgayHHGPLXDaCo =
                                                                              c.Element("NGAYHH_GPLX_DACO")
                                                                               .Value,
                                                                          NgayTTGPLXDaCo =
                                                                              c.Element("NGAYTT_GPLX_DACO")
                                                                               .Value,
                                                                          DonViHocLX = c.Element("DONVI_HOC_LX").Value,
                                                                          NamHocLX = c.Element("NAM_HOC_LX").Value,
                                                                          HangGPLX = c.Element("HANG_GPLX").Value,
                                                                          SoNamLX = c.Element("SO_NAM_LX").Value,
                                                                          SoKmLXAnToan =
                                                                              c.Element("SOKM_LAIXE_ANTOAN")
                                                                               .Value,

                                                                          GiayCNSK = c.Element("GIAY_CNSK").Value,
                                                                          LyDoCapDoi = c.Element("LYDO_CAPDOI").Value,

                                                                          MucDichCapDoi =
                                                                              c.Element("MUCDICH_CAPDOI").Value,
                                                                          NoiDungSH = c.Element("NOI_DUNG_SH").Value,
                                                                          MaKySH = c.Element("MA_KY_SATHACH").Value,

                                                                          GhiChu = c.Element("GHI_CHU").Value,

                                                                          MaHTCap = c.Element("MA_HT_CAP").Value,
                                                                          NamcapLandau =
                                                                              c.Element("NAM_CAP_LAN_DAU")
                                                                               .Value,
                                                                          MaGiayTo = c.Element("MA_GIAYTO").Value,
                                                                          MaTrichNgang = c.Element("MA_TRICH_NGANG").Value
                                                                      };
                // ToList runs the lazy query while still inside the try. Returning the query
                // itself would move the missing-element exceptions out to the caller, past this
                // catch.
                return lstVpdk2JaltaVo.ToList();
            }
            catch (Exception e)
            {
                // Every failure lands here: a missing file, malformed XML, a DOCTYPE or a missing
                // element.
                sOutMessage = e.Message;
                // Failure is marked by null rather than an empty list, so an empty list can only
                // mean the file parsed and held no records.
                return null;
            }
        }

        /// <summary>
        /// Reads approval results: only MA_DANG_KY and the four approval fields are set, and every
        /// other property stays null. The failure rules match GetListVpdk2JaltaVo: null on error,
        /// and all five elements are required.
        /// </summary>
        public static List<VpdkAndJaltaVoEntity> GetListKetquaPheduyet(string sXMLFileName, ref string sOutMessage)
        {
            try
            {
                XDocument xdoc;
                // Uses the same reader settings as GetListVpdk2JaltaVo, so a file with a DOCTYPE
                // is refused here too.
                using (var reader = XmlReader.Create(sXMLFileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    xdoc = XDocument.Load(reader);
                }
                // This query also matches NGUOI_LAIXE anywhere, with no check for a
                // PHEDUYET_HOSO_CAPDOI root. A registration file therefore gets as far as its
                // first record, where TRANG_THAI_XULY is missing, and the call returns null. Any
                // extra children in a record are never looked up.
                IEnumerable<VpdkAndJaltaVoEntity> lstVpdk2JaltaVo = from c in xdoc.Descendants("NGUOI_LAIXE")
                                                                  select new VpdkAndJaltaVoEntity
                                                                      {
                                                                          // Example: a record with MA_DANG_KY "A1" and four
                                                                          // empty approval elements yields an entity whose
                                                                          // MaDK is "A1" and whose four approval fields are
                                                                          // empty strings, not null.
                                                                          MaDK = c.Element("MA_DANG_KY").Value,
                                                                          TrangThaiXuly =
                                                                              c.Element("TRANG_THAI_XULY").Value,
                                                                          NguoiPheDuyet =
                                                                              c.Element("NGUOI_PHEDUYET").Value,
                                                                          YKienPheDuyet =
                                                                              c.Element("YKIEN_PHEDUYET").Value,
                                                                          NgayPheDuyet =
                                                                              c.Element("NGAY_PHEDUYET").Value
                                                                      };
                // As in the other reader, ToList forces every element lookup to run inside the
                // try.
                return lstVpdk2JaltaVo.ToList();
            }
            catch (Exception e)
            {
                sOutMessage = e.Message;
                // Callers must test for null before use. The message identifies the failing step
                // only as far as the exception text does.
                return null;
            }
        }
    }
}
