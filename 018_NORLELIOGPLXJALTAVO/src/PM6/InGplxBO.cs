/*
 * Looks up print-queue records by registration code (MaDK), rewrites their serial number (SoSeri),
 * and keeps a table of used serial numbers in step. Each method opens its own data context from
 * the connection string, so calls share no state beyond the database. UpdateSoSeri writes the new
 * serial to up to three tables in one submit, then calls SaveSoSeriDaSuDung to move the
 * used-number entry from the old serial to the new one. GetListGplxTw builds sync payloads one
 * registration code at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using System.Data.SqlClient;
using LORMETEC.GPLX.DAL.Services;
using LormetecGplxTwSyncService = LORMETEC.GPLX.DAL.LormetecGplxTwSyncService;

namespace NORLELIO.GPLX.JALTAVO.PM6
{
    public class InGplxBO
    {
        public string ConnectionString { get; set; }

        public InGplxBO()
        {
            ConnectionString = QTHT.Common.GetConnectionString();
        }

        /// <summary>
        /// Checks only the history table, so a serial held only in the live queue or driver tables
        /// reports false.
        /// </summary>
        internal bool IsExistsSoSeri(string soseri)
        {
            bool b = false;

            try
            {
                var connStr = QTHT.Common.GetConnectionString();
                using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(connStr))
                {
                    var item = db.InHangDoiGPLX_his.FirstOrDefault(x => x.SoSeri == soseri);
                    if (item != null)
                        b = true;
                }
                return b;
            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the original message, prefixed with the
                // method name.
                throw new Exception(string.Format("InGplxBO.IsExistsSoSeri() => {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns null when no queue row has this code; the entity is returned after its context
        /// is disposed.
        /// </summary>
        internal InHangDoiGPLX GetOneByMaDk(string strMaDk)
        {
            try
            {
                var connStr = QTHT.Common.GetConnectionString();
                using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(connStr))
                {
                    InHangDoiGPLX item = db.InHangDoiGPLXes.FirstOrDefault(x => x.MaDK == strMaDk);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("InGplxBO.GetOneByMaDk() => {0}", ex.Message));
            }
        }

        /// <summary>
        /// Each of the three tables is updated only if it holds a row for the code, so missing rows
        /// are skipped rather than treated as errors.
        /// </summary>
        internal void UpdateSoSeri(string strMaDk, string strSoSeriNew, string soSeriOld)
        {
            try
            {
                var connStr = QTHT.Common.GetConnectionString();
                using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(connStr))
                {
                    InHangDoiGPLX itemInHangDoi = db.InHangDoiGPLXes.FirstOrDefault(x => x.MaDK == strMaDk);
                    if (itemInHangDoi != null)
                        itemInHangDoi.SoSeri = strSoSeriNew;

                    InHangDoiGPLX_hi itemInHangDoiHis = db.InHangDoiGPLX_his.FirstOrDefault(x => x.MaDK == strMaDk);
                    if (itemInHangDoiHis != null)
                        itemInHangDoiHis.SoSeri = strSoSeriNew;

                    NguoiLX_GPLX itemNguoiLXGplx = db.NguoiLX_GPLXes.FirstOrDefault(x => x.MaDK == strMaDk);
                    if (itemNguoiLXGplx != null)
                        itemNguoiLXGplx.SoSeri = strSoSeriNew;

                    // One SubmitChanges covers all three updates, so they are written together or
                    // not at all.
                    db.SubmitChanges();
                }

                // Runs after the serial change is committed, and its own failures are swallowed,
                // so a used-number update that fails leaves the new serial in place.
                SaveSoSeriDaSuDung(strSoSeriNew, soSeriOld);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("InGplxBO.UpdateSoSeri() => {0}", ex.Message));
            }
        }

        /// <summary>
        /// Serials are read as a two-character prefix plus a six-digit number, e.g. "AB001234"
        /// gives prefix "AB" and number 1234, matched against a range where start and end are both
        /// 1234.
        /// </summary>
        internal void SaveSoSeriDaSuDung(string soSeriNew, string soSeriOld)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(soSeriNew))
                {
                    var connStr = QTHT.Common.GetConnectionString();

                    // A null, short or non-numeric old serial throws here; the empty catch then
                    // ends the method with no change.
                    string strPre = soSeriOld.Substring(0, 2);
                    string strSoSeri = soSeriOld.Substring(2, 6);
                    int iNum = Convert.ToInt32(strSoSeri);
                    using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(connStr))
                    {
                        //xo谩 sd c农
                        var itemPdd = db.PhoiDaDungs.FirstOrDefault(x => x.Prefix == strPre && x.StartNum == iNum && x.EndNum == iNum);
                        if (itemPdd != null)
                            db.PhoiDaDungs.DeleteOnSubmit(itemPdd);

                        //them sd m峄沬
                        strPre = soSeriNew.Substring(0, 2);
                        strSoSeri = soSeriNew.Substring(2, 6);
                        // If the new serial fails to parse, the pending delete of the old entry is
                        // never submitted either.
                        iNum = Convert.ToInt32(strSoSeri);

                        var itemPddNew = db.PhoiDaDungs.FirstOrDefault(x => x.Prefix == strPre && x.StartNum == iNum && x.EndNum == iNum);
                        // Inserts only when no entry exists, so reusing an already recorded serial
                        // adds no duplicate.
                        if (itemPddNew == null)
                        {
                            PhoiDaDung itemPddInsert = new PhoiDaDung
                            {
                                Prefix = strPre,
                                StartNum = iNum,
                                EndNum = iNum
                            };
                            db.PhoiDaDungs.InsertOnSubmit(itemPddInsert);
                        }

                        db.SubmitChanges();
                    }
                }
            }
            catch { }
        }

        internal static List<LormetecGplxTwSyncService.GplxTwDongboDulieuInReqParamDto> GetListGplxTw(List<string> lstMaDks)
        {
            List<LormetecGplxTwSyncService.GplxTwDongboDulieuInReqParamDto> ret = new List<LormetecGplxTwSyncService.GplxTwDongboDulieuInReqParamDto>();
            try
            {
                // A null or empty list returns an empty list.
                if (lstMaDks != null && lstMaDks.Count > 0)
                {
                    foreach (var maDk in lstMaDks)
                    {
                        GplxTwDongBoDuLieuInServiceBO boSyncDataTw = new GplxTwDongBoDuLieuInServiceBO();
                        LormetecGplxTwSyncService.GplxTwDongboDulieuInReqParamDto itemSync = boSyncDataTw.GetDataSyncToTw(maDk);
                        // Codes with no sync data are skipped; on any exception the items gathered
                        // so far are returned.
                        if (itemSync != null)
                            ret.Add(itemSync);
                    }
                }
                return ret;
            }
            catch
            {
                return ret;
            }
        }
    }
}
