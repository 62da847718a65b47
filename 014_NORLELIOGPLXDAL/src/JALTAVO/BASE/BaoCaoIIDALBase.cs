/*
 * Reads and writes report records by calling stored procedures through a LINQ to SQL data context
 * opened on the connection string in strConn. Insert and update copy entity fields into procedure
 * arguments and then call SubmitChanges. The select methods project each procedure row into a new
 * BaoCaoIIEntity. strConn is public so that derived classes can open their own contexts on the
 * same database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.Linq;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class BaoCaoIIDALBase
    {
        /// <summary>
        /// This context belongs to the base methods only; derived classes build a separate context
        /// from strConn, so they do not share its change tracking.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public BaoCaoIIDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        #region InsertRecord
        public bool InsertRecord(BaoCaoIIEntity obj)
        {
            try
            {
                // All twelve fields go in by position, so their order must match the procedure's
                // parameter order.
                ctx.usp_BaoCaoII_Insert(obj.MaBCII, obj.MaBCI, obj.MaCSDT, obj.SoBaoCao, obj.NgayBaoCao, obj.TongSoThiSinh, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // The procedure call runs at once; SubmitChanges then flushes any entity changes
                // still pending on this context.
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;    
            }            
        }
        #endregion
        #region UpdateRecord
        public bool UpdateRecord(BaoCaoIIEntity obj)
        {
            try
            {
                // Only MaBCII, MaBCI and TrangThai are sent, so changes to any other field of obj
                // are not saved here.
                ctx.usp_BaoCaoII_Update(obj.MaBCII, obj.MaBCI, obj.TrangThai);
                ctx.SubmitChanges();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region DeleteRecord
        public bool DeleteRecord(BaoCaoIIEntity obj)
        {
            try
            {
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SelectById
        public BaoCaoIIEntity SelectById(BaoCaoIIEntity obj)
        {
            try
            {
               
                // The row is looked up by the pair MaBCII and MaCSDT, so both must be set on obj.
                var results = ctx.usp_BaoCaoII_Select(obj.MaBCII, obj.MaCSDT).Select(e => new BaoCaoIIEntity 
                { 
                    MaBCII = e.MaBCII, 
                    MaBCI = e.MaBCI, 
                    MaCSDT = e.MaCSDT, 
                    SoBaoCao = e.SoBaoCao, 
                    NgayBaoCao = e.NgayBaoCao, 
                    TongSoThiSinh = e.TongSoThiSinh, 
                    GhiChu = e.GhiChu, 
                    TrangThai = e.TrangThai, 
                    NguoiTao = e.NguoiTao, 
                    NguoiSua = e.NguoiSua, 
                    NgayTao = e.NgayTao, 
                    NgaySua = e.NgaySua 
                });
                // First throws InvalidOperationException when no row matches, so callers get an
                // exception rather than null.
                return results.First();
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        #endregion
        #region SelectAll
        public IList<BaoCaoIIEntity> SelectAll()
        {

            try
            {
                var results = ctx.usp_BaoCaoII_SelectAll().Select(e => new BaoCaoIIEntity
                {
                    MaBCII = e.MaBCII,
                    MaBCI = e.MaBCI,
                    MaCSDT = e.MaCSDT,
                    SoBaoCao = e.SoBaoCao,
                    NgayBaoCao = e.NgayBaoCao,
                    TongSoThiSinh = e.TongSoThiSinh,
                    GhiChu = e.GhiChu,
                    TrangThai = e.TrangThai,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua
                });
                // A procedure result can be enumerated only once; ToList materializes it so that
                // callers can iterate the list repeatedly.
                return results.ToList();
            
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }
        #endregion
    }
} //end of NameSpace
