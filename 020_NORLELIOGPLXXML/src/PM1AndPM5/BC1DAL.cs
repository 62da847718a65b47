/*
 * Reads and writes the XML files of a course report. A data file has a HEADER block and a DATA
 * block holding one KHOA_HOC element and a list of NGUOI_LX people, each with an HO_SO record and
 * GIAY_TO papers; a result file has a DATA block with a short KHOA_HOC and an HO_SOS list. Every
 * reader reopens the file through LoadDocument and maps child elements to entity properties by
 * name, so reading a header, a course and a people list parses the same file three times. WriteXML
 * and WriteXMLA1A2 first run the private Check methods over the course and then each person
 * (WriteXML skips them for some course codes). They then build the whole tree in one XDocument
 * expression, save it to the path and pass that same path to XMLUtils.WriteSignatureToXMLFile. The
 * A1A2 variants handle a few extra elements and run one extra check, and WriteXMLKetQuaBC1 writes
 * the element names that GetKQBC1HoSo and GetKQBC1KhoaHoc read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM1AndPM5
{
    /// <summary>
    /// Has no instance state, since every member is a constant or a static method. Each reader
    /// looks up the same element names that the matching writer produces, so renaming an element on
    /// one side breaks the round trip.
    /// </summary>
    public class BC1DAL
    {
        private const string XDECLARATION_VERSION = "1.0";
        private const string XDECLARATION_ENCODING = "utf-8";
        private const string XDECLARATION_YES = "yes";

        private const string ROOT = "BAO_CAO1";
        /// <summary>
        /// These two are public, so other code can use the same element names. HEADER is used by
        /// GetHeader and by all three writers. DATA is used only by the writers, because the
        /// readers find elements with Descendants and never name the DATA wrapper.
        /// </summary>
        public const string DATA = "DATA";
        public const string HEADER = "HEADER";

        /// <summary>
        /// Loads the whole file into memory as an XDocument. Every public reader goes through here,
        /// so they all share the same parser settings. The path goes straight to XmlReader.Create,
        /// so a missing file or malformed XML surfaces as the exception that XmlReader.Create or
        /// XDocument.Load throws, and the callers rethrow it.
        /// </summary>
        private static XDocument LoadDocument(string xmlFileNameAndPath)
        {
            // DtdProcessing.Ignore skips any DOCTYPE instead of rejecting it. A null XmlResolver
            // stops external resources from being fetched. IgnoreWhitespace drops whitespace-only
            // text between elements, so those nodes never appear in the tree.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Ignore,
                XmlResolver = null,
                IgnoreWhitespace = true
            };
            // The reader is disposed when the block ends. This is fine because XDocument.Load
            // reads the entire input before it returns, so the document no longer needs the reader
            // or the open file.
            using (XmlReader reader = XmlReader.Create(xmlFileNameAndPath, settings))
            {
                return XDocument.Load(reader);
            }
        }

        /// <summary>
        /// Returns the first HEADER element found at any depth, or null when the file has none. All
        /// six children must exist: Element returns null for a missing one, and reading .Value on
        /// it throws NullReferenceException.
        /// </summary>
        public static HeaderXML GetHeader(string xmlFileNameAndPath)
        {
            try
            {
                XDocument doc = LoadDocument(xmlFileNameAndPath);
                // The query is deferred, so no child element is touched until FirstOrDefault runs
                // it below, still inside the try.
                var result = from c in doc.Descendants(HEADER)
                             select new HeaderXML
                             {
                                 MaGiaoDich = c.Element("MA_GIAO_DICH").Value,
                                 MaDvGui = c.Element("MA_DV_GUI").Value,
                                 TenDvGui = c.Element("TEN_DV_GUI").Value,
                                 NgayGui = c.Element("NGAY_GUI").Value,
                                 NguoiGui = c.Element("NGUOI_GUI").Value,
                                 TongSoBanGhi = c.Element("TONG_SO_BAN_GHI").Value
                             };

                // FirstOrDefault stops after projecting the first HEADER, so later HEADER elements
                // are never mapped and cannot throw even if they are missing children.
                return result.FirstOrDefault();
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace intact, so callers
                // see exactly what loading or mapping raised; this try/catch pattern recurs in
                // every reader and writer below.
                throw;
            }
        }

        /// <summary>
        /// Maps the first KHOA_HOC element to a course entity with the nineteen fields of the plain
        /// report. It returns null when the file has no KHOA_HOC. It throws NullReferenceException
        /// if any of those nineteen children is absent. MaBCII is not set by this method.
        /// </summary>
        public static KhoaHocEntity GetKhoaHoc(string xmlFileNameAndPath)
        {
            try
            {
                XDocument doc = LoadDocument(xmlFileNameAndPath);
                // Descendants matches KHOA_HOC at any depth, so the element is found whether or
                // not it sits inside DATA. If a file held several, only the first in document
                // order is projected.
                var result = from c in doc.Descendants("KHOA_HOC")
                             select new KhoaHocEntity
                             {
                                 // Element names do not always match property names: SO_HOC_SINH
                                 // fills SoHocVien, MA_HANG_DAO_TAO fills HangDaoTao and
                                 // NGAY_SAT_HACH fills NgaySH. WriteXML uses the same pairs in
                                 // reverse, so a course read here and written back keeps each
                                 // value in its element.
                                 MaBC1 = c.Element("MA_BCI").Value,
                                 MaJaltaVo = c.Element("MA_SO_GTVT").Value,
                                 TenJaltaVo = c.Element("TEN_SO_GTVT").Value,
                                 MaCSDT = c.Element("MA_CSDT").Value,
                                 TenCSDT = c.Element("TEN_CSDT").Value,
                                 MaKhoaHoc = c.Element("MA_KHOA_HOC").Value,
                                 TenKhoaHoc = c.Element("TEN_KHOA_HOC").Value,
                                 HangDaoTao = c.Element("MA_HANG_DAO_TAO").Value,
                                 HangGPLX = c.Element("HANG_GPLX").Value,
                                 SoBC1 = c.Element("SO_BCI").Value,
                                 NgayBC1 = c.Element("NGAY_BCI").Value,
                                 LuuLuong = c.Element("LUU_LUONG").Value,
                                 SoHocVien = c.Element("SO_HOC_SINH").Value,
                                 NgayKhaiGiang = c.Element("NGAY_KHAI_GIANG").Value,
                                 NgayBeGiang = c.Element("NGAY_BE_GIANG").Value,
                                 SoQDKG = c.Element("SO_QD_KG").Value,
                                 NgayQDKG = c.Element("NGAY_QD_KG").Value,
                                 NgaySH = c.Element("NGAY_SAT_HACH").Value,
                                 ThoiGianDT = c.Element("THOI_GIAN_DT").Value
                             };

                // Only the first match is projected, so a later KHOA_HOC missing children does not
                // cause an exception.
                return result.FirstOrDefault();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as GetKhoaHoc, plus MA_BCII into MaBCII. This makes MA_BCII a required
        /// child: a KHOA_HOC without it throws NullReferenceException here, while GetKhoaHoc reads
        /// the same element without error. WriteXMLA1A2 writes all twenty elements, so its output
        /// reads back through this method.
        /// </summary>
        public static KhoaHocEntity GetKhoaHocA1A2(string xmlFileNameAndPath)
        {
            try
            {
                XDocument doc = LoadDocument(xmlFileNameAndPath);
                var result = from c in doc.Descendants("KHOA_HOC")
                             select new KhoaHocEntity
                             {
                                 MaBC1 = c.Element("MA_BCI").Value,
                                 MaJaltaVo = c.Element("MA_SO_GTVT").Value,
                                 TenJaltaVo = c.Element("TEN_SO_GTVT").Value,
                                 MaCSDT = c.Element("MA_CSDT").Value,
                                 TenCSDT = c.Element("TEN_CSDT").Value,
                                 MaKhoaHoc = c.Element("MA_KHOA_HOC").Value,
                                 TenKhoaHoc = c.Element("TEN_KHOA_HOC").Value,
                                 HangDaoTao = c.Element("MA_HANG_DAO_TAO").Value,
                                 HangGPLX = c.Element("HANG_GPLX").Value,
                                 SoBC1 = c.Element("SO_BCI").Value,
                                 NgayBC1 = c.Element("NGAY_BCI").Value,
                                 LuuLuong = c.Element("LUU_LUONG").Value,
                                 SoHocVien = c.Element("SO_HOC_SINH").Value,
                                 NgayKhaiGiang = c.Element("NGAY_KHAI_GIANG").Value,
                                 NgayBeGiang = c.Element("NGAY_BE_GIANG").Value,
                                 SoQDKG = c.Element("SO_QD_KG").Value,
                                 NgayQDKG = c.Element("NGAY_QD_KG").Value,
                                 NgaySH = c.Element("NGAY_SAT_HACH").Value,
                                 ThoiGianDT = c.Element("THOI_GIAN_DT").Value,
                                 MaBCII = c.Element("MA_BCII").Value
                             };

                return result.FirstOrDefault();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns one entry per GIO_HOC element at any depth, in document order, or an empty list
        /// when there are none. Values are copied as raw text, and no hour count is parsed as a
        /// number here.
        /// </summary>
        public static List<BC1GioHocEntity> GetListGioHoc(string xmlFileNameAndPath)
        {
            try
            {
                XDocument doc = LoadDocument(xmlFileNameAndPath);
                var result = from c in doc.Descendants("GIO_HOC")
                             select new BC1GioHocEntity
                             {
                                 // All nine children below are required. One GIO_HOC missing any
                                 // of them makes ToList throw, and no partial list is returned.
                                 MaMonHoc = c.Element("MA_MON_HOC").Value,
                                 TenMonHoc = c.Element("TEN_MON_HOC").Value,
                                 TongSoGio = c.Element("TONG_SO_GIO").Value,
                                 LyThuyet = c.Element("LY_THUYET").Value,
                                 ThucHanh = c.Element("THUC_HANH").Value,
                                 THTrongHinh = c.Element("TH_TRONG_HINH").Value,
                                 THTrenDuong = c.Element("TH_TREN_DUONG").Value,
                                 KiemTraCuoiKhoa = c.Element("KT_CUOI_KHOA").Value,
                                 GhiChu = c.Element("GHI_CHU").Value
                             };

                // ToList runs the deferred query while the try is still active, so mapping errors
                // surface here rather than later in the caller.
                return result.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern as GetListGioHoc, applied to LICH_HOC elements with seven required
        /// children, kept as text in document order.
        /// </summary>
        public static List<BC1LichHocEntity> GetListLichHoc(string xmlFileNameAndPath)
        {
            try
            {
                XDocument doc = LoadDocument(xmlFileNameAndPath);
                var result = from c in doc.Descendants("LICH_HOC")
                             select new BC1LichHocEntity
                             {
                                 MaLichHoc = c.Element("MA_LICH_HOC").Value,
                                 Thang = c.Element("THANG").Value,
                                 Tuan = c.Element("TUAN").Value,
                                 TuNgay = c.Element("TU_NGAY").Value,
                                 DenNgay = c.Element("DEN_NGAY").Value,
                                 GiaiDoan = c.Element("GIAI_DOAN").Value,
                                 KiemTra = c.Element("KIEM_TRA").Value
                             };

                return result.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern for GIAOVIEN_XT elements: seven required children copied as text. The
        /// result is empty when none are present.
        /// </summary>
        public static List<BC1GiaoVienXeTapEntity> GetListGiaoVienXeTap(string xmlFileNameAndPath)
        {
            try
            {
                XDocument doc = LoadDocument(xmlFileNameAndPath);
                var result = from c in doc.Descendants("GIAOVIEN_XT")
                             select new BC1GiaoVienXeTapEntity
                             {

                                 // SO_HOC_VIEN here is a child of GIAOVIEN_XT and is distinct from
                                 // SO_HOC_SINH under KHOA_HOC.
                                 MaGiaoVien = c.Element("MA_GIAO_VIEN").Value,
                                 TenGiaoVien = c.Element("TEN_GIAO_VIEN").Value,
                                 BienSoXe = c.Element("BIEN_SO_XE").Value,
                                 SoHocVien = c.Element("SO_HOC_VIEN").Value,
                                 LoaiGiaoVien = c.Element("LOAI_GIAO_VIEN").Value,
                                 NgayHieuLuc = c.Element("NGAY_HIEU_LUC").Value,
                                 NgayHetHan = c.Element("NGAY_HET_HAN").Value
                             };

                return result.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each NGUOI_LX element to an XMLNguoiLX. The twenty person-level children,
        /// SO_CMND_CU included, are required and throw NullReferenceException when absent. By
        /// contrast, every HO_SO child is optional and defaults to an empty string.
        /// </summary>
        public static List<XMLNguoiLX> GetListNguoiLX(string xmlFileNameAndPath)
        {
            try
            {

                // The file is parsed again here even if the caller has just read its header or
                // course from the same path.
                XDocument doc = LoadDocument(xmlFileNameAndPath);
                // Descendants finds NGUOI_LX at any depth. In a file from WriteXML these are the
                // children of NGUOI_LXS. ListGiayTo gathers GIAY_TO from every direct GIAY_TOS
                // child into one flat list, which is empty when there is no GIAY_TOS. Each GIAY_TO
                // needs both MA_GIAY_TO and TEN_GIAY_TO.
                var result = from c in doc.Descendants("NGUOI_LX")
                             select new XMLNguoiLX
                             {
                                 // HoSo takes only the first direct HO_SO child, so a person with
                                 // none gets a null HoSo and any later HO_SO is ignored.
                                 // ChonInGplx is the one non-text field. If it is absent or empty
                                 // it becomes 1; otherwise Convert.ToInt32 parses it, so "0" gives
                                 // 0, "2" gives 2 and "x" throws FormatException. SO_CCN,
                                 // SO_GIAY_CNTN and MA_KHOA_HOC are not read here.
                                 SoTT = c.Element("SO_TT").Value,
                                 MaDK = c.Element("MA_DK").Value,
                                 HoTenDem = c.Element("HO_TEN_DEM").Value,
                                 Ten = c.Element("TEN").Value,
                                 HoVaTen = c.Element("HO_VA_TEN").Value,
                                 NgaySinh = c.Element("NGAY_SINH").Value,
                                 MaQuocTich = c.Element("MA_QUOC_TICH").Value,
                                 TenQuocTich = c.Element("TEN_QUOC_TICH").Value,
                                 NoiTT = c.Element("NOI_TT").Value,
                                 NoiTTMaDVHC = c.Element("NOI_TT_MA_DVHC").Value,
                                 NoiTTMaDVQL = c.Element("NOI_TT_MA_DVQL").Value,
                                 NoiCT = c.Element("NOI_CT").Value,
                                 NoiCTMaDVHC = c.Element("NOI_CT_MA_DVHC").Value,
                                 NoiCTMaDVQL = c.Element("NOI_CT_MA_DVQL").Value,
                                 SoCMT = c.Element("SO_CMT").Value,
                                 NgayCapCMT = c.Element("NGAY_CAP_CMT").Value,
                                 NoiCapCMT = c.Element("NOI_CAP_CMT").Value,
                                 GioiTinh = c.Element("GIOI_TINH").Value,
                                 HoVaTenIn = c.Element("HO_VA_TEN_IN").Value,
                                 SoCMNDCu = c.Element("SO_CMND_CU").Value,
                                 HoSo = c.Elements("HO_SO").Select(hoso => new XMLNguoiLXHoSo
                                 {
                                     SoHoso = hoso.Element("SO_HO_SO") != null ? hoso.Element("SO_HO_SO").Value : "",
                                     MaDvNhanHoso = hoso.Element("MA_DV_NHAN_HOSO") != null ? hoso.Element("MA_DV_NHAN_HOSO").Value : "",
                                     TenDvNhanHoso = hoso.Element("TEN_DV_NHAN_HOSO") != null ? hoso.Element("TEN_DV_NHAN_HOSO").Value : "",
                                     NgayNhanHoso = hoso.Element("NGAY_NHAN_HOSO") != null ? hoso.Element("NGAY_NHAN_HOSO").Value : "",
                                     NguoiNhanHoso = hoso.Element("NGUOI_NHAN_HOSO") != null ? hoso.Element("NGUOI_NHAN_HOSO").Value : "",
                                     MaLoaiHoso = hoso.Element("MA_LOAI_HOSO") != null ? hoso.Element("MA_LOAI_HOSO").Value : "",
                                     TenLoaiHoso = hoso.Element("TEN_LOAI_HOSO") != null ? hoso.Element("TEN_LOAI_HOSO").Value : "",
                                     AnhChanDung = hoso.Element("ANH_CHAN_DUNG") != null ? hoso.Element("ANH_CHAN_DUNG").Value : "",
                                     ChatLuongAnh = hoso.Element("CHAT_LUONG_ANH") != null ? hoso.Element("CHAT_LUONG_ANH").Value : "",
                                     NgayThuNhanAnh = hoso.Element("NGAY_THU_NHAN_ANH") != null ? hoso.Element("NGAY_THU_NHAN_ANH").Value : "",
                                     NguoiThuNhanAnh = hoso.Element("NGUOI_THU_NHAN_ANH") != null ? hoso.Element("NGUOI_THU_NHAN_ANH").Value : "",
                                     SoGPLXDaco = hoso.Element("SO_GPLX_DA_CO") != null ? hoso.Element("SO_GPLX_DA_CO").Value : "",
                                     HangGPLXDaco = hoso.Element("HANG_GPLX_DA_CO") != null ? hoso.Element("HANG_GPLX_DA_CO").Value : "",
                                     DonviCapGPLXDaco = hoso.Element("DV_CAP_GPLX_DACO") != null ? hoso.Element("DV_CAP_GPLX_DACO").Value : "",
                                     TenDonviCapGPLXDaco = hoso.Element("TEN_DV_CAP_GPLX_DACO") != null ? hoso.Element("TEN_DV_CAP_GPLX_DACO").Value : "",
                                     NoiCapGPLXDaco = hoso.Element("NOI_CAP_GPLX_DACO") != null ? hoso.Element("NOI_CAP_GPLX_DACO").Value : "",
                                     NgayCapGPLXDaco = hoso.Element("NGAY_CAP_GPLX_DACO") != null ? hoso.Element("NGAY_CAP_GPLX_DACO").Value : "",
                                     NgayHHGPLXDaco = hoso.Element("NGAY_HH_GPLX_DACO") != null ? hoso.Element("NGAY_HH_GPLX_DACO").Value : "",
                                     NgayTTGPLXDaco = hoso.Element("NGAY_TT_GPLX_DACO") != null ? hoso.Element("NGAY_TT_GPLX_DACO").Value : "",
                                     MaNoiHocLaixe = hoso.Element("MA_NOI_HOC_LAIXE") != null ? hoso.Element("MA_NOI_HOC_LAIXE").Value : "",
                                     TenNoiHocLaixe = hoso.Element("TEN_NOI_HOC_LAIXE") != null ? hoso.Element("TEN_NOI_HOC_LAIXE").Value : "",
                                     NamHocLaixe = hoso.Element("NAM_HOC_LAIXE") != null ? hoso.Element("NAM_HOC_LAIXE").Value : "",
                                     SoNamLaixe = hoso.Element("SO_NAM_LAIXE") != null ? hoso.Element("SO_NAM_LAIXE").Value : "",
                                     SoKmLaixeAntoan = hoso.Element("SO_KM_ANTOAN") != null ? hoso.Element("SO_KM_ANTOAN").Value : "",
                                     GiayCNSK = hoso.Element("GIAY_CNSK") != null ? hoso.Element("GIAY_CNSK").Value : "",
                                     HinhThucCap = hoso.Element("HINH_THUC_CAP") != null ? hoso.Element("HINH_THUC_CAP").Value : "",
                                     HangGPLX = hoso.Element("HANG_GPLX") != null ? hoso.Element("HANG_GPLX").Value : "",
                                     HangDaoTao = hoso.Element("HANG_DAOTAO") != null ? hoso.Element("HANG_DAOTAO").Value : "",
                                     ChonInGplx = hoso.Element("CHON_IN_GPLX") != null ? (hoso.Element("CHON_IN_GPLX").Value.Length > 0 ? Convert.ToInt32(hoso.Element("CHON_IN_GPLX").Value) : 1) : 1,
                                 }).FirstOrDefault(),
                                 ListGiayTo = c.Elements("GIAY_TOS").Elements("GIAY_TO").Select(giayto => new XMLNguoiLXHosoGiayto
                                 {
                                     MaGiayTo = giayto.Element("MA_GIAY_TO").Value,
                                     TenGiayTo = giayto.Element("TEN_GIAY_TO").Value
                                 }).ToList()
                             };

                // ToList projects every person, and every HO_SO and GIAY_TO inside each person,
                // before returning. The first missing required element aborts the whole list.
                return result.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same as GetListNguoiLX with two differences. SO_CMND_CU becomes optional, giving an
        /// empty string when absent. HO_SO also reads SO_CCN, SO_GIAY_CNTN and MA_KHOA_HOC, each
        /// defaulting to empty; these are the three extra HO_SO elements that WriteXMLA1A2 writes.
        /// </summary>
        public static List<XMLNguoiLX> GetListNguoiLXA1A2(string xmlFileNameAndPath)
        {
            try
            {

                XDocument doc = LoadDocument(xmlFileNameAndPath);
                var result = from c in doc.Descendants("NGUOI_LX")
                             select new XMLNguoiLX
                             {
                                 // Nineteen person-level children remain required. ChonInGplx
                                 // follows the same rule as in GetListNguoiLX: absent or empty
                                 // gives 1, and anything else is parsed as an integer.
                                 SoTT = c.Element("SO_TT").Value,
                                 MaDK = c.Element("MA_DK").Value,
                                 HoTenDem = c.Element("HO_TEN_DEM").Value,
                                 Ten = c.Element("TEN").Value,
                                 HoVaTen = c.Element("HO_VA_TEN").Value,
                                 NgaySinh = c.Element("NGAY_SINH").Value,
                                 MaQuocTich = c.Element("MA_QUOC_TICH").Value,
                                 TenQuocTich = c.Element("TEN_QUOC_TICH").Value,
                                 NoiTT = c.Element("NOI_TT").Value,
                                 NoiTTMaDVHC = c.Element("NOI_TT_MA_DVHC").Value,
                                 NoiTTMaDVQL = c.Element("NOI_TT_MA_DVQL").Value,
                                 NoiCT = c.Element("NOI_CT").Value,
                                 NoiCTMaDVHC = c.Element("NOI_CT_MA_DVHC").Value,
                                 NoiCTMaDVQL = c.Element("NOI_CT_MA_DVQL").Value,
                                 SoCMT = c.Element("SO_CMT").Value,
                                 NgayCapCMT = c.Element("NGAY_CAP_CMT").Value,
                                 NoiCapCMT = c.Element("NOI_CAP_CMT").Value,
                                 GioiTinh = c.Element("GIOI_TINH").Value,
                                 HoVaTenIn = c.Element("HO_VA_TEN_IN").Value,
                                 SoCMNDCu = c.Element("SO_CMND_CU") != null ? c.Element("SO_CMND_CU").Value : "",
                                 HoSo = c.Elements("HO_SO").Select(hoso => new XMLNguoiLXHoSo
                                 {
                                     SoHoso = hoso.Element("SO_HO_SO") != null ? hoso.Element("SO_HO_SO").Value : "",
                                     MaDvNhanHoso = hoso.Element("MA_DV_NHAN_HOSO") != null ? hoso.Element("MA_DV_NHAN_HOSO").Value : "",
                                     TenDvNhanHoso = hoso.Element("TEN_DV_NHAN_HOSO") != null ? hoso.Element("TEN_DV_NHAN_HOSO").Value : "",
                                     NgayNhanHoso = hoso.Element("NGAY_NHAN_HOSO") != null ? hoso.Element("NGAY_NHAN_HOSO").Value : "",
                                     NguoiNhanHoso = hoso.Element("NGUOI_NHAN_HOSO") != null ? hoso.Element("NGUOI_NHAN_HOSO").Value : "",
                                     MaLoaiHoso = hoso.Element("MA_LOAI_HOSO") != null ? hoso.Element("MA_LOAI_HOSO").Value : "",
                                     TenLoaiHoso = hoso.Element("TEN_LOAI_HOSO") != null ? hoso.Element("TEN_LOAI_HOSO").Value : "",
                                     AnhChanDung = hoso.Element("ANH_CHAN_DUNG") != null ? hoso.Element("ANH_CHAN_DUNG").Value : "",
                                     ChatLuongAnh = hoso.Element("CHAT_LUONG_ANH") != null ? hoso.Element("CHAT_LUONG_ANH").Value : "",
                                     NgayThuNhanAnh = hoso.Element("NGAY_THU_NHAN_ANH") != null ? hoso.Element("NGAY_THU_NHAN_ANH").Value : "",
                                     NguoiThuNhanAnh = hoso.Element("NGUOI_THU_NHAN_ANH") != null ? hoso.Element("NGUOI_THU_NHAN_ANH").Value : "",
                                     SoGPLXDaco = hoso.Element("SO_GPLX_DA_CO") != null ? hoso.Element("SO_GPLX_DA_CO").Value : "",
                                     HangGPLXDaco = hoso.Element("HANG_GPLX_DA_CO") != null ? hoso.Element("HANG_GPLX_DA_CO").Value : "",
                                     DonviCapGPLXDaco = hoso.Element("DV_CAP_GPLX_DACO") != null ? hoso.Element("DV_CAP_GPLX_DACO").Value : "",
                                     TenDonviCapGPLXDaco = hoso.Element("TEN_DV_CAP_GPLX_DACO") != null ? hoso.Element("TEN_DV_CAP_GPLX_DACO").Value : "",
                                     NoiCapGPLXDaco = hoso.Element("NOI_CAP_GPLX_DACO") != null ? hoso.Element("NOI_CAP_GPLX_DACO").Value : "",
                                     NgayCapGPLXDaco = hoso.Element("NGAY_CAP_GPLX_DACO") != null ? hoso.Element("NGAY_CAP_GPLX_DACO").Value : "",
                                     NgayHHGPLXDaco = hoso.Element("NGAY_HH_GPLX_DACO") != null ? hoso.Element("NGAY_HH_GPLX_DACO").Value : "",
                                     NgayTTGPLXDaco = hoso.Element("NGAY_TT_GPLX_DACO") != null ? hoso.Element("NGAY_TT_GPLX_DACO").Value : "",
                                     MaNoiHocLaixe = hoso.Element("MA_NOI_HOC_LAIXE") != null ? hoso.Element("MA_NOI_HOC_LAIXE").Value : "",
                                     TenNoiHocLaixe = hoso.Element("TEN_NOI_HOC_LAIXE") != null ? hoso.Element("TEN_NOI_HOC_LAIXE").Value : "",
                                     NamHocLaixe = hoso.Element("NAM_HOC_LAIXE") != null ? hoso.Element("NAM_HOC_LAIXE").Value : "",
                                     SoNamLaixe = hoso.Element("SO_NAM_LAIXE") != null ? hoso.Element("SO_NAM_LAIXE").Value : "",
                                     SoKmLaixeAntoan = hoso.Element("SO_KM_ANTOAN") != null ? hoso.Element("SO_KM_ANTOAN").Value : "",
                                     HinhThucCap = hoso.Element("HINH_THUC_CAP") != null ? hoso.Element("HINH_THUC_CAP").Value : "",
                                     SoCCN = hoso.Element("SO_CCN") != null ? hoso.Element("SO_CCN").Value : "",
                                     GiayCNSK = hoso.Element("GIAY_CNSK") != null ? hoso.Element("GIAY_CNSK").Value : "",
                                     SoGiayCNTN = hoso.Element("SO_GIAY_CNTN") != null ? hoso.Element("SO_GIAY_CNTN").Value : "",
                                     HangGPLX = hoso.Element("HANG_GPLX") != null ? hoso.Element("HANG_GPLX").Value : "",
                                     HangDaoTao = hoso.Element("HANG_DAOTAO") != null ? hoso.Element("HANG_DAOTAO").Value : "",
                                     MaKhoaHoc = hoso.Element("MA_KHOA_HOC") != null ? hoso.Element("MA_KHOA_HOC").Value : "",
                                     ChonInGplx = hoso.Element("CHON_IN_GPLX") != null ? (hoso.Element("CHON_IN_GPLX").Value.Length > 0 ? Convert.ToInt32(hoso.Element("CHON_IN_GPLX").Value) : 1) : 1
                                 }).FirstOrDefault(),
                                 ListGiayTo = c.Elements("GIAY_TOS").Elements("GIAY_TO").Select(giayto => new XMLNguoiLXHosoGiayto
                                 {
                                     MaGiayTo = giayto.Element("MA_GIAY_TO").Value,
                                     TenGiayTo = giayto.Element("TEN_GIAY_TO").Value
                                 }).ToList()
                             };

                return result.ToList();
            }
            catch (Exception)
            {
                // Rethrows unchanged, exactly like the bare catch used by the other readers.
                throw;
            }
        }

        /// <summary>
        /// sErrorMsg is set only when validation runs.
        /// listBC1GioHocEntity, listBC1LichHocEntity and listBC1GiaoVienXeTapEntity are accepted
        /// but not written.
        /// </summary>
        public static bool WriteXML(string sXMLFilePath, HeaderXML headerXML, KhoaHocEntity objKhoaHocEntity, List<BC1GioHocEntity> listBC1GioHocEntity, List<BC1LichHocEntity> listBC1LichHocEntity, List<BC1GiaoVienXeTapEntity> listBC1GiaoVienXeTapEntity, List<XMLNguoiLX> listXMLNguoiLX, ref string sErrorMsg)
        {
            // Holds the message of the most recent check. Both check methods set it to empty on
            // success, so after the loop it is non-empty only if a person failed.
            string sErrorMessage = string.Empty;
            bool bCheck = true;
            // Validation runs unless MaKhoaHoc is non-null and contains "DB". Contains is ordinal
            // and case-sensitive, so "K01DB" skips every check and goes straight to writing, while
            // null or "k01db" is validated. A null objKhoaHocEntity throws NullReferenceException
            // here, outside any try, so the caller receives it.
            if (objKhoaHocEntity.MaKhoaHoc == null || !objKhoaHocEntity.MaKhoaHoc.Contains("DB"))
            {
                // Any exception during validation is caught below and turned into a false return,
                // with sErrorMsg left as the caller passed it. Examples are a null listXMLNguoiLX,
                // or a person whose null HoSo makes CheckDataInXMLBC1 throw.
                try
                {
                    // The course is checked first. On failure its message, which lists every
                    // missing course field, is handed back, and no person is examined and no file
                    // is written.
                    if (!CheckKhoaHocInXMLBC1(objKhoaHocEntity, ref sErrorMessage))
                    {
                        sErrorMsg = sErrorMessage;
                        return false;
                    }

                    // People are checked in list order, and the loop stops at the first failure,
                    // so the message names only that person. An empty list passes with an empty
                    // message.
                    foreach (var item in listXMLNguoiLX)
                    {
                        bCheck = true;
                        sErrorMessage = string.Empty;
                        bCheck = CheckDataInXMLBC1(item, ref sErrorMessage);
                        if (!bCheck)
                            break;
                    }
                    // Copied after the loop in both outcomes. It is empty when every person
                    // passed; otherwise it holds the first failing person's message, for example
                    // "Đăng ký: A1 - Thiếu thông tin:  'Ngày sinh'.".
                    sErrorMsg = sErrorMessage;
                    if (!bCheck)
                        return false;
                }
                catch
                {
                    // Returns false for any exception raised while validating. The exception
                    // object itself is discarded.
                    return false;
                }
            }
            // Building and saving sit in a second try whose catch rethrows, so failures here reach
            // the caller as exceptions rather than as false. Examples are a null HoSo or
            // ListGiayTo on a person when the checks were skipped, or an unwritable path.
            try
            {
                XDocument xmlDoc;
                // Built in one expression: a root named by LoaiXML.BAO_CAO1.ToString(), a HEADER
                // with six fields, then DATA with KHOA_HOC and NGUOI_LXS. Each select yields a
                // one-item object array, which XElement flattens into a single NGUOI_LX or GIAY_TO
                // child. A null property becomes an empty element rather than being left out, and
                // reads back as an empty string. KHOA_HOC omits MA_BCII, and HO_SO omits SO_CCN,
                // SO_GIAY_CNTN and MA_KHOA_HOC.
                xmlDoc = new XDocument
                (
                    new XElement(LoaiXML.BAO_CAO1.ToString(),

                       #region header
                       new XElement(HEADER,
                           new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                           new XElement("MA_DV_GUI", headerXML.MaDvGui),
                           new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                           new XElement("NGAY_GUI", headerXML.NgayGui),
                           new XElement("NGUOI_GUI", headerXML.NguoiGui),
                           new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                       #endregion

                       #region Data
                       new XElement(DATA,
                           //Khóa học
                            new XElement("KHOA_HOC",
                                        new XElement("MA_BCI", objKhoaHocEntity.MaBC1),
                                        new XElement("MA_SO_GTVT", objKhoaHocEntity.MaJaltaVo),
                                        new XElement("TEN_SO_GTVT", objKhoaHocEntity.TenJaltaVo),
                                        new XElement("MA_CSDT", objKhoaHocEntity.MaCSDT),
                                        new XElement("TEN_CSDT", objKhoaHocEntity.TenCSDT),
                                        new XElement("MA_KHOA_HOC", objKhoaHocEntity.MaKhoaHoc),
                                        new XElement("TEN_KHOA_HOC", objKhoaHocEntity.TenKhoaHoc),
                                        new XElement("MA_HANG_DAO_TAO", objKhoaHocEntity.HangDaoTao),
                                        new XElement("HANG_GPLX", objKhoaHocEntity.HangGPLX),
                                        new XElement("SO_BCI", objKhoaHocEntity.SoBC1),
                                        new XElement("NGAY_BCI", objKhoaHocEntity.NgayBC1),
                                        new XElement("LUU_LUONG", objKhoaHocEntity.LuuLuong),
                                        new XElement("SO_HOC_SINH", objKhoaHocEntity.SoHocVien),
                                        new XElement("NGAY_KHAI_GIANG", objKhoaHocEntity.NgayKhaiGiang),
                                        new XElement("NGAY_BE_GIANG", objKhoaHocEntity.NgayBeGiang),
                                        new XElement("SO_QD_KG", objKhoaHocEntity.SoQDKG),
                                        new XElement("NGAY_QD_KG", objKhoaHocEntity.NgayQDKG),
                                        new XElement("NGAY_SAT_HACH", objKhoaHocEntity.NgaySH),
                                        new XElement("THOI_GIAN_DT", objKhoaHocEntity.ThoiGianDT)
                                        ),
                          //Ds người lái xe
                          new XElement("NGUOI_LXS",
                                       from nlx in listXMLNguoiLX
                                       select new object[]{new XElement("NGUOI_LX",
                                           new XElement("SO_TT", nlx.SoTT),
                                           new XElement("MA_DK", nlx.MaDK),
                                           new XElement("HO_TEN_DEM", nlx.HoTenDem),
                                           new XElement("TEN", nlx.Ten),
                                           new XElement("HO_VA_TEN", nlx.HoVaTen),
                                           new XElement("NGAY_SINH", nlx.NgaySinh),
                                           new XElement("MA_QUOC_TICH", nlx.MaQuocTich),
                                           new XElement("TEN_QUOC_TICH", nlx.TenQuocTich),
                                           new XElement("NOI_TT", nlx.NoiTT),
                                           new XElement("NOI_TT_MA_DVHC", nlx.NoiTTMaDVHC),
                                           new XElement("NOI_TT_MA_DVQL", nlx.NoiTTMaDVQL),
                                           new XElement("NOI_CT", nlx.NoiCT),
                                           new XElement("NOI_CT_MA_DVHC", nlx.NoiCTMaDVHC),
                                           new XElement("NOI_CT_MA_DVQL", nlx.NoiCTMaDVQL),
                                           new XElement("SO_CMT", nlx.SoCMT),
                                           new XElement("NGAY_CAP_CMT", nlx.NgayCapCMT),
                                           new XElement("NOI_CAP_CMT", nlx.NoiCapCMT),
                                           new XElement("GIOI_TINH", nlx.GioiTinh),
                                           new XElement("HO_VA_TEN_IN", nlx.HoVaTenIn),
                                           new XElement("SO_CMND_CU", nlx.SoCMNDCu),
                                           new XElement("HO_SO",
                                               new XElement("SO_HO_SO", nlx.HoSo.SoHoso),
                                               new XElement("MA_DV_NHAN_HOSO", nlx.HoSo.MaDvNhanHoso),
                                               new XElement("TEN_DV_NHAN_HOSO", nlx.HoSo.TenDvNhanHoso),
                                               new XElement("NGAY_NHAN_HOSO", nlx.HoSo.NgayNhanHoso),
                                               new XElement("NGUOI_NHAN_HOSO", nlx.HoSo.NguoiNhanHoso),
                                               new XElement("MA_LOAI_HOSO", nlx.HoSo.MaLoaiHoso),
                                               new XElement("TEN_LOAI_HOSO", nlx.HoSo.TenLoaiHoso),
                                               new XElement("ANH_CHAN_DUNG", nlx.HoSo.AnhChanDung),
                                               new XElement("CHAT_LUONG_ANH", nlx.HoSo.ChatLuongAnh),
                                               new XElement("NGAY_THU_NHAN_ANH", nlx.HoSo.NgayThuNhanAnh),
                                               new XElement("NGUOI_THU_NHAN_ANH", nlx.HoSo.NguoiThuNhanAnh),
                                               new XElement("SO_GPLX_DA_CO", nlx.HoSo.SoGPLXDaco),
                                               new XElement("HANG_GPLX_DA_CO", nlx.HoSo.HangGPLXDaco),
                                               new XElement("DV_CAP_GPLX_DACO", nlx.HoSo.DonviCapGPLXDaco),
                                               new XElement("TEN_DV_CAP_GPLX_DACO", nlx.HoSo.TenDonviCapGPLXDaco),
                                               new XElement("NOI_CAP_GPLX_DACO", nlx.HoSo.NoiCapGPLXDaco),
                                               new XElement("NGAY_CAP_GPLX_DACO", nlx.HoSo.NgayCapGPLXDaco),
                                               new XElement("NGAY_HH_GPLX_DACO", nlx.HoSo.NgayHHGPLXDaco),
                                               new XElement("NGAY_TT_GPLX_DACO", nlx.HoSo.NgayTTGPLXDaco),
                                               new XElement("MA_NOI_HOC_LAIXE", nlx.HoSo.MaNoiHocLaixe),
                                               new XElement("TEN_NOI_HOC_LAIXE", nlx.HoSo.TenNoiHocLaixe),
                                               new XElement("NAM_HOC_LAIXE", nlx.HoSo.NamHocLaixe),
                                               new XElement("SO_NAM_LAIXE", nlx.HoSo.SoNamLaixe),
                                               new XElement("SO_KM_ANTOAN", nlx.HoSo.SoKmLaixeAntoan),
                                               new XElement("GIAY_CNSK", nlx.HoSo.GiayCNSK),
                                               new XElement("HINH_THUC_CAP", nlx.HoSo.HinhThucCap),
                                               new XElement("HANG_GPLX", nlx.HoSo.HangGPLX),
                                               new XElement("HANG_DAOTAO", nlx.HoSo.HangDaoTao),
                                               new XElement("CHON_IN_GPLX", nlx.HoSo.ChonInGplx)
                                               ),
                                              //Giấy tờ
                                              new XElement("GIAY_TOS",
                                                           from giayto in nlx.ListGiayTo
                                                           select new object[]{new XElement("GIAY_TO",
                                                           new XElement("MA_GIAY_TO", giayto.MaGiayTo),
                                                           new XElement("TEN_GIAY_TO", giayto.TenGiayTo)
                                                             )})
                                                          )

                                       }

                                       )
                                  )

                          #endregion


                    )
                );
                // Saving must come first, because the next call receives a file path rather than
                // the XDocument. Save replaces any file already at that path.
                xmlDoc.Save(sXMLFilePath);
                // The saved file's path is passed as both arguments, so the call works on the file
                // just written rather than on a copy elsewhere.
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                // Reached only when both the save and the call on the saved file returned without
                // throwing.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validates unconditionally, with no "DB" exception. It checks the course fields, then the
        /// report-2 fields, then each person, and returns false at the first failing stage. There
        /// is no message parameter, so the text the checks build is dropped and the caller learns
        /// only true or false. The GioHoc, LichHoc and GiaoVienXeTap lists are not written.
        /// </summary>
        public static bool WriteXMLA1A2(string sXMLFilePath, HeaderXML headerXML, KhoaHocEntity objKhoaHocEntity, List<BC1GioHocEntity> listBC1GioHocEntity, List<BC1LichHocEntity> listBC1LichHocEntity, List<BC1GiaoVienXeTapEntity> listBC1GiaoVienXeTapEntity, List<XMLNguoiLX> listXMLNguoiLX)
        {
            // Receives each check's message, but nothing reads it after the checks run.
            string sErrorMessage = string.Empty;
            bool bCheck = true;
            try
            {
                if (!CheckKhoaHocInXMLBC1(objKhoaHocEntity, ref sErrorMessage))
                    return false;

                // Runs only after CheckKhoaHocInXMLBC1 has passed, which already required MaBC1,
                // MaCSDT, SoBC1 and NgayBC1 to be non-empty. At this point only an empty MaBCII
                // can make it fail.
                if (!CheckBaoCao2XMLA1A2(objKhoaHocEntity, ref sErrorMessage))
                    return false;

                // Same loop as in WriteXML: people are checked in order, the loop stops at the
                // first failure, and an empty list passes.
                foreach (var item in listXMLNguoiLX)
                {
                    bCheck = true;
                    sErrorMessage = string.Empty;
                    bCheck = CheckDataInXMLBC1(item, ref sErrorMessage);
                    if (!bCheck)
                        break;
                }
                if (!bCheck)
                    return false;
            }
            catch
            {
                // As in WriteXML, an exception during the checks becomes a false return. Examples
                // are a null list or a person with a null HoSo.
                return false;
            }
            try
            {
                XDocument xmlDoc;
                // Same tree as WriteXML with four more elements. MA_BCII goes at the end of
                // KHOA_HOC. In HO_SO, SO_GIAY_CNTN and SO_CCN follow HINH_THUC_CAP, and
                // MA_KHOA_HOC precedes CHON_IN_GPLX. GetListNguoiLXA1A2 looks children up by name,
                // so this order does not affect reading back.
                xmlDoc = new XDocument
                (
                    new XElement(LoaiXML.BAO_CAO1.ToString(),

                       #region header
                       new XElement(HEADER,
                           new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                           new XElement("MA_DV_GUI", headerXML.MaDvGui),
                           new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                           new XElement("NGAY_GUI", headerXML.NgayGui),
                           new XElement("NGUOI_GUI", headerXML.NguoiGui),
                           new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                       #endregion

                       #region Data
                       new XElement(DATA,
                           //Khóa học
                             new XElement("KHOA_HOC",
                                         new XElement("MA_BCI", objKhoaHocEntity.MaBC1),
                                         new XElement("MA_SO_GTVT", objKhoaHocEntity.MaJaltaVo),
                                         new XElement("TEN_SO_GTVT", objKhoaHocEntity.TenJaltaVo),
                                         new XElement("MA_CSDT", objKhoaHocEntity.MaCSDT),
                                         new XElement("TEN_CSDT", objKhoaHocEntity.TenCSDT),
                                         new XElement("MA_KHOA_HOC", objKhoaHocEntity.MaKhoaHoc),
                                         new XElement("TEN_KHOA_HOC", objKhoaHocEntity.TenKhoaHoc),
                                         new XElement("MA_HANG_DAO_TAO", objKhoaHocEntity.HangDaoTao),
                                         new XElement("HANG_GPLX", objKhoaHocEntity.HangGPLX),
                                         new XElement("SO_BCI", objKhoaHocEntity.SoBC1),
                                         new XElement("NGAY_BCI", objKhoaHocEntity.NgayBC1),
                                         new XElement("LUU_LUONG", objKhoaHocEntity.LuuLuong),
                                         new XElement("SO_HOC_SINH", objKhoaHocEntity.SoHocVien),
                                         new XElement("NGAY_KHAI_GIANG", objKhoaHocEntity.NgayKhaiGiang),
                                         new XElement("NGAY_BE_GIANG", objKhoaHocEntity.NgayBeGiang),
                                         new XElement("SO_QD_KG", objKhoaHocEntity.SoQDKG),
                                         new XElement("NGAY_QD_KG", objKhoaHocEntity.NgayQDKG),
                                         new XElement("NGAY_SAT_HACH", objKhoaHocEntity.NgaySH),
                                         new XElement("THOI_GIAN_DT", objKhoaHocEntity.ThoiGianDT),
                                         new XElement("MA_BCII", objKhoaHocEntity.MaBCII)
                  ),
                          //Ds người lái xe
                          new XElement("NGUOI_LXS",
                                       from nlx in listXMLNguoiLX
                                       select new object[]{new XElement("NGUOI_LX",
                                           new XElement("SO_TT", nlx.SoTT),
                                           new XElement("MA_DK", nlx.MaDK),
                                           new XElement("HO_TEN_DEM", nlx.HoTenDem),
                                           new XElement("TEN", nlx.Ten),
                                           new XElement("HO_VA_TEN", nlx.HoVaTen),
                                           new XElement("NGAY_SINH", nlx.NgaySinh),
                                           new XElement("MA_QUOC_TICH", nlx.MaQuocTich),
                                           new XElement("TEN_QUOC_TICH", nlx.TenQuocTich),
                                           new XElement("NOI_TT", nlx.NoiTT),
                                           new XElement("NOI_TT_MA_DVHC", nlx.NoiTTMaDVHC),
                                           new XElement("NOI_TT_MA_DVQL", nlx.NoiTTMaDVQL),
                                           new XElement("NOI_CT", nlx.NoiCT),
                                           new XElement("NOI_CT_MA_DVHC", nlx.NoiCTMaDVHC),
                                           new XElement("NOI_CT_MA_DVQL", nlx.NoiCTMaDVQL),
                                           new XElement("SO_CMT", nlx.SoCMT),
                                           new XElement("NGAY_CAP_CMT", nlx.NgayCapCMT),
                                           new XElement("NOI_CAP_CMT", nlx.NoiCapCMT),
                                           new XElement("GIOI_TINH", nlx.GioiTinh),
                                           new XElement("HO_VA_TEN_IN", nlx.HoVaTenIn),
                                           new XElement("SO_CMND_CU", nlx.SoCMNDCu),
                                           new XElement("HO_SO",
                                               new XElement("SO_HO_SO", nlx.HoSo.SoHoso),
                                               new XElement("MA_DV_NHAN_HOSO", nlx.HoSo.MaDvNhanHoso),
                                               new XElement("TEN_DV_NHAN_HOSO", nlx.HoSo.TenDvNhanHoso),
                                               new XElement("NGAY_NHAN_HOSO", nlx.HoSo.NgayNhanHoso),
                                               new XElement("NGUOI_NHAN_HOSO", nlx.HoSo.NguoiNhanHoso),
                                               new XElement("MA_LOAI_HOSO", nlx.HoSo.MaLoaiHoso),
                                               new XElement("TEN_LOAI_HOSO", nlx.HoSo.TenLoaiHoso),
                                               new XElement("ANH_CHAN_DUNG", nlx.HoSo.AnhChanDung),
                                               new XElement("CHAT_LUONG_ANH", nlx.HoSo.ChatLuongAnh),
                                               new XElement("NGAY_THU_NHAN_ANH", nlx.HoSo.NgayThuNhanAnh),
                                               new XElement("NGUOI_THU_NHAN_ANH", nlx.HoSo.NguoiThuNhanAnh),
                                               new XElement("SO_GPLX_DA_CO", nlx.HoSo.SoGPLXDaco),
                                               new XElement("HANG_GPLX_DA_CO", nlx.HoSo.HangGPLXDaco),
                                               new XElement("DV_CAP_GPLX_DACO", nlx.HoSo.DonviCapGPLXDaco),
                                               new XElement("TEN_DV_CAP_GPLX_DACO", nlx.HoSo.TenDonviCapGPLXDaco),
                                               new XElement("NOI_CAP_GPLX_DACO", nlx.HoSo.NoiCapGPLXDaco),
                                               new XElement("NGAY_CAP_GPLX_DACO", nlx.HoSo.NgayCapGPLXDaco),
                                               new XElement("NGAY_HH_GPLX_DACO", nlx.HoSo.NgayHHGPLXDaco),
                                               new XElement("NGAY_TT_GPLX_DACO", nlx.HoSo.NgayTTGPLXDaco),
                                               new XElement("MA_NOI_HOC_LAIXE", nlx.HoSo.MaNoiHocLaixe),
                                               new XElement("TEN_NOI_HOC_LAIXE", nlx.HoSo.TenNoiHocLaixe),
                                               new XElement("NAM_HOC_LAIXE", nlx.HoSo.NamHocLaixe),
                                               new XElement("SO_NAM_LAIXE", nlx.HoSo.SoNamLaixe),
                                               new XElement("SO_KM_ANTOAN", nlx.HoSo.SoKmLaixeAntoan),
                                               new XElement("GIAY_CNSK", nlx.HoSo.GiayCNSK),
                                               new XElement("HINH_THUC_CAP", nlx.HoSo.HinhThucCap),
                                               new XElement("SO_GIAY_CNTN", nlx.HoSo.SoGiayCNTN),
                                               new XElement("SO_CCN", nlx.HoSo.SoCCN),
                                               new XElement("HANG_GPLX", nlx.HoSo.HangGPLX),
                                               new XElement("HANG_DAOTAO", nlx.HoSo.HangDaoTao),
                                               new XElement("MA_KHOA_HOC", nlx.HoSo.MaKhoaHoc),
                                               new XElement("CHON_IN_GPLX", nlx.HoSo.ChonInGplx)
                                               ),
                                              //Giấy tờ
                                              new XElement("GIAY_TOS",
                                                           from giayto in nlx.ListGiayTo
                                                           select new object[]{new XElement("GIAY_TO",
                                                           new XElement("MA_GIAY_TO", giayto.MaGiayTo),
                                                           new XElement("TEN_GIAY_TO", giayto.TenGiayTo)
                                                             )})
                                                          )
                                       }

                                       )
                                  )

                          #endregion


                    )
                );
                // Saved before the call on the file, for the same reason as in WriteXML.
                xmlDoc.Save(sXMLFilePath);
                // Both arguments are the path just saved, as in WriteXML.
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                return true;
            }
            catch
            {
                throw;
            }
        }

        #region KQBC1
        /// <summary>
        /// Xuất kết quả BC1
        /// </summary>
        public static bool WriteXMLKetQuaBC1(string sXMLFilePath, HeaderXML headerXML, KhoaHocEntity objKhoaHoc, List<XMLNguoiLXHoSo> lstHoSo)
        {
            // No checks run here. A null headerXML, objKhoaHoc or lstHoSo throws inside the try
            // and is rethrown to the caller.
            try
            {
                // KHOA_HOC carries only MA_BCI, MA_KHOA_HOC and the four KT_ values. HO_SOS holds
                // one HO_SO per list entry with MA_DK, SO_HO_SO and the four KQ_ fields. These are
                // exactly the names GetKQBC1KhoaHoc and GetKQBC1HoSo read, so each value
                // round-trips, and a null property comes back as an empty string.
                var xmlDoc = new XDocument
                (
                    new XElement(LoaiXML.BAO_CAO1.ToString(),

                       #region header
                       new XElement(HEADER,
                           new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                           new XElement("MA_DV_GUI", headerXML.MaDvGui),
                           new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                           new XElement("NGAY_GUI", headerXML.NgayGui),
                           new XElement("NGUOI_GUI", headerXML.NguoiGui),
                           new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                       #endregion

                       #region Data
                       new XElement(DATA,
                           new XElement("KHOA_HOC",
                            new XElement("MA_BCI", objKhoaHoc.MaBC1),
                            new XElement("MA_KHOA_HOC", objKhoaHoc.MaKhoaHoc),
                            new XElement("KT_THOIGIAN_DAOTAO", objKhoaHoc.KTThoiGianDaoTao),
                            new XElement("KT_LUULUONG_DAOTAO", objKhoaHoc.KTLuuLuongDaoTao),
                            new XElement("KT_HOCVIEN_XETAP", objKhoaHoc.KTHocVienXeTap),
                            new XElement("KT_TG_TIEPNHAN", objKhoaHoc.KTThoiGianTiepNhan)
                            ),
                          new XElement("HO_SOS",
                                       from hoso in lstHoSo
                                       select new object[]{new XElement("HO_SO",
                                                        new XElement("MA_DK", hoso.MaDK),
                                                        new XElement("SO_HO_SO", hoso.SoHoso),
                                                        new XElement("KQ_BC1", hoso.KetQuaBC1),
                                                        new XElement("KQ_BC1_TUOI_HV", hoso.KetQuaBC1TuoiHV),
                                                        new XElement("KQ_BC1_THAM_NIEN", hoso.KetQuaBC1ThamNien),
                                                        new XElement("GHICHU_KQ_BC1", hoso.KetQuaBC1GhiChu)
                                                        )
                                                    }

                                       )
                                  )

                          #endregion


                    )
                );
                // Saved before the call on the file, as in the other writers.
                xmlDoc.Save(sXMLFilePath);
                // Same path as both arguments, so the call acts on the result file just saved.
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Expects a result file as written by WriteXMLKetQuaBC1. It returns one entry per HO_SO at
        /// any depth, and each entry needs all six children. In a data file the HO_SO elements
        /// inside NGUOI_LX have no MA_DK or KQ_BC1, so reading one of those throws
        /// NullReferenceException.
        /// </summary>
        public static List<XMLNguoiLXHoSo> GetKQBC1HoSo(string sXMLFilePath)
        {
            try
            {
                XDocument doc = LoadDocument(sXMLFilePath);
                // Descendants ignores depth, so every HO_SO in the document is mapped, not only
                // those directly under HO_SOS.
                var result = from c in doc.Descendants("HO_SO")
                             select new XMLNguoiLXHoSo
                             {
                                 MaDK = c.Element("MA_DK").Value,
                                 SoHoso = c.Element("SO_HO_SO").Value,
                                 KetQuaBC1 = c.Element("KQ_BC1").Value,
                                 KetQuaBC1TuoiHV = c.Element("KQ_BC1_TUOI_HV").Value,
                                 KetQuaBC1ThamNien = c.Element("KQ_BC1_THAM_NIEN").Value,
                                 KetQuaBC1GhiChu = c.Element("GHICHU_KQ_BC1").Value
                             };

                // Returns the entries in document order, which is the order of lstHoSo when the
                // file came from WriteXMLKetQuaBC1.
                return result.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the first KHOA_HOC with MA_BCI, MA_KHOA_HOC and the four KT_ children, all
        /// required, and returns null when there is no KHOA_HOC. A course element from a data file
        /// has no KT_ children, so only a result file from WriteXMLKetQuaBC1 reads here without
        /// throwing.
        /// </summary>
        public static KhoaHocEntity GetKQBC1KhoaHoc(string sXMLFilePath)
        {
            try
            {
                XDocument doc = LoadDocument(sXMLFilePath);
                var result = from c in doc.Descendants("KHOA_HOC")
                             select new KhoaHocEntity
                             {
                                 MaBC1 = c.Element("MA_BCI").Value,
                                 MaKhoaHoc = c.Element("MA_KHOA_HOC").Value,
                                 KTThoiGianDaoTao = c.Element("KT_THOIGIAN_DAOTAO").Value,
                                 KTLuuLuongDaoTao = c.Element("KT_LUULUONG_DAOTAO").Value,
                                 KTHocVienXeTap = c.Element("KT_HOCVIEN_XETAP").Value,
                                 KTThoiGianTiepNhan = c.Element("KT_TG_TIEPNHAN").Value
                             };

                // Only the first KHOA_HOC is projected, so a second one is never examined.
                return result.FirstOrDefault();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Check

        /// <summary>
        /// kiểm tra các trường thông tin bắt buộc phải có
        /// </summary>
        /// <param name="sErrorMgs">message trả về khi có lỗi</param>
        /// <returns>True: thỏa mãn các trường bắt buộc, False: chưa thỏa mãn các trường bắt buộc</returns>
        private static bool CheckDataInXMLBC1(XMLNguoiLX obj, ref string sErrorMgs)
        {
            // Starts true and is only ever set to false. Every field is tested even after a
            // failure, so a single message lists all the missing fields of the person.
            bool check = true;
            // Prefix that each missing-field fragment is appended to. When MaDK is present it is
            // wrapped as "Đăng ký: <MaDK> - " plus this prefix, so the message says which person
            // failed.
            string strResultMessage = "Thiếu thông tin: ";

            // For example, MaDK and Ten both empty gives "Thiếu thông tin: 'Mã đăng ký'. 'Tên của
            // Học viên'.". MaDK "A1" with only Ten empty gives "Đăng ký: A1 - Thiếu thông tin:
            // 'Tên của Học viên'." with two spaces, because the prefix ends in a space and later
            // fragments start with one.
            if (string.IsNullOrEmpty(obj.MaDK))
            {
                strResultMessage = strResultMessage + "'Mã đăng ký'.";
                check = false;
            }
            else
            {
                check = true;
                strResultMessage = "Đăng ký: " + obj.MaDK + " - " + strResultMessage;
            }
            // DonViNhanHoso on the person is tested separately from HoSo.MaDvNhanHoso below. Both
            // failures use the same label, so a person missing both shows 'Mã đơn vị nhận hồ sơ'
            // twice.
            if (string.IsNullOrEmpty(obj.DonViNhanHoso))
            {
                strResultMessage = strResultMessage + " 'Mã đơn vị nhận hồ sơ'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoTenDem))
            {
                strResultMessage = strResultMessage + " 'Họ và tên đệm'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.Ten))
            {
                strResultMessage = strResultMessage + " 'Tên của Học viên'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoVaTen))
            {
                strResultMessage = strResultMessage + " 'Họ và tên'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.MaQuocTich))
            {
                strResultMessage = strResultMessage + " 'Mã Quốc tịch'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.NgaySinh))
            {
                strResultMessage = strResultMessage + " 'Ngày sinh'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.NoiTTMaDVHC))
            {
                strResultMessage = strResultMessage + " 'Nơi thường trú - Mã đơn vị hành chính'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.NoiTTMaDVQL))
            {
                strResultMessage = strResultMessage + " 'Nơi thường trú - Mã đơn vị hành chính cấp trên'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.NoiCTMaDVHC))
            {
                strResultMessage = strResultMessage + " 'Nơi cư trú - Mã đơn vị hành chính'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.NoiCTMaDVQL))
            {
                strResultMessage = strResultMessage + " 'Nơi cư trú - Mã đơn vị hành chính cấp trên'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.SoCMT))
            {
                strResultMessage = strResultMessage + " 'Số Chứng minh nhân dân'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.GioiTinh))
            {
                strResultMessage = strResultMessage + " 'Giới tính'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoVaTenIn))
            {
                strResultMessage = strResultMessage + " 'Họ và tên in'.";
                check = false;
            }
            // From here on obj.HoSo must be non-null. If it is null, NullReferenceException is
            // thrown; this method has no catch, so the writer's validation try catches it and
            // returns false.
            if (string.IsNullOrEmpty(obj.HoSo.SoHoso))
            {
                strResultMessage = strResultMessage + " 'Số hồ sơ'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoSo.MaDvNhanHoso))
            {
                strResultMessage = strResultMessage + " 'Mã đơn vị nhận hồ sơ'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoSo.NgayNhanHoso))
            {
                strResultMessage = strResultMessage + " 'Ngày nhận hồ sơ'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoSo.MaLoaiHoso))
            {
                strResultMessage = strResultMessage + " 'Mã loại hồ sơ'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoSo.MaNoiHocLaixe))
            {
                strResultMessage = strResultMessage + " 'Mã nơi học lái xe'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoSo.NamHocLaixe))
            {
                strResultMessage = strResultMessage + " 'Năm học lái xe'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoSo.GiayCNSK))
            {
                strResultMessage = strResultMessage + " 'Giấy chứng nhận sức khỏe hợp lệ'.";
                check = false;
            }
            if (string.IsNullOrEmpty(obj.HoSo.HinhThucCap))
            {
                strResultMessage = strResultMessage + " 'Mã hình thức cấp'.";
                check = false;
            }

            //nếu không đủ kết quả, gán message trả về để thông báo
            sErrorMgs = (check == true) ? string.Empty : strResultMessage;
            // On success the message has already been set to empty, which is the text WriteXML
            // hands back when every person passes.
            return check;
        }

        /// <summary>
        /// kiểm tra các trường thông tin bắt buộc phải có
        /// </summary>
        /// <param name="sErrorMgs">message trả về khi có lỗi</param>
        /// <returns>True: thỏa mãn các trường bắt buộc, False: chưa thỏa mãn các trường bắt buộc</returns>
        private static bool CheckKhoaHocInXMLBC1(KhoaHocEntity obj, ref string sErrorMgs)
        {
            // Same accumulate-everything pattern as CheckDataInXMLBC1, applied to eleven course
            // fields, with the course code in the prefix when MaKhoaHoc is present.
            bool check = true;
            string strResultMessage = "Thiếu thông tin: ";
            try
            {
                if (string.IsNullOrEmpty(obj.MaKhoaHoc))
                {
                    strResultMessage = strResultMessage + "'Mã khóa học'.";
                    check = false;
                }
                else
                {
                    // For example, MaKhoaHoc "K1" with TenKhoaHoc empty gives "Khóa học: K1 -
                    // Thiếu thông tin:  'Tên Khóa học'.".
                    strResultMessage = "Khóa học: " + obj.MaKhoaHoc + " - " + strResultMessage;
                    check = true;
                }
                if (string.IsNullOrEmpty(obj.MaCSDT))
                {
                    strResultMessage = strResultMessage + " 'Mã Cơ sở đào tạo'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.MaJaltaVo))
                {
                    strResultMessage = strResultMessage + " 'Mã Sở GTVT'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.TenKhoaHoc))
                {
                    strResultMessage = strResultMessage + " 'Tên Khóa học'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.HangGPLX))
                {
                    strResultMessage = strResultMessage + " 'Hạng GPLX'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.HangDaoTao))
                {
                    strResultMessage = strResultMessage + " 'Hạng đào tạo'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.NgayKhaiGiang))
                {
                    strResultMessage = strResultMessage + " 'Ngày khai giảng khóa học'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.NgayBeGiang))
                {
                    strResultMessage = strResultMessage + " 'Ngày bế giảng khóa học'.";
                    check = false;
                }
                // These last three fragments have no leading space, so they run together.
                // MaKhoaHoc "K1" with MaBC1 and SoBC1 empty yields "Khóa học: K1 - Thiếu thông
                // tin: 'Mã Báo cáo'.'Số báo cáo'.".
                if (string.IsNullOrEmpty(obj.MaBC1))
                {
                    strResultMessage = strResultMessage + "'Mã Báo cáo'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.SoBC1))
                {
                    strResultMessage = strResultMessage + "'Số báo cáo'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.NgayBC1))
                {
                    strResultMessage = strResultMessage + "'Ngày báo cáo'.";
                    check = false;
                }
            }
            catch
            {
                // Any exception makes the check fail, and the message keeps whatever fragments
                // were added before the throw. For a null obj no fragment is added, so the message
                // is just the bare prefix "Thiếu thông tin: ".
                check = false;
            }
            //nếu không đủ kết quả, gán message trả về để thông báo
            sErrorMgs = (check == true) ? string.Empty : strResultMessage;

            // Both writers call this first and stop at a false result before any person is
            // checked.
            return check;
        }

        /// <summary>
        /// kiểm tra các trường thông tin bắt buộc phải có
        /// </summary>
        /// <param name="sErrorMgs">message trả về khi có lỗi</param>
        /// <returns>True: thỏa mãn các trường bắt buộc, False: chưa thỏa mãn các trường bắt buộc</returns>
        private static bool CheckBaoCao2XMLA1A2(KhoaHocEntity obj, ref string sErrorMgs)
        {
            // Checks the five fields the A1A2 report needs, MaBCII, MaBC1, MaCSDT, SoBC1 and
            // NgayBC1, with no course-code prefix. The fragments have no leading space, so MaBCII
            // and MaBC1 both empty give "Thiếu thông tin: 'Mã Báo cáo 2'.'Mã Báo cáo 1'.".
            bool check = true;
            string strResultMessage = "Thiếu thông tin: ";
            try
            {
                if (string.IsNullOrEmpty(obj.MaBCII))
                {
                    strResultMessage = strResultMessage + "'Mã Báo cáo 2'.";
                    check = false;

                }
                if (string.IsNullOrEmpty(obj.MaBC1))
                {
                    strResultMessage = strResultMessage + "'Mã Báo cáo 1'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.MaCSDT))
                {
                    strResultMessage = strResultMessage + "'Mã Cơ sở đào tạo'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.SoBC1))
                {
                    strResultMessage = strResultMessage + "'Số Báo cáo 1'.";
                    check = false;
                }
                if (string.IsNullOrEmpty(obj.NgayBC1))
                {
                    strResultMessage = strResultMessage + "'Ngày Báo cáo 2'.";
                    check = false;
                }
            }
            catch
            {
                // A null obj or any other exception is reported as a failure, with only the
                // fragments added before the throw.
                check = false;
            }
            //nếu không đủ kết quả, gán message trả về để thông báo
            sErrorMgs = (check == true) ? string.Empty : strResultMessage;

            // WriteXMLA1A2 is the only caller, and it uses only this bool; the message written to
            // sErrorMgs goes no further.
            return check;
        }
        #endregion
    }
}
