/*
 * Extends the base InThamSoMauGPLX access with static helpers and a paging query. The static
 * methods need no instance: each builds its own short-lived context from the connection string and
 * shares no tracked state with the others. Listing and selection call stored procedures, while
 * deletion and update load the row through the mapped table, change it in memory and persist it
 * with SubmitChanges. The paging methods are instance methods that run the paging procedure on
 * this class's own context, which is separate from the base class's, and copy each row, including
 * its row number and total count, into an entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class InThamSoMauGPLXDAL : InThamSoMauGPLXDALBase
    {
        /// <summary>
        /// Separate from the base class's private context and used only by the paging methods;
        /// entities tracked by one context are not seen by the other.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// base() runs first and sets strConn, which this body then reads.
        /// </summary>
        public InThamSoMauGPLXDAL():base()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Hàm SelectAll
        /// </summary>
        /// <returns></returns>
        public static List<usp_InThamSoMauGPLX_SelectAllResult> InThongTinMauGPLX_SelectAll()
        {
            // A fresh context per call; ToList runs the procedure and materializes the rows before
            // returning.
            GPLX_JALTAVODataContext dtcontext = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
            return dtcontext.usp_InThamSoMauGPLX_SelectAll().ToList();
        }

        /// <summary>
        /// Hàm xoá theo PrimaryKey
        /// </summary>
        /// <param name="MaThamSo"></param>
        public static void Delete_InThamSoMauGPLX(String MaThamSo)
        {
            GPLX_JALTAVODataContext dtContext = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
            // Runs a query on the mapped table by key, outside the try: no match gives null, and
            // more than one matching row throws.
            InThamSoMauGPLX objThamSo = dtContext.InThamSoMauGPLXes.SingleOrDefault(c => c.MaThamSo == MaThamSo);
            try
            {
                // When no row matched, objThamSo is null and DeleteOnSubmit throws, so a missing key
                // ends in an exception rather than a silent no-op.
                dtContext.InThamSoMauGPLXes.DeleteOnSubmit(objThamSo);
                // Sends the DELETE for the tracked row; LINQ to SQL wraps the submit in a
                // transaction.
                dtContext.SubmitChanges();
            }
            catch (Exception eCat)
            {
                throw eCat; ;
            }
        }

        /// <summary>
        /// Hàm chọn danh sách theo MaThamSo
        /// </summary>
        /// <param name="MaThamSo"></param>
        /// <returns></returns>
        public static List<usp_InThamSoMauGPLX_SelectResult> InThamSoMauGPLX_Select(string MaThamSo)
        {
            // Returns the procedure's raw result rows, not entities; a key with no rows gives an
            // empty list.
            GPLX_JALTAVODataContext dtContext = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
            return (dtContext.usp_InThamSoMauGPLX_Select(MaThamSo).ToList());
        }
        
        /// <summary>
        /// Hàm GetThongTinTable
        /// </summary>
        /// <returns></returns>
        public static Table<InThamSoMauGPLX> GetThongTinMauTable()
        {
            // The returned Table stays bound to the context created here, so any query built on it
            // later runs through that context when the caller enumerates it.
            GPLX_JALTAVODataContext dtContext = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
            return dtContext.GetTable<InThamSoMauGPLX>();
        }

        /// <summary>
        /// Hàm Update lại thông tin 1 thông số in 
        /// </summary>
        /// <param name="sMaThamSo"></param>
        /// <param name="sMaMau"></param>
        /// <param name="sTenThamSo"></param>
        /// <param name="sFontChu"></param>
        /// <param name="sKieuChu"></param>
        /// <param name="sMauChu"></param>
        /// <param name="iCoChu"></param>
        /// <param name="sViTri"></param>
        /// <param name="sDiemBatDau"></param>
        /// <param name="sKieuVe"></param>
        /// <param name="sNguoiTao"></param>
        /// <param name="sNgayTao"></param>
        /// <param name="sNguoiSua"></param>
        /// <param name="sNgaySua"></param>
        /// <param name="iUseFlag"></param>
        /// <param name="sGhichu"></param>
        public static void InUpdateThamSoMauGPLX(string sMaThamSo,
                                                string sMaMau,
                                                string sTenThamSo,
                                                string sFontChu,
                                                string sKieuChu,
                                                string sMauChu,
                                                int iCoChu,
                                                string sViTri,
                                                string sDiemBatDau,
                                                string sKieuVe,
                                                string sNguoiTao,
                                                string sNgayTao,
                                                string sNguoiSua,
                                                string sNgaySua,
                                                int iUseFlag,
                                                string sGhichu)
        {
            // Loading and saving go through this one context so that its change tracking can
            // detect the assigned properties.
            GPLX_JALTAVODataContext dtContext = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
            Table<InThamSoMauGPLX> objTable = dtContext.GetTable<InThamSoMauGPLX>();
            // No matching row leaves objThamSo null, and the method then returns without writing
            // or raising; two rows with the same key make SingleOrDefault throw.
            InThamSoMauGPLX objThamSo = objTable.SingleOrDefault(c => c.MaThamSo == sMaThamSo);
            if (objThamSo != null)
            {
                try
                {
                    // These assignments only change the tracked object in memory; nothing reaches
                    // the database until SubmitChanges.
                    objThamSo.TenThamSo = sTenThamSo;
                    objThamSo.FontChu = sFontChu;
                    objThamSo.KieuChu = sKieuChu;
                    objThamSo.KieuVe = sKieuVe;
                    objThamSo.LoaiMauChu = sMauChu;
                    objThamSo.ViTri = sViTri;
                    objThamSo.CoChu = iCoChu;
                    objThamSo.NguoiTao = sNguoiTao;
                    objThamSo.NguoiSua = sNguoiSua;
                    // Convert.ToDateTime parses with the current culture: null gives
                    // DateTime.MinValue, and unparsable text throws FormatException, in which case
                    // the earlier assignments are dropped with the context and no update is sent.
                    objThamSo.NgayTao = Convert.ToDateTime(sNgayTao);
                    objThamSo.NgaySua = Convert.ToDateTime(sNgaySua);
                    objThamSo.DiemBatDau = sDiemBatDau;
                    objThamSo.UseFlag = iUseFlag;
                    objThamSo.GhiChu = sGhichu;
                    objThamSo.MaMau = sMaMau;
                    // MaMau is set from sMaMau, so a parameter's template can be
                    // changed here.
                    dtContext.SubmitChanges();
                }
                catch (Exception eCat)
                {
                    throw eCat;
                }
            }
        }

        /// <summary>
        /// Hàm chọn danh sách như hàm sau thủ tục phân trang
        /// </summary>
        /// <param name="iPageSize"></param>
        /// <param name="iSelectedPage"></param>
        /// <returns></returns>
        public IList<InThamSoMauGPLXEntity> InThamSoMauGPLX_Paging(String sMaMau, int iPageSize, int iSelectedPage)
        {
            try
            {
                // Delegates unchanged, so both methods return the same list for the same
                // arguments.
                return InThamSoMauGPLX_PagingNew(sMaMau, iPageSize, iSelectedPage);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Hàm chọn danh sách như hàm sau thủ tục phân trang
        /// </summary>
        /// <param name="iPageSize"></param>
        /// <param name="iSelectedPage"></param>
        /// <returns></returns>
        public IList<InThamSoMauGPLXEntity> InThamSoMauGPLX_PagingNew(String sMaMau, int iPageSize, int iSelectedPage)
        {
             try
            {
                // The procedure filters by sMaMau and cuts the page from iPageSize and
                // iSelectedPage; page limits and ordering are defined there, and this method only
                // maps the rows it gets.
                System.Data.Linq.ISingleResult<usp_InThamSoMauGPLX_PagingResult> resultSet = ctx.usp_InThamSoMauGPLX_Paging(sMaMau, iPageSize, iSelectedPage);
                IEnumerable<InThamSoMauGPLXEntity> items = from e in resultSet
                                           select new InThamSoMauGPLXEntity
                                           {
                                               // UseFlagName comes from the procedure, and STT and
                                               // GhiChu are not set here. ROW_NUMBER is cast
                                               // explicitly to int, and the total count is stored
                                               // as text on every row, so any row gives the total,
                                               // e.g. 25 rows at a page size of 10 make 3 pages.
                                               MaThamSo = e.MaThamSo,
                                               MaMau = e.MaMau,
                                               TenThamSo = e.TenThamSo,
                                               FontChu = e.FontChu,
                                               KieuChu = e.KieuChu,
                                               LoaiMauChu = e.LoaiMauChu,
                                               KieuVe = e.KieuVe,
                                               CoChu = e.CoChu,
                                               ViTri = e.ViTri,
                                               NguoiTao = e.NguoiTao,
                                               NguoiSua = e.NguoiSua,
                                               NgayTao = e.NgayTao,
                                               NgaySua = e.NgaySua,
                                               DiemBatDau = e.DiemBatDau,
                                               UseFlag = e.UseFlag,
                                               UseFlagName = e.UseFlagName,
                                               STT_N = (int)e.ROW_NUMBER, 
                                               TotalNumber = e.TotalNumber.ToString()

                                           };

                // ToList runs the procedure and materializes the page; if the procedure returns no
                // rows, the list is empty.
                IList<InThamSoMauGPLXEntity> InThamSoMauGPLXItems = (from item in items
                                                                    select item).ToList();
                return InThamSoMauGPLXItems;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }   
}
