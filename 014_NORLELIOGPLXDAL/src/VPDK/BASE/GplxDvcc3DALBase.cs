/*
 * Data access for one service's licence records. The constructor reads the connection string and
 * opens a single GPLX_VPDK data context, which both methods share for the object's lifetime.
 * InsertRecord passes an entity's values to a stored procedure and then submits pending changes.
 * GplxDVCC3TracuuCapDoi runs a search procedure with four filters and copies each result row into
 * a search-result entity. Any exception in either method is passed on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class GplxDvcc3DALBase
    {

        #region Property
        /// <summary>
        /// This property has a public setter, so a caller can replace the context that both methods
        /// use.
        /// </summary>
        public GPLX_VPDKDataContext ctx { get; set; }
        public string ConnectionString { get; set; }


        #endregion

        #region Constructors
		
        /// <summary>
        /// There is no try block, so a bad connection string makes construction throw instead of
        /// leaving ctx null.
        /// </summary>
        public GplxDvcc3DALBase()
        {
            this.ConnectionString= Common.GetConnectionString();
            this.ctx = new GPLX_VPDKDataContext(this.ConnectionString);
        }
		
        #endregion
        #region Methods
        /// <summary>
        /// Returns true only when the procedure call and the submit both succeed. On failure it
        /// throws, so it never returns false. A null obj throws on the first member access.
        /// </summary>
        public bool InsertRecord(GplxDvcc3Entity obj)
        {
            try
            {
                // The 45 values are passed by position, so their order has to match the
                // procedure's parameter order exactly. A value in the wrong slot still compiles
                // when the types agree. The procedure's return value is ignored.
                ctx.usp_DVCC3_GetData(obj.MaDK, 
                                            obj.MaDVNhanHSo, 
                                            obj.HoDemNLX, 
                                            obj.TenNLX, 
                                            obj.HoVaTen,
                                            obj.MaQuocTich, 
                                            obj.NgaySinh,
                                            obj.NoiTT,
                                            obj.NoiTT_MaDVHC,
                                            obj.NoiTT_MaDVQL,
                                            obj.NoiCT,
                                            obj.NoiCT_MaDVHC,
                                            obj.NoiCT_MaDVQL,
                                            obj.SoCMT, 
                                            obj.NgayCapCMT, 
                                            obj.NoiCapCMT,                                        
                                            obj.GioiTinh,
                                            obj.HoVaTenIn,
                                            obj.SoHoSo, 
                                            obj.MaJaltaVo, 
                                            obj.NgayNhanHSo, 
                                            obj.NguoiNhanHSo, 
                                            obj.NgayHenTra, 
                                            obj.MaLoaiHs, 
                                            obj.DonViHocLX, 
                                            obj.NamHocLX, 
                                            obj.HangGPLX, 
                                            obj.SoNamLX, 
                                            obj.SoKmLXAnToan, 
                                            obj.LyDoCapDoi, 
                                            obj.MucDichCapDoi, 
                                            obj.NamcapLandau, 
                                            obj.SoGPLXDaCo, 
                                            obj.HangGPLXDaCo, 
                                            obj.NoiCapGPLXDaCo, 
                                            obj.NgayCapGPLXDaCo,
                                            obj.NgayHHGPLXDaCo,
                                            obj.NgayTTGPLXDaCo,
                                            obj.QUOCTE_NOI_SINH,
                                            obj.SO_SERI,
                                            obj.BUUCHINH_TEN,
                                            obj.BUUCHINH_DIENTHOAI,
                                            obj.BUUCHINH_DIACHI,
                                            obj.BUUCHINH_DIACHI_CODE,
                                            obj.QUOC_TE
                                            );
                // The procedure call above has already run by this point. SubmitChanges only
                // writes any other changes that the shared context is tracking.
                ctx.SubmitChanges();
                // Reached only when neither call threw.
                return true;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, so the bool result is true or the call throws.
                throw ex;
            }
        }
        /// <summary>
        /// Returns a new list with one entity per row the procedure returns, or an empty list when
        /// no rows match. The four filter strings are passed to the procedure as given, including
        /// null.
        /// </summary>
        public IList<GplxDvcc3SerchResultsEntity> GplxDVCC3TracuuCapDoi(string hoTen, string ngaySinh, string soCMND, string soGplx)
        {

            try
            {
                // The procedure runs at this call, and its result can be enumerated only once.
                var zzz = ctx.usp_DVCC3_TracuuCapDoi(hoTen, ngaySinh, soCMND, soGplx);
                // The projection runs in memory over the procedure's rows and is deferred until
                // ToList below.
                var str = (from e in zzz
                           select new GplxDvcc3SerchResultsEntity
                           {
                               // Each field is copied from the result column of the same name. A
                               // column the procedure adds to its result is dropped unless it is
                               // added here.
                               MaDK = e.MaDK,
                               HoDemNLX = e.HoDemNLX,
                               TenNLX = e.TenNLX,
                               HoVaTen = e.HoVaTen,
                               HoVaTenIn = e.HoVaTenIn,
                               GioiTinh = e.GioiTinh,
                               MaGioiTinh = e.MaGioiTinh,
                               MaQuocTich = e.MaQuocTich,
                               QuocTich = e.QuocTich,
                               NgaySinh = e.NgaySinh,
                               NoiTT = e.NoiTT,
                               NoiTT_MaDVHC = e.NoiTT_MaDVHC,
                               NoiTT_MaDVQL = e.NoiTT_MaDVQL,
                               NoiCT = e.NoiCT,
                               NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                               NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                               NoiCtChiTiet = e.NoiCtChiTiet,
                               SoCMT = e.SoCMT,
                               NgayCapCMT = e.NgayCapCMT,
                               NoiCapCMT = e.NoiCapCMT,
                               MaLoaiHs = e.MaLoaiHs,
                               SoGplx = e.SoGplx,
                               HangGPLX = e.HangGPLX,
                               NoiCapGplx = e.NoiCapGplx,
                               MaNoiCapGplx = e.MaNoiCapGplx,
                               NgayCapGPLX = e.NgayCapGPLX,
                               NgayHHGplx = e.NgayHHGplx,
                               NgayTTGplx = e.NgayTTGplx,
                               LoaiHoSo = e.LoaiHoSo,
                               QUOCTE_NOI_SINH = e.QUOCTE_NOI_SINH,
                               SO_SERI = e.SO_SERI,
                               BUUCHINH_TEN = e.BUUCHINH_TEN,
                               BUUCHINH_DIENTHOAI = e.BUUCHINH_DIENTHOAI,
                               BUUCHINH_DIACHI = e.BUUCHINH_DIACHI,
                               BUUCHINH_DIACHI_CODE = e.BUUCHINH_DIACHI_CODE,
                               QUOC_TE = e.QUOC_TE
                           });
                // ToList enumerates the single-use result inside the try, so errors while reading
                // rows also go through the catch.
                return str.ToList();
            }
            catch (Exception ex)
            {
                // Passes any failure to the caller instead of returning a partial or empty list.
                throw ex;
            }
        }
		
        #endregion
    }
}
