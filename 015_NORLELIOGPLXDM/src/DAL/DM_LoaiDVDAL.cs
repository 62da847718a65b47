using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL
{
    /// <summary>
    /// Data access for the unit types (DM_LoaiDV) through the usp_DM_LoaiDV_* procedures.
    /// </summary>
    public class DM_LoaiDVDAL
    {
        private DMDataContext ctx = null;

        public string strConn = Common.GetConnectionString();

        public DM_LoaiDVDAL()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch { }
        }

        public bool InsertRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiDV_Insert(obj.MaLoaiDV, obj.TenLoaiDV, obj.LoaiDV, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool UpdateRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiDV_Update(obj.MaLoaiDV, obj.TenLoaiDV, obj.LoaiDV, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool DeleteRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiDV_Delete(obj.MaLoaiDV);
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public DM_LoaiDVEntity SelectById(DM_LoaiDVEntity obj)
        {
            try
            {
                return ctx.usp_DM_LoaiDV_Select(obj.MaLoaiDV).Select(e => new DM_LoaiDVEntity { MaLoaiDV = e.MaLoaiDV, TenLoaiDV = e.TenLoaiDV, LoaiDV = e.LoaiDV, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<DM_LoaiDVEntity> SelectAll()
        {
            try
            {
                return ctx.usp_DM_LoaiDV_SelectAll().Select(e => new DM_LoaiDVEntity { MaLoaiDV = e.MaLoaiDV, TenLoaiDV = e.TenLoaiDV, LoaiDV = e.LoaiDV, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).ToList();
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
