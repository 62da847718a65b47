/*
 * Reads and writes DM_NoiDungSH records through stored procedures on a GPLX_JALTAVODataContext
 * opened with the connection string from Common. Each write calls its procedure, then
 * SubmitChanges, and returns true or rethrows. SelectById and SelectAll copy each procedure row,
 * field by field, into a new DM_NoiDungSHEntity. Unlike the DM_NguoiKy base class, the constructor
 * does not catch errors, so a failure to build the context reaches whoever creates the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
public class DM_NoiDungSHDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public DM_NoiDungSHDALBase()
        {
            // Built once per instance, and every method below uses this same context.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        public bool InsertRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // Argument order must match the procedure's parameters: MaNoiDungSH, TenNoiDungSH,
                // GhiChu, TrangThai, then NguoiTao, NguoiSua, NgayTao and NgaySua.
                ctx.usp_DM_NoiDungSH_Insert(obj.MaNoiDungSH, obj.TenNoiDungSH, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        public bool UpdateRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                ctx.usp_DM_NoiDungSH_Update(obj.MaNoiDungSH, obj.TenNoiDungSH, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
         
        public bool DeleteRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // Deletes by MaNoiDungSH alone, and the other fields of obj are not read.
                ctx.usp_DM_NoiDungSH_Delete(obj.MaNoiDungSH);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
        {
            try
            {
                var Results = ctx.usp_DM_NoiDungSH_Select(obj.MaNoiDungSH);
                IEnumerable<DM_NoiDungSHEntity> iEnum = from e in Results
                                                        select new DM_NoiDungSHEntity { MaNoiDungSH = e.MaNoiDungSH, TenNoiDungSH = e.TenNoiDungSH, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua };
		                // First throws when no row matches the key rather than returning null.
		                return	iEnum.First();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }		

	    public IList<DM_NoiDungSHEntity> SelectAll()
        {
            try
            {
                var Results = ctx.usp_DM_NoiDungSH_SelectAll();
                IEnumerable<DM_NoiDungSHEntity> iEnum = from e in Results
                                                        select new DM_NoiDungSHEntity { MaNoiDungSH = e.MaNoiDungSH, TenNoiDungSH = e.TenNoiDungSH, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua };
		        // ToList runs the projection at once, so each row is copied into a new entity
		        // before the method returns.
		        return	iEnum.ToList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

		
    }
}
