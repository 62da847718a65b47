using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for DM_DonViGTVT through the stored procedures of GPLX_PM10DataContext.
    /// </summary>
    public partial class DM_DonViGTVTDAL
    {
        #region Private Members
        private GPLX_PM10DataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public DM_DonViGTVTDAL()
        {
            ctx = new GPLX_PM10DataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Insert(obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Delete(obj.MaDV);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                return ctx.usp_DM_DonViGTVT_Select(obj.MaDV).Select(e => new DM_DonViGTVTEntity { MaDV = e.MaDV, MaDVQL = e.MaDVQL, LoaiDV = e.LoaiDV, TenDV = e.TenDV, CoQuanQL = e.CoQuanQL, LoaiTTSH = e.LoaiTTSH, CacHangGPLX = e.CacHangGPLX, DienThoai = e.DienThoai, Fax = e.Fax, DiaChi = e.DiaChi, LuuLuongDT = e.LuuLuongDT, LanhDao = e.LanhDao, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                return ctx.usp_DM_DonViGTVT_SelectAll().Select(e => new DM_DonViGTVTEntity { MaDV = e.MaDV, MaDVQL = e.MaDVQL, LoaiDV = e.LoaiDV, TenDV = e.TenDV, CoQuanQL = e.CoQuanQL, LoaiTTSH = e.LoaiTTSH, CacHangGPLX = e.CacHangGPLX, DienThoai = e.DienThoai, Fax = e.Fax, DiaChi = e.DiaChi, LuuLuongDT = e.LuuLuongDT, LanhDao = e.LanhDao, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Don vi theo don vi cha
        public List<DM_DonViGTVTEntity> GetDv(string idParent)
        {
            try
            {
                return ctx.usp_DM_DonViGTVT_Get_By_Id_Parent(idParent).Select(e => new DM_DonViGTVTEntity { MaDV = e.MaDV, MaDVQL = e.MaDVQL, LoaiDV = e.LoaiDV, TenDV = e.TenDV, CoQuanQL = e.CoQuanQL, LoaiTTSH = e.LoaiTTSH, CacHangGPLX = e.CacHangGPLX, DienThoai = e.DienThoai, Fax = e.Fax, DiaChi = e.DiaChi, LuuLuongDT = e.LuuLuongDT, LanhDao = e.LanhDao, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<DM_DonViGTVTEntity> GetDvFolder(string idParent)
        {
            try
            {
                return ctx.usp_DM_DonViGTVT_Get_By_Id_Parent_So_CreateFolder(idParent).Select(e => new DM_DonViGTVTEntity { MaDV = e.MaDV, MaDVQL = e.MaDVQL, LoaiDV = e.LoaiDV, TenDV = e.TenDV, CoQuanQL = e.CoQuanQL, LoaiTTSH = e.LoaiTTSH, CacHangGPLX = e.CacHangGPLX, DienThoai = e.DienThoai, Fax = e.Fax, DiaChi = e.DiaChi, LuuLuongDT = e.LuuLuongDT, LanhDao = e.LanhDao, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<usp_DM_DonViGTVT_Get_JaltaVoResult> GetJaltaVo()
        {
            try
            {
                return new QTHTDataContext(strConn).usp_DM_DonViGTVT_Get_JaltaVo().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
