/*
 * Wraps the NguoiLX_GPLX stored procedures in insert, update, delete, single-row and full-list
 * calls over one VPDK data context built in the constructor. Write methods send entity fields to
 * the procedure by position and then call SubmitChanges; they return true only if neither throws.
 * Read methods copy each result column name-for-name into a new NguoiLX_GPLXEntity. MaDK is the
 * only value read for delete and for single-row lookup. The same field set appears in four places,
 * so a new column must be added to Insert, Update and both mappings together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    /// <summary>
    /// NguoiLX_GPLXDAL derives from this class and adds nothing, so this class defines that type's
    /// behaviour.
    /// </summary>
    public class NguoiLX_GPLXDALBase
    {
        private GPLX_VPDKDataContext _ctx = null;
        /// <summary>
        /// Public and settable, so a caller can replace the context, for example to share one
        /// across several objects. Every method reads it through this property, so a replacement
        /// takes effect on the next call.
        /// </summary>
        public GPLX_VPDKDataContext ctx
        {
            get { return _ctx; }
            set { _ctx = value; }
        }

        private string _ConnectionString = null;
        /// <summary>
        /// Set once in the constructor. Assigning a new value later does not rebuild ctx, which
        /// keeps using the string it was created with.
        /// </summary>
        public string ConnectionString
        {
            get { return _ConnectionString; }
            set { _ConnectionString = value; }
        }   
        public NguoiLX_GPLXDALBase()
        {
            // The string must be set before the context is built from it. There is no try here, so
            // a failure to get the string or build the context propagates out of the constructor
            // and no instance is created.
            ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }

        #region "CAC HAM INSERT, DELETE, UPDATE"
        /// <summary>
        /// Add Insert
        /// </summary>
        public bool InsertRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                // Arguments are matched by position, so their order must follow the procedure's
                // parameter list exactly. Swapping two values of the same type would still compile
                // and store them in the wrong columns.
                ctx.usp_NguoiLX_GPLX_Insert(obj.MaDK, obj.SoGPLX, obj.HangGPLX, obj.SoHoSo, obj.SoGPLXCu, obj.NoiCapGPLX, obj.NgayCapGPLX, obj.CoQuanQLGPLX, obj.NgayHHGPLX, obj.NgayTTGPLX, obj.MoTaVN, obj.MoTaEN, obj.NguoiKy, obj.MaHTCap, obj.NoiHocGPLX, obj.NamHocGPLX, obj.DuongDanAnh, obj.HoTenDem, obj.TenNLX, obj.HoVaTen, obj.NgaySinh, obj.MaQuocTich, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.SoSeri, obj.NoiIn, obj.NgayIn, obj.NgayTra, obj.NguoiTra, obj.NoiTra, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.TrangThai, obj.GioiTinh, obj.NgayTT_A1, obj.NgayTT_A2, obj.NgayTT_A3, obj.NgayTT_A4, obj.NgayTT_B1, obj.NgayTT_B2, obj.NgayTT_C, obj.NgayTT_D, obj.NgayTT_E, obj.NgayTT_F, obj.NgayTT_FB2, obj.NgayTT_FC, obj.NgayTT_FD, obj.NgayTT_FE);
                // Any exception from the procedure or from SubmitChanges is rethrown, so false is
                // never returned; callers get either true or an exception.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool UpdateRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                // Uses the same argument order as the insert call. Keep both lists in step when
                // the entity gains a field.
                ctx.usp_NguoiLX_GPLX_Update(obj.MaDK, obj.SoGPLX, obj.HangGPLX, obj.SoHoSo, obj.SoGPLXCu, obj.NoiCapGPLX, obj.NgayCapGPLX, obj.CoQuanQLGPLX, obj.NgayHHGPLX, obj.NgayTTGPLX, obj.MoTaVN, obj.MoTaEN, obj.NguoiKy, obj.MaHTCap, obj.NoiHocGPLX, obj.NamHocGPLX, obj.DuongDanAnh, obj.HoTenDem, obj.TenNLX, obj.HoVaTen, obj.NgaySinh, obj.MaQuocTich, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.SoSeri, obj.NoiIn, obj.NgayIn, obj.NgayTra, obj.NguoiTra, obj.NoiTra, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.TrangThai, obj.GioiTinh, obj.NgayTT_A1, obj.NgayTT_A2, obj.NgayTT_A3, obj.NgayTT_A4, obj.NgayTT_B1, obj.NgayTT_B2, obj.NgayTT_C, obj.NgayTT_D, obj.NgayTT_E, obj.NgayTT_F, obj.NgayTT_FB2, obj.NgayTT_FC, obj.NgayTT_FD, obj.NgayTT_FE);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool DeleteRecord(NguoiLX_GPLXEntity obj)
        {
            try
            {
                // Only MaDK is read from obj, so a caller may pass an entity with just that key
                // set.
                ctx.usp_NguoiLX_GPLX_Delete(obj.MaDK);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public NguoiLX_GPLXEntity SelectById(NguoiLX_GPLXEntity obj)
        {
            try
            {
                // Looks up by MaDK alone. FirstOrDefault below yields null when no row matches, so
                // callers must check before reading fields.
                var objReturn = ctx.usp_NguoiLX_GPLX_Select(obj.MaDK);
                // Copies every returned column into a fresh entity object rather than handing back
                // the procedure's result rows.
                NguoiLX_GPLXEntity result = objReturn.Select(e => new NguoiLX_GPLXEntity()
                {
                    MaDK = e.MaDK,
                    SoGPLX = e.SoGPLX,
                    HangGPLX = e.HangGPLX,
                    SoHoSo = e.SoHoSo,
                    SoGPLXCu = e.SoGPLXCu,
                    NoiCapGPLX = e.NoiCapGPLX,
                    NgayCapGPLX = e.NgayCapGPLX,
                    CoQuanQLGPLX = e.CoQuanQLGPLX,
                    NgayHHGPLX = e.NgayHHGPLX,
                    NgayTTGPLX = e.NgayTTGPLX,
                    MoTaVN = e.MoTaVN,
                    MoTaEN = e.MoTaEN,
                    NguoiKy = e.NguoiKy,
                    MaHTCap = e.MaHTCap,
                    NoiHocGPLX = e.NoiHocGPLX,
                    NamHocGPLX = e.NamHocGPLX,
                    DuongDanAnh = e.DuongDanAnh,
                    HoTenDem = e.HoTenDem,
                    TenNLX = e.TenNLX,
                    HoVaTen = e.HoVaTen,
                    NgaySinh = e.NgaySinh,
                    MaQuocTich = e.MaQuocTich,
                    NoiCT = e.NoiCT,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                    SoCMT = e.SoCMT,
                    SoSeri = e.SoSeri,
                    NoiIn = e.NoiIn,
                    NgayIn = e.NgayIn,
                    NgayTra = e.NgayTra,
                    NguoiTra = e.NguoiTra,
                    NoiTra = e.NoiTra,
                    GhiChu = e.GhiChu,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                    TrangThai = e.TrangThai,
                    GioiTinh = e.GioiTinh,
                    NgayTT_A1 = e.NgayTT_A1,
                    NgayTT_A2 = e.NgayTT_A2,
                    NgayTT_A3 = e.NgayTT_A3,
                    NgayTT_A4 = e.NgayTT_A4,
                    NgayTT_B1 = e.NgayTT_B1,
                    NgayTT_B2 = e.NgayTT_B2,
                    NgayTT_C = e.NgayTT_C,
                    NgayTT_D = e.NgayTT_D,
                    NgayTT_E = e.NgayTT_E,
                    NgayTT_F = e.NgayTT_F,
                    NgayTT_FB2 = e.NgayTT_FB2,
                    NgayTT_FC = e.NgayTT_FC,
                    NgayTT_FD = e.NgayTT_FD,
                    NgayTT_FE = e.NgayTT_FE
                }).FirstOrDefault();
                return result;
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<NguoiLX_GPLXEntity> SelectAll()
        {
            try
            {
                var objReturn = ctx.usp_NguoiLX_GPLX_SelectAll();
                // ToList runs the procedure here and copies all rows into memory. With no rows the
                // result is an empty list rather than null.
                IList<NguoiLX_GPLXEntity> lstResult = objReturn.Select(e => new NguoiLX_GPLXEntity()
                {
                    MaDK = e.MaDK,
                    SoGPLX = e.SoGPLX,
                    HangGPLX = e.HangGPLX,
                    SoHoSo = e.SoHoSo,
                    SoGPLXCu = e.SoGPLXCu,
                    NoiCapGPLX = e.NoiCapGPLX,
                    NgayCapGPLX = e.NgayCapGPLX,
                    CoQuanQLGPLX = e.CoQuanQLGPLX,
                    NgayHHGPLX = e.NgayHHGPLX,
                    NgayTTGPLX = e.NgayTTGPLX,
                    MoTaVN = e.MoTaVN,
                    MoTaEN = e.MoTaEN,
                    NguoiKy = e.NguoiKy,
                    MaHTCap = e.MaHTCap,
                    NoiHocGPLX = e.NoiHocGPLX,
                    NamHocGPLX = e.NamHocGPLX,
                    DuongDanAnh = e.DuongDanAnh,
                    HoTenDem = e.HoTenDem,
                    TenNLX = e.TenNLX,
                    HoVaTen = e.HoVaTen,
                    NgaySinh = e.NgaySinh,
                    MaQuocTich = e.MaQuocTich,
                    NoiCT = e.NoiCT,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                    SoCMT = e.SoCMT,
                    SoSeri = e.SoSeri,
                    NoiIn = e.NoiIn,
                    NgayIn = e.NgayIn,
                    NgayTra = e.NgayTra,
                    NguoiTra = e.NguoiTra,
                    NoiTra = e.NoiTra,
                    GhiChu = e.GhiChu,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua,
                    TrangThai = e.TrangThai,
                    GioiTinh = e.GioiTinh,
                    NgayTT_A1 = e.NgayTT_A1,
                    NgayTT_A2 = e.NgayTT_A2,
                    NgayTT_A3 = e.NgayTT_A3,
                    NgayTT_A4 = e.NgayTT_A4,
                    NgayTT_B1 = e.NgayTT_B1,
                    NgayTT_B2 = e.NgayTT_B2,
                    NgayTT_C = e.NgayTT_C,
                    NgayTT_D = e.NgayTT_D,
                    NgayTT_E = e.NgayTT_E,
                    NgayTT_F = e.NgayTT_F,
                    NgayTT_FB2 = e.NgayTT_FB2,
                    NgayTT_FC = e.NgayTT_FC,
                    NgayTT_FD = e.NgayTT_FD,
                    NgayTT_FE = e.NgayTT_FE
                }).ToList();
                return lstResult;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
