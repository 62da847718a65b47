/*
 * Adds read-only lookups over the unit catalogue to the base data-access class. Each method calls
 * one stored-procedure wrapper on a data context, projects the returned rows into entity objects,
 * and calls ToList so the query runs before the method returns. Insert, update, delete and key
 * lookup are inherited from the base class, while the methods here use a second context built by
 * this class's own constructor. An empty result gives an empty list, and database errors reach the
 * caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Linq;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_DonViGTVTDAL : DM_DonViGTVTDALBase
    {
         /// <summary>
         /// This field is separate from the base class's private context. Inherited methods use
         /// that one and the methods here use this one, so each instance holds two contexts with
         /// independent change tracking.
         /// </summary>
         GPLX_JALTAVODataContext ctx = null;
        
        
        public DM_DonViGTVTDAL()
        {
            // strConn is already set here because the base field initializer and base constructor
            // run before this body.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public IList<DM_DonViGTVTEntity> SearchDonViGTVT(DM_DonViGTVTEntity obj)
        {
            try
            {
                // Only MaDV and TenDV are filled, and every other property of the returned
                // entities keeps its default, so these results suit pick lists rather than
                // editing.
                var query = ctx.usp_DM_DonViGTVT_Search(obj.MaDVQL,obj.LoaiDV)
                    .Select(e => new DM_DonViGTVTEntity()
                    {
                        MaDV = e.MaDV, TenDV = e.TenDV
                    });
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_DonViGTVTEntity> usp_DM_DonViGTVT_Search_TTSH(DM_DonViGTVTEntity obj)
        {
            try
            {
                // Arguments go in the order LoaiDV then MaDVQL, the reverse of SearchDonViGTVT, so
                // keep this order in line with the wrapper's parameter order.
                var query = ctx.usp_DM_DonViGTVT_Search_TTSH(obj.LoaiDV, obj.MaDVQL)
                    .Select(e => new DM_DonViGTVTEntity()
                    {
                        MaDV = e.MaDV,
                        TenDV = e.TenDV
                    });
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_DonViGTVTEntity> SelectByLoaiDV(string strLoaiDV)
        {
            try
            {
                // All columns are copied, the same field set as the base SelectAll, but limited to
                // rows the procedure returns for the given type.
                var query = ctx.usp_DM_DonViGTVT_ByLoaiDV(strLoaiDV)
                    .Select(e => new DM_DonViGTVTEntity()
                    {
                        MaDV = e.MaDV, MaDVQL = e.MaDVQL, LoaiDV = e.LoaiDV, TenDV = e.TenDV, CoQuanQL = e.CoQuanQL, LoaiTTSH = e.LoaiTTSH, CacHangGPLX = e.CacHangGPLX, DienThoai = e.DienThoai, Fax = e.Fax, DiaChi = e.DiaChi, LuuLuongDT = e.LuuLuongDT, LanhDao = e.LanhDao, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua
                    });
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_DonViGTVTEntity> LikeId(string MaDv)
        {
            try
            {
                var query = ctx.usp_DM_DonViGTVT_Like_Id(MaDv)
                    .Select(e => new DM_DonViGTVTEntity()
                    {
                        MaDV = e.MaDV, MaDVQL = e.MaDVQL, LoaiDV = e.LoaiDV, TenDV = e.TenDV, CoQuanQL = e.CoQuanQL, LoaiTTSH = e.LoaiTTSH, CacHangGPLX = e.CacHangGPLX, DienThoai = e.DienThoai, Fax = e.Fax, DiaChi = e.DiaChi, LuuLuongDT = e.LuuLuongDT, LanhDao = e.LanhDao, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua
                    });
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_DonViGTVTEntity> PhanQuyenInGPLX_SelectLikeMaDV(string MaDv)
        {
            try
            {
                // Every column is copied, so callers get complete entities for the units this
                // procedure lists for the given code.
                var query = ctx.usp_PhanQuyenInGPLX_SelectDanhSachDVGTVT(MaDv)
                    .Select(e => new DM_DonViGTVTEntity()
                    {
                        MaDV = e.MaDV,
                        MaDVQL = e.MaDVQL,
                        LoaiDV = e.LoaiDV,
                        TenDV = e.TenDV,
                        CoQuanQL = e.CoQuanQL,
                        LoaiTTSH = e.LoaiTTSH,
                        CacHangGPLX = e.CacHangGPLX,
                        DienThoai = e.DienThoai,
                        Fax = e.Fax,
                        DiaChi = e.DiaChi,
                        LuuLuongDT = e.LuuLuongDT,
                        LanhDao = e.LanhDao,
                        GhiChu = e.GhiChu,
                        TrangThai = e.TrangThai,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = e.NgayTao,
                        NgaySua = e.NgaySua
                    });
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<usp_DM_DonViGTVT_Get_VPDK_HNResult> GetVpdkHn()
        {
            // This method has no try block, and it copies only MaDV and TenDV into new result
            // objects.
            var query = ctx.usp_DM_DonViGTVT_Get_VPDK_HN()
                .Select(d=>new usp_DM_DonViGTVT_Get_VPDK_HNResult()
                {
                    MaDV = d.MaDV,
                    TenDV = d.TenDV
                });
            return query.ToList();
        }
    }
}
