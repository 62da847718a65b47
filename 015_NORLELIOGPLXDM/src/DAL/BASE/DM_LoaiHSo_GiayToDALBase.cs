using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
    /// <summary>
    /// Record operations on the application type - document catalogue (DM_LoaiHSo_GiayTo), keyed by MaGT, MaLoaiHS and MaHangGPLX,
    /// through the usp_DM_LoaiHSo_GiayTo_* procedures.
    /// </summary>
    public class DM_LoaiHSo_GiayToDALBase
    {
        private DMDataContext ctx = null;

        public string strConn = Common.GetConnectionString();

        public DM_LoaiHSo_GiayToDALBase()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch { }
        }

        public bool InsertRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiHSo_GiayTo_Insert(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX, obj.TenGT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiHSo_GiayTo_Update(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX, obj.TenGT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiHSo_GiayTo_Delete(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Null when no row has this key.
        /// </summary>
        public DM_LoaiHSo_GiayToEntity SelectById(DM_LoaiHSo_GiayToEntity obj)
        {
            try
            {
                return (from e in ctx.usp_DM_LoaiHSo_GiayTo_Select(obj.MaGT, obj.MaLoaiHS, obj.MaHangGPLX)
                        select new DM_LoaiHSo_GiayToEntity
                        {
                            MaGT = e.MaGT,
                            MaLoaiHS = e.MaLoaiHS,
                            MaHangGPLX = e.MaHangGPLX,
                            TenGT = e.TenGT,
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

        public IList<DM_LoaiHSo_GiayToEntity> SelectAll()
        {
            try
            {
                return (from e in ctx.usp_DM_LoaiHSo_GiayTo_SelectAll()
                        select new DM_LoaiHSo_GiayToEntity
                        {
                            MaGT = e.MaGT,
                            MaLoaiHS = e.MaLoaiHS,
                            MaHangGPLX = e.MaHangGPLX,
                            TenGT = e.TenGT,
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
