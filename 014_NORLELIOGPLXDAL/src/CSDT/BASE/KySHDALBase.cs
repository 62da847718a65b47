/*
 * Reads and writes KySH records, each with forty columns, through the KySH methods of a
 * GPLX_CSDTDataContext owned by the instance. Insert and Update send all forty entity values in
 * one positional call and then call SubmitChanges, while Delete sends only MaKySH. SelectById and
 * SelectAll copy each returned row, column for column, into new KySHEntity objects. The connection
 * string is taken from Common.GetConnectionString when the object is constructed. A true return
 * only means no exception was raised; exceptions propagate to the caller.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class KySHDALBase
    {
        public bool InsertRecord(KySHEntity obj)
        {
            try
            {
                // All forty values travel by position: MaKySH first, then the counts, the NX_
                // fields and the LePhi_ fields, and last the audit fields NguoiTao, NguoiSua,
                // NgayTao and NgaySua. An out-of-order argument of matching type would still
                // compile, so keep this order identical to the context method and to the Update
                // call. TyLeDat is sent as stored on the entity; nothing in this class derives it
                // from SoDat or SoDuSH.
                ctx.usp_KySH_Insert(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD, obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy, obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh, obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan, obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet, obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(KySHEntity obj)
        {
            try
            {
                // Update passes the same forty values in the same order as Insert. Whatever the
                // entity holds for NguoiTao and NgayTao is sent as well, so a caller that builds a
                // fresh entity for an update sends those values too.
                ctx.usp_KySH_Update(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD, obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy, obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh, obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan, obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet, obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(KySHEntity obj)
        {
            try
            {
                // Only MaKySH is taken from the entity.
                ctx.usp_KySH_Delete(obj.MaKySH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public KySHEntity SelectById(KySHEntity obj)
        {
            try
            {
                // obj serves only to carry MaKySH. First() throws InvalidOperationException if the
                // key matches nothing; if more than one row comes back, the first is kept.
                return (from e in ctx.usp_KySH_Select(obj.MaKySH)
                    select new KySHEntity
    {
        // Columns are copied one to one. SelectAll repeats this same list, so when a column is
        // added both projections must change together with the two write calls.
        MaKySH = e.MaKySH,
        
        MaTTSH = e.MaTTSH,
        
        NgaySH = e.NgaySH,
        
        GioSH = e.GioSH,
        
        SoQD = e.SoQD,
        
        NgayQD = e.NgayQD,
        
        NguoiQD = e.NguoiQD,
        
        ChuTich_HDSH = e.ChuTich_HDSH,
        
        PhoChuTich_HDSH = e.PhoChuTich_HDSH,
        
        UV_GD_TTSH = e.UV_GD_TTSH,
        
        UV_ToTruong = e.UV_ToTruong,
        
        UV_ThuKy = e.UV_ThuKy,
        
        TongSoDK = e.TongSoDK,
        
        SoDuSH = e.SoDuSH,
        
        SoDat = e.SoDat,
        
        SoKhongDat = e.SoKhongDat,
        
        SoVang = e.SoVang,
        
        SoVangThiHinh = e.SoVangThiHinh,
        
        SoVangThiDuong = e.SoVangThiDuong,
        
        SoDuSHLanDau = e.SoDuSHLanDau,
        
        SoDatSHLanDau = e.SoDatSHLanDau,
        
        TyLeDat = e.TyLeDat,
        
        SoViPham = e.SoViPham,
        
        SHHaiLan = e.SHHaiLan,
        
        NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe,
        
        NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH,
        
        NX_CoSo_VCKT = e.NX_CoSo_VCKT,
        
        NX_DamBao_AnToan = e.NX_DamBao_AnToan,
        
        NX_VanDe_Khac = e.NX_VanDe_Khac,
        
        NhanXet = e.NhanXet,
        
        LePhi_LyThuyet = e.LePhi_LyThuyet,
        
        LePhi_ThiHinh = e.LePhi_ThiHinh,
        
        LePhi_ThiDuong = e.LePhi_ThiDuong,
        
        LePhi_CapGPLX = e.LePhi_CapGPLX,
        
        GhiChu = e.GhiChu,
        
        TrangThai = e.TrangThai,
        
        NguoiTao = e.NguoiTao,
        
        NguoiSua = e.NguoiSua,
        
        NgayTao = e.NgayTao,
        
        NgaySua = e.NgaySua
    }).First();
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }

        public IList<KySHEntity> SelectAll()
        {
            try
            {
                // ToList() executes the call and materialises every row at once; with no rows the
                // result is an empty list.
                return (from e in ctx.usp_KySH_SelectAll()
                    select new KySHEntity
    {
        MaKySH = e.MaKySH,
        
        MaTTSH = e.MaTTSH,
        
        NgaySH = e.NgaySH,
        
        GioSH = e.GioSH,
        
        SoQD = e.SoQD,
        
        NgayQD = e.NgayQD,
        
        NguoiQD = e.NguoiQD,
        
        ChuTich_HDSH = e.ChuTich_HDSH,
        
        PhoChuTich_HDSH = e.PhoChuTich_HDSH,
        
        UV_GD_TTSH = e.UV_GD_TTSH,
        
        UV_ToTruong = e.UV_ToTruong,
        
        UV_ThuKy = e.UV_ThuKy,
        
        TongSoDK = e.TongSoDK,
        
        SoDuSH = e.SoDuSH,
        
        SoDat = e.SoDat,
        
        SoKhongDat = e.SoKhongDat,
        
        SoVang = e.SoVang,
        
        SoVangThiHinh = e.SoVangThiHinh,
        
        SoVangThiDuong = e.SoVangThiDuong,
        
        SoDuSHLanDau = e.SoDuSHLanDau,
        
        SoDatSHLanDau = e.SoDatSHLanDau,
        
        TyLeDat = e.TyLeDat,
        
        SoViPham = e.SoViPham,
        
        SHHaiLan = e.SHHaiLan,
        
        NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe,
        
        NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH,
        
        NX_CoSo_VCKT = e.NX_CoSo_VCKT,
        
        NX_DamBao_AnToan = e.NX_DamBao_AnToan,
        
        NX_VanDe_Khac = e.NX_VanDe_Khac,
        
        NhanXet = e.NhanXet,
        
        LePhi_LyThuyet = e.LePhi_LyThuyet,
        
        LePhi_ThiHinh = e.LePhi_ThiHinh,
        
        LePhi_ThiDuong = e.LePhi_ThiDuong,
        
        LePhi_CapGPLX = e.LePhi_CapGPLX,
        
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

        #region Constructors

        /// <summary>
        /// Set once in the constructor and used by every data method; each KySHDALBase instance has
        /// its own context.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Initialized before the constructor body runs, which is why the constructor can pass it
        /// straight to the context.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public KySHDALBase()
            {
                try
                {
                    this.ctx = new GPLX_CSDTDataContext(strConn);
                }

    catch (Exception)
    {
    }
        }
        #endregion Constructors

    }
}
