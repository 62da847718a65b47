/*
 * Reads and writes SAT_HACH XML exchange files with LINQ to XML. The two writers build a document
 * with a HEADER block and a DATA block holding one KY_SH record and a NGUOI_LXS list of NGUOI_LX
 * records, save it to a path, then pass that path to XMLUtils.WriteSignatureToXMLFile. The readers
 * load such a file and map elements back into HeaderXML, KySHEntity and XMLNguoiLX objects,
 * copying every value as text. Two forms share the same element names: a full data form (GetKySH,
 * GetListNguoiLX, WriteXMLDuLieuSH) and a shorter result form (GetKetQuaSH,
 * GetListKetQuaSHNguoiLX, WriteXMLKetQuaSH) with violation, comment and fee fields and
 * per-candidate THI_SINH_KQSH rows. Each reader expects the exact child tags its matching writer
 * emits, and no state is kept between calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.XML.PM5AndPM3
{
    /// <summary>
    /// All members are static, so instances carry nothing; each public method takes a file path and
    /// either returns parsed objects or writes the whole file anew.
    /// </summary>
    public class DuLieuSHDAL
    {
        private const string XDECLARATION_VERSION = "1.0";
        private const string XDECLARATION_ENCODING = "utf-8";
        private const string XDECLARATION_YES = "yes";
        /// <summary>
        /// The writers name their root from LoaiXML.SAT_HACH.ToString(), which yields the enum
        /// member's name, and the readers search with Descendants, so they never check which root a
        /// file has.
        /// </summary>
        private const string ROOT = "SAT_HACH";
        /// <summary>
        /// DATA wraps KY_SH and NGUOI_LXS in written files, while the readers find HEADER, KY_SH
        /// and NGUOI_LX at any depth and never look for DATA itself.
        /// </summary>
        public const string DATA = "DATA";
        public const string HEADER = "HEADER";

        /// <summary>
        /// Returns the first HEADER found anywhere in the file, mapped field by field. First()
        /// throws InvalidOperationException when the file has no HEADER, unlike the other readers,
        /// which return null or an empty list. TONG_SO_BAN_GHI is copied as text and is not checked
        /// against the number of NGUOI_LX records.
        /// </summary>
        public static HeaderXML GetHeader(string sXMLFilePath)
        {
            try
            {
                // Loads the entire file into memory, so a missing file or malformed XML throws
                // here before any mapping starts.
                XDocument root = XDocument.Load(sXMLFilePath);
                // The query is deferred: the Element lookups run only when First() enumerates it.
                // A missing child such as NGUOI_GUI makes Element return null and .Value throw
                // NullReferenceException inside the try. An empty tag like <NGUOI_GUI /> is fine
                // and gives an empty string.
                var header = from c in root.Descendants(HEADER)
                             select new HeaderXML
                             {
                                 MaGiaoDich = c.Element("MA_GIAO_DICH").Value,
                                 MaDvGui = c.Element("MA_DV_GUI").Value,
                                 TenDvGui = c.Element("TEN_DV_GUI").Value,
                                 NgayGui = c.Element("NGAY_GUI").Value,
                                 NguoiGui = c.Element("NGUOI_GUI").Value,
                                 TongSoBanGhi = c.Element("TONG_SO_BAN_GHI").Value
                             };
                return header.First();
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see file, parse and missing-element errors unchanged.
                throw;
            }
        }

        /// <summary>
        /// Returns the first KY_SH anywhere in the file with the session and board fields of the
        /// data form, or null when there is none, so callers must check for null. All thirteen
        /// child tags must be present. A file written by WriteXMLKetQuaSH has no MATTSH, so reading
        /// it here throws.
        /// </summary>
        public static KySHEntity GetKySH(string sXMLFilePath)
        {
            try
            {
                XDocument root = XDocument.Load(sXMLFilePath);
                var KySH = from c in root.Descendants("KY_SH")
                           select new KySHEntity
                           {
                               MaKySH = c.Element("MAKYSH").Value,
                               MaTTSH = c.Element("MATTSH").Value,
                               NgaySH = c.Element("NGAYSH").Value,
                               GioSH = c.Element("GIOSH").Value,
                               SoQD = c.Element("SOQD").Value,
                               NgayQD = c.Element("NGAYQD").Value,
                               NguoiQD = c.Element("NGUOIQD").Value,
                               ChutichHdsh = c.Element("CHUTICH_HDSH").Value,
                               PhochutichHdsh = c.Element("PHOCHUTICH_HDSH").Value,
                               UvGdTtsh = c.Element("UV_GD_TTSH").Value,
                               UvTotruong = c.Element("UV_TOTRUONG").Value,
                               UvThuky = c.Element("UV_THUKY").Value,                               
                               TongSoDK = c.Element("TONGSODK").Value
                           };
                // If several KY_SH elements exist, only the first in document order is mapped and
                // the rest are ignored.
                return KySH.FirstOrDefault();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the same KY_SH element as GetKySH but maps only the result-form fields: counts,
        /// the NX_ comment fields, NHANXET and the four LEPHI_ fee values. The session fields of
        /// the returned KySHEntity are never assigned and keep their defaults. A file from
        /// WriteXMLDuLieuSH has no SOVIPHAM, so this reader throws on it.
        /// </summary>
        public static KySHEntity GetKetQuaSH(string sXMLFilePath)
        {
            try
            {
                XDocument root = XDocument.Load(sXMLFilePath);
                var KySH = from c in root.Descendants("KY_SH")
                           select new KySHEntity
                           {
                               // MAKYSH and TONGSODK are the only tags both KY_SH forms share; the
                               // other twelve read here exist only in result-form files.
                               MaKySH = c.Element("MAKYSH").Value,                               
                               TongSoDK = c.Element("TONGSODK").Value,
                               SoViPham = c.Element("SOVIPHAM").Value,
                               SHHaiLan = c.Element("SHHAILAN").Value,                                                              
                               NxThuchienQuyche = c.Element("NX_THUCHIEN_QUYCHE").Value,
                               NxTrinhdoCbsh = c.Element("NX_TRINHDO_CBSH").Value,
                               NxCosoVckt = c.Element("NX_COSO_VCKT").Value,
                               NxDambaoAntoan = c.Element("NX_DAMBAO_ANTOAN").Value,
                               NxVandeKhac = c.Element("NX_VANDE_KHAC").Value,
                               NhanXet = c.Element("NHANXET").Value,
                               LephiLythuyet = c.Element("LEPHI_LYTHUYET").Value,
                               LephiThihinh = c.Element("LEPHI_THIHINH").Value,
                               LephiThiduong = c.Element("LEPHI_THIDUONG").Value,
                               LephiCapgplx = c.Element("LEPHI_CAPGPLX").Value                               
                           };
                // Null when the file has no KY_SH; both writers dereference objKySH, so passing
                // that null straight to a writer throws.
                return KySH.FirstOrDefault();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every NGUOI_LX in the file, in document order, to an XMLNguoiLX with its personal
        /// fields and one HO_SO record, and returns an empty list when there are none. All twelve
        /// person tags must exist, and so must all thirty HO_SO tags whenever HO_SO is present.
        /// This reader therefore fails on a result-form file, which omits SO_TT and most HO_SO
        /// fields.
        /// </summary>
        public static List<XMLNguoiLX> GetListNguoiLX(string xmlFileNameAndPath)
        {
            try
            {
                XDocument root = XDocument.Load(xmlFileNameAndPath);

                var nguoiLxs = from c in root.Descendants("NGUOI_LX")
                               select new XMLNguoiLX
                               {
                                   // SO_TT is kept as a string and is not checked for order or
                                   // uniqueness against the list position.
                                   SoTT = c.Element("SO_TT").Value, 
                                   MaDK = c.Element("MA_DK").Value,
                                   HoTenDem = c.Element("HO_TEN_DEM").Value,                                   
                                   Ten = c.Element("TEN").Value,   
                                   HoVaTen = c.Element("HO_VA_TEN").Value,
                                   GioiTinh = c.Element("GIOI_TINH").Value,
                                   NgaySinh = c.Element("NGAY_SINH").Value,                                                                      
                                   MaQuocTich = c.Element("MA_QUOC_TICH").Value,
                                   NoiCT = c.Element("NOI_CT").Value,                                                                      
                                   NoiCTMaDVHC = c.Element("NOI_CT_MA_DVHC").Value,
                                   NoiCTMaDVQL = c.Element("NOI_CT_MA_DVQL").Value,                                                                      
                                   SoCMT = c.Element("SO_CMT").Value,                                  
                                   HoSo = (from hoso in c.Elements("HO_SO")
                                           select new XMLNguoiLXHoSo 
                                           {
                                               // Only direct HO_SO children of this NGUOI_LX are
                                               // searched, and only the first is mapped. With no
                                               // HO_SO the property becomes null rather than an
                                               // error, and any further HO_SO children are dropped.
                                               SoHoso = hoso.Element("SO_HO_SO").Value, 
                                               MaKySH = hoso.Element("MA_KY_SH").Value,                                               
                                               SoBaoDanh = hoso.Element("SO_BAO_DANH").Value,                                               
                                               MaCSDT = hoso.Element("MA_CSDT").Value, 
                                               MaTTSH = hoso.Element("MA_TTSH").Value,
                                               MaJaltaVo = hoso.Element("MA_SO_GTVT").Value,
                                               GiayCNSK = hoso.Element("GIAY_CNSK").Value, 
                                               HangGPLX = hoso.Element("HANG_GPLX").Value,
                                               SoGPLXDaco = hoso.Element("SO_GPLX_DA_CO").Value,
                                               HangGPLXDaco = hoso.Element("HANG_GPLX_DA_CO").Value,
                                               DonviQLGPLXDaco = hoso.Element("DVQL_GPLX_DACO").Value,
                                               NgayHHGPLXDaco = hoso.Element("NGAY_HH_GPLX_DACO").Value,     
                                               SoNamLaixe = hoso.Element("SO_NAM_LAIXE").Value,
                                               SoKmLaixeAntoan = hoso.Element("SO_KM_ANTOAN").Value,
                                               SoGiayCNTN = hoso.Element("SO_GIAY_CNTN").Value,
                                               SoCCN = hoso.Element("SO_CCN").Value,
                                               NoiDungSH = hoso.Element("NOI_DUNG_SH").Value,
                                               LyDoSH = hoso.Element("LY_DO_SH").Value,
                                               KetQuaSH = hoso.Element("KET_QUA_SH").Value,
                                               KetQuaSHLyThuyet = hoso.Element("KQ_SH_LYTHUYET").Value,
                                               KetQuaSHHinh = hoso.Element("KQ_SH_HINH").Value,
                                               KetQuaSHDuong = hoso.Element("KQ_SH_DUONG").Value,
                                               GhiChuSH = hoso.Element("GHI_CHU_SH").Value,
                                               AnhChanDung = hoso.Element("ANH_CHAN_DUNG").Value,
                                               NgayTTGPLXDaco = hoso.Element("NGAY_TT_GPLX_DACO").Value, 
                                               MaKhoaHoc = hoso.Element("MA_KHOA_HOC").Value,
                                               SoQDSH = hoso.Element("SO_QD_SH").Value,
                                               NgayQDSH = hoso.Element("NGAY_QD_SH").Value,
                                               NguoiQDSH = hoso.Element("NGUOI_QD_SH").Value,
                                               ChatLuongAnh = hoso.Element("CHAT_LUONG_ANH").Value                                                                                          
                                           }).FirstOrDefault()                                   
                               };
                // ToList runs the whole query here, so every record is parsed before returning and
                // a missing tag fails this call rather than a later enumeration.
                return nguoiLxs.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Result-form reader for candidates: maps each NGUOI_LX to identity fields, a reduced
        /// HO_SO with the overall and per-part results, and a ListKQSH of exam rows. It needs only
        /// tags the data form also writes, so it can read a WriteXMLDuLieuSH file too; there
        /// THI_SINH_KQSHS is absent and ListKQSH comes back empty, never null.
        /// </summary>
        public static List<XMLNguoiLX> GetListKetQuaSHNguoiLX(string xmlFileNameAndPath)
        {
            try
            {
                XDocument root = XDocument.Load(xmlFileNameAndPath);

                var nguoiLxs = from c in root.Descendants("NGUOI_LX")
                               select new XMLNguoiLX
                               {                                   
                                   // MA_DK, HO_VA_TEN, NGAY_SINH and SO_CMT are the only person
                                   // fields read; the other XMLNguoiLX properties are never
                                   // assigned and keep their defaults.
                                   MaDK = c.Element("MA_DK").Value,                                   
                                   HoVaTen = c.Element("HO_VA_TEN").Value,                                   
                                   NgaySinh = c.Element("NGAY_SINH").Value,
                                   SoCMT = c.Element("SO_CMT").Value,
                                   HoSo = (from hoso in c.Elements("HO_SO")
                                           select new XMLNguoiLXHoSo
                                           {
                                               // Only SO_HO_SO, MA_KY_SH, SO_BAO_DANH and the four
                                               // result tags are read; other HO_SO children are
                                               // ignored, and HoSo is null when the candidate has
                                               // no HO_SO.
                                               SoHoso = hoso.Element("SO_HO_SO").Value,
                                               MaKySH = hoso.Element("MA_KY_SH").Value,
                                               SoBaoDanh = hoso.Element("SO_BAO_DANH").Value,                                              
                                               KetQuaSH = hoso.Element("KET_QUA_SH").Value,
                                               KetQuaSHLyThuyet = hoso.Element("KQ_SH_LYTHUYET").Value,
                                               KetQuaSHHinh = hoso.Element("KQ_SH_HINH").Value,
                                               KetQuaSHDuong = hoso.Element("KQ_SH_DUONG").Value                                               
                                           }).FirstOrDefault(),
                                   ListKQSH = (from giayto in c.Elements("THI_SINH_KQSHS").Elements("THI_SINH_KQSH")
                                               select new ThiSinhKQSHEntity 
                                                {
                                                    // Rows come from every THI_SINH_KQSH under every
                                                    // direct THI_SINH_KQSHS child, in document order.
                                                    // For example, two THI_SINH_KQSHS blocks holding 3
                                                    // and 2 rows give a list of 5. All nine row tags,
                                                    // including GHICHU, must be present. Row tags are
                                                    // unseparated (MAKYSH, SOBAODANH), unlike MA_KY_SH
                                                    // and SO_BAO_DANH in HO_SO.
                                                    MaKySH = giayto.Element("MAKYSH").Value, 
                                                    SoBaoDanh = giayto.Element("SOBAODANH").Value,
                                                    LoaiSH = giayto.Element("LOAISH").Value,
                                                    NgaySH = giayto.Element("NGAYSH").Value,
                                                    DiemSH = giayto.Element("DIEMSH").Value,
                                                    DiemToiDa = giayto.Element("DIEMTOIDA").Value,
                                                    SatHachVien = giayto.Element("SATHACHVIEN").Value,
                                                    NhanXetSHV = giayto.Element("NHANXETSHV").Value,
                                                    GhiChu = giayto.Element("GHICHU").Value                                                                                                        
                                                }                                               
                                              ).ToList()                                  
                               };
                // An empty list is returned when the file has no NGUOI_LX; as above, ToList parses
                // every record before the method returns.
                return nguoiLxs.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the full data form in memory, overwrites the file at sXMLFilePath, then hands
        /// that path to XMLUtils.WriteSignatureToXMLFile as both arguments. Success returns true
        /// and no path returns false, so failures arrive as exceptions. A null headerXML, objKySH
        /// or lstNguoiLX, or a candidate whose HoSo is null, throws. Null string values are
        /// accepted: LINQ to XML ignores null content, so the tag is written empty and reads back
        /// as an empty string.
        /// </summary>
        public static bool WriteXMLDuLieuSH(string sXMLFilePath, HeaderXML headerXML, KySHEntity objKySH, List<XMLNguoiLX> lstNguoiLX)
        {
            try
            {                
                // Each candidate is produced as a one-element object array. XElement flattens
                // nested enumerables in its content, so the arrays add no extra level and each
                // NGUOI_LX sits directly under NGUOI_LXS. The query runs while the constructor
                // builds the tree, so a null HoSo fails here, before anything is saved. An empty
                // lstNguoiLX writes an empty NGUOI_LXS element. Tags follow the order GetHeader,
                // GetKySH and GetListNguoiLX use, but those readers look tags up by name, not
                // position.
                XDocument root = new XDocument(
                                     new XElement(LoaiXML.SAT_HACH.ToString(),
                                      new XElement(HEADER,
                                       new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                                       new XElement("MA_DV_GUI", headerXML.MaDvGui),
                                       new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                                       new XElement("NGAY_GUI", headerXML.NgayGui),
                                       new XElement("NGUOI_GUI", headerXML.NguoiGui),
                                       new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                                       new XElement(DATA,
                                        new XElement("KY_SH",
                                         new XElement("MAKYSH", objKySH.MaKySH),
                                         new XElement("MATTSH", objKySH.MaTTSH),
                                         new XElement("NGAYSH", objKySH.NgaySH),
                                         new XElement("GIOSH", objKySH.GioSH),
                                         new XElement("SOQD", objKySH.SoQD),
                                         new XElement("NGAYQD", objKySH.NgayQD),
                                         new XElement("NGUOIQD", objKySH.NguoiQD),
                                         new XElement("CHUTICH_HDSH", objKySH.ChutichHdsh),
                                         new XElement("PHOCHUTICH_HDSH", objKySH.PhochutichHdsh),
                                         new XElement("UV_GD_TTSH", objKySH.UvGdTtsh),
                                         new XElement("UV_TOTRUONG", objKySH.UvTotruong),
                                         new XElement("UV_THUKY", objKySH.UvThuky),                                         
                                         new XElement("TONGSODK", objKySH.TongSoDK)),
                                         new XElement("NGUOI_LXS",
                                                from nlx in lstNguoiLX
                                                select new object[]
                                                {
                                                    new XElement("NGUOI_LX", 
                                                        new XElement("SO_TT", nlx.SoTT),
                                                        new XElement("MA_DK", nlx.MaDK), 
                                                        new XElement("HO_TEN_DEM", nlx.HoTenDem),
                                                        new XElement("TEN", nlx.Ten),
                                                        new XElement("HO_VA_TEN", nlx.HoVaTen),
                                                        new XElement("GIOI_TINH", nlx.GioiTinh),
                                                        new XElement("NGAY_SINH", nlx.NgaySinh),  
                                                        new XElement("MA_QUOC_TICH", nlx.MaQuocTich), 
                                                        new XElement("NOI_CT", nlx.NoiCT),
                                                        new XElement("NOI_CT_MA_DVHC", nlx.NoiCTMaDVHC),
                                                        new XElement("NOI_CT_MA_DVQL", nlx.NoiCTMaDVQL),
                                                        new XElement("SO_CMT", nlx.SoCMT),
                                                        new XElement("HO_SO",
                                                            new XElement("SO_HO_SO", nlx.HoSo.SoHoso),
                                                            new XElement("MA_KY_SH", nlx.HoSo.MaKySH), 
                                                            new XElement("SO_BAO_DANH", nlx.HoSo.SoBaoDanh),
                                                            new XElement("MA_CSDT", nlx.HoSo.MaCSDT),
                                                            new XElement("MA_TTSH", nlx.HoSo.MaTTSH),
                                                            new XElement("MA_SO_GTVT", nlx.HoSo.MaJaltaVo),
                                                            new XElement("GIAY_CNSK", nlx.HoSo.GiayCNSK),
                                                            new XElement("HANG_GPLX", nlx.HoSo.HangGPLX),
                                                            new XElement("SO_GPLX_DA_CO", nlx.HoSo.SoGPLXDaco),
                                                            new XElement("HANG_GPLX_DA_CO", nlx.HoSo.HangGPLXDaco),
                                                            new XElement("DVQL_GPLX_DACO", nlx.HoSo.DonviQLGPLXDaco),
                                                            new XElement("NGAY_HH_GPLX_DACO", nlx.HoSo.NgayHHGPLXDaco),
                                                            new XElement("SO_NAM_LAIXE", nlx.HoSo.SoNamLaixe),
                                                            new XElement("SO_KM_ANTOAN", nlx.HoSo.SoKmLaixeAntoan),
                                                            new XElement("SO_GIAY_CNTN", nlx.HoSo.SoGiayCNTN),
                                                            new XElement("SO_CCN", nlx.HoSo.SoCCN),
                                                            new XElement("NOI_DUNG_SH", nlx.HoSo.NoiDungSH),
                                                            new XElement("LY_DO_SH", nlx.HoSo.LyDoSH),
                                                            new XElement("KET_QUA_SH", nlx.HoSo.KetQuaSH),
                                                            new XElement("KQ_SH_LYTHUYET", nlx.HoSo.KetQuaSHLyThuyet),
                                                            new XElement("KQ_SH_HINH", nlx.HoSo.KetQuaSHHinh),
                                                            new XElement("KQ_SH_DUONG", nlx.HoSo.KetQuaSHDuong),
                                                            new XElement("GHI_CHU_SH", nlx.HoSo.GhiChuSH),
                                                            new XElement("ANH_CHAN_DUNG", nlx.HoSo.AnhChanDung),
                                                            new XElement("NGAY_TT_GPLX_DACO", nlx.HoSo.NgayTTGPLXDaco),
                                                            new XElement("MA_KHOA_HOC", nlx.HoSo.MaKhoaHoc),
                                                            new XElement("SO_QD_SH", nlx.HoSo.SoQDSH),
                                                            new XElement("NGAY_QD_SH", nlx.HoSo.NgayQDSH),
                                                            new XElement("NGUOI_QD_SH", nlx.HoSo.NguoiQDSH),
                                                            new XElement("CHAT_LUONG_ANH", nlx.HoSo.ChatLuongAnh)
                                                            )
                                                        )                                                
                                                }
                                                )
                                            )
                                        )
                                    );
                // Save replaces any existing file at this path. It must come before the signature
                // call, which receives only the path and not the in-memory document.
                root.Save(sXMLFilePath);
                // The same path is passed as input and output. If this call throws, the exception
                // reaches the caller and the file saved above stays on disk.
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Writes the result form read by GetKetQuaSH and GetListKetQuaSHNguoiLX. Here KY_SH
        /// carries the counts, comment and fee fields in place of the session and board fields.
        /// Each NGUOI_LX carries four identity tags, a reduced HO_SO and a THI_SINH_KQSHS block.
        /// Save and the signature call run in the same order as in WriteXMLDuLieuSH, and success
        /// again returns true.
        /// </summary>
        public static bool WriteXMLKetQuaSH(string sXMLFilePath, HeaderXML headerXML, KySHEntity objKySH, List<XMLNguoiLX> lstNguoiLX)
        {            
            try
            {
                // Every candidate needs a non-null HoSo and ListKQSH. A null ListKQSH makes the
                // inner query throw ArgumentNullException, while an empty one writes an empty
                // THI_SINH_KQSHS. THI_SINH_KQSHS is a sibling of HO_SO inside NGUOI_LX, matching
                // where the reader looks. For example, a candidate with 2 rows gets one
                // THI_SINH_KQSHS holding two THI_SINH_KQSH children of nine tags each, read back
                // in the same order.
                XDocument root = new XDocument(
                                     new XElement(LoaiXML.SAT_HACH.ToString(),
                                      new XElement(HEADER,
                                       new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                                       new XElement("MA_DV_GUI", headerXML.MaDvGui),
                                       new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                                       new XElement("NGAY_GUI", headerXML.NgayGui),
                                       new XElement("NGUOI_GUI", headerXML.NguoiGui),
                                       new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                                       new XElement(DATA,
                                        new XElement("KY_SH",
                                         new XElement("MAKYSH", objKySH.MaKySH),
                                         new XElement("TONGSODK", objKySH.TongSoDK),
                                         new XElement("SOVIPHAM", objKySH.SoViPham),
                                         new XElement("SHHAILAN", objKySH.SHHaiLan),                                         
                                         new XElement("NX_THUCHIEN_QUYCHE", objKySH.NxThuchienQuyche),
                                         new XElement("NX_TRINHDO_CBSH", objKySH.NxTrinhdoCbsh),
                                         new XElement("NX_COSO_VCKT", objKySH.NxCosoVckt),
                                         new XElement("NX_DAMBAO_ANTOAN", objKySH.NxDambaoAntoan),
                                         new XElement("NX_VANDE_KHAC", objKySH.NxVandeKhac),
                                         new XElement("NHANXET", objKySH.NhanXet),                                         
                                         new XElement("LEPHI_LYTHUYET", objKySH.LephiLythuyet),
                                         new XElement("LEPHI_THIHINH", objKySH.LephiThihinh),
                                         new XElement("LEPHI_THIDUONG", objKySH.LephiThiduong),
                                         new XElement("LEPHI_CAPGPLX", objKySH.LephiCapgplx)),
                                         new XElement("NGUOI_LXS",
                                                from nlx in lstNguoiLX
                                                select new object[]
                                                {
                                                    new XElement("NGUOI_LX", 
                                                        new XElement("MA_DK", nlx.MaDK),                                                        
                                                        new XElement("HO_VA_TEN", nlx.HoVaTen),
                                                        new XElement("NGAY_SINH", nlx.NgaySinh),                                                         
                                                        new XElement("SO_CMT", nlx.SoCMT),
                                                        new XElement("HO_SO",
                                                            new XElement("SO_HO_SO", nlx.HoSo.SoHoso),
                                                            new XElement("MA_KY_SH", nlx.HoSo.MaKySH), 
                                                            new XElement("SO_BAO_DANH", nlx.HoSo.SoBaoDanh),                                                            
                                                            new XElement("KET_QUA_SH", nlx.HoSo.KetQuaSH),
                                                            new XElement("KQ_SH_LYTHUYET", nlx.HoSo.KetQuaSHLyThuyet),
                                                            new XElement("KQ_SH_HINH", nlx.HoSo.KetQuaSHHinh),
                                                            new XElement("KQ_SH_DUONG", nlx.HoSo.KetQuaSHDuong)                                                            
                                                            ),
                                                            new XElement("THI_SINH_KQSHS", 
                                                                from kq in nlx.ListKQSH
                                                                select new object[]{
                                                                    new XElement("THI_SINH_KQSH",
                                                                        new XElement("MAKYSH", kq.MaKySH), 
                                                                        new XElement("SOBAODANH", kq.SoBaoDanh),
                                                                        new XElement("LOAISH", kq.LoaiSH),
                                                                        new XElement("NGAYSH", kq.NgaySH),
                                                                        new XElement("DIEMSH", kq.DiemSH),
                                                                        new XElement("DIEMTOIDA", kq.DiemToiDa),
                                                                        new XElement("SATHACHVIEN", kq.SatHachVien),
                                                                        new XElement("NHANXETSHV", kq.NhanXetSHV),
                                                                        new XElement("GHICHU", kq.GhiChu)
                                                                        )
                                                                    }
                                                            )                                                  
                                                            )                                         
                                                }
                                                )
                                            )
                                        )
                                    );
                // Overwrites the target file. As in the data writer, the signature call afterwards
                // receives only the path, so the document must be saved first.
                root.Save(sXMLFilePath);
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                return true;
            }
            catch
            {
                throw;
            }
        }

    }

}
