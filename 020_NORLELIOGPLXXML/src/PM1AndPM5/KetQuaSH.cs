/*
 * Moves driving-test results, licence records and licence print-layout parameters between XML
 * files and entity lists, with every value held as a string. Get methods load a file, find each
 * record element by name anywhere in the tree and copy its children into a new entity by child
 * name. Write methods build a root holding one HEADER and one DATA element, with a child per list
 * item, save it and then pass the path to XMLUtils.WriteSignatureToXMLFile. Readers and writers
 * share only element-name strings, so a written file reads back through the matching Get method.
 * All methods are static and keep no state between calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM1AndPM5
{
    public class KetQuaSH
    {
        #region XDeclaration Constants

        private const string XDECLARATION_VERSION = "1.0";
        private const string XDECLARATION_ENCODING = "utf-8";
        private const string XDECLARATION_YES = "yes";

        #endregion

        #region Node's name

        private const string ROOT = "KETQUA_SH";
        /// <summary>
        /// Parent of the record elements in written files; the readers never look for it, because
        /// Descendants finds record elements at any depth.
        /// </summary>
        public const string DATA = "DATA";
        /// <summary>
        /// Name of the transfer-metadata block; each writer emits exactly one, and GetHeader reads
        /// only the first one it finds.
        /// </summary>
        public const string HEADER = "HEADER";

        /// <summary>
        /// Returns the first HEADER element as a HeaderXML, or null when the file has none;
        /// FirstOrDefault stops the lazy query after one item, so any later HEADER is never
        /// projected.
        /// </summary>
        public static HeaderXML GetHeader(string sXMLFilePath)
        {
            HeaderXML headerXMLEntity;
            try
            {
                // Load throws on a missing file or malformed XML, and that exception reaches the
                // caller unchanged.
                XDocument document = XDocument.Load(sXMLFilePath);
                var headerXmlList = from c in document.Descendants(HEADER)
                                    select new HeaderXML()
                                    {
                                        // XElement.Element returns null for an absent child, so a
                                        // HEADER missing any of these children throws
                                        // NullReferenceException rather than giving a partial
                                        // header; a file from WriteXML_MauIn_GPLXInfo, whose
                                        // HEADER holds MA_MAU_IN and the like instead, fails this
                                        // way.
                                        MaGiaoDich = c.Element("MA_GIAO_DICH").Value,                                        
                                        MaDvGui = c.Element("MA_DV_GUI").Value,
                                        MaDvNhan = c.Element("MA_DV_NHAN").Value,
                                        TenDvGui = c.Element("TEN_DV_GUI").Value,
                                        NgayGui = c.Element("NGAY_GUI").Value,
                                        NguoiGui = c.Element("NGUOI_GUI").Value,
                                        TongSoBanGhi = c.Element("TONG_SO_BAN_GHI").Value

                                    };
                    headerXMLEntity = headerXmlList.FirstOrDefault();
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace; the
                // other methods below use the same pattern.
                throw;
            }

            return headerXMLEntity;
        }


        /// <summary>
        /// Reads every HO_SO element into an XMLNguoiLXHoSo, in document order; a file with no
        /// HO_SO element gives an empty list.
        /// </summary>
        public static List<XMLNguoiLXHoSo> GetListHoSo(string xmlFileNameAndPath)
        {
            try
            {
                XDocument document = XDocument.Load(xmlFileNameAndPath);
                // The search is not limited to DATA, so HO_SO elements under any parent are all
                // returned.
                var DataList = from c in document.Descendants("HO_SO")
                               select new XMLNguoiLXHoSo()
                               {
                                   // Children are matched by name, not position, so the writer's
                                   // order (KET_QUA_SH and LAN_SH before the KQ_SH_ fields) still
                                   // reads back. An absent child throws and no list is returned,
                                   // while an empty element gives an empty string.
                                   MaDK = c.Element("MA_DK").Value,
                                   SoHoso = c.Element("SO_HO_SO").Value,
                                   MaKySH = c.Element("MA_KY_SH").Value,                                  
                                   SoBaoDanh = c.Element("SO_BAO_DANH").Value,
                                   KetQuaSHLyThuyet = c.Element("KQ_SH_LYTHUYET").Value,
                                   KetQuaSHHinh = c.Element("KQ_SH_HINH").Value,
                                   KetQuaSHDuong = c.Element("KQ_SH_DUONG").Value,
                                   NhanXetSHLyThuyet = c.Element("NX_SH_LYTHUYET").Value,
                                   NhanXetSHHinh = c.Element("NX_SH_HINH").Value,
                                   NhanXetSHDuong = c.Element("NX_SH_DUONG").Value,   
                                   KetQuaSH =  c.Element("KET_QUA_SH").Value,
                                   LanSH =  c.Element("LAN_SH").Value,                                
                                   SoQDTrungTuyen =  c.Element("SO_QD_TT").Value,
                                   NgayQDTrungTuyen =  c.Element("NGAY_QD_TT").Value,
                                   SoGPLX =  c.Element("SO_GPLX").Value
                                   
                               };
                // ToList runs the lazy query here, so every parse error surfaces before the method
                // returns rather than later, while the caller iterates.
                return DataList.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads every NGUOILX_GPLX element into an XMLNguoiLXGplx, in the same way GetListHoSo
        /// reads HO_SO records.
        /// </summary>
        public static List<XMLNguoiLXGplx> GetListGPLXInfo(string xmlFileNameAndPath)
        {
            try
            {
                XDocument document = XDocument.Load(xmlFileNameAndPath);
                // Selection is by record name alone and the root name is never checked. A
                // print-layout file, which shares the root name written here but holds
                // THAMSO_INGPLX children, therefore yields an empty list rather than an error.
                var DataList = from c in document.Descendants("NGUOILX_GPLX")
                               select new XMLNguoiLXGplx()
                               {
                                   // Every child read here must be present in each record, or
                                   // NullReferenceException ends the read. ANH_CHAN_DUNG is copied
                                   // as its text content without decoding. The decision fields are
                                   // named SO_QD_TRUNG_TUYEN and NGAY_QD_TRUNG_TUYEN here, unlike
                                   // SO_QD_TT and NGAY_QD_TT in HO_SO records.
                                   MaDK = c.Element("MA_DK").Value,
                                   SoHoSo = c.Element("SO_HO_SO").Value,
                                   SoGPLX = c.Element("SO_GPLX").Value,
                                   HangGPLX = c.Element("HANG_GPLX").Value,
                                   SoGPLXCu = c.Element("SO_GPLX_CU").Value,
                                   NoiCapGPLX = c.Element("NOI_CAP_GPLX").Value,
                                   NgayCapGPLX = c.Element("NGAY_CAP_GPLX").Value,
                                   CoQuanCapGPLX = c.Element("CO_QUAN_CAP_GPLX").Value,
                                   NgayHHGPLX = c.Element("NGAY_HH_GPLX").Value,
                                   NgayTTGPLX = c.Element("NGAY_TT_GPLX").Value,
                                   MoTaVN = c.Element("MO_TA_VN").Value,
                                   MoTaEN = c.Element("MO_TA_EN").Value,

                                   NguoiKy = c.Element("NGUOI_KY").Value,
                                   MaHTCap = c.Element("MA_HT_CAP").Value,
                                   NoiHocLX = c.Element("NOI_HOC_LAIXE").Value,
                                   NamHocLX = c.Element("NAM_HOC_LAIXE").Value,
                                   AnhChanDung = c.Element("ANH_CHAN_DUNG").Value,
                                   HoTenDem = c.Element("HO_TEN_DEM").Value,
                                   TenNLX = c.Element("TEN_NLX").Value,
                                   HoVaTen = c.Element("HO_VA_TEN").Value,
                                   GioiTinh = c.Element("GIOI_TINH").Value,
                                   NgaySinh = c.Element("NGAY_SINH").Value,
                                   MaQuocTich = c.Element("MA_QUOC_TICH").Value,
                              
                                   NoiCT = c.Element("NOI_CT").Value,
                                   NoiCTMaDVHC = c.Element("NOI_CT_MADVHC").Value,
                                   NoiCTMaDVQL = c.Element("NOI_CT_MADVQL").Value,
                                   SoCMT = c.Element("SO_CMT").Value,
                                   SoSeri = c.Element("SO_SERI").Value,
                                   NoiIn = c.Element("NOI_IN").Value,
                                   NgayIn = c.Element("NGAY_IN").Value,
                                   
                                   NgayTra = c.Element("NGAY_TRA").Value,
                                   NguoiTra = c.Element("NGUOI_TRA").Value,
                                   NoiTra = c.Element("NOI_TRA").Value,
                                   GhiChu = c.Element("GHI_CHU").Value,
                                   NgayTrungTuyen = c.Element("NGAY_TRUNG_TUYEN").Value,
                                   NgayQDTrungTuyen = c.Element("NGAY_QD_TRUNG_TUYEN").Value,
                                   SoQDTrungTuyen = c.Element("SO_QD_TRUNG_TUYEN").Value,
                                   
                               };
                return DataList.ToList();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Writes a test-result file with the header fields followed by one HO_SO per list entry in
        /// list order. Saves it to sXMLFilePath, replacing any file already there, then hands that
        /// path to XMLUtils. Every failure throws, so the method never returns false.
        /// </summary>
        public static bool WriteXMLKetQuaSH(string sXMLFilePath, HeaderXML headerXML, List<XMLNguoiLXHoSo> lstHoso)
        {
            // A null headerXML throws NullReferenceException and a null lstHoso throws
            // ArgumentNullException from the query, both before anything is saved; an empty list
            // gives an empty DATA element.
            try
            {
                // The root name is whatever LoaiXML.SAT_HACH.ToString() returns. TONG_SO_BAN_GHI
                // is copied from the header as given and is never compared with lstHoso.Count.
                // Each select yields a one-element object[], which XElement flattens into one
                // HO_SO child. A null property becomes an empty element: a null SoGPLX gives an
                // empty SO_GPLX, which reads back as an empty string.
                XDocument document = new XDocument(new XElement(LoaiXML.SAT_HACH.ToString(),
                   new XElement(HEADER,
                                   new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                                   new XElement("MA_DV_GUI", headerXML.MaDvGui),
                                   new XElement("MA_DV_NHAN", headerXML.MaDvNhan),
                                   new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                                   new XElement("NGAY_GUI", headerXML.NgayGui),
                                   new XElement("NGUOI_GUI", headerXML.NguoiGui),
                                   new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)
                                 ),
                     new XElement(DATA,
                        from hoso in lstHoso
                        select new object[]{
                    new XElement("HO_SO",
                                            new XElement("MA_DK", hoso.MaDK),
                                            new XElement("SO_HO_SO", hoso.SoHoso),
                                            new XElement("MA_KY_SH", hoso.MaKySH),                                          
                                            new XElement("SO_BAO_DANH", hoso.SoBaoDanh),
                                            new XElement("KET_QUA_SH", hoso.KetQuaSH),
                                            new XElement("LAN_SH", hoso.LanSH),
                                            new XElement("KQ_SH_LYTHUYET", hoso.KetQuaSHLyThuyet),
                                            new XElement("KQ_SH_HINH", hoso.KetQuaSHHinh),
                                            new XElement("KQ_SH_DUONG", hoso.KetQuaSHDuong),
                                            new XElement("NX_SH_LYTHUYET", hoso.NhanXetSHLyThuyet),
                                            new XElement("NX_SH_HINH", hoso.NhanXetSHHinh),
                                            new XElement("NX_SH_DUONG", hoso.NhanXetSHDuong),                                           
                                            new XElement("SO_QD_TT", hoso.SoQDTrungTuyen),
                                            new XElement("NGAY_QD_TT", hoso.NgayQDTrungTuyen),
                                            new XElement("SO_GPLX", hoso.SoGPLX)
                                             )
                            }
                         )
                        )
                    );

                // Save must finish before the next call, which is given this same path; if Save
                // throws, that call is never made.
                document.Save(sXMLFilePath);
                // The saved file's path is passed as both arguments, and any exception propagates,
                // so true means both saving and this call completed.
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Writes licence records in the same way: one NGUOILX_GPLX per list entry under DATA,
        /// saved and then passed to XMLUtils, so GetListGPLXInfo can read them back field for
        /// field.
        /// </summary>
        public static bool WriteXMLGPLXInfo(string sXMLFilePath, HeaderXML headerXML, List<XMLNguoiLXGplx> lstGPLX)
        {
            try
            {
                // Children are written in the order GetListGPLXInfo assigns them, although the
                // reader matches by name. Null handling matches the test-result writer: a null
                // header or list throws, and null fields become empty elements.
                XDocument document = new XDocument(new XElement(LoaiXML.GPLX.ToString(),
                   new XElement(HEADER,
                                   new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                                   new XElement("MA_DV_GUI", headerXML.MaDvGui),
                                   new XElement("MA_DV_NHAN", headerXML.MaDvNhan),
                                   new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                                   new XElement("NGAY_GUI", headerXML.NgayGui),
                                   new XElement("NGUOI_GUI", headerXML.NguoiGui),
                                   new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)
                                 ),
                     new XElement(DATA,
                        from gplx in lstGPLX
                        select new object[]{
                    new XElement("NGUOILX_GPLX",
                                            new XElement("MA_DK", gplx.MaDK),
                                            new XElement("SO_HO_SO", gplx.SoHoSo),
                                            new XElement("SO_GPLX", gplx.SoGPLX),
                                            new XElement("HANG_GPLX", gplx.HangGPLX),
                                            new XElement("SO_GPLX_CU", gplx.SoGPLXCu),
                                            new XElement("NOI_CAP_GPLX", gplx.NoiCapGPLX),
                                            new XElement("NGAY_CAP_GPLX", gplx.NgayCapGPLX),
                                            new XElement("CO_QUAN_CAP_GPLX", gplx.CoQuanCapGPLX),
                                            new XElement("NGAY_HH_GPLX", gplx.NgayHHGPLX),
                                            new XElement("NGAY_TT_GPLX", gplx.NgayTTGPLX),
                                            new XElement("MO_TA_VN", gplx.MoTaVN),
                                            new XElement("MO_TA_EN", gplx.MoTaEN),                                          
                                            new XElement("NGUOI_KY", gplx.NguoiKy),
                                            new XElement("MA_HT_CAP", gplx.MaHTCap),
                                            new XElement("NOI_HOC_LAIXE", gplx.NoiHocLX),
                                            new XElement("NAM_HOC_LAIXE", gplx.NamHocLX),
                                            new XElement("ANH_CHAN_DUNG", gplx.AnhChanDung),
                                            new XElement("HO_TEN_DEM", gplx.HoTenDem),
                                            new XElement("TEN_NLX", gplx.TenNLX),
                                            new XElement("HO_VA_TEN", gplx.HoVaTen),
                                            new XElement("GIOI_TINH", gplx.GioiTinh),
                                            new XElement("NGAY_SINH", gplx.NgaySinh),
                                            new XElement("MA_QUOC_TICH", gplx.MaQuocTich),                                           
                                            new XElement("NOI_CT", gplx.NoiCT),
                                            new XElement("NOI_CT_MADVHC", gplx.NoiCTMaDVHC),
                                            new XElement("NOI_CT_MADVQL", gplx.NoiCTMaDVQL),
                                            new XElement("SO_CMT", gplx.SoCMT),
                                            new XElement("SO_SERI", gplx.SoSeri),
                                            new XElement("NOI_IN", gplx.NoiIn),
                                            new XElement("NGAY_IN", gplx.NgayIn),
                                            new XElement("NGAY_TRA", gplx.NgayTra),
                                            new XElement("NGUOI_TRA", gplx.NguoiTra),
                                            new XElement("NOI_TRA", gplx.NoiTra),
                                            new XElement("GHI_CHU", gplx.GhiChu),
                                            new XElement("NGAY_TRUNG_TUYEN", gplx.NgayTrungTuyen),
                                            new XElement("NGAY_QD_TRUNG_TUYEN", gplx.NgayQDTrungTuyen),
                                            new XElement("SO_QD_TRUNG_TUYEN", gplx.SoQDTrungTuyen)
                                            
                                             )
                            }
                         )
                        )
                    );

                document.Save(sXMLFilePath);
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Writes print-layout parameters under the same root name as licence files. The HEADER
        /// holds template fields (MA_MAU_IN, TEN_MAU_IN, NGUOI_TAO, NGAY_TAO, TONG_SO_THAM_SO) in
        /// place of the transfer fields, and DATA holds one THAMSO_INGPLX per list entry.
        /// </summary>
        public static bool WriteXML_MauIn_GPLXInfo(string sXMLFilePath, HeaderXML headerXML, List<XMLTHAMSO_INGPLX> lstGPLX)
        {
            try
            {
                // GetHeader expects MA_GIAO_DICH and the other transfer fields, so it throws on
                // this header; only GetList_ThamSo_InGPLXInfo reads the file back. TONG_SO_THAM_SO
                // comes from headerXML and is not counted from lstGPLX.
                XDocument document = new XDocument(new XElement(LoaiXML.GPLX.ToString(),
                   new XElement(HEADER,
                                   new XElement("MA_MAU_IN", headerXML.Ma_Mau_In),
                                   new XElement("TEN_MAU_IN", headerXML.Ten_Mau_In),
                                   new XElement("NGUOI_TAO", headerXML.Nguoi_Tao),
                                   new XElement("NGAY_TAO", headerXML.Ngay_Tao),
                                   new XElement("TONG_SO_THAM_SO", headerXML.TongSoThamSo)
                                 ),
                     new XElement(DATA,
                        from gplx in lstGPLX
                        select new object[]{
                    new XElement("THAMSO_INGPLX",
                                            new XElement("NAME", gplx.Name),
                                            new XElement("FONTCHU", gplx.FontChu),
                                            new XElement("KIEUCHU", gplx.KieuChu),
                                            new XElement("LOAIMAUCHU", gplx.LoaiMauChu),
                                            new XElement("COCHU", gplx.CoChu),
                                            new XElement("VITRI", gplx.ViTri),
                                            new XElement("DIEMBATDAU", gplx.DiemBatDau),
                                            new XElement("KIEUVE", gplx.KieuVe),
                                            new XElement("CANLE", gplx.CanLe),
                                            new XElement("USEFLAG", gplx.Useflag)                                            
                                             )
                            }
                         )
                        )
                    );

                // Saved and passed to XMLUtils like the other writers; an exception from either
                // step propagates.
                document.Save(sXMLFilePath);
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Reads each THAMSO_INGPLX element into an XMLTHAMSO_INGPLX and ignores HEADER entirely,
        /// so the parameter rows of a WriteXML_MauIn_GPLXInfo file round-trip.
        /// </summary>
        public static List<XMLTHAMSO_INGPLX> GetList_ThamSo_InGPLXInfo(string xmlFileNameAndPath)
        {
            try
            {
                XDocument document = XDocument.Load(xmlFileNameAndPath);
                // A licence-data file under the same root name has no THAMSO_INGPLX elements and
                // gives an empty list.
                var DataList = from c in document.Descendants("THAMSO_INGPLX")
                               select new XMLTHAMSO_INGPLX()
                               {
                                   // All ten children are required. For example, a row missing
                                   // USEFLAG throws NullReferenceException and no list is
                                   // returned, while an empty USEFLAG element gives an empty
                                   // Useflag string.
                                   Name = c.Element("NAME").Value,
                                   FontChu = c.Element("FONTCHU").Value,
                                   KieuChu = c.Element("KIEUCHU").Value,
                                   LoaiMauChu = c.Element("LOAIMAUCHU").Value,
                                   CoChu = c.Element("COCHU").Value,
                                   ViTri = c.Element("VITRI").Value,
                                   DiemBatDau = c.Element("DIEMBATDAU").Value,
                                   KieuVe = c.Element("KIEUVE").Value,
                                   CanLe = c.Element("CANLE").Value,
                                   Useflag = c.Element("USEFLAG").Value,
                                  
                               };
                return DataList.ToList();
            }
            catch
            {
                throw;
            }
        }  

        #endregion




    }
}
