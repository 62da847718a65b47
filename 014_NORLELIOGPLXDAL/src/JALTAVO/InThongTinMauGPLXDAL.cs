/*
 * Reads and writes InThongTinMauGPLX rows through the LINQ to SQL context GPLX_JALTAVODataContext,
 * either with stored procedures or with its Table<InThongTinMauGPLX>. Each static member opens its
 * own context from QTHT.Common.GetConnectionString(), and the static members share no state. The
 * instance paging members reuse the ctx field, which is built from the base class's strConn.
 * Updates load one row by MaMau with SingleOrDefault, change properties on that tracked entity and
 * then call SubmitChanges. After InUpdateMauHienTai finishes, UseFlag can be nonzero only on the
 * chosen row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using NORLELIO.GPLX.QTHT;
using System.Security.Cryptography;
using System.Security;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    /// <summary>
    /// Inherits strConn from InThongTinMauGPLXDALBase, and only the paging methods depend on an
    /// instance.
    /// </summary>
    public class InThongTinMauGPLXDAL : InThongTinMauGPLXDALBase
    {
        /// <summary>
        /// Created once in the constructor and reused by every paging call made on this instance.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;

        public InThongTinMauGPLXDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        #region Procedure

        /// <summary>
        /// Runs usp_InThongTinMauGPLX_SelectAll on a fresh context and buffers all rows into a list
        /// before returning, because a stored procedure result can be enumerated only once.
        /// </summary>
        public static List<usp_InThongTinMauGPLX_SelectAllResult> InThongTinMauGPLX_SelectAll()
        {

            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
            return ctx.usp_InThongTinMauGPLX_SelectAll().ToList();

        }

        /// <summary>
        /// Removes the row whose MaMau equals the argument, looked up on a context created for this
        /// call.
        /// </summary>
        public static void Delete_InThongTinMau(string MaMau)
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());

            // SingleOrDefault yields null when no row has this MaMau and throws
            // InvalidOperationException if more than one row does.
            InThongTinMauGPLX entity = ctx.GetTable<InThongTinMauGPLX>()
                                           .Where(c =>
                                                                  c.MaMau == MaMau
                                            ).SingleOrDefault();
            try
            {
                // DeleteOnSubmit only marks the entity for removal; the DELETE is sent when
                // SubmitChanges runs on the next line.
                ctx.InThongTinMauGPLXes.DeleteOnSubmit(entity);
                ctx.SubmitChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Uses the same buffering as InThongTinMauGPLX_SelectAll, with MaMau passed to
        /// usp_InThongTinMauGPLX_Select.
        /// </summary>
        public static List<usp_InThongTinMauGPLX_SelectResult> InThongTinMauGPLX_Select(string MaMau)
        {

            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
            return ctx.usp_InThongTinMauGPLX_Select(MaMau).ToList();
        }

        /// <summary>
        /// Returns a table that belongs to a context created here and held nowhere else, so queries
        /// and changes made through it run on that context and stay apart from every other call's
        /// context.
        /// </summary>
        public static Table<InThongTinMauGPLX> GetThongTinMauTable()
        {
            GPLX_JALTAVODataContext ctx = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
            return ctx.GetTable<InThongTinMauGPLX>();
        }

        /// <summary>
        /// Overwrites all editable columns of the row whose MaMau equals sMaMau; when no row
        /// matches, nothing is written and no error is raised.
        /// </summary>
        public static void InUpdateThongTinMau(string sMaMau, string sTenMau, string sNgayKy, string sNgayHieuLuc, string sKichThuoc, int iUseFlag, string sGhichu)
        {
            GPLX_JALTAVODataContext db = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());

            InThongTinMauGPLX entity = db.GetTable<InThongTinMauGPLX>()
                                       .Where(c =>
                                                              c.MaMau == sMaMau
                                        ).SingleOrDefault();

            if (entity != null)
            {
                try
                {
                    entity.TenMau = sTenMau;
                    // Convert.ToDateTime parses with the current culture: a null string gives
                    // DateTime.MinValue, and an unparsable one throws FormatException before
                    // SubmitChanges, so no column is saved.
                    entity.NgayKy = Convert.ToDateTime (sNgayKy);
                    entity.NgayHieuLuc = Convert.ToDateTime(sNgayHieuLuc);
                    entity.KichThuoc = sKichThuoc;
                    entity.UseFlag = iUseFlag;
                    entity.Ghichu = sGhichu;                                            

                    // A single SubmitChanges sends all the changed columns together.
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }          
        }

        /// <summary>
        /// Sets UseFlag on sMaMau to iUseFlag and resets it to 0 on the other rows; for example,
        /// with rows A, B and C, a call with B and 1 leaves B at 1 and A and C at 0.
        /// </summary>
        public static void InUpdateMauHienTai(string sMaMau, int iUseFlag)
        {
            GPLX_JALTAVODataContext db = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
      
            #region Update New Mau

            InThongTinMauGPLX entity1 = db.GetTable<InThongTinMauGPLX>()
                                     .Where(c =>
                                                            c.MaMau == sMaMau
                                      ).SingleOrDefault();

            if (entity1 != null)
            {
                try
                {
                    entity1.UseFlag = iUseFlag;                    
                    // This first save commits the chosen row by itself, before the other rows are
                    // reset by a second SubmitChanges.
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            #endregion

            #region Reset default Mau trước đó

            // This step runs whether or not sMaMau was found, so an unknown code still clears the
            // flag on all rows whose MaMau differs from it.
            List<InThongTinMauGPLX> entities = db.GetTable<InThongTinMauGPLX>()
                                      .Where(c =>
                                                             c.MaMau != sMaMau
                                       ).ToList();

            // An empty list skips the save; otherwise all the resets go out in one SubmitChanges.
            if (entities.Count > 0)
            {
                try
                {
                    foreach (InThongTinMauGPLX entity in entities)
                        entity.UseFlag = 0;
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }


            #endregion
        }
        
        #endregion

        #region Query

        /// <summary>
        /// Delegates straight to InThongTinMauGPLX_PagingNew with the same arguments.
        /// </summary>
        public IList<InThongTinMauGPLXEntity> InThongTinMauGPLX_Paging(int iPageSize,
                                                                       int iSelectedPage)
        {
            try
            {
                return InThongTinMauGPLX_PagingNew(iPageSize, iSelectedPage);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public IList<InThongTinMauGPLXEntity> InThongTinMauGPLX_PagingNew(int iPageSize,
                                                                             int iSelectedPage)
        {
            try
            {
               
                // iPageSize and iSelectedPage reach usp_InThongTinMauGPLX_Paging unchanged, so how
                // the page is cut is decided by the procedure.
                var usp_InThongTinMauGPLX_PagingResult = ctx.usp_InThongTinMauGPLX_Paging(iPageSize,
                                                                                          iSelectedPage);
            
               

                // Projects each procedure row into an InThongTinMauGPLXEntity in memory; the
                // result is read only once, by the ToList below.
                var _InThongTinMauGPLX = from _InThongTinMauGPLXLST in usp_InThongTinMauGPLX_PagingResult
                                    select new InThongTinMauGPLXEntity
                                    {
                                        MaMau = _InThongTinMauGPLXLST.MaMau,
                                        TenMau = _InThongTinMauGPLXLST.TenMau,
                                        NgayKy = _InThongTinMauGPLXLST.NgayKy,
                                        NgayHieuLuc = _InThongTinMauGPLXLST.NgayHieuLuc,
                                        KichThuoc = _InThongTinMauGPLXLST.KichThuoc,
                                        UseFlag = _InThongTinMauGPLXLST.UseFlag,
                                        UseFlagName = _InThongTinMauGPLXLST.UseFlagName,
                                        STT = (int)_InThongTinMauGPLXLST.ROW_NUMBER.Value,
                                        TotalNumber = _InThongTinMauGPLXLST.TotalNumber.ToString()
                                    };

                return _InThongTinMauGPLX.ToList();
            }
            catch(Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Search variant that delegates to InDSThongTinMauGPLX_PagingNew with the filters, page
        /// size and page number unchanged.
        /// </summary>
        public IList<InThongTinMauGPLXEntity> InDSThongTinMauGPLX_Paging(string sMaMau, 
                                                                         string sTenMau,
                                                                         string sNgayKyFrom, 
                                                                         string sNgayKyTo,
                                                                         string sNgayHieuLucFrom,
                                                                         string sNgayHieuLucTo,
                                                                         int iPageSize,
                                                                         int iSelectedPage)
        {
            try
            {
                return InDSThongTinMauGPLX_PagingNew(sMaMau, sTenMau, sNgayKyFrom, sNgayKyTo, sNgayHieuLucFrom, sNgayHieuLucTo, iPageSize, iSelectedPage);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public IList<InThongTinMauGPLXEntity> InDSThongTinMauGPLX_PagingNew(string sMaMau,
                                                                            string sTenMau,
                                                                            string sNgayKyFrom,
                                                                            string sNgayKyTo,
                                                                            string sNgayHieuLucFrom,
                                                                            string sNgayHieuLucTo,
                                                                            int iPageSize,
                                                                            int iSelectedPage)
        {
            try
            {

                // The date bounds are passed as the raw strings received, so any interpretation of
                // them is left to usp_InDSThongTinMauGPLX_Paging.
                var usp_InThongTinMauGPLX_PagingResult = ctx.usp_InDSThongTinMauGPLX_Paging(sMaMau,
                                                                                          sTenMau,
                                                                                          sNgayKyFrom,
                                                                                          sNgayKyTo,
                                                                                          sNgayHieuLucFrom,
                                                                                          sNgayHieuLucTo,
                                                                                          iPageSize,
                                                                                          iSelectedPage);

                // Uses the same projection as InThongTinMauGPLX_PagingNew, so both paging queries
                // return rows of one shape, with STT taken from ROW_NUMBER and TotalNumber as
                // text.
                var _InThongTinMauGPLX = from _InThongTinMauGPLXLST in usp_InThongTinMauGPLX_PagingResult   
                                         select new InThongTinMauGPLXEntity
                                         {
                                             MaMau = _InThongTinMauGPLXLST.MaMau,
                                             TenMau = _InThongTinMauGPLXLST.TenMau,
                                             NgayKy = _InThongTinMauGPLXLST.NgayKy,
                                             NgayHieuLuc = _InThongTinMauGPLXLST.NgayHieuLuc,
                                             KichThuoc = _InThongTinMauGPLXLST.KichThuoc,
                                             UseFlag = _InThongTinMauGPLXLST.UseFlag,
                                             UseFlagName = _InThongTinMauGPLXLST.UseFlagName,
                                             STT = (int)_InThongTinMauGPLXLST.ROW_NUMBER.Value,
                                             TotalNumber = _InThongTinMauGPLXLST.TotalNumber.ToString()
                                         };

                return _InThongTinMauGPLX.ToList();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        #endregion
    }
}
