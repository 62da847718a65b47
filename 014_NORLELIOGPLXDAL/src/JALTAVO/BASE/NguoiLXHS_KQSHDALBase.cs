/*
 * Reads and writes NguoiLXHS_KQSH records through stored procedures on a GPLX_JALTAVODataContext.
 * Delete and select identify a row by three values together: MaKySH, SoBaoDanh and LoaiSH. Insert
 * and update send all thirteen fields in one fixed order, then call SubmitChanges and return true,
 * rethrowing any failure. The select methods copy each procedure row into a new
 * NguoiLXHS_KQSHEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
public class NguoiLXHS_KQSHDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public NguoiLXHS_KQSHDALBase()
        {
            // There is no try block here, so if the context cannot be created the constructor
            // throws and no instance is returned.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        public bool InsertRecord(NguoiLXHS_KQSHEntity obj)
        {
            try
            {
                // This uses the same argument order as UpdateRecord. Keep both in step with the
                // procedure signatures.
                ctx.usp_NguoiLXHS_KQSH_Insert(obj.MaKySH, obj.SoBaoDanh, obj.LoaiSH, obj.NgaySH, obj.DiemSH, obj.DiemToiDa, obj.SatHachVien, obj.NhanXetSHV, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        public bool UpdateRecord(NguoiLXHS_KQSHEntity obj)
        {
            try
            {
                ctx.usp_NguoiLXHS_KQSH_Update(obj.MaKySH, obj.SoBaoDanh, obj.LoaiSH, obj.NgaySH, obj.DiemSH, obj.DiemToiDa, obj.SatHachVien, obj.NhanXetSHV, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
         
        public bool DeleteRecord(NguoiLXHS_KQSHEntity obj)
        {
            try
            {
                // Removes the row that matches all three key values, and the other fields of obj
                // are ignored.
                ctx.usp_NguoiLXHS_KQSH_Delete(obj.MaKySH, obj.SoBaoDanh, obj.LoaiSH);
                ctx.SubmitChanges();
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public NguoiLXHS_KQSHEntity SelectById(NguoiLXHS_KQSHEntity obj)
        {
            try
            {
                var Results = ctx.usp_NguoiLXHS_KQSH_Select(obj.MaKySH, obj.SoBaoDanh, obj.LoaiSH);
                IEnumerable<NguoiLXHS_KQSHEntity> iEnum = from e in Results
                                                        select new NguoiLXHS_KQSHEntity { MaKySH = e.MaKySH, SoBaoDanh = e.SoBaoDanh, LoaiSH = e.LoaiSH, NgaySH = e.NgaySH, DiemSH = e.DiemSH, DiemToiDa = e.DiemToiDa, SatHachVien = e.SatHachVien, NhanXetSHV = e.NhanXetSHV, GhiChu = e.GhiChu, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua };
		                // FirstOrDefault returns null when no row matches, unlike the DM_NoiDungSH
		                // select, which throws, so callers must check for null.
		                return	iEnum.FirstOrDefault();            
                                        }
            catch(Exception ex)
            {
                throw ex;
            }
        }		

	    public IList<NguoiLXHS_KQSHEntity> SelectAll()
        {
            try
            {
                var Results = ctx.usp_NguoiLXHS_KQSH_SelectAll();
                IEnumerable<NguoiLXHS_KQSHEntity> iEnum = from e in Results
                                                        select new NguoiLXHS_KQSHEntity { MaKySH = e.MaKySH, SoBaoDanh = e.SoBaoDanh, LoaiSH = e.LoaiSH, NgaySH = e.NgaySH, DiemSH = e.DiemSH, DiemToiDa = e.DiemToiDa, SatHachVien = e.SatHachVien, NhanXetSHV = e.NhanXetSHV, GhiChu = e.GhiChu, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua };
		        // The list is built before the method returns, so the procedure result is read
		        // only once.
		        return	iEnum.ToList();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        		
    }
}
