/*
 * Reads and writes DM_NguoiKy records through stored procedures on a GPLX_CSDTDataContext built
 * from the connection string that Common supplies. Each write method calls its procedure, then
 * SubmitChanges, and returns true or rethrows the exception, so a caller never receives false. The
 * select methods copy each procedure row into a new DM_NguoiKyEntity and build the result before
 * returning. Subclasses read the same connection string through the public strConn field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
public class DM_NguoiKyDALBase
    {
        
        /// <summary>
        /// Created once in the constructor and shared by every method, so one instance keeps one
        /// context for its whole lifetime.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Field initializers run before any constructor body, including a subclass's, so the
        /// connection string is resolved before any context is built.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public DM_NguoiKyDALBase()
        {
            
            // Any exception from creating the context is discarded here, and ctx stays null in
            // that case.
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }
        public bool InsertRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                ctx.usp_DM_NguoiKy_Insert(obj.MaNK, obj.HoTenNK,obj.ChucVuNK,obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        public bool UpdateRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                ctx.usp_DM_NguoiKy_Update(obj.MaNK, obj.HoTenNK, obj.ChucVuNK, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
         
        public bool DeleteRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                // Only the key MaNK is passed, and the other fields of obj are not read.
                ctx.usp_DM_NguoiKy_Delete(obj.MaNK);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DM_NguoiKyEntity SelectById(DM_NguoiKyEntity obj)
        {
            try
            {
                var Results = ctx.usp_DM_NguoiKy_Select(obj.MaNK);
            IEnumerable<DM_NguoiKyEntity> iEnum=from e in Results 
                                                select new DM_NguoiKyEntity{ MaNK=e.MaNK,HoTenNK=e.HoTenNK,ChucVuNK=e.ChucVuNK,GhiChu=e.GhiChu,TrangThai=e.TrangThai,NguoiTao=e.NguoiTao,NguoiSua=e.NguoiSua,NgayTao=e.NgayTao,NgaySua=e.NgaySua};
		        // First throws InvalidOperationException when the procedure returns no row for
		        // MaNK. When it returns several rows, the first one is returned.
		        return	iEnum.First();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }		

	    public IList<DM_NguoiKyEntity> SelectAll()
        {
            try
            {
                var Results = ctx.usp_DM_NguoiKy_SelectAll();
            IEnumerable<DM_NguoiKyEntity> iEnum=from e in Results 
                                                select new DM_NguoiKyEntity{ MaNK=e.MaNK,HoTenNK=e.HoTenNK,ChucVuNK=e.ChucVuNK,GhiChu=e.GhiChu,TrangThai=e.TrangThai,NguoiTao=e.NguoiTao,NguoiSua=e.NguoiSua,NgayTao=e.NgayTao,NgaySua=e.NgaySua};
		        // ToList reads the procedure result once, so the caller gets a list it can iterate
		        // more than once.
		        return	iEnum.ToList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        		
    }
}
