/*
 * Reads and writes BaoCaoI rows through a LINQ to SQL data context, mapping each operation to a
 * generated stored-procedure method and converting between BaoCaoIEntity and the procedure result
 * types. Each instance builds one context in its constructor, and every method reuses it, so calls
 * on one instance share the same connection settings and context state. Insert and update pass the
 * whole set of entity fields in a fixed positional order. Delete and single-row select pass only
 * the MaBCI and MaCSDT pair. Reads copy each result row, field by field, into a new entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QTHT = NORLELIO.GPLX.QTHT;

using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class BaoCaoIDALBase
    {
        /// <summary>
        /// Created once per instance by the constructor and shared by every method below.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Read once when the instance is created. Field initializers run before the constructor
        /// body, so this value is already set when the context is built. Assigning a new string
        /// afterwards does not change the existing context.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();

        public BaoCaoIDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Returns true when the procedure call and SubmitChanges both complete. Any failure
        /// surfaces as an exception instead, so false is never returned.
        /// </summary>
        public bool InsertRecord(BaoCaoIEntity obj)
        {
            try
            {
                // Arguments are positional and must stay in the order the generated method
                // declares. TrangThai and the two audit dates are cast to nullable types to match
                // its parameters. Swapping two same-typed arguments, such as NgayKG and NgayBG,
                // would still compile and store each value in the other's column.
                ctx.usp_BaoCaoI_Insert(obj.MaBCI, obj.MaCSDT, obj.MaKH, obj.SoBaoCao, obj.NgayBaoCao, obj.SoGP, obj.NgayCapGP, obj.LuuLuongGP, obj.SoHocSinh, obj.NgayKG, obj.NgayBG, obj.NgayTiepNhan, obj.NguoiTiepNhan, obj.ThoiGianTiepNhan, obj.ThoiGianDaoTao, obj.LuuLuong, obj.BoTriHocVienXeTap, obj.GhiChu, (int?)obj.TrangThai, obj.NguoiTao, obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua, obj.SoHSCanhBao);
                ctx.SubmitChanges();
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
                // Uses the same positional argument list as InsertRecord, so a field added to one
                // call needs adding to the other at the same position.
                ctx.usp_BaoCaoI_Update(obj.MaBCI, obj.MaCSDT, obj.MaKH, obj.SoBaoCao, obj.NgayBaoCao, obj.SoGP, obj.NgayCapGP, obj.LuuLuongGP, obj.SoHocSinh, obj.NgayKG, obj.NgayBG, obj.NgayTiepNhan, obj.NguoiTiepNhan, obj.ThoiGianTiepNhan, obj.ThoiGianDaoTao, obj.LuuLuong, obj.BoTriHocVienXeTap, obj.GhiChu, (int?)obj.TrangThai, obj.NguoiTao, obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua, obj.SoHSCanhBao);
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
                // Only the two key fields are read and every other property of obj is ignored, so
                // a caller may pass an entity that holds just MaBCI and MaCSDT.
                ctx.usp_BaoCaoI_Delete(obj.MaBCI, obj.MaCSDT);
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
                // The result is a stream of rows that is read lazily. Nothing is copied into
                // entities until the projection below is enumerated.
                ISingleResult<usp_BaoCaoI_SelectResult> ret = ctx.usp_BaoCaoI_Select(obj.MaBCI, obj.MaCSDT);
                // Deferred projection: each row becomes a new BaoCaoIEntity only when First pulls
                // it, with every column copied to the property of the same name.
                IEnumerable<BaoCaoIEntity> lst = from e in ret
                                                 select new BaoCaoIEntity()
                                                 {
                                                     MaBCI = e.MaBCI,
                                                     MaCSDT = e.MaCSDT,
                                                     MaKH = e.MaKH,
                                                     SoBaoCao = e.SoBaoCao,
                                                     NgayBaoCao = e.NgayBaoCao,
                                                     SoGP = e.SoGP,
                                                     NgayCapGP = e.NgayCapGP,
                                                     LuuLuongGP = e.LuuLuongGP,
                                                     SoHocSinh = e.SoHocSinh,
                                                     NgayKG = e.NgayKG,
                                                     NgayBG = e.NgayBG,
                                                     NgayTiepNhan = e.NgayTiepNhan,
                                                     NguoiTiepNhan = e.NguoiTiepNhan,
                                                     ThoiGianTiepNhan = e.ThoiGianTiepNhan,
                                                     ThoiGianDaoTao = e.ThoiGianDaoTao,
                                                     LuuLuong = e.LuuLuong,
                                                     BoTriHocVienXeTap = e.BoTriHocVienXeTap,
                                                     GhiChu = e.GhiChu,
                                                     TrangThai = e.TrangThai,
                                                     NguoiTao = e.NguoiTao,
                                                     NguoiSua = e.NguoiSua,
                                                     NgayTao = e.NgayTao,
                                                     NgaySua = e.NgaySua,
                                                     SoHSCanhBao = e.SoHSCanhBao
                                                 };
                // First throws InvalidOperationException when no row comes back, whereas the
                // DM_DVHC SelectById returns null in that case. If several rows match, only the
                // first is returned.
                return lst.First();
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
                // Takes no filter, so every row the procedure yields is mapped.
                ISingleResult<usp_BaoCaoI_SelectAllResult> ret = ctx.usp_BaoCaoI_SelectAll();
                IEnumerable<BaoCaoIEntity> lst = from e in ret
                                                 select new BaoCaoIEntity()
                                                 {
                                                     MaBCI = e.MaBCI,
                                                     MaCSDT = e.MaCSDT,
                                                     MaKH = e.MaKH,
                                                     SoBaoCao = e.SoBaoCao,
                                                     NgayBaoCao = e.NgayBaoCao,
                                                     SoGP = e.SoGP,
                                                     NgayCapGP = e.NgayCapGP,
                                                     LuuLuongGP = e.LuuLuongGP,
                                                     SoHocSinh = e.SoHocSinh,
                                                     NgayKG = e.NgayKG,
                                                     NgayBG = e.NgayBG,
                                                     NgayTiepNhan = e.NgayTiepNhan,
                                                     NguoiTiepNhan = e.NguoiTiepNhan,
                                                     ThoiGianTiepNhan = e.ThoiGianTiepNhan,
                                                     ThoiGianDaoTao = e.ThoiGianDaoTao,
                                                     LuuLuong = e.LuuLuong,
                                                     BoTriHocVienXeTap = e.BoTriHocVienXeTap,
                                                     GhiChu = e.GhiChu,
                                                     TrangThai = e.TrangThai,
                                                     NguoiTao = e.NguoiTao,
                                                     NguoiSua = e.NguoiSua,
                                                     NgayTao = e.NgayTao,
                                                     NgaySua = e.NgaySua,
                                                     SoHSCanhBao = e.SoHSCanhBao
                                                 };
                // ToList runs the projection once over the whole result and returns a materialized
                // list that callers can enumerate repeatedly. An empty result gives an empty list,
                // not null.
                return lst.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
