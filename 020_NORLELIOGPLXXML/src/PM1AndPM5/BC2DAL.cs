/*
 * Reads and writes report XML files with LINQ to XML, keeping no state between calls. The static
 * readers each load the file and project HEADER, BCII, NGUOI_LX or HO_SO elements into objects.
 * The two writers build a whole document under the root named by LoaiXML.BAO_CAO2, save it, then
 * pass the saved path to XMLUtils for signing. A file from WriteXMLBC2 has the shape that
 * GetHeader, GetBaoCao2 and GetListNguoiLX read, and WriteXMLKetQuaBC2 output matches
 * GetKQBC2HoSo. The readers need every listed child element to exist: .Value on a missing one
 * throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM1AndPM5
{
    public class BC2DAL
    {
        private const string XDECLARATION_VERSION = "1.0";
        private const string XDECLARATION_ENCODING = "utf-8";
        private const string XDECLARATION_YES = "yes";

        private const string ROOT = "BAO_CAO2";
        /// <summary>
        /// Element names shared by readers and writers. The writers put HEADER and DATA directly
        /// under the root.
        /// </summary>
        public const string DATA = "DATA";
        public const string HEADER = "HEADER";

        /// <summary>
        /// Maps only the first HEADER element found anywhere in the file, and copies each child's
        /// text as a string without conversion.
        /// </summary>
        public static HeaderXML GetHeader(string sXMLFilePath)
        {
            try
            {
                var document = XDocument.Load(sXMLFilePath);

                // Descendants searches at any depth, so HEADER does not have to be a direct child
                // of the root.
                var query = from c in document.Descendants(HEADER)
                            select new HeaderXML()
                            {
                                MaGiaoDich = c.Element("MA_GIAO_DICH").Value,
                                MaDvGui = c.Element("MA_DV_GUI").Value,
                                TenDvGui = c.Element("TEN_DV_GUI").Value,
                                NgayGui = c.Element("NGAY_GUI").Value,
                                NguoiGui = c.Element("NGUOI_GUI").Value,
                                TongSoBanGhi = c.Element("TONG_SO_BAN_GHI").Value,
                            };

                // The query is lazy, so the child lookups run here and only for the first match.
                // With no HEADER, First throws InvalidOperationException.
                return query.First();
            }
            catch
            {
                // A bare throw rethrows with the original stack trace, so the caller sees the load
                // or lookup failure unchanged.
                throw;
            }
        }

        /// <summary>
        /// Same pattern as GetHeader, but for the first BCII element at any depth. Later BCII
        /// elements are ignored.
        /// </summary>
        public static BC2Entity GetBaoCao2(string sXMLFilePath)
        {
            try
            {
                var document = XDocument.Load(sXMLFilePath);

                var query = from c in document.Descendants("BCII")
                            select new BC2Entity()
                            {
                                MaBC2 = c.Element("MA_BCII").Value,
                                MaBC1 = c.Element("MA_BCI").Value,
                                MaCSDT = c.Element("MA_CSDT").Value,
                                SoCVBC2 = c.Element("SO_CV_BCII").Value,
                                NgayCVBC2 = c.Element("NGAY_CV_BCII").Value,
                                SoThiSinh = c.Element("SO_THI_SINH").Value
                            };

                // Throws InvalidOperationException when the file has no BCII element.
                return query.First();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every NGUOI_LX element at any depth, in document order, each with a single nested
        /// file record.
        /// </summary>
        public static List<XMLNguoiLX> GetListNguoiLX(string xmlFileNameAndPath)
        {
            try
            {
                XDocument document = XDocument.Load(xmlFileNameAndPath);

                var query = from c in document.Descendants("NGUOI_LX")
                            select new XMLNguoiLX()
                            {
                                SoTT = c.Element("SO_TT").Value,
                                MaDK = c.Element("MA_DK").Value,
                                HoTenDem = c.Element("HO_TEN_DEM").Value,
                                Ten = c.Element("TEN").Value,
                                HoVaTen = c.Element("HO_VA_TEN").Value,
                                NgaySinh = c.Element("NGAY_SINH").Value,
                                NoiCT = c.Element("NOI_CT").Value,
                                NoiCTMaDVHC = c.Element("NOI_CT_MA_DVHC").Value,
                                NoiCTMaDVQL = c.Element("NOI_CT_MA_DVQL").Value,
                                SoCMT = c.Element("SO_CMT").Value,
                                HoVaTenIn = c.Element("HO_VA_TEN_IN").Value,
                                HoSo = (from hoso in c.Elements("HO_SO")
                                        select new XMLNguoiLXHoSo()
                                        {
                                            // Maps the first direct HO_SO child of the current
                                            // NGUOI_LX and ignores any further HO_SO children. A
                                            // NGUOI_LX without one makes the enclosing First
                                            // throw, which fails the whole list.
                                            SoHoso = hoso.Element("SO_HO_SO").Value,
                                            SoGPLXDaco = hoso.Element("SO_GPLX_DA_CO").Value,
                                            HangGPLXDaco = hoso.Element("HANG_GPLX_DA_CO").Value,
                                            NamHocLaixe = hoso.Element("NAM_HOC_LAIXE").Value,
                                            SoNamLaixe = hoso.Element("SO_NAM_LAIXE").Value,
                                            SoKmLaixeAntoan = hoso.Element("SO_KM_ANTOAN").Value,
                                            GiayCNSK = hoso.Element("GIAY_CNSK").Value,
                                            SoGiayCNTN = hoso.Element("SO_GIAY_CNTN").Value,
                                            SoCCN = hoso.Element("SO_CCN").Value,
                                            BC2GhiChu = hoso.Element("BC2_GHICHU").Value
                                        }).First()
                            };

                // ToList runs the query at once. No NGUOI_LX gives an empty list. Any missing
                // child throws, and no partial list is returned.
                return query.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true on success. Any failure surfaces as a rethrown exception, never as false.
        /// </summary>
        public static bool WriteXMLBC2(string sXMLFilePath, HeaderXML headerXML, BC2Entity objBaoCao2, List<XMLNguoiLX> lstNguoiLX)
        {
            try
            {
                // Each person becomes one object[] whose single XElement is flattened into
                // NGUOI_LXS, so an empty list gives an empty NGUOI_LXS. A null string value gives
                // an empty element, while a null HoSo throws. TONG_SO_BAN_GHI is copied from the
                // header as given and is not computed from lstNguoiLX.
                XDocument document = new XDocument(
                    new XElement(LoaiXML.BAO_CAO2.ToString(),
                    new XElement(HEADER,
                        new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                        new XElement("MA_DV_GUI", headerXML.MaDvGui),
                        new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                        new XElement("NGAY_GUI", headerXML.NgayGui),
                        new XElement("NGUOI_GUI", headerXML.NguoiGui),
                        new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                    new XElement(DATA,
                        new XElement("BCII",
                            new XElement("MA_BCII", objBaoCao2.MaBC2),
                            new XElement("MA_BCI", objBaoCao2.MaBC1),
                            new XElement("MA_CSDT", objBaoCao2.MaCSDT),
                            new XElement("SO_CV_BCII", objBaoCao2.SoCVBC2),
                            new XElement("NGAY_CV_BCII", objBaoCao2.NgayCVBC2),
                            new XElement("SO_THI_SINH", objBaoCao2.SoThiSinh)
                            ),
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
                                new XElement("NGAY_SINH", nlx.NgaySinh),
                                new XElement("NOI_CT", nlx.NoiCT),
                                new XElement("NOI_CT_MA_DVHC", nlx.NoiCTMaDVHC),
                                new XElement("NOI_CT_MA_DVQL", nlx.NoiCTMaDVQL),
                                new XElement("SO_CMT", nlx.SoCMT),
                                new XElement("HO_VA_TEN_IN", nlx.HoVaTenIn),
                                new XElement("HO_SO",
                                    new XElement("SO_HO_SO", nlx.HoSo.SoHoso),
                                    new XElement("SO_GPLX_DA_CO", nlx.HoSo.SoGPLXDaco),
                                    new XElement("HANG_GPLX_DA_CO", nlx.HoSo.HangGPLXDaco),
                                    new XElement("NAM_HOC_LAIXE", nlx.HoSo.NamHocLaixe),
                                    new XElement("SO_NAM_LAIXE", nlx.HoSo.SoNamLaixe),
                                    new XElement("SO_KM_ANTOAN", nlx.HoSo.SoKmLaixeAntoan),
                                    new XElement("GIAY_CNSK", nlx.HoSo.GiayCNSK),
                                    new XElement("SO_GIAY_CNTN", nlx.HoSo.SoGiayCNTN),
                                    new XElement("SO_CCN", nlx.HoSo.SoCCN),
                                    new XElement("BC2_GHICHU", nlx.HoSo.BC2GhiChu)))
                            })
                        ))
                );

                // Save overwrites any existing file at the path. The document must be on disk
                // before the signing call, which receives the same path as both its source and its
                // target.
                document.Save(sXMLFilePath);
                //Ky
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike WriteXMLBC2, sXMLFilePath is a folder here, and sXMLName supplies the file name.
        /// </summary>
        public static bool WriteXMLKetQuaBC2(string sXMLName, string sXMLFilePath, HeaderXML headerXML, List<XMLNguoiLXHoSo> lstHoSo)
        {
            try
            {
                // Each HO_SO record is flattened the same way as in WriteXMLBC2. Its rejection
                // reason is passed through SetLydoTuchoiBC2, so a passed record gets an empty
                // BC2_KQ_LYDO_TUCHOI. TONG_SO_BAN_GHI is taken from the header, not from
                // lstHoSo.Count.
                XDocument document = new XDocument(
                    new XElement(LoaiXML.BAO_CAO2.ToString(),
                    new XElement(HEADER,
                        new XElement("MA_GIAO_DICH", headerXML.MaGiaoDich),
                        new XElement("MA_DV_GUI", headerXML.MaDvGui),
                        new XElement("TEN_DV_GUI", headerXML.TenDvGui),
                        new XElement("NGAY_GUI", headerXML.NgayGui),
                        new XElement("NGUOI_GUI", headerXML.NguoiGui),
                        new XElement("TONG_SO_BAN_GHI", headerXML.TongSoBanGhi)),
                    new XElement(DATA,
                        new XElement("HO_SOS",
                        from hoso in lstHoSo
                        select new object[]
                            {
                                new XElement("HO_SO",
                                new XElement("MA_DK", hoso.MaDK),
                                new XElement("SO_HO_SO", hoso.SoHoso),
                                new XElement("MA_BC2", hoso.MaBC2),
                                new XElement("KQ_BC2", hoso.KetQuaBC2),
                                new XElement("BC2_KQ_LYDO_TUCHOI", SetLydoTuchoiBC2(hoso.KetQuaBC2, hoso.KetQuaBC2LyDoTC)),
                                new XElement("KQ_BC2_GHICHU", hoso.KetQuaBC2GhiChu),
                                new XElement("MA_KY_SH", hoso.MaKySH),
                                new XElement("SO_BAO_DANH", hoso.SoBaoDanh),
                                new XElement("LAN_SH", hoso.LanSH),
                                new XElement("SO_QD_SH", hoso.SoQDSH),
                                new XElement("NGAY_QD_SH", hoso.NgayQDSH))
                                }
                        )
                        ))
                );

                // Joins folder and file name with a fixed backslash. For example, folder C:\out
                // and name kq.xml give C:\out\kq.xml, while a folder ending in a backslash gives a
                // doubled separator.
                sXMLFilePath = string.Format("{0}\\{1}", sXMLFilePath, sXMLName);
                // The file is saved under the combined path, and signing then reads and writes
                // that same path.
                document.Save(sXMLFilePath);
                //Ky
                XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Chooses the rejection reason to write. ("1", "x") gives an empty string, while ("0",
        /// "x") and (null, "x") give "x", because "1".Equals(null) is false. Only an exact "1"
        /// counts as a pass.
        /// </summary>
        private static string SetLydoTuchoiBC2(string sKetquaBC2, string sLydoTuchoiBC2)
        {
            try
            {
                if ("1".Equals(sKetquaBC2)) return string.Empty;//Pass
                return sLydoTuchoiBC2;//FAIL lay ly do tu choi
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Maps every HO_SO element at any depth. It expects the result layout written by
        /// WriteXMLKetQuaBC2, so a WriteXMLBC2 file, whose HO_SO has no MA_DK, throws.
        /// </summary>
        public static List<XMLNguoiLXHoSo> GetKQBC2HoSo(string sXMLFilePath)
        {
            try
            {
                var document = XDocument.Load(sXMLFilePath);

                var query = from c in document.Descendants("HO_SO")
                            select new XMLNguoiLXHoSo()
                            {
                                MaDK = c.Element("MA_DK").Value,
                                SoHoso = c.Element("SO_HO_SO").Value,
                                MaBC2 = c.Element("MA_BC2").Value,
                                KetQuaBC2 = c.Element("KQ_BC2").Value,
                                KetQuaBC2LyDoTC = c.Element("BC2_KQ_LYDO_TUCHOI").Value,
                                KetQuaBC2GhiChu = c.Element("KQ_BC2_GHICHU").Value,
                                MaKySH = c.Element("MA_KY_SH").Value,
                                SoBaoDanh = c.Element("SO_BAO_DANH").Value,
                                LanSH = c.Element("LAN_SH").Value,
                                SoQDSH = c.Element("SO_QD_SH").Value,
                                NgayQDSH = c.Element("NGAY_QD_SH").Value
                            };

                // An empty list when no HO_SO exists. A missing child in any record throws, and no
                // partial list is returned.
                return query.ToList();
            }
            catch
            {
                throw;
            }
        }
    }
}
