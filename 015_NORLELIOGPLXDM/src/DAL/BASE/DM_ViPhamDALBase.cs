using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DM.DAL.BASE
{
    /// <summary>
    /// Base data access for violations. Every write goes through a stored procedure on one
    /// DMDataContext made per instance.
    /// </summary>
    public class DM_ViPhamDALBase
    {
        public string strConn = Common.GetConnectionString();

        /// <summary>
        /// Stays null if construction fails below, so every later call would then fail with
        /// NullReferenceException.
        /// </summary>
        DMDataContext ctx = null;
        public DM_ViPhamDALBase()
        {
            // tạo mới ctx 
            try
            {
                // Construction errors are swallowed here; the failure only shows up on first use.
                ctx = new DMDataContext(strConn);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Insert một objects vào CSDL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int InsertRecord(DM_ViPhamEntity obj)
        {
            // Receives the new key from the procedure's output parameter.
            int? _Ret = 0;
            try
            {
                // Parameter order must match the procedure signature; NguoiTao and NgayTao are
                // passed in as given, not set here.
                ctx.usp_DM_ViPham_Insert(ref _Ret,
                            obj.TenViPham, //TenViPham varchar(50),
            obj.VPPL, //VPPL varchar(10),
            obj.GhiChu, //GhiChu varchar(255),
            obj.TrangThai, //TrangThai bit,
            obj.NguoiTao, //NguoiTao varchar(30),
            obj.NguoiSua, //NguoiSua varchar(30),
            obj.NgayTao, //NgayTao datetime,
            obj.NgaySua //NgaySua datetime,
                            );
                // The procedure has already written the row; SubmitChanges only flushes tracked
                // entity changes, and there are none from this call.
                this.ctx.SubmitChanges();
                // Throws InvalidOperationException if the procedure leaves the output parameter
                // null.
                return _Ret.Value;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }
        }
        /// <summary>
        /// Update một objects vào CSDL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool UpdateRecord(DM_ViPhamEntity obj)
        {
            try
            {
                // All audit fields are sent, so callers must load and pass the original NguoiTao
                // and NgayTao or they get overwritten.
                ctx.usp_DM_ViPham_Update(
                obj.MaViPham, //MaViPham int,
            obj.TenViPham, //TenViPham varchar(50),
            obj.VPPL, //VPPL varchar(10),
            obj.GhiChu, //GhiChu varchar(255),
            obj.TrangThai, //TrangThai bit,
            obj.NguoiTao, //NguoiTao varchar(30),
            obj.NguoiSua, //NguoiSua varchar(30),
            obj.NgayTao, //NgayTao datetime,
            obj.NgaySua //NgaySua datetime,
                    );
                this.ctx.SubmitChanges();
                // Returns true whenever no exception is raised, even if no row matched MaViPham.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Xóa một objects từ CSDL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool DeleteRecord(DM_ViPhamEntity obj)
        {
            try
            {
                // Only the key is used; the other fields of obj are ignored.
                ctx.usp_DM_ViPham_Delete(
                obj.MaViPham //MaViPham int,
                                );
                this.ctx.SubmitChanges();

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Truy vấn một thực thể từ CSDL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DM_ViPhamEntity SelectById(DM_ViPhamEntity obj)
        {
            try
            {
                // The procedure result can be enumerated only once.
                var oObj = ctx.usp_DM_ViPham_Select(obj.MaViPham);
                //Gán thuận lại cho thực thể
                var oData = from e in oObj
                            select new DM_ViPhamEntity
                            {
                                MaViPham = e.MaViPham,
                                TenViPham = e.TenViPham,
                                VPPL = e.VPPL,
                                GhiChu = e.GhiChu,
                                TrangThai = e.TrangThai,
                                NguoiTao = e.NguoiTao,
                                NguoiSua = e.NguoiSua,
                                NgayTao = e.NgayTao,
                                NgaySua = e.NgaySua,
                            };
                // Returns null when no row has this key.
                return oData.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Truy vấn tất cả thực thể từ CSDL
        /// </summary>
        /// <returns></returns>
        public IList<DM_ViPhamEntity> SelectAll()
        {
            try
            {
                var oObj = ctx.usp_DM_ViPham_SelectAll();
                //Gán thuận lại cho thực thể
                var oData = from e in oObj
                            select new DM_ViPhamEntity
                            {
                                MaViPham = e.MaViPham,
                                TenViPham = e.TenViPham,
                                VPPL = e.VPPL,
                                GhiChu = e.GhiChu,
                                TrangThai = e.TrangThai,
                                NguoiTao = e.NguoiTao,
                                NguoiSua = e.NguoiSua,
                                NgayTao = e.NgayTao,
                                NgaySua = e.NgaySua,
                            };
                // ToList runs the procedure and materializes all rows before returning.
                return oData.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
