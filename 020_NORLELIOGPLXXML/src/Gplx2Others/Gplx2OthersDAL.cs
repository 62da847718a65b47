/*
 * Writes and reads exam-result lists in the format built from the Gplx2OtherEntity constants. The
 * writer puts one THI_SINH element per item under a KETQUA_SATHACH root with eleven children,
 * saves the file, and signs it in place. The reader loads the whole file, then rebuilds one entity
 * from each THI_SINH element by looking up those same eleven children by name. Because both
 * methods share the constants, a file written here reads back to the same values, except that
 * nulls come back as empty strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.IO;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.Gplx2Others
{
    /// <summary>
    /// Class xử lý xml cho danh sách Kết quả sát hạch Gplx2Other
    /// </summary>
    public class Gplx2OthersDAL
    {
        /// <summary>
        /// Ghi danh sách kết quả sát hạch ra file XML
        /// </summary>
        public static bool WriteXML(string filePathToSave, List<Gplx2OtherEntity> lstGplx2Others)
        {
            // Any existing file at the path is replaced. The method returns true or throws, never
            // false. A null list raises ArgumentNullException while the document is built, before
            // any file is written.
            try
            {
                // A null property produces an empty element. With an empty list, the root is
                // written with no records.
                XDocument xdoc = new XDocument(
                            new XElement("KETQUA_SATHACH",
                            from obj in lstGplx2Others
                            select new XElement(Gplx2OtherEntity.THI_SINH,
                                    new XElement(Gplx2OtherEntity.MA_KY_SH, obj.MaKySH)
                                    , new XElement(Gplx2OtherEntity.SO_BAO_DANH, obj.SoBaoDanh)
                                    , new XElement(Gplx2OtherEntity.HO_VA_TEN, obj.HoVaTen)
                                    , new XElement(Gplx2OtherEntity.NGAY_SINH, obj.NgaySinh)
                                    , new XElement(Gplx2OtherEntity.SO_CMND, obj.SoCMT)
                                    , new XElement(Gplx2OtherEntity.NOI_CU_TRU, obj.NoiCuTru)
                                    , new XElement(Gplx2OtherEntity.HINH_THUC_SH, obj.HinhThucSH)
                                    , new XElement(Gplx2OtherEntity.NGAY_SH, obj.NgaySH)
                                    , new XElement(Gplx2OtherEntity.KET_QUA_SAT_HACH, obj.KetQuaSatHach)
                                    , new XElement(Gplx2OtherEntity.SAT_HACH_VIEN, obj.SatHachVien)
                                    , new XElement(Gplx2OtherEntity.NHAN_XET_SHV, obj.NhanXetSHV))
                                    ));
                // Saving must come before signing, because the signing helper receives only the
                // path and writes back to that same file.
                xdoc.Save(filePathToSave);
                //Save xml and signature in same file
                XMLUtils.WriteSignatureToXMLFile(filePathToSave, filePathToSave);

                // Only reached after both the save and the signing have completed.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Đọc file XML danh sách kết quả sát hạch được tạo từ phần mềm ngoài
        /// </summary>
        public static List<Gplx2OtherEntity> GetListKQSHFromOtherSystem(string sXMLFileName)
        {
            try
            {
                // The DOCTYPE is skipped, no external resources are resolved, and whitespace-only
                // text between elements is dropped. The reader is closed once the tree is in
                // memory.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null, IgnoreWhitespace = true };
                XDocument xdoc;
                using (XmlReader reader = XmlReader.Create(sXMLFileName, settings))
                {
                    xdoc = XDocument.Load(reader);
                }

                // Records are matched at any depth and the root name is not checked. A file from
                // FromGplx2OtherDAL also has THI_SINH records, so it matches here and then fails
                // on the missing MA_KY_SH.
                var elements = from c in xdoc.Descendants(Gplx2OtherEntity.THI_SINH)
                               select new Gplx2OtherEntity()
                                {
                                    // All eleven children must be present in each record. An
                                    // absent one makes Element return null, and Value throws
                                    // NullReferenceException. An empty element gives an empty
                                    // string, and text is not trimmed.
                                    MaKySH = c.Element(Gplx2OtherEntity.MA_KY_SH).Value
                                    , SoBaoDanh = c.Element(Gplx2OtherEntity.SO_BAO_DANH).Value
                                    , HoVaTen = c.Element(Gplx2OtherEntity.HO_VA_TEN).Value
                                    , NgaySinh = c.Element(Gplx2OtherEntity.NGAY_SINH).Value
                                    , SoCMT = c.Element(Gplx2OtherEntity.SO_CMND).Value
                                    , NoiCuTru = c.Element(Gplx2OtherEntity.NOI_CU_TRU).Value
                                    , HinhThucSH = c.Element(Gplx2OtherEntity.HINH_THUC_SH).Value
                                    , NgaySH = c.Element(Gplx2OtherEntity.NGAY_SH).Value
                                    , KetQuaSatHach = c.Element(Gplx2OtherEntity.KET_QUA_SAT_HACH).Value
                                    , SatHachVien = c.Element(Gplx2OtherEntity.SAT_HACH_VIEN).Value
                                    , NhanXetSHV = c.Element(Gplx2OtherEntity.NHAN_XET_SHV).Value
                                };

                // The lazy query runs here. An empty list means the file held no THI_SINH
                // elements.
                return elements.ToList();
            }
            catch
            {
                throw;
            }
        }

    }
}
