/*
 * Reads and writes XML files of driver registrations and training courses using LINQ to XML. The
 * readers load a whole file and map HEADER, NGUOI_LX (with its HO_SO and GIAY_TOS children) or
 * KHOA_HOC elements into entity objects. The writers build those same element names under a root
 * named from LoaiXML.DANG_KY, save the file, then pass its path to
 * XMLUtils.WriteSignatureToXMLFile. Every method is static and shares no state, and every catch
 * rethrows unchanged, so load, parse and save failures reach the caller. A file written by
 * WriteXML or WriteXMLKhoaHoc uses the element names that GetListNguoiLX and GetListKhoaHoc look
 * for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NORLELIO.GPLX.XML.PM1AndPM5;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM1AndPM2
{
    public class DangKyDAL
    {
        private const string XDECLARATION_VERSION = "1.0";
        private const string XDECLARATION_ENCODING = "utf-8";
        private const string XDECLARATION_YES = "yes";
        private const string ROOT = "DANG_KY";
        /// <summary>
        /// Both writers place the HEADER and DATA sections directly under the root, and GetHeader
        /// searches for HEADER.
        /// </summary>
        public const string DATA = "DATA";
        public const string HEADER = "HEADER";

        /// <summary>
        /// Maps the first HEADER element found anywhere in the file, in document order. A file with
        /// no HEADER makes First throw InvalidOperationException. A HEADER that lacks any of its
        /// seven children throws NullReferenceException on .Value. Both exceptions reach the
        /// caller.
        /// </summary>
        public static HeaderXML GetHeader(string xmlFileNameAndPath)
        {
            try
            {
                XDocument xDoc = XDocument.Load(xmlFileNameAndPath);
                return xDoc.Descendants(HEADER)
                        .Select(c => new HeaderXML
                        {
                            MaGiaoDich = c.Element("MA_GIAO_DICH").Value,
                            MaDvGui = c.Element("MA_DV_GUI").Value,
                            MaDvNhan = c.Element("MA_DV_NHAN").Value,
                            TenDvGui = c.Element("TEN_DV_GUI").Value,
                            NgayGui = c.Element("NGAY_GUI").Value,
                            NguoiGui = c.Element("NGUOI_GUI").Value,
                            TongSoBanGhi = c.Element("TONG_SO_BAN_GHI").Value
                        }).First();
            }
            catch 
            {
                // A bare throw keeps the original exception and stack trace; nothing is logged or
                // wrapped.
                throw;
            }
        }

        /// <summary>
        /// Returns one XMLNguoiLX per NGUOI_LX element at any depth, so the NGUOI_LXS wrapper that
        /// WriteXML emits is not required here. Every scalar child listed is required: a missing
        /// one throws NullReferenceException, while an empty element such as &lt;NOI_TT /&gt; gives
        /// an empty string.
        /// </summary>
        public static List<XMLNguoiLX> GetListNguoiLX(String xmlFileNameAndPath)
        {
            try
            {
                // Load reads the whole file into memory; a missing file or malformed XML throws
                // here.
                XDocument xdoc = XDocument.Load(xmlFileNameAndPath);

                // HoSo takes only the first HO_SO child, or null when there is none, so a record
                // with two HO_SO keeps the first. ListGiayTo gathers GIAY_TO elements under any
                // GIAY_TOS children and is an empty list, not null, when there are none. A record
                // read with no HO_SO has a null HoSo, which WriteXML then dereferences and throws
                // on.
                var nguoiLXList = xdoc.Descendants("NGUOI_LX")
                    .Select(c => new XMLNguoiLX
                    {
                        MaDK = c.Element("MA_DK").Value,
                        DonViNhanHoso = c.Element("DONVI_NHAN_HOSO").Value,
                        HoTenDem = c.Element("HO_TEN_DEM").Value,
                        Ten = c.Element("TEN").Value,
                        HoVaTen = c.Element("HO_VA_TEN").Value,
                        GioiTinh = c.Element("GIOI_TINH").Value,
                        NgaySinh = c.Element("NGAY_SINH").Value,
                        MaQuocTich = c.Element("MA_QUOC_TICH").Value,
                        NoiTT = c.Element("NOI_TT").Value,
                        NoiTTMaDVHC = c.Element("NOI_TT_MA_DVHC").Value,
                        NoiTTMaDVQL = c.Element("NOI_TT_MA_DVQL").Value,
                        NoiCT = c.Element("NOI_CT").Value,
                        NoiCTMaDVHC = c.Element("NOI_CT_MA_DVHC").Value,
                        NoiCTMaDVQL = c.Element("NOI_CT_MA_DVQL").Value,
                        SoCMT = c.Element("SO_CMT").Value,
                        NgayCapCMT = c.Element("NGAY_CAP_CMT").Value,
                        NoiCapCMT = c.Element("NOI_CAP_CMT").Value,
                        NguoiTao = c.Element("NGUOI_TAO").Value,
                        NgayTao = c.Element("NGAY_TAO").Value,
                        NguoiSua = c.Element("NGUOI_SUA").Value,
                        NgaySua = c.Element("NGAY_SUA").Value,
                        HoSo = c.Elements("HO_SO")
                            .Select(hoso => new XMLNguoiLXHoSo
                            {
                                SoHoso = hoso.Element("SO_HO_SO").Value,
                                MaDvNhanHoso = hoso.Element("MA_DV_NHAN_HOSO").Value,
                                NgayNhanHoso = hoso.Element("NGAY_NHAN_HOSO").Value,
                                NguoiNhanHoso = hoso.Element("NGUOI_NHAN_HOSO").Value,
                                NgayHenTra = hoso.Element("NGAY_HEN_TRA").Value,
                                MaLoaiHoso = hoso.Element("MA_LOAI_HOSO").Value,
                                AnhChanDung = hoso.Element("ANH_CHAN_DUNG").Value,
                                ChatLuongAnh = hoso.Element("CHAT_LUONG_ANH").Value,
                                NgayThuNhanAnh = hoso.Element("NGAY_THU_NHAN_ANH").Value,
                                NguoiThuNhanAnh = hoso.Element("NGUOI_THU_NHAN_ANH").Value,
                                HangGPLX = hoso.Element("HANG_GPLX").Value,
                                SoGPLXDaco = hoso.Element("SO_GPLX_DA_CO").Value,
                                HangGPLXDaco = hoso.Element("HANG_GPLX_DA_CO").Value,
                                DonviCapGPLXDaco = hoso.Element("DV_CAP_GPLX_DACO").Value,
                                NoiCapGPLXDaco = hoso.Element("NOI_CAP_GPLX_DACO").Value,
                                NgayCapGPLXDaco = hoso.Element("NGAY_CAP_GPLX_DACO").Value,
                                NgayHHGPLXDaco = hoso.Element("NGAY_HH_GPLX_DACO").Value,
                                MaNoiHocLaixe = hoso.Element("MA_NOI_HOC_LAIXE").Value,
                                NamHocLaixe = hoso.Element("NAM_HOC_LAIXE").Value,
                                SoNamLaixe = hoso.Element("SO_NAM_LAIXE").Value,
                                SoKmLaixeAntoan = hoso.Element("SO_KM_ANTOAN").Value,
                                GiayCNSK = hoso.Element("GIAY_CNSK").Value,
                                LyDoSH = hoso.Element("LY_DO_SH").Value,
                                MucDichCapDoi = hoso.Element("MUCDICH_CAPDOI").Value,
                                NoiDungSH = hoso.Element("NOI_DUNG_SH").Value,
                                MaKhoaHoc = hoso.Element("MA_KHOA_HOC").Value,
                                HangDaoTao = hoso.Element("HANG_DAOTAO").Value,
                                MaKySH = hoso.Element("MA_KY_SH").Value,
                                HinhThucCap = hoso.Element("HINH_THUC_CAP").Value
                            }).FirstOrDefault(),
                        ListGiayTo = c.Elements("GIAY_TOS").Elements("GIAY_TO")
                            .Select(giayto => new XMLNguoiLXHosoGiayto
                            {
                                MaGiayTo = giayto.Element("MA_GIAY_TO").Value,
                                TenGiayTo = giayto.Element("TEN_GIAY_TO").Value
                            }).ToList()
                    });


                // This call runs the lazy Select, so a missing element in any one record throws
                // here. One bad record fails the whole call and no partial list is returned.
                return nguoiLXList.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the whole registration document in memory and writes it only when the list has at
        /// least one record. A null or empty list returns false and leaves the file untouched.
        /// TONG_SO_BAN_GHI is copied from headerXML as given, not counted from the list. A null
        /// headerXML throws NullReferenceException, as does a null HoSo on any record, while a null
        /// ListGiayTo throws ArgumentNullException; all of these happen before anything is saved.
        /// </summary>
        public static bool WriteXML(String sXMLFilePath, HeaderXML headerXML, List<XMLNguoiLX> listXMLNguoiLX)
        {
            try
            {
                if (listXMLNguoiLX != null && listXMLNguoiLX.Count > 0)
                {
                    // Each object[] holds one XElement, and XElement flattens enumerable content,
                    // so each record adds exactly one NGUOI_LX under NGUOI_LXS. A null string
                    // property becomes an empty element rather than being dropped, so every
                    // written record carries all the children GetListNguoiLX requires. For
                    // example, a record with an empty ListGiayTo writes <GIAY_TOS /> and reads
                    // back as an empty list.
                    XDocument xdoc = new XDocument(
                       new XElement(LoaiXML.DANG_KY.ToString(),
                           new XElement(HEADER,
                               new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                               new XElement("MA_DV_GUI", headerXML.MaDvGui),
                               new XElement("MA_DV_NHAN", headerXML.MaDvNhan),
                               new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                               new XElement("NGAY_GUI", headerXML.NgayGui),
                               new XElement("NGUOI_GUI", headerXML.NguoiGui),
                               new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                           new XElement(DATA, 
                               new XElement("NGUOI_LXS",
                                       from nlx in listXMLNguoiLX
                                       select new object[] {
                                           new XElement("NGUOI_LX",
                                                   new XElement("MA_DK", nlx.MaDK),
                                                   new XElement("DONVI_NHAN_HOSO", nlx.DonViNhanHoso),
                                                   new XElement("HO_TEN_DEM", nlx.HoTenDem),
                                                   new XElement("TEN", nlx.Ten),
                                                   new XElement("HO_VA_TEN", nlx.HoVaTen),
                                                   new XElement("GIOI_TINH", nlx.GioiTinh),
                                                   new XElement("NGAY_SINH", nlx.NgaySinh),
                                                   new XElement("MA_QUOC_TICH", nlx.MaQuocTich),
                                                   new XElement("NOI_TT", nlx.NoiTT),
                                                   new XElement("NOI_TT_MA_DVHC", nlx.NoiTTMaDVHC),
                                                   new XElement("NOI_TT_MA_DVQL", nlx.NoiTTMaDVQL),
                                                   new XElement("NOI_CT", nlx.NoiCT),
                                                   new XElement("NOI_CT_MA_DVHC", nlx.NoiCTMaDVHC),
                                                   new XElement("NOI_CT_MA_DVQL", nlx.NoiCTMaDVQL),
                                                   new XElement("SO_CMT", nlx.SoCMT),
                                                   new XElement("NGAY_CAP_CMT", nlx.NgayCapCMT),
                                                   new XElement("NOI_CAP_CMT", nlx.NoiCapCMT),
                                                   new XElement("NGUOI_TAO", nlx.NguoiTao),
                                                   new XElement("NGAY_TAO", nlx.NgayTao),
                                                   new XElement("NGUOI_SUA", nlx.NguoiSua),
                                                   new XElement("NGAY_SUA", nlx.NgaySua),
                                                   new XElement("HO_SO",
                                                           new XElement("SO_HO_SO", nlx.HoSo.SoHoso),
                                                           new XElement("MA_DV_NHAN_HOSO", nlx.HoSo.MaDvNhanHoso),
                                                           new XElement("NGAY_NHAN_HOSO", nlx.HoSo.NgayNhanHoso),
                                                           new XElement("NGUOI_NHAN_HOSO", nlx.HoSo.NguoiNhanHoso),
                                                           new XElement("NGAY_HEN_TRA", nlx.HoSo.NgayHenTra),
                                                           new XElement("MA_LOAI_HOSO", nlx.HoSo.MaLoaiHoso),
                                                           new XElement("ANH_CHAN_DUNG", nlx.HoSo.AnhChanDung),
                                                           new XElement("CHAT_LUONG_ANH", nlx.HoSo.ChatLuongAnh),
                                                           new XElement("NGAY_THU_NHAN_ANH", nlx.HoSo.NgayThuNhanAnh),
                                                           new XElement("NGUOI_THU_NHAN_ANH", nlx.HoSo.NguoiThuNhanAnh),
                                                           new XElement("HANG_GPLX", nlx.HoSo.HangGPLX),
                                                           new XElement("SO_GPLX_DA_CO", nlx.HoSo.SoGPLXDaco),
                                                           new XElement("HANG_GPLX_DA_CO", nlx.HoSo.HangGPLXDaco),
                                                           new XElement("DV_CAP_GPLX_DACO", nlx.HoSo.DonviCapGPLXDaco),
                                                           new XElement("NOI_CAP_GPLX_DACO", nlx.HoSo.NoiCapGPLXDaco),
                                                           new XElement("NGAY_CAP_GPLX_DACO", nlx.HoSo.NgayCapGPLXDaco),
                                                           new XElement("NGAY_HH_GPLX_DACO", nlx.HoSo.NgayHHGPLXDaco),
                                                           new XElement("MA_NOI_HOC_LAIXE", nlx.HoSo.MaNoiHocLaixe),
                                                           new XElement("NAM_HOC_LAIXE", nlx.HoSo.NamHocLaixe),
                                                           new XElement("SO_NAM_LAIXE", nlx.HoSo.SoNamLaixe),
                                                           new XElement("SO_KM_ANTOAN", nlx.HoSo.SoKmLaixeAntoan),
                                                           new XElement("GIAY_CNSK", nlx.HoSo.GiayCNSK),
                                                           new XElement("LY_DO_SH", nlx.HoSo.LyDoSH),
                                                           new XElement("MUCDICH_CAPDOI", nlx.HoSo.MucDichCapDoi),
                                                           new XElement("NOI_DUNG_SH", nlx.HoSo.NoiDungSH),
                                                           new XElement("MA_KHOA_HOC", nlx.HoSo.MaKhoaHoc),
                                                           new XElement("HANG_DAOTAO", nlx.HoSo.HangDaoTao),
                                                           new XElement("MA_KY_SH", nlx.HoSo.MaKySH),
                                                           new XElement("HINH_THUC_CAP", nlx.HoSo.HinhThucCap)
                                                           ),
                                                   new XElement("GIAY_TOS", 
                                                           from giayto in nlx.ListGiayTo
                                                           select new object[]{
                                                               new XElement("GIAY_TO", 
                                                                   new XElement("MA_GIAY_TO", giayto.MaGiayTo),
                                                                   new XElement("TEN_GIAY_TO", giayto.TenGiayTo)
                                                                   )
                                                           }
                                                       )
                                                   )
                                           }
                                        )
                                    )
                           )
                        );

                    // Save replaces any existing file at this path.
                    xdoc.Save(sXMLFilePath);
                    // The same path is passed as both input and output, and the call comes after
                    // Save so the file at that path already holds the new document. If this call
                    // throws, the file saved just before stays on disk and the exception reaches
                    // the caller.
                    XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the same pattern as WriteXML, but for courses. A null or empty list returns
        /// false with nothing written; otherwise the method saves and signs. KHOA_HOC elements sit
        /// directly under DATA with no wrapper, and TONG_SO_BAN_GHI again comes from headerXML
        /// unchecked.
        /// </summary>
        public static bool WriteXMLKhoaHoc(String sXMLFilePath, HeaderXML headerXML, List<KhoaHocEntity> listKhoaHocs)
        {
            try
            {
                if (listKhoaHocs != null && listKhoaHocs.Count > 0)
                {
                    // Three element names differ from their properties: HangDaoTao is written as
                    // MA_HANG_DAO_TAO, NgaySH as NGAY_SAT_HACH and SoHocVien as SO_HOC_SINH, and
                    // GetListKhoaHoc maps them back the same way. Element order here differs from
                    // the reader's, which does not matter because the reader looks children up by
                    // name.
                    XDocument xdoc = new XDocument(
                       new XElement(LoaiXML.DANG_KY.ToString(),
                           new XElement(HEADER,
                               new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                               new XElement("MA_DV_GUI", headerXML.MaDvGui),
                               new XElement("MA_DV_NHAN", headerXML.MaDvNhan),
                               new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                               new XElement("NGAY_GUI", headerXML.NgayGui),
                               new XElement("NGUOI_GUI", headerXML.NguoiGui),
                               new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                           new XElement(DATA,
                               from kh in listKhoaHocs
                               select new object[]{
                                   new XElement("KHOA_HOC",
                                       new XElement("MA_KHOA_HOC", kh.MaKhoaHoc),
                                       new XElement("HANG_GPLX", kh.HangGPLX),
                                       new XElement("MA_HANG_DAO_TAO", kh.HangDaoTao),
                                       new XElement("SO_QD_KG", kh.SoQDKG),
                                       new XElement("NGAY_QD_KG", kh.NgayQDKG),
                                       new XElement("NGAY_KHAI_GIANG", kh.NgayKhaiGiang),
                                       new XElement("NGAY_BE_GIANG", kh.NgayBeGiang),
                                       new XElement("NGAY_SAT_HACH", kh.NgaySH),
                                       new XElement("SO_HOC_SINH", kh.SoHocVien),
                                       new XElement("TEN_KHOA_HOC", kh.TenKhoaHoc),
                                       new XElement("NGAY_THI", kh.NgayThi)
                                    )
                               }
                            )
                        )
                        );

                    // Replaces the file at the path, then signs it in place as WriteXML does.
                    xdoc.Save(sXMLFilePath);
                    XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns one KhoaHocEntity per KHOA_HOC element at any depth, and an empty list for a
        /// file with none. All eleven children are required: a missing one throws
        /// NullReferenceException, and the whole call fails.
        /// </summary>
        public static List<KhoaHocEntity> GetListKhoaHoc(String xmlFileNameAndPath)
        {
            try
            {
                // A missing file or malformed XML throws from Load and is rethrown to the caller.
                XDocument xdoc = XDocument.Load(xmlFileNameAndPath);

                if(xdoc != null){
                    var khList = xdoc.Descendants("KHOA_HOC")
                    .Select(c => new KhoaHocEntity
                    {
                        MaKhoaHoc = c.Element("MA_KHOA_HOC").Value,
                        TenKhoaHoc = c.Element("TEN_KHOA_HOC").Value,
                        HangGPLX = c.Element("HANG_GPLX").Value,
                        HangDaoTao = c.Element("MA_HANG_DAO_TAO").Value,
                        SoQDKG = c.Element("SO_QD_KG").Value,
                        NgayQDKG = c.Element("NGAY_QD_KG").Value,
                        NgayKhaiGiang = c.Element("NGAY_KHAI_GIANG").Value,
                        NgayBeGiang = c.Element("NGAY_BE_GIANG").Value,
                        NgayThi = c.Element("NGAY_THI").Value,
                        NgaySH = c.Element("NGAY_SAT_HACH").Value,
                        SoHocVien = c.Element("SO_HOC_SINH").Value
                    });
                    // This call runs the lazy Select, so element errors surface here, still inside
                    // the try.
                    return khList.ToList();
                }
                return new List<KhoaHocEntity>();
            }
            catch
            {
                throw;
            }
        }

    }
}
