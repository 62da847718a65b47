/*
 * Writes exam-result records to an XML file and reads them back. The writer puts one THI_SINH
 * element per item directly under a DULIEU_SATHACH root, with sixteen children named by string
 * literals, then signs the saved file in place. The reader loads the whole file, then builds one
 * object from each THI_SINH element at any depth using the same sixteen names. The literals are
 * repeated in both methods, so a rename has to be made in both places.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Linq;
using System.IO;
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.Gplx2Others
{
    public class FromGplx2OtherDAL
    {
        /// <summary>
        /// Ghi danh sách kết quả sát hạch ra file XML
        /// </summary>
        public static bool WriteXMLFromGplx2Other(string filePathToSave, List<FromGplxToOtherEntity> lstGplx2Others)
        {
            // Overwrites the target file, then signs it. This path only ever returns true: a
            // failure comes back as the original exception. A null list throws
            // ArgumentNullException from the query before anything is saved.
            try
            {
                // There is no wrapper between the root and the THI_SINH records. A null property
                // value becomes an empty element, which the reader turns into an empty string.
                XDocument xdoc = new XDocument(
                            new XElement("DULIEU_SATHACH",
                            from obj in lstGplx2Others
                            select new XElement("THI_SINH",
                                    new XElement("MA_DANG_KY", obj.MaDangKy)
                                    , new XElement("HO_TEN", obj.HoTen)
                                    , new XElement("HO_TEN_IN", obj.HoTenIn)
                                    , new XElement("NGAY_SINH", obj.NgaySinh)
                                    , new XElement("SO_CMT", obj.SoCMT)
                                    , new XElement("ANH_CHAN_DUNG", obj.AnhChanDung)
                                    , new XElement("QUOC_TICH", obj.QuocTich)
                                    , new XElement("NOI_CT", obj.NoiCT)
                                    , new XElement("HANG_GPLX", obj.HangGplx)
                                    , new XElement("KY_SAT_HACH", obj.KySatHach)
                                    , new XElement("TEN_KY_SAT_HACH", obj.TenKySatHach)
                                    , new XElement("SO_BAO_DANH", obj.SoBaoDanh)
                                    , new XElement("NGAY_SAT_HACH", obj.NgaySatHach)
                                    , new XElement("KETQUA_SATHACH_L", obj.KetquaSathachLythuyet)
                                    , new XElement("KETQUA_SATHACH_H", obj.KetquaSathachHinh)
                                    , new XElement("KETQUA_SATHACH_D", obj.KetquaSathachDuong))));
                // The save has to happen first, because the signing helper is given only the path,
                // as both its input and its output.
                xdoc.Save(filePathToSave);
                //Save xml and signature in same file
                XMLUtils.WriteSignatureToXMLFile(filePathToSave, filePathToSave);

                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Đọc danh sách kết quả sát hạch từ file XML phần mềm ngoài
        /// </summary>
        public static List<FromGplxToOtherEntity> ReadKQSHFromOtherSystem(string sXMLFileName)
        {
            // Returns one object per THI_SINH element in document order, or an empty list if there
            // is none. The root name is not checked, so any file containing THI_SINH elements is
            // accepted.
            try
            {
                // The DOCTYPE is skipped, no external resource is resolved, and whitespace-only
                // text between elements is dropped. The reader is closed once the tree is loaded.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null, IgnoreWhitespace = true };
                XDocument xdoc;
                using (XmlReader reader = XmlReader.Create(sXMLFileName, settings))
                {
                    xdoc = XDocument.Load(reader);
                }

                // THI_SINH is also the record name that Gplx2OthersDAL writes, but with different
                // children. Passing such a file here matches the records and then fails on the
                // missing MA_DANG_KY.
                var elements = from c in xdoc.Descendants("THI_SINH")
                               select new FromGplxToOtherEntity()
                               {
                                   // Every record needs all sixteen children. A missing one makes
                                   // Element return null, and Value throws NullReferenceException
                                   // when ToList runs the query. An empty element reads as an
                                   // empty string.
                                   MaDangKy = c.Element("MA_DANG_KY").Value
                                   , HoTen = c.Element("HO_TEN").Value
                                   , HoTenIn = c.Element("HO_TEN_IN").Value
                                   , NgaySinh = c.Element("NGAY_SINH").Value
                                   , SoCMT = c.Element("SO_CMT").Value
                                   , AnhChanDung = c.Element("ANH_CHAN_DUNG").Value
                                   , QuocTich = c.Element("QUOC_TICH").Value
                                   , NoiCT = c.Element("NOI_CT").Value
                                   , HangGplx = c.Element("HANG_GPLX").Value
                                   , KySatHach = c.Element("KY_SAT_HACH").Value
                                   , TenKySatHach = c.Element("TEN_KY_SAT_HACH").Value
                                   , SoBaoDanh = c.Element("SO_BAO_DANH").Value
                                   , NgaySatHach = c.Element("NGAY_SAT_HACH").Value
                                   , KetquaSathachLythuyet = c.Element("KETQUA_SATHACH_L").Value
                                   , KetquaSathachHinh = c.Element("KETQUA_SATHACH_H").Value
                                   , KetquaSathachDuong = c.Element("KETQUA_SATHACH_D").Value
                               };

                // ToList forces the lazy query, so this is where the elements are read and where a
                // missing child throws.
                return elements.ToList();
            }
            catch
            {
                throw;
            }
        }

    }
}
