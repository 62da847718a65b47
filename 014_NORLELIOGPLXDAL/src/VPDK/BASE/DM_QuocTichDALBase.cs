/*
 * Maps the insert, update, delete and select stored procedures of DM_QuocTich onto
 * DM_QuocTichEntity objects through a GPLX_VPDKDataContext built when the object is constructed.
 * Inserts and updates send the nine entity fields to a procedure and then call SubmitChanges on
 * that context; deletes need only Ma. Reads project result rows into new entities. Exceptions are
 * caught only to be rethrown, so a bool result is always true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using usp_DM_QuocTich_SelectResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_QuocTich_SelectResult;
using usp_DM_QuocTich_SelectAllResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_QuocTich_SelectAllResult;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_QuocTichDALBase
    {
        /// <summary>
        /// Every method uses this context; assigning ctx redirects all later calls to the new one.
        /// </summary>
        private GPLX_VPDKDataContext _ctx;
        public GPLX_VPDKDataContext ctx
        {
            set { _ctx = value; }
            get { return _ctx; }
        }
        private string _ConnectionString;
        /// <summary>
        /// Setting this later leaves the existing context on its original connection string.
        /// </summary>
        public string ConnectionString
        {
            set { _ConnectionString = value; }
            get { return _ConnectionString; }
        }
        public DM_QuocTichDALBase()
        {
            _ConnectionString = Common.GetConnectionString();
            _ctx = new GPLX_VPDKDataContext(_ConnectionString);
        }
        

        /// <summary>
        /// Insert bang DM_QuocTich
        /// </summary>
        /// <param name="obj">Ma, TenEN, TenVN, GhiChu, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua</param>
        /// <returns>True: Succeed</returns>
        public bool InsertRecord(DM_QuocTichEntity obj)
        {
            try
            {
                // The nine values are passed by position, starting with Ma, TenEN and TenVN, and
                // must follow the procedure's parameter order.
                _ctx.usp_DM_QuocTich_Insert(obj.Ma, obj.TenEN, 
                    obj.TenVN, 
                    obj.GhiChu, 
                    obj.TrangThai, 
                    obj.NguoiTao, 
                    obj.NguoiSua,
                    obj.NgayTao, 
                    obj.NgaySua);
                // Flushes all pending changes tracked by the shared context, not only those from
                // this call.
                _ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                 // Rethrowing means failure reaches the caller as an exception and false is never
                 // returned.
                 throw ex;
            }
        }

        /// <summary>
        /// Update bang DM_QuocTich
        /// </summary>
        /// <param name="obj">Ma, TenEN, TenVN, GhiChu, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua</param>
        /// <returns>True: Succeed</returns>
        public bool UpdateRecord(DM_QuocTichEntity obj)
        {
            try
            {
                _ctx.usp_DM_QuocTich_Update(obj.Ma, obj.TenEN, 
                    obj.TenVN, 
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
        /// Delete bang DM_QuocTich
        /// </summary>
        /// <param name="obj">Ma</param>
        /// <returns>True: Succeed</returns>
        public bool DeleteRecord(DM_QuocTichEntity obj)
        {
            try
            {
                // Only Ma identifies the row to delete; other entity fields are ignored.
                _ctx.usp_DM_QuocTich_Delete(obj.Ma);
                _ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Select bang DM_QuocTich theo PrimaryKey
        /// </summary>
        /// <param name="obj">Ma</param>
        /// <returns>DM_QuocTichEntity</returns>
        public DM_QuocTichEntity SelectById(DM_QuocTichEntity obj)
        {
            try 
	        {	
    		    System.Data.Linq.ISingleResult<usp_DM_QuocTich_SelectResult> list = _ctx.usp_DM_QuocTich_Select(obj.Ma);
                     
                // When the procedure returns no row for Ma, First throws and the exception is
                // rethrown; with several rows, only the first is returned.
                return  list.Select(e => new DM_QuocTichEntity
                {
                  Ma =  e.Ma, 
                  TenEN =  e.TenEN, 
                  TenVN =  e.TenVN, 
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
        /// Select all bang DM_QuocTich
        /// </summary>
        /// <returns>Ilist</returns>
        public IList<DM_QuocTichEntity> SelectAll()
        {
            try 
	        {	        
    		    System.Data.Linq.ISingleResult<usp_DM_QuocTich_SelectAllResult> list = _ctx.usp_DM_QuocTich_SelectAll();
                    
                // Rows are materialised with ToList, giving an empty list when none match.
                return  list.Select(e => new DM_QuocTichEntity
                {
                  Ma =  e.Ma, 
                  TenEN =  e.TenEN, 
                  TenVN =  e.TenVN, 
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
