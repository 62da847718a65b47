/*
 * Maps the insert, update, delete and select stored procedures of DM_GiayTo onto DM_GiayToEntity
 * objects through a GPLX_VPDKDataContext created in the constructor. Write methods pass the
 * entity's fields to a procedure and then call SubmitChanges on the same context; read methods
 * project each result row into a new entity. Every method rethrows what it catches, so errors
 * reach the caller and a returned bool is always true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using usp_DM_GiayTo_SelectResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_GiayTo_SelectResult;
using usp_DM_GiayTo_SelectAllResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_GiayTo_SelectAllResult;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_GiayToDALBase
    {
        /// <summary>
        /// Shared by all methods; the public setter lets a caller swap in another context, which
        /// every later call then uses.
        /// </summary>
        private GPLX_VPDKDataContext _ctx;
        public GPLX_VPDKDataContext ctx
        {
            set { _ctx = value; }
            get { return _ctx; }
        }
        private string _ConnectionString;
        /// <summary>
        /// Changing this after construction does not rebuild the context, which keeps the string it
        /// was created with.
        /// </summary>
        public string ConnectionString
        {
            set { _ConnectionString = value; }
            get { return _ConnectionString; }
        }
        public DM_GiayToDALBase()
        {
            _ConnectionString = Common.GetConnectionString();
            _ctx = new GPLX_VPDKDataContext(_ConnectionString);
        }
        

        /// <summary>
        /// Insert bang DM_GiayTo
        /// </summary>
        /// <param name="obj">MaGT, TenGT, SoVBPL, GhiChu, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua</param>
        /// <returns>True: Succeed</returns>
        public bool InsertRecord(DM_GiayToEntity obj)
        {
            try
            {
                // Arguments are positional, so their order here must match the procedure's
                // parameter list.
                _ctx.usp_DM_GiayTo_Insert(obj.MaGT, obj.TenGT, 
                    obj.SoVBPL, 
                    obj.GhiChu, 
                    obj.TrangThai, 
                    obj.NguoiTao, 
                    obj.NguoiSua,
                    obj.NgayTao, 
                    obj.NgaySua);
                // SubmitChanges also writes any other changes pending on the shared context, so an
                // unsaved edit made earlier through ctx is saved here too.
                _ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                 // The exception is rethrown, so the method never returns false; callers must
                 // catch to detect failure.
                 throw ex;
            }
        }

        /// <summary>
        /// Update bang DM_GiayTo
        /// </summary>
        /// <param name="obj">MaGT, TenGT, SoVBPL, GhiChu, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua</param>
        /// <returns>True: Succeed</returns>
        public bool UpdateRecord(DM_GiayToEntity obj)
        {
            try
            {
                _ctx.usp_DM_GiayTo_Update(obj.MaGT, obj.TenGT, 
                    obj.SoVBPL, 
                    obj.GhiChu, 
                    obj.TrangThai, 
                    obj.NguoiTao, 
                    obj.NguoiSua,
                    obj.NgayTao, 
                    obj.NgaySua);
                _ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete bang DM_GiayTo
        /// </summary>
        /// <param name="obj">MaGT</param>
        /// <returns>True: Succeed</returns>
        public bool DeleteRecord(DM_GiayToEntity obj)
        {
            try
            {
                // Only MaGT is read from obj, so the other fields may be left unset.
                _ctx.usp_DM_GiayTo_Delete(obj.MaGT);
                _ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Select bang DM_GiayTo theo PrimaryKey
        /// </summary>
        /// <param name="obj">MaGT</param>
        /// <returns>DM_GiayToEntity</returns>
        public DM_GiayToEntity SelectById(DM_GiayToEntity obj)
        {
            try 
	        {	
    		    System.Data.Linq.ISingleResult<usp_DM_GiayTo_SelectResult> list = _ctx.usp_DM_GiayTo_Select(obj.MaGT);
                     
                // First throws when the procedure returns no row, so an unknown MaGT surfaces as
                // an exception rather than null; if several rows come back, only the first is
                // kept.
                return  list.Select(e => new DM_GiayToEntity
                {
                  MaGT =  e.MaGT, 
                  TenGT =  e.TenGT, 
                  SoVBPL =  e.SoVBPL, 
                  GhiChu =  e.GhiChu, 
                  TrangThai =  e.TrangThai, 
                  NguoiTao =  e.NguoiTao, 
                  NguoiSua =  e.NguoiSua, 
                  NgayTao =  e.NgayTao, 
                  NgaySua =  e.NgaySua
                  
                }).First();
	        }
	        catch (Exception ex)
	        {
		        throw ex;
	        }			
        }
        
        /// <summary>
        /// Select all bang DM_GiayTo
        /// </summary>
        /// <returns>Ilist</returns>
        public IList<DM_GiayToEntity> SelectAll()
        {
            try 
	        {	        
    		    System.Data.Linq.ISingleResult<usp_DM_GiayTo_SelectAllResult> list = _ctx.usp_DM_GiayTo_SelectAll();
                    
                // ToList buffers every row into a new list, so an empty result gives an empty
                // list, not null.
                return  list.Select(e => new DM_GiayToEntity
                {
                  MaGT =  e.MaGT, 
                  TenGT =  e.TenGT, 
                  SoVBPL =  e.SoVBPL, 
                  GhiChu =  e.GhiChu, 
                  TrangThai =  e.TrangThai, 
                  NguoiTao =  e.NguoiTao, 
                  NguoiSua =  e.NguoiSua, 
                  NgayTao =  e.NgayTao, 
                  NgaySua =  e.NgaySua
                  
                }).ToList();
	        }
	        catch (Exception ex)
	        {
		        throw ex;
	        }	
        }
    }
}
