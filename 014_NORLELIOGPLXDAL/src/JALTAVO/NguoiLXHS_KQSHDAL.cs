/*
 * Adds two procedures to the NguoiLXHS_KQSH data access, each taking a ThiSinhKQSHEntity. One
 * writes a result identified by strMaDK and strSoHoSo. The other reports through a ref value
 * whether a row with the entity's MaKySH, SoBaoDanh and LoaiSH already exists.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.XML.PM5AndPM3;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class NguoiLXHS_KQSHDAL : NguoiLXHS_KQSHDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        public NguoiLXHS_KQSHDAL()
        : base()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        public bool usp_NguoiLX_KQSH_CapNhatKQSH(string strMaDK, string strSoHoSo, ThiSinhKQSHEntity obj)
        {
            try
            {
                // LoaiSH, NgaySH, DiemSH and DiemToiDa go through Convert first. Arguments are
                // evaluated before the call, so a value that cannot be converted throws before the
                // procedure runs.
                ctx.usp_NguoiLX_KQSH_CapNhatKQSH(strMaDK, strSoHoSo, obj.MaKySH, obj.SoBaoDanh, Convert.ToChar(obj.LoaiSH), Convert.ToDateTime(obj.NgaySH), Convert.ToInt32(obj.DiemSH), Convert.ToInt32(obj.DiemToiDa), obj.SatHachVien, obj.NhanXetSHV, obj.GhiChu);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool usp_NguoiLXHS_KQSH_CheckNguoiLXHS_KQSH(ThiSinhKQSHEntity obj, ref int? IsExist)
        {
            try
            {
                // IsExist is passed by reference and receives the procedure's output. The returned
                // true only means the call succeeded, so callers read IsExist for the answer.
                ctx.usp_NguoiLXHS_KQSH_CheckNguoiLXHS_KQSH(obj.MaKySH, obj.SoBaoDanh, Convert.ToChar(obj.LoaiSH), ref IsExist);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }  
        
}
