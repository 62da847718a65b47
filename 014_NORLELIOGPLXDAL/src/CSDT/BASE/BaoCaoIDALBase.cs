/*
 * Maps BaoCaoIEntity objects to stored procedures on one LINQ to SQL data context, and maps the
 * results back. The constructor builds the context from strConn, which the field initializer has
 * already read. Each method then calls one generated procedure wrapper on that shared context.
 * Write methods pass the entity's properties positionally and report success as true. Read methods
 * copy each result row field by field into a new entity.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Transactions;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.Common;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class BaoCaoIDALBase
    {
        /// <summary>
        /// Created once in the constructor and shared by every method below.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

        /// <summary>
        /// An exception while creating the context is caught here, and ctx stays null.
        /// </summary>
        public BaoCaoIDALBase()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch (Exception)
            {
            }                        
        }

        public bool InsertRecord(BaoCaoIEntity obj)
        {
            try
            {
                // All 24 values are passed by position, so their order must match the parameters
                // of the generated usp_BaoCaoI_Insert wrapper. The procedure runs on this call,
                // and SubmitChanges then flushes whatever else the context is tracking.
                ctx.usp_BaoCaoI_Insert(obj.MaBCI, obj.MaCSDT, obj.MaKH, obj.SoBaoCao, obj.NgayBaoCao, obj.SoGP, obj.NgayCapGP, obj.LuuLuongGP, obj.SoHocSinh, obj.NgayKG, obj.NgayBG, obj.NgayTiepNhan, obj.NguoiTiepNhan, obj.ThoiGianTiepNhan, obj.ThoiGianDaoTao, obj.LuuLuong, obj.BoTriHocVienXeTap, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoHSCanhBao);
                ctx.SubmitChanges();
                // This line is reached only when both calls succeed. Failures leave through the
                // catch, so the method never returns false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(BaoCaoIEntity obj)
        {
            try
            {
                // Takes the same 24 arguments, in the same order, as the insert.
                ctx.usp_BaoCaoI_Update(obj.MaBCI, obj.MaCSDT, obj.MaKH, obj.SoBaoCao, obj.NgayBaoCao, obj.SoGP, obj.NgayCapGP, obj.LuuLuongGP, obj.SoHocSinh, obj.NgayKG, obj.NgayBG, obj.NgayTiepNhan, obj.NguoiTiepNhan, obj.ThoiGianTiepNhan, obj.ThoiGianDaoTao, obj.LuuLuong, obj.BoTriHocVienXeTap, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.SoHSCanhBao);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(BaoCaoIEntity obj)
        {
            try
            {
                // Only MaBCI is read from obj, and every other property is ignored.
                ctx.usp_BaoCaoI_Delete(obj.MaBCI);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public BaoCaoIEntity SelectById(BaoCaoIEntity obj)
        {
            try
            {
                // The lookup uses MaBCI alone. FirstOrDefault gives null when no row matches, and
                // gives the first row when several match.
                return ctx.usp_BaoCaoI_Select(obj.MaBCI).Select(e => new BaoCaoIEntity
                {
                    MaBCI = e.MaBCI,MaCSDT = e.MaCSDT,MaKH = e.MaKH,SoBaoCao = e.SoBaoCao,NgayBaoCao = e.NgayBaoCao,SoGP = e.SoGP,NgayCapGP = e.NgayCapGP,LuuLuongGP = e.LuuLuongGP,SoHocSinh = e.SoHocSinh,NgayKG = e.NgayKG,NgayBG = e.NgayBG,NgayTiepNhan = e.NgayTiepNhan,NguoiTiepNhan = e.NguoiTiepNhan,ThoiGianTiepNhan = e.ThoiGianTiepNhan,ThoiGianDaoTao = e.ThoiGianDaoTao,LuuLuong = e.LuuLuong,BoTriHocVienXeTap = e.BoTriHocVienXeTap,GhiChu = e.GhiChu,TrangThai = e.TrangThai,NguoiTao = e.NguoiTao,NguoiSua = e.NguoiSua,NgayTao = e.NgayTao,NgaySua = e.NgaySua,SoHSCanhBao=e.SoHSCanhBao,
                }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<BaoCaoIEntity> SelectAll()
        {
            try
            {
                // ToList runs the mapping over the whole result at once. It returns an empty list
                // when the procedure yields no rows.
                return ctx.usp_BaoCaoI_SelectAll().Select(e => new BaoCaoIEntity
                {
                    MaBCI = e.MaBCI,MaCSDT = e.MaCSDT,MaKH = e.MaKH,SoBaoCao = e.SoBaoCao,NgayBaoCao = e.NgayBaoCao,SoGP = e.SoGP,NgayCapGP = e.NgayCapGP,LuuLuongGP = e.LuuLuongGP,SoHocSinh = e.SoHocSinh,NgayKG = e.NgayKG,NgayBG = e.NgayBG,NgayTiepNhan = e.NgayTiepNhan,NguoiTiepNhan = e.NguoiTiepNhan,ThoiGianTiepNhan = e.ThoiGianTiepNhan,ThoiGianDaoTao = e.ThoiGianDaoTao,LuuLuong = e.LuuLuong,BoTriHocVienXeTap = e.BoTriHocVienXeTap,GhiChu = e.GhiChu,TrangThai = e.TrangThai,NguoiTao = e.NguoiTao,NguoiSua = e.NguoiSua,NgayTao = e.NgayTao,NgaySua = e.NgaySua,SoHSCanhBao=e.SoHSCanhBao,
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
    }
}
