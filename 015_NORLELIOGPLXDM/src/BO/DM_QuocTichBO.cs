/*
 * Adds search, paging, an existence check and XML export and import for DM_QuocTichEntity records
 * on top of the base pass-through methods. Export2XML takes the rows matched by the DAL search,
 * writes them under DANH_MUC/DM_QUOCTICHS and then has XMLUtils sign the saved file in place.
 * GetFromXML reads DM_QUOCTICH elements back into entities, and InsertOrUpdateXML passes a single
 * entity to the DAL. Search pages in memory after fetching every match, while selectPaging leaves
 * both paging and the row count to the DAL.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using System.Xml.Linq;
using System.Linq;
using NORLELIO.GPLX.DM.BO.BASE;
using System;
using System.Xml;
using NORLELIO.GPLX.DM.UTILS;

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_QuocTichBO : DM_QuocTichBOBase
    {
        /// <summary>
        /// Both the page and the total count come from the DAL, and totalRow is filled through the
        /// ref argument.
        /// </summary>
        public static IList<DM_QuocTichEntity> selectPaging(int pageSize, int selectedPage, string Ma, string TenEN, bool TrangThai, ref int totalRow)
        {
            try
            {
                DM_QuocTichDAL dm_QuocTichDAL = new DM_QuocTichDAL();
                return dm_QuocTichDAL.SelectPaging(pageSize, selectedPage, Ma, TenEN, TrangThai, ref totalRow);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only Ma is set on the probe entity, so existence is decided by that key alone, and any
        /// non-null result means present.
        /// </summary>
        public static bool CheckExist(string sMa)
        {
            try
            {
                DM_QuocTichEntity objEntity = new DM_QuocTichDAL().SelectById(new DM_QuocTichEntity() { Ma = sMa });
                return (objEntity != null);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Tim kiem danh muc
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="iPageSize"></param>
        /// <param name="iPageIdx"></param>
        /// <param name="iTotalRows"></param>
        /// <returns></returns>
        public static List<DM_QuocTichEntity> Search(DM_QuocTichEntity obj, int iPageSize, int iPageIdx, ref int iTotalRows)
        {
            try
            {
                List<DM_QuocTichEntity> listKQ = (new DM_QuocTichDAL()).Search(obj);
                // iTotalRows receives the count of all matches, not the size of the returned page.
                iTotalRows = listKQ.Count();

                // Pages are 1-based: with iPageSize 10 and iPageIdx 3, Skip(20).Take(10) returns
                // items 21 to 30, and a page past the end yields an empty list.
                return listKQ.Skip((iPageIdx - 1) * iPageSize).Take(iPageSize).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// luu risk XML ra file theo objSearchCondition
        /// </summary>
        /// <param name="sXMLFilePath">duong dan file</param>
        /// <param name="objSearchCondition">dieu kien tim kiem</param>
        /// <returns></returns>
        public static bool Export2XML(string sXMLFilePath, DM_QuocTichEntity objSearchCondition)
        {
            try
            {
                List<DM_QuocTichEntity> listQuocTich = (new DM_QuocTichDAL()).Search(objSearchCondition);
                // Nothing is written when the search returns null or no rows, and the false return
                // tells the caller that no file was produced.
                if (listQuocTich != null && listQuocTich.Count > 0)
                {
                    // Each entity becomes one DM_QUOCTICH element; TrangThai is written as "1" or
                    // "0" and dates as yyyy-MM-dd HH:mm:ss, the forms GetFromXML parses back. SOTT
                    // is exported but not read back.
                    XDocument docSave =
                        new XDocument(
                                new XElement("DANH_MUC", 
                                    new XElement("DM_QUOCTICHS",
                                        from dm in listQuocTich
                                        select (new object[]
                                        {
                                            new XElement("DM_QUOCTICH",
                                                new XElement("SOTT", dm.SoTT),
                                                new XElement("Ma", dm.Ma),
                                                new XElement("TenVN", dm.TenVN),
                                                new XElement("TenEN", dm.TenEN),
                                                new XElement("TrangThai", dm.TrangThai ? "1" : "0"),
                                                new XElement("GhiChu", dm.GhiChu),
                                                new XElement("NguoiTao", dm.NguoiTao),
                                                new XElement("NguoiSua", dm.NguoiSua),
                                                new XElement("NgayTao", string.Format("{0:yyyy-MM-dd HH:mm:ss}", dm.NgayTao)),
                                                new XElement("NgaySua", string.Format("{0:yyyy-MM-dd HH:mm:ss}", dm.NgaySua))
                                            )
                                        })
                                    )
                                )
                        );

                    docSave.Save(sXMLFilePath);
                    // The signature step comes after Save because it is given the same path as
                    // both source and target.
                    XMLUtils.WriteSignatureToXMLFile(sXMLFilePath, sXMLFilePath);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// lay thong tin tu xml document
        /// </summary>
        /// <param name="sXMLFilePath"></param>
        /// <returns></returns>
        public static List<DM_QuocTichEntity> GetFromXML(string sXMLFilePath)
        {
            try
            {
                // DTD processing is ignored and no resolver is set, so the reader fetches no
                // external DTDs or entities.
                XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                XDocument doc;
                using (XmlReader reader = XmlReader.Create(sXMLFilePath, settings))
                {
                    doc = XDocument.Load(reader);
                }
                if (doc != null)
                {
                    // The query is lazy and runs at ToList below, so a missing child element or an
                    // unparsable date throws there and reaches the caller.
                    IEnumerable<DM_QuocTichEntity> lstQuocTich =
                    from il in doc.Descendants("DM_QUOCTICH")
                    select new DM_QuocTichEntity()
                    {
                        // Only the exact text "0" maps TrangThai to false; any other value, such
                        // as "1", becomes true.
                        Ma = il.Element("Ma").Value,
                        TenVN = il.Element("TenVN").Value,
                        TenEN = il.Element("TenEN").Value,
                        TrangThai = (il.Element("TrangThai").Value.Equals("0") ? false : true),
                        GhiChu = il.Element("GhiChu").Value,
                        NguoiTao = il.Element("NguoiTao").Value,
                        NguoiSua = il.Element("NguoiSua").Value,
                        NgayTao = Convert.ToDateTime(il.Element("NgayTao").Value),
                        NgaySua = Convert.ToDateTime(il.Element("NgaySua").Value)
                    };
                    return lstQuocTich.ToList();
                }
                else
                {
                    return new List<DM_QuocTichEntity>();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Thuc hien Insert hoac Update
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool InsertOrUpdateXML(DM_QuocTichEntity obj)
        {
            try
            {
                // Forwards one entity, such as one read by GetFromXML, and returns the DAL's flag.
                return (new DM_QuocTichDAL()).InsertOrUpdateXML(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
