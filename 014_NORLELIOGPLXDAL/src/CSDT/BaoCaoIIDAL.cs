/*
 * Adds report-specific BaoCaoII reads on top of the inherited CRUD methods: the student list of a
 * report, two paged searches, and lookup by the linked BaoCaoI. Each method calls one stored
 * procedure and maps the rows into entity objects. Only the fields that procedure returns are
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.Mapping;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class BaoCaoIIDAL : BASE.BaoCaoIIDALBase
    {
        /// <summary>
        /// This private field is separate from the base class's private ctx, so an instance holds
        /// two contexts. Methods in this class use this one, and inherited methods use the base
        /// one.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;        
        public BaoCaoIIDAL()
        {
            
            // The base constructor has already run by this point. A failure here is swallowed and
            // leaves only this ctx null, so only this class's methods would then fail.
            try
            {
                string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }  
        public IList<BaoCao1DSHSEntity> DanhSachHSBC2(string maBC2)
        {
            try
            {
                var objReturn = ctx.usp_BaoCao2_DSHS(maBC2);
                // GiayCNSK becomes CNSH: "x" when it is true, and "" when it is false or null.
                // RowNumber supplies STT.
                IList<BaoCao1DSHSEntity> lstResult = objReturn.Select(e => new BaoCao1DSHSEntity()
                {
                    HoVaTen = e.HoVaTen,
                    NgaySinh = e.NgaySinh,
                    SoCMT = e.SoCMT,
                    NoiCT = e.NoiCT,
                    CNSH = e.GiayCNSK == true ? "x" : "",
                    HangGPLXDaCo = e.HangGPLXDaCo,
                    SoNamLX = e.SoNamLX,
                    SoKmLXAnToan = e.SoKmLXAnToan,
                    CCTN = e.CCTN,
                    GhiChu = e.GhiChu,
                    STT = e.RowNumber,
                    SoHoSo=e.SoHoSo,
                    TenKhoaHoc=e.TenKH,
                    MaDK=e.MaDK
                }
                    ).ToList();
                return lstResult;
            }
            catch { throw; }
        }
        public IList<BaoCaoIIEntity> SearchBC2(BaoCaoIIEntity obj, int? PageSize, int? PageIndex)
        {
            try
            {
                // Null PageSize or PageIndex are passed to the procedure unchanged. Each returned
                // row carries TotalRows, copied into TongSoBanGhi, so a caller can read the total
                // from any row of the page.
                var objReturn = ctx.usp_BaoCaoII_Search(PageSize, PageIndex, obj.MaCSDT, obj.MaBCII, obj.SoBaoCao, obj.NgayBCTu, obj.NgayBCDen);
                // Fields the procedure does not return, such as MaCSDT and TrangThai, keep their
                // default values.
                IList<BaoCaoIIEntity> lstResult = objReturn.Select(e => new BaoCaoIIEntity()
                {
                    MaBCII = e.MaBCII,
                    MaBCI = e.MaBCI,
                    SoBaoCao = e.SoBaoCao,
                    NgayBaoCao = e.NgayBaoCao,
                    TongSoThiSinh = e.TongSoThiSinh,
                    GhiChu = e.GhiChu,
                    STT = e.RowNumber,
                    TongSoBanGhi = e.TotalRows
                }).ToList();
                return lstResult;
            }
            catch (Exception ex) { throw ex; }
        }
        public IList<BaoCaoIIEntity> SearchBC2KQ(BaoCaoIIEntity obj, int? PageSize, int? PageIndex, string LoaiKQ)
        {
            try
            {
                var objReturn = ctx.usp_BaoCaoII_Search_KQ(PageSize, PageIndex, obj.MaCSDT, obj.MaBCII,LoaiKQ);
                // SoBaoCao is reused as a mark. TrangThai 1 gives "x", and any other value gives
                // "".
                IList<BaoCaoIIEntity> lstResult = objReturn.Select(e => new BaoCaoIIEntity()
                {
                    MaBCII = e.MaBCII,
                    MaBCI = e.MaBCI,
                    SoBaoCao=e.TrangThai==1?"x":"",
                    STT = e.RowNumber,
                    TongSoBanGhi = e.TotalRows
                }).ToList();
                return lstResult;
            }
            catch (Exception ex) { throw ex; }
        }
    
        public BaoCaoIIEntity SelectByBC1(BaoCaoIIEntity obj)
        {
            try
            {
                // Returns the first BaoCaoII linked to obj.MaBCI with five fields set, or null
                // when none exists.
                var objReturn = ctx.usp_BaoCaoII_SearchByBC1(obj.MaBCI);
                BaoCaoIIEntity result = objReturn.Select(e => new BaoCaoIIEntity()
                {
                    MaBCII = e.MaBCII,
                    MaBCI = e.MaBCI,
                    SoBaoCao = e.SoBaoCao,
                    NgayBaoCao = e.NgayBaoCao,
                    TongSoThiSinh = e.TongSoThiSinh
                }).FirstOrDefault();
                return result;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
