/*
 * Converts between SAT_HACH XML files and the objects HeaderXML, KySHEntity, XMLNguoiLX and
 * XMLNguoiLX_HN using LINQ to XML. Readers load a file and project its HEADER, KY_SH and NGUOI_LX
 * elements into objects. Writers build a whole document in memory from such objects, save it, then
 * sign the saved file in place. The methods form read/write sets that agree on which child
 * elements exist: WriteXMLDuLieuSH with GetKySH and GetListNguoiLX, WriteXMLKetQuaSH with
 * GetKetQuaSH and GetListKetQuaSHNguoiLX, and WriteDSThiSinhSatHachHN with ReadKySH_HN and
 * ReadDSThiSinhSatHachHN. No state is kept between calls, and each public method takes a path and
 * reopens the file. Readers fetch every child with Element(...).Value, so a file missing one of
 * them fails with an exception rather than yielding partial data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM5AndPM3
{
    /// <summary>
    /// Chứa danh sách thí sinh dự sát hạch
    /// </summary>
    public class DSThiSinhDuSatHach
    {
        #region Định dạng XML

        private const string XDECLARATION_VERSION = "1.0";
        private const string XDECLARATION_ENCODING = "utf-8";
        private const string XDECLARATION_YES = "yes";
        /// <summary>
        /// The writers name the root with LoaiXML.SAT_HACH.ToString(), which yields the enum member
        /// name, so the written root name does not come from this constant.
        /// </summary>
        private const string ROOT = "SAT_HACH";
        /// <summary>
        /// Both writers and GetHeader address the HEADER and DATA wrappers through these names, so
        /// changing a value changes what is written and what GetHeader can find, for files already
        /// on disk as well.
        /// </summary>
        public const string DATA = "DATA";
        public const string HEADER = "HEADER";

        #endregion

        /// <summary>
        /// Hàm đọc dữ liệu Header của XML
        /// </summary>
        /// <param name="sXMLFilePath"></param>
        /// <returns></returns>
        public static HeaderXML GetHeader(string sXMLFilePath)
        {
            // The try covers Load, the query and First together; the query is lazy and only runs
            // inside First, so errors from missing elements also surface within this block.
            try
            {
                // Load reads and parses the whole file; a missing file or malformed XML throws
                // here, before any element is examined.
                XDocument xDoc = XDocument.Load(sXMLFilePath);
                // Descendants matches HEADER at any depth, but only as a name without a namespace;
                // if the file puts its elements in a default namespace, nothing matches and First
                // below throws.
                IEnumerable<HeaderXML> q = from c in xDoc.Descendants(HEADER)
                                           select new HeaderXML
                                           {
                                               // Element returns null for an absent child, and
                                               // .Value on null throws NullReferenceException, so
                                               // every one of these six children must exist. An
                                               // empty element such as <NGAY_GUI /> yields an empty
                                               // string, so none of these properties comes back
                                               // null. All three writers emit the same complete
                                               // HEADER block, so their files all pass here.
                                               MaGiaoDich = c.Element("MA_GIAO_DICH").Value,
                                               MaDvGui = c.Element("MA_DV_GUI").Value,
                                               TenDvGui = c.Element("TEN_DV_GUI").Value,
                                               NgayGui = c.Element("NGAY_GUI").Value,
                                               NguoiGui = c.Element("NGUOI_GUI").Value,
                                               TongSoBanGhi = c.Element("TONG_SO_BAN_GHI").Value,
                                           };
                // Unlike the other readers, which use FirstOrDefault, First throws
                // InvalidOperationException when the file has no HEADER. With several HEADER
                // elements, only the first in document order is projected, so problems in later
                // ones go unnoticed.
                HeaderXML obj_HeaderXML = q.First<HeaderXML>();

                return obj_HeaderXML;
            }
            catch
            {
                // throw; rethrows the caught exception with its original stack trace, so callers
                // see exactly the exception raised by Load, Element or First.
                throw;
            }
        }

        /// <summary>
        /// Reads the fourteen KY_SH children that WriteXMLDuLieuSH writes. Files from
        /// WriteDSThiSinhSatHachHN also work, because they contain these children plus more, and
        /// the extras are ignored. A file from WriteXMLKetQuaSH lacks TENKYSH, so it fails here
        /// with NullReferenceException.
        /// </summary>
        public static KySHEntity GetKySH(string sXMLFilePath)
        {
            try
            {
                // Each reader loads the file again, so reading the header, KY_SH and person list
                // of one file parses it three times.
                XDocument xDoc = XDocument.Load(sXMLFilePath);
                // Only direct children of the matched KY_SH are read. Other children, such as
                // SOVIPHAM, are skipped even when present.
                IEnumerable<KySHEntity> q = from c in xDoc.Descendants("KY_SH")
                                            select new KySHEntity
                                            {
                                                // The initializer runs in written order, so with
                                                // several children absent the exception names the
                                                // first absent one, and the half-built entity is
                                                // never returned.
                                                MaKySH = c.Element("MAKYSH").Value,
                                                TenKySH = c.Element("TENKYSH").Value,
                                                MaTTSH = c.Element("MATTSH").Value,
                                                NgaySH = c.Element("NGAYSH").Value,
                                                GioSH = c.Element("GIOSH").Value,
                                                SoQD = c.Element("SOQD").Value,
                                                NgayQD = c.Element("NGAYQD").Value,
                                                NguoiQD = c.Element("NGUOIQD").Value,
                                                ChutichHdsh = c.Element("CHUTICH_HDSH").Value,
                                                PhochutichHdsh = c.Element("PHOCHUTICH_HDSH").Value,
                                                UvGdTtsh = c.Element("UV_GD_TTSH").Value,
                                                UvTotruong =c.Element("UV_TOTRUONG").Value,
                                                UvThuky = c.Element("UV_THUKY").Value,
                                                TongSoDK = c.Element("TONGSODK").Value,
                                            };
                // FirstOrDefault returns null when the file has no KY_SH, so callers must check
                // for null. Because the projection is lazy and FirstOrDefault stops after one
                // item, only the first KY_SH is built, and incomplete later KY_SH elements do not
                // throw.
                KySHEntity obj_KySH = q.FirstOrDefault<KySHEntity>();

                return obj_KySH;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Reads the same first KY_SH as GetKySH but a different set of fourteen children: the ones
        /// WriteXMLKetQuaSH writes. Only MAKYSH and TONGSODK are shared with GetKySH. A
        /// WriteXMLDuLieuSH file therefore passes those two and then throws at SOVIPHAM.
        /// </summary>
        public static KySHEntity GetKetQuaSH(string sXMLFilePath)
        {
            try
            {
                XDocument xDoc = XDocument.Load(sXMLFilePath);
                // Descendants finds KY_SH wherever it sits. Element below looks only at direct
                // children, so lookups are not disturbed by nested content.
                IEnumerable<KySHEntity> q = from c in xDoc.Descendants("KY_SH")
                                            select new KySHEntity
                                            {
                                                // Properties of KySHEntity outside this list, such
                                                // as TenKySH, are not assigned here, so the returned
                                                // entity carries only this subset.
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
                                                LephiCapgplx = c.Element("LEPHI_CAPGPLX").Value,
                                            };
                // Returns null when no KY_SH exists; as in GetKySH, only the first KY_SH is
                // projected.
                KySHEntity obj_KySH = q.FirstOrDefault<KySHEntity>();

                return obj_KySH;
            }
            catch
            {
                // Rethrows unchanged, like the other readers.
                throw;
            }
        }

        /// <summary>
        /// Builds one XMLNguoiLX per NGUOI_LX element, taken in document order from anywhere in the
        /// file, with the record's first HO_SO as HoSo. It reads the person and HO_SO children that
        /// WriteXMLDuLieuSH writes, but not NGAY_CAP_CMT and NOI_CAP_CMT.
        /// </summary>
        public static List<XMLNguoiLX> GetListNguoiLX(string xmlFileNameAndPath)
        {
            try
            {
                // As in the other readers, a missing file or invalid XML throws here.
                XDocument xDoc = XDocument.Load(xmlFileNameAndPath);
                // Every NGUOI_LX must contain all the person children read below. The lazy query
                // is run in full by ToList, so one incomplete record makes the whole call throw,
                // and no partial list comes back.
                IEnumerable<XMLNguoiLX> q = from c in xDoc.Descendants("NGUOI_LX")
                                            select new XMLNguoiLX
                                            {
                                                // SO_TT is required here, and only WriteXMLDuLieuSH
                                                // emits it. Files from the other two writers fail on
                                                // their first NGUOI_LX.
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
                                                HoSo =
                                                        (from hoso in c.Elements("HO_SO")
                                                         select new XMLNguoiLXHoSo
                                                         {
                                                             // HoSo comes from a nested query over direct HO_SO
                                                             // children. FirstOrDefault takes the first one and
                                                             // leaves HoSo null when a record has none. The
                                                             // writers read nlx.HoSo without a check, so a record
                                                             // without HO_SO cannot be written back. MaJaltaVo is
                                                             // filled from the element MA_SO_GTVT; the names
                                                             // differ, so search by element name when tracing
                                                             // this field.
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
                                                             ChatLuongAnh = hoso.Element("CHAT_LUONG_ANH").Value,
                                                         }).FirstOrDefault<XMLNguoiLXHoSo>()
                                            };

                // ToList forces the query, so all element errors surface inside the try. A file
                // without NGUOI_LX gives an empty list, not null.
                List<XMLNguoiLX> lst_NguoiLX = q.ToList<XMLNguoiLX>();

                return lst_NguoiLX;
            }
            catch
            {
                // Rethrows unchanged; no partially built list reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// Reads the reduced person layout written by WriteXMLKetQuaSH: four person fields, a short
        /// HO_SO and the THI_SINH_KQSH entries. Every element it requires also appears in files
        /// from the other two writers, so it works on those too; there ListKQSH is empty, because
        /// THI_SINH_KQSHS is absent.
        /// </summary>
        public static List<XMLNguoiLX> GetListKetQuaSHNguoiLX(string xmlFileNameAndPath)
        {
            try
            {
                // Loads the file afresh, independent of any earlier reader call on the same path.
                XDocument xDoc = XDocument.Load(xmlFileNameAndPath);
                // Descendants collects NGUOI_LX at any depth, so records nested inside KY_SH, as
                // in the WriteDSThiSinhSatHachHN layout, are found as well.
                IEnumerable<XMLNguoiLX> q = from c in xDoc.Descendants("NGUOI_LX")
                                            select new XMLNguoiLX
                                            {
                                                // Only MA_DK, HO_VA_TEN, NGAY_SINH and SO_CMT are
                                                // read at person level; the remaining XMLNguoiLX
                                                // properties are not assigned.
                                                MaDK = c.Element("MA_DK").Value,
                                                HoVaTen = c.Element("HO_VA_TEN").Value,
                                                NgaySinh = c.Element("NGAY_SINH").Value,
                                                SoCMT = c.Element("SO_CMT").Value,
                                                HoSo =
                                                        (from hoso in c.Elements("HO_SO")
                                                         select new XMLNguoiLXHoSo
                                                         {
                                                             // HoSo takes the first HO_SO and is null when there
                                                             // is none. WriteXMLKetQuaSH reads nlx.HoSo directly,
                                                             // so such a record throws NullReferenceException if
                                                             // written back.
                                                             SoHoso = hoso.Element("SO_HO_SO").Value,
                                                             MaKySH = hoso.Element("MA_KY_SH").Value,
                                                             SoBaoDanh = hoso.Element("SO_BAO_DANH").Value,
                                                             KetQuaSH = hoso.Element("KET_QUA_SH").Value,
                                                             KetQuaSHLyThuyet = hoso.Element("KQ_SH_LYTHUYET").Value,
                                                             KetQuaSHHinh = hoso.Element("KQ_SH_HINH").Value,
                                                             KetQuaSHDuong = hoso.Element("KQ_SH_DUONG").Value
                                                         }).FirstOrDefault<XMLNguoiLXHoSo>(),
                                                ListKQSH = (from giayto in c.Elements("THI_SINH_KQSHS").Elements("THI_SINH_KQSH")
                                                            select new ThiSinhKQSHEntity
                                                            {
                                                               // The Elements extension on a sequence gathers
                                                               // THI_SINH_KQSH from every THI_SINH_KQSHS under this
                                                               // NGUOI_LX, in order, merging several wrappers into
                                                               // one list. A record without the wrapper gets an
                                                               // empty list rather than null. Each entry needs all
                                                               // nine children, and DIEMSH and DIEMTOIDA stay text,
                                                               // not numbers.
                                                               MaKySH = giayto.Element("MAKYSH").Value,
                                                               SoBaoDanh = giayto.Element("SOBAODANH").Value,
                                                               LoaiSH = giayto.Element("LOAISH").Value,
                                                               NgaySH = giayto.Element("NGAYSH").Value,
                                                               DiemSH = giayto.Element("DIEMSH").Value,
                                                               DiemToiDa = giayto.Element("DIEMTOIDA").Value,
                                                               SatHachVien = giayto.Element("SATHACHVIEN").Value,
                                                               NhanXetSHV = giayto.Element("NHANXETSHV").Value,
                                                               GhiChu = giayto.Element("GHICHU").Value
                                                            }).ToList<ThiSinhKQSHEntity>()
                                            };



                // The outer ToList projects every record, and the inner ToList runs as each record
                // is projected. The returned lists are therefore fully built and do not read the
                // document again.
                List<XMLNguoiLX> lst_NguoiLX = q.ToList<XMLNguoiLX>();

                return lst_NguoiLX;
            }
            catch
            {

                // Rethrows unchanged.
                throw;
            }
        }

        /// <summary>
        /// Writes the full person layout that GetKySH and GetListNguoiLX read back. headerXML,
        /// objKySH and lstNguoiLX must be non-null, and every nlx.HoSo too. A null list makes the
        /// LINQ Select throw ArgumentNullException, and a null object throws
        /// NullReferenceException, both while the tree is still being built.
        /// </summary>
        public static bool WriteXMLDuLieuSH(string sXMLFilePath, HeaderXML headerXML, KySHEntity objKySH, List<XMLNguoiLX> lstNguoiLX)
        {
            try
            {
                // Values go in unconverted. A null property becomes an empty element such as
                // <TENKYSH />, which the readers return as an empty string, so null does not
                // survive a round trip. TONG_SO_BAN_GHI is copied from the header, not counted
                // from lstNguoiLX, so the caller keeps the two consistent. Each one-element
                // object[] holds one NGUOI_LX, which XElement flattens into NGUOI_LXS; for
                // example, three people give three NGUOI_LX in list order, and an empty list gives
                // <NGUOI_LXS />.
                XDocument xd = new XDocument(
                    new XElement(LoaiXML.SAT_HACH.ToString(),
                        new XElement(HEADER,
                            new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                            new XElement("MA_DV_GUI", headerXML.MaDvGui),
                            new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                            new XElement("NGAY_GUI", headerXML.NgayGui),
                            new XElement("NGUOI_GUI", headerXML.NguoiGui),
                            new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)
                            ),
                        new XElement(DATA,
                            new XElement("KY_SH",
                                            new XElement("MAKYSH", objKySH.MaKySH),
                                            new XElement("TENKYSH", objKySH.TenKySH),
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
                                            new XElement("TONGSODK", objKySH.TongSoDK)
                            ),

                            new XElement("NGUOI_LXS",
                                                             from nlx in lstNguoiLX
                                                             select new object[] {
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
                                                        new XElement("NGAY_CAP_CMT", nlx.NgayCapCMT),
                                                        new XElement("NOI_CAP_CMT", nlx.NoiCapCMT),

                                            #region Ho so
	                                                new XElement("HO_SO",
                                                           new XElement("SO_HO_SO",nlx.HoSo.SoHoso),
                                                           new XElement("MA_KY_SH",nlx.HoSo.MaKySH),
                                                           new XElement("SO_BAO_DANH",nlx.HoSo.SoBaoDanh),
                                                           new XElement("MA_CSDT",nlx.HoSo.MaCSDT),
                                                           new XElement("MA_TTSH",nlx.HoSo.MaTTSH),
                                                           new XElement("MA_SO_GTVT",nlx.HoSo.MaJaltaVo),
                                                           new XElement("GIAY_CNSK",nlx.HoSo.GiayCNSK),
                                                           new XElement("HANG_GPLX",nlx.HoSo.HangGPLX),
                                                           new XElement("SO_GPLX_DA_CO",nlx.HoSo.SoGPLXDaco),

                                                           new XElement("HANG_GPLX_DA_CO",nlx.HoSo.HangGPLXDaco),
                                                           new XElement("DVQL_GPLX_DACO",nlx.HoSo.DonviQLGPLXDaco),
                                                           new XElement("NGAY_HH_GPLX_DACO",nlx.HoSo.NgayHHGPLXDaco),
                                                           new XElement("SO_NAM_LAIXE",nlx.HoSo.SoNamLaixe),
                                                           new XElement("SO_KM_ANTOAN",nlx.HoSo.SoKmLaixeAntoan),

                                                           new XElement("SO_GIAY_CNTN",nlx.HoSo.SoGiayCNTN),
                                                           new XElement("SO_CCN",nlx.HoSo.SoCCN),
                                                           new XElement("NOI_DUNG_SH",nlx.HoSo.NoiDungSH),
                                                           new XElement("LY_DO_SH",nlx.HoSo.LyDoSH),
                                                           new XElement("KET_QUA_SH",nlx.HoSo.KetQuaSH),

                                                           new XElement("KQ_SH_LYTHUYET",nlx.HoSo.KetQuaSHLyThuyet),
                                                           new XElement("KQ_SH_HINH",nlx.HoSo.KetQuaSHHinh),
                                                           new XElement("KQ_SH_DUONG",nlx.HoSo.KetQuaSHDuong),
                                                           new XElement("GHI_CHU_SH",nlx.HoSo.GhiChuSH),
                                                           new XElement("ANH_CHAN_DUNG",nlx.HoSo.AnhChanDung),

                                                           new XElement("NGAY_TT_GPLX_DACO",nlx.HoSo.NgayTTGPLXDaco),

                                                           new XElement("MA_KHOA_HOC",nlx.HoSo.MaKhoaHoc),
                                                           new XElement("SO_QD_SH",nlx.HoSo.SoQDSH),
                                                           new XElement("NGAY_QD_SH",nlx.HoSo.NgayQDSH),
                                                           new XElement("NGUOI_QD_SH",nlx.HoSo.NguoiQDSH),
                                                           new XElement("CHAT_LUONG_ANH",nlx.HoSo.ChatLuongAnh)
                                              #endregion
                                             )
                                            )
                                            }
                                             ) //end NGUOI_LXS
                           )
                        )
                    );

                // Save runs only once the whole tree exists, so an exception during construction
                // leaves any existing file at this path untouched. The signing call that follows
                // uses this saved file as input and the same path as output, so it must come after
                // Save. An exception from signing propagates after the unsigned file has already
                // been saved.
                xd.Save(sXMLFilePath);

                //Ký số vào file
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                // The only value returned is true; every failure reaches the caller as an
                // exception.
                return true;
            }
            catch
            {
                // Rethrows unchanged, so callers cannot tell from the return value whether the
                // file was written.
                throw;
            }
        }

        /// <summary>
        /// Writes the reduced layout that GetKetQuaSH and GetListKetQuaSHNguoiLX read. KY_SH
        /// carries the same fourteen children GetKetQuaSH expects. Each person carries four fields,
        /// a short HO_SO and a THI_SINH_KQSHS block built from ListKQSH. nlx.HoSo and nlx.ListKQSH
        /// must be non-null for every person, or construction throws before anything is saved.
        /// </summary>
        public static bool WriteXMLKetQuaSH(string sXMLFilePath, HeaderXML headerXML, KySHEntity objKySH, List<XMLNguoiLX> lstNguoiLX)
        {
            try
            {
                // Example: a person with two ListKQSH entries yields MA_DK, HO_VA_TEN, NGAY_SINH,
                // SO_CMT, one HO_SO, and one THI_SINH_KQSHS holding two THI_SINH_KQSH elements in
                // list order. An empty ListKQSH gives <THI_SINH_KQSHS />. These files have no
                // TENKYSH or SO_TT, so GetKySH and GetListNguoiLX throw on them.
                XDocument xd = new XDocument(
                    new XElement(LoaiXML.SAT_HACH.ToString(),
                        new XElement(HEADER,
                            new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                            new XElement("MA_DV_GUI", headerXML.MaDvGui),
                            new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                            new XElement("NGAY_GUI", headerXML.NgayGui),
                            new XElement("NGUOI_GUI", headerXML.NguoiGui),
                            new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)
                            ),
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
                                            new XElement("LEPHI_CAPGPLX", objKySH.LephiCapgplx)
                            ),
                //NGUOI_LXS
                            new XElement("NGUOI_LXS",
                                                             from nlx in lstNguoiLX
                                                             select new object[] {
                                                    new XElement("NGUOI_LX",
                                                        new XElement("MA_DK", nlx.MaDK),
                                                        new XElement("HO_VA_TEN", nlx.HoVaTen),
                                                        new XElement("NGAY_SINH", nlx.NgaySinh),
                                                        new XElement("SO_CMT", nlx.SoCMT),

                //Ho so
                                                                new XElement("HO_SO",
                                                            new XElement("SO_HO_SO", nlx.HoSo.SoHoso),
                                                            new XElement("MA_KY_SH", nlx.HoSo.MaKySH),
                                                            new XElement("SO_BAO_DANH", nlx.HoSo.SoBaoDanh),
                                                            new XElement("KET_QUA_SH", nlx.HoSo.KetQuaSH),
                                                            new XElement("KQ_SH_LYTHUYET", nlx.HoSo.KetQuaSHLyThuyet),
                                                            new XElement("KQ_SH_HINH", nlx.HoSo.KetQuaSHHinh),
                                                            new XElement("KQ_SH_DUONG", nlx.HoSo.KetQuaSHDuong)
                                                        ),
	                            //Thi sinh kqshs
		new XElement("THI_SINH_KQSHS",
			from kq in nlx.ListKQSH
			select new object[] {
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
				})
                                                       )
                                                       }
                                             ) //end NGUOI_LXS
                              )
                           )
                        );

                // Same save-then-sign order as WriteXMLDuLieuSH; construction errors leave the
                // file on disk as it was.
                xd.Save(sXMLFilePath);

                //Ký số vào file
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                // Returns true or throws; there is no false outcome.
                return true;
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }

        /// <summary>
        /// Writes the widest layout, read back by ReadKySH_HN and ReadDSThiSinhSatHachHN. Every
        /// value passes through SET_String. Unlike the other writers, NGUOI_LXS is placed inside
        /// KY_SH rather than beside it. The file has no SO_TT and no result entries. objKySH,
        /// headerXML, lstNguoiLX and every nlx.HoSo must be non-null; SET_String only covers null
        /// strings.
        /// </summary>
        public static bool WriteDSThiSinhSatHachHN(string sXMLFilePath, HeaderXML headerXML, KySHEntity objKySH, List<XMLNguoiLX_HN> lstNguoiLX)
        {
            try
            {
                // SET_String maps a null string to "", which serialises as <X></X> rather than <X
                // />; both read back as an empty string. It also replaces character code 31 with a
                // space, for example "A", code 31, "B" is written as <NHANXET>A B</NHANXET>.
                // Because NGUOI_LXS sits inside KY_SH, anything that takes KY_SH's whole content
                // also sees the person records; the readers here look up children by name, so they
                // are unaffected.
                XDocument xd = new XDocument(
                    new XElement(LoaiXML.SAT_HACH.ToString(),
                        new XElement(HEADER,
                            new XElement("MA_GIAO_DICH", SET_String(headerXML.MaGiaoDich)),
                            new XElement("MA_DV_GUI", SET_String(headerXML.MaDvGui)),
                            new XElement("TEN_DV_GUI", SET_String(headerXML.TenDvGui)),
                            new XElement("NGAY_GUI", SET_String(headerXML.NgayGui)),
                            new XElement("NGUOI_GUI", SET_String(headerXML.NguoiGui)),
                            new XElement("TONG_SO_BAN_GHI", SET_String(headerXML.TongSoBanGhi))
                            ),
                        new XElement(DATA,
                            new XElement("KY_SH",
                                            new XElement("MAKYSH", SET_String(objKySH.MaKySH)),
                                            new XElement("TENKYSH", SET_String(objKySH.TenKySH)),
                                            new XElement("MATTSH", SET_String(objKySH.MaTTSH)),
                                            new XElement("NGAYSH", SET_String(objKySH.NgaySH)),
                                            new XElement("GIOSH", SET_String(objKySH.GioSH)),
                                            new XElement("SOQD", SET_String(objKySH.SoQD)),
                                            new XElement("NGAYQD", SET_String(objKySH.NgayQD)),
                                            new XElement("NGUOIQD", SET_String(objKySH.NguoiQD)),
                                            new XElement("CHUTICH_HDSH", SET_String(objKySH.ChutichHdsh)),
                                            new XElement("PHOCHUTICH_HDSH", SET_String(objKySH.PhochutichHdsh)),
                                            new XElement("UV_GD_TTSH", SET_String(objKySH.UvGdTtsh)),
                                            new XElement("UV_TOTRUONG", SET_String(objKySH.UvTotruong)),
                                            new XElement("UV_THUKY", SET_String(objKySH.UvThuky)),
                                            new XElement("TONGSODK", SET_String(objKySH.TongSoDK)),
                                            new XElement("SOVIPHAM", SET_String(objKySH.SoViPham)),
                                            new XElement("SHHAILAN", SET_String(objKySH.SHHaiLan)),
                                            new XElement("NX_THUCHIEN_QUYCHE", SET_String(objKySH.NxThuchienQuyche)),

                                            new XElement("NX_TRINHDO_CBSH", SET_String(objKySH.NxTrinhdoCbsh)),
                                            new XElement("NX_COSO_VCKT", SET_String(objKySH.NxCosoVckt)),
                                            new XElement("NX_DAMBAO_ANTOAN", SET_String(objKySH.NxDambaoAntoan)),
                                            new XElement("NX_VANDE_KHAC", SET_String(objKySH.NxVandeKhac)),
                                            new XElement("NHANXET", SET_String(objKySH.NhanXet)),

                                            new XElement("LEPHI_LYTHUYET", SET_String(objKySH.LephiLythuyet)),
                                            new XElement("LEPHI_THIHINH", SET_String(objKySH.LephiThihinh)),
                                            new XElement("LEPHI_THIDUONG", SET_String(objKySH.LephiThiduong)),
                                            new XElement("LEPHI_CAPGPLX", SET_String(objKySH.LephiCapgplx)),

                            new XElement("NGUOI_LXS",
                                                             from nlx in lstNguoiLX
                                                             select new object[] {
                                                    new XElement("NGUOI_LX",
                                                        new XElement("MA_DK", SET_String(nlx.MaDK)),
                                                        new XElement("HO_TEN_DEM", SET_String(nlx.HoTenDem)),
                                                        new XElement("TEN", SET_String(nlx.Ten)),
                                                        new XElement("HO_VA_TEN", SET_String(nlx.HoVaTen)),
                                                        new XElement("GIOI_TINH", SET_String(nlx.GioiTinh)),
                                                        new XElement("NGAY_SINH", SET_String(nlx.NgaySinh)),
                                                        new XElement("MA_QUOC_TICH", SET_String(nlx.MaQuocTich)),
                                                        new XElement("NOI_CT", SET_String(nlx.NoiCT)),
                                                        new XElement("NOI_CT_MA_DVHC", SET_String(nlx.NoiCTMaDVHC)),
                                                        new XElement("NOI_CT_MA_DVQL", SET_String(nlx.NoiCTMaDVQL)),
                                                        new XElement("NOI_TT", SET_String(nlx.NoiTT)),
                                                        new XElement("NOI_TT_MA_DVHC", SET_String(nlx.NoiTTMaDVHC)),
                                                        new XElement("NOI_TT_MA_DVQL", SET_String(nlx.NoiTTMaDVQL)),
                                                        new XElement("SO_CMT", SET_String(nlx.SoCMT)),
                                                        new XElement("NGAY_CAP_CMT", SET_String(nlx.NgayCapCMT)),
                                                        new XElement("NOI_CAP_CMT", SET_String(nlx.NoiCapCMT)),

                                            #region Ho so
	                                                new XElement("HO_SO",
                                                           new XElement("SO_HO_SO", SET_String(nlx.HoSo.SoHoso)),
                                                           new XElement("MA_KY_SH", SET_String(nlx.HoSo.MaKySH)),
                                                           new XElement("SO_BAO_DANH", SET_String(nlx.HoSo.SoBaoDanh)),
                                                           new XElement("MA_CSDT", SET_String(nlx.HoSo.MaCSDT)),
                                                           new XElement("MA_TTSH", SET_String(nlx.HoSo.MaTTSH)),
                                                           new XElement("MA_SO_GTVT", SET_String(nlx.HoSo.MaJaltaVo)),
                                                           new XElement("GIAY_CNSK", SET_String(nlx.HoSo.GiayCNSK)),
                                                           new XElement("HANG_GPLX", SET_String(nlx.HoSo.HangGPLX)),
                                                           new XElement("SO_GPLX_DA_CO", SET_String(nlx.HoSo.SoGPLXDaco)),

                                                           new XElement("HANG_GPLX_DA_CO", SET_String(nlx.HoSo.HangGPLXDaco)),
                                                           new XElement("DVQL_GPLX_DACO", SET_String(nlx.HoSo.DonviQLGPLXDaco)),
                                                           new XElement("NGAY_HH_GPLX_DACO", SET_String(nlx.HoSo.NgayHHGPLXDaco)),
                                                           new XElement("NGAY_TT_GPLX_DACO", SET_String(nlx.HoSo.NgayTTGPLXDaco)),
                                                           new XElement("NGAY_CAP_GPLX_DACO", SET_String(nlx.HoSo.NgayCapGPLXDaco)),
                                                           new XElement("NOI_CAP_GPLX_DACO", SET_String(nlx.HoSo.NoiCapGPLXDaco)),
                                                           new XElement("DV_CAP_GPLX_DACO", SET_String(nlx.HoSo.DonviCapGPLXDaco)),
                                                           new XElement("SO_NAM_LAIXE", SET_String(nlx.HoSo.SoNamLaixe)),
                                                           new XElement("SO_KM_ANTOAN", SET_String(nlx.HoSo.SoKmLaixeAntoan)),

                                                           new XElement("SO_GIAY_CNTN", SET_String(nlx.HoSo.SoGiayCNTN)),
                                                           new XElement("SO_CCN", SET_String(nlx.HoSo.SoCCN)),
                                                           new XElement("NOI_DUNG_SH", SET_String(nlx.HoSo.NoiDungSH)),
                                                           new XElement("LY_DO_SH", SET_String(nlx.HoSo.LyDoSH)),
                                                           new XElement("KET_QUA_SH", SET_String(nlx.HoSo.KetQuaSH)),

                                                           new XElement("KQ_SH_LYTHUYET", SET_String(nlx.HoSo.KetQuaSHLyThuyet)),
                                                           new XElement("KQ_SH_HINH", SET_String(nlx.HoSo.KetQuaSHHinh)),
                                                           new XElement("KQ_SH_DUONG", SET_String(nlx.HoSo.KetQuaSHDuong)),
                                                           new XElement("GHI_CHU_SH", SET_String(nlx.HoSo.GhiChuSH)),
                                                           new XElement("ANH_CHAN_DUNG", SET_String(nlx.HoSo.AnhChanDung)),

                                                           new XElement("MA_KHOA_HOC", SET_String(nlx.HoSo.MaKhoaHoc)),
                                                           new XElement("TEN_KHOA_HOC", SET_String(nlx.HoSo.TenKhoaHoc)),
                                                           new XElement("SO_QD_SH", SET_String(nlx.HoSo.SoQDSH)),
                                                           new XElement("NGAY_QD_SH", SET_String(nlx.HoSo.NgayQDSH)),
                                                           new XElement("NGUOI_QD_SH", SET_String(nlx.HoSo.NguoiQDSH)),
                                                           new XElement("CHAT_LUONG_ANH", SET_String(nlx.HoSo.ChatLuongAnh)),
                                                           new XElement("IN_GPLX", SET_String(nlx.HoSo.ChonIn))
                                              #endregion
                                             )
                                            )
                                            }
                                             ) //end NGUOI_LXS
                              ) //end KY_SH
                           )
                        )
                    );

                // Saved before signing, as in the other writers; by this point every element has
                // been built, so construction errors have already surfaced.
                xd.Save(sXMLFilePath);

                //Ký số vào file
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);

                // Returns true or throws.
                return true;
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }

        #region Private medthod

        /// <summary>
        /// Prepares text for an element. Character code 31 is a control character below 0x20, which
        /// XML 1.0 does not allow in text, and the default writer behind Save rejects it. Each
        /// occurrence is therefore swapped for a space; other control characters pass through
        /// unchanged.
        /// </summary>
        private static string SET_String(string input)
        { 
            try
            {
                // ToString on a null input throws NullReferenceException, which the catch turns
                // into an empty string. Example: null gives "", and "A", code 31, "B" gives "A B";
                // a string with no code 31 comes back with the same text.
                return (input.ToString()).Replace((char)31, ' ');
            }
            catch
            {
                // With a string argument, only the null case reaches this branch.
                return string.Empty;
            }
        }

        #endregion

        #region Get data From XML

        /// <summary>
        /// Reads files in the WriteDSThiSinhSatHachHN layout into XMLNguoiLX_HN records. Each
        /// record holds the person fields including NOI_TT and the CMT issue elements, the first
        /// HO_SO with the children only that writer emits (such as NGAY_CAP_GPLX_DACO, TEN_KHOA_HOC
        /// and IN_GPLX), and any KQSH entries.
        /// </summary>
        public static List<XMLNguoiLX_HN> ReadDSThiSinhSatHachHN(string xmlFileNameAndPath)
        {
            try
            {
                // Loads and parses the whole file again, independent of ReadKySH_HN.
                XDocument xDoc = XDocument.Load(xmlFileNameAndPath);
                // Descendants finds NGUOI_LX even though this layout nests NGUOI_LXS inside KY_SH.
                // A WriteXMLDuLieuSH file has no NOI_TT, so it throws at that element on its first
                // record.
                IEnumerable<XMLNguoiLX_HN> q = from c in xDoc.Descendants("NGUOI_LX")
                                            select new XMLNguoiLX_HN
                                            {
                                                // SO_TT is not read, and the HN writer does not emit
                                                // it. A list read here and written back keeps the
                                                // same person fields.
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
                                                NoiTT = c.Element("NOI_TT").Value,
                                                NoiTTMaDVHC = c.Element("NOI_TT_MA_DVHC").Value,
                                                NoiTTMaDVQL = c.Element("NOI_TT_MA_DVQL").Value,
                                                SoCMT = c.Element("SO_CMT").Value,
                                                NgayCapCMT = c.Element("NGAY_CAP_CMT").Value,
                                                NoiCapCMT = c.Element("NOI_CAP_CMT").Value,
                                                HoSo =
                                                        (from hoso in c.Elements("HO_SO")
                                                         select new XMLNguoiLXHoSo
                                                         {
                                                             // HO_SO values are copied as text. IN_GPLX goes into
                                                             // ChonIn, the property the HN writer emits it from,
                                                             // and MA_SO_GTVT goes into MaJaltaVo as in the other
                                                             // readers. HoSo is null for a record without HO_SO.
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
                                                             NgayTTGPLXDaco = hoso.Element("NGAY_TT_GPLX_DACO").Value,
                                                             NgayCapGPLXDaco = hoso.Element("NGAY_CAP_GPLX_DACO").Value,
                                                             NoiCapGPLXDaco = hoso.Element("NOI_CAP_GPLX_DACO").Value,
                                                             DonviCapGPLXDaco = hoso.Element("DV_CAP_GPLX_DACO").Value,
                                                             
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
                                                             MaKhoaHoc = hoso.Element("MA_KHOA_HOC").Value,
                                                             TenKhoaHoc = hoso.Element("TEN_KHOA_HOC").Value,
                                                             SoQDSH = hoso.Element("SO_QD_SH").Value,
                                                             NgayQDSH = hoso.Element("NGAY_QD_SH").Value,
                                                             NguoiQDSH = hoso.Element("NGUOI_QD_SH").Value,
                                                             ChatLuongAnh = hoso.Element("CHAT_LUONG_ANH").Value,
                                                             ChonIn = hoso.Element("IN_GPLX").Value,
                                                         }).FirstOrDefault<XMLNguoiLXHoSo>(),
                                                KQSH = (from _kqsh in c.Elements("KQSHS").Elements("KQSH")
                                                          select new XmlKQSH {
                                                                // Entries come from KQSHS/KQSH, names that
                                                                // WriteDSThiSinhSatHachHN never writes, so a file
                                                                // round-tripped through it yields an empty KQSH
                                                                // list. A record without KQSHS gets an empty list,
                                                                // not null. Unlike THI_SINH_KQSH, no MAKYSH child is
                                                                // read.
                                                                SoBaoDanh = _kqsh.Element("SOBAODANH").Value,
                                                                LoaiSH = _kqsh.Element("LOAISH").Value,
                                                                NgaySH = _kqsh.Element("NGAYSH").Value,
                                                                DiemSH = _kqsh.Element("DIEMSH").Value,
                                                                DiemToiDa =_kqsh.Element("DIEMTOIDA").Value,
                                                                SatHachVien = _kqsh.Element("SATHACHVIEN").Value,
                                                                NhanXetSHV = _kqsh.Element("NHANXETSHV").Value,
                                                                GhiChu = _kqsh.Element("GHICHU").Value,
                                                          }).ToList<XmlKQSH>()
                                            };

                // ToList materialises every record; one record missing a required child fails the
                // whole call.
                List<XMLNguoiLX_HN> lst_NguoiLX = q.ToList<XMLNguoiLX_HN>();

                return lst_NguoiLX;
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        /// <summary>
        /// Hàm đọc dữ liệu kỳ sát hạch của XML
        /// </summary>
        /// <param name="sXMLFilePath"></param>
        /// <returns></returns>
        public static KySHEntity ReadKySH_HN(string sXMLFilePath)
        {
            try
            {
                // Loads the file afresh; parse errors throw here.
                XDocument xDoc = XDocument.Load(sXMLFilePath);
                // Element reads only direct children, so the NGUOI_LXS block that the HN writer
                // nests inside KY_SH does not disturb these lookups.
                IEnumerable<KySHEntity> q = from c in xDoc.Descendants("KY_SH")
                                            select new KySHEntity
                                            {
                                                // Reads the fields of GetKySH and GetKetQuaSH
                                                // together. Files from the other two writers each
                                                // lack some of them: WriteXMLDuLieuSH files throw
                                                // NullReferenceException at SOVIPHAM, and
                                                // WriteXMLKetQuaSH files at TENKYSH.
                                                MaKySH = c.Element("MAKYSH").Value,
                                                TenKySH = c.Element("TENKYSH").Value,
                                                MaTTSH = c.Element("MATTSH").Value,
                                                NgaySH = c.Element("NGAYSH").Value,
                                                GioSH = c.Element("GIOSH").Value,
                                                SoQD = c.Element("SOQD").Value,
                                                NgayQD = c.Element("NGAYQD").Value,
                                                NguoiQD = c.Element("NGUOIQD").Value,
                                                ChutichHdsh = c.Element("CHUTICH_HDSH").Value,
                                                PhochutichHdsh = c.Element("PHOCHUTICH_HDSH").Value,
                                                UvGdTtsh = c.Element("UV_GD_TTSH").Value,
                                                UvTotruong =c.Element("UV_TOTRUONG").Value,
                                                UvThuky = c.Element("UV_THUKY").Value,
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
                                                LephiCapgplx = c.Element("LEPHI_CAPGPLX").Value,
                                            };
                // Returns null when the file has no KY_SH; only the first KY_SH is projected.
                KySHEntity obj_KySH = q.FirstOrDefault<KySHEntity>();

                return obj_KySH;
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }

        #endregion
    }
}
