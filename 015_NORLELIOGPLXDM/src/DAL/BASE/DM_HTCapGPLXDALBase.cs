using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
    /// <summary>
    /// Record operations on the licence-issuance forms catalogue (DM_HTCapGPLX), keyed by MaHTCap,
    /// through the usp_DM_HTCapGPLX_* procedures.
    /// </summary>
    public class DM_HTCapGPLXDALBase
    {
        private DMDataContext ctx = null;

        public string strConn = Common.GetConnectionString();

        public DM_HTCapGPLXDALBase()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch { }
        }

        public bool InsertRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                ctx.usp_DM_HTCapGPLX_Insert(obj.MaHTCap, obj.TenHTCap, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                ctx.usp_DM_HTCapGPLX_Update(obj.MaHTCap, obj.TenHTCap, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_HTCapGPLXEntity obj)
        {
            try
            {
                ctx.usp_DM_HTCapGPLX_Delete(obj.MaHTCap);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Null when no row has this code.
        /// </summary>
        public DM_HTCapGPLXEntity SelectById(DM_HTCapGPLXEntity obj)
        {
            try
            {
                return (from e in ctx.usp_DM_HTCapGPLX_Select(obj.MaHTCap)
                        select new DM_HTCapGPLXEntity
                        {
                            MaHTCap = e.MaHTCap,
                            TenHTCap = e.TenHTCap,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_HTCapGPLXEntity> SelectAll()
        {
            try
            {
                return (from e in ctx.usp_DM_HTCapGPLX_SelectAll()
                        select new DM_HTCapGPLXEntity
                        {
                            MaHTCap = e.MaHTCap,
                            TenHTCap = e.TenHTCap,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
