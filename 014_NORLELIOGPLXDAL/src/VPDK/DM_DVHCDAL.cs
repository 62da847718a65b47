/*
 * Adds lookup and search queries over the DM_DVHC data to the base class and reuses its inherited
 * context. Each method calls one stored procedure and projects the rows into DM_DVHCEntity
 * objects, filling only the columns that procedure returns. It then returns either all rows or the
 * first one. Properties a method does not fill keep their defaults, so callers should read only
 * the fields that a given method sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_DVHCDAL : DM_DVHCDALBase
    {
        public IList<DM_DVHCEntity> usp_DM_DVHC_SelectItems(string sLoaiDV, string sMaDVQL)
        {
            try
            {
                // Only six fields are copied. GhiChu, TrangThai, NguoiTao, NguoiSua, NgayTao and
                // NgaySua stay at their defaults in the returned entities.
                var query = ctx.usp_DM_DVHC_SelectItems(sLoaiDV, sMaDVQL).Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc = e.TenDvhc,
                    TenNganGon = e.TenNganGon,
                    TenDayDu = e.TenDayDu,
                    LoaiDvhc = e.LoaiDvhc
                });
                // An empty result gives an empty list rather than an exception.
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public IList<DM_DVHCEntity> SearchTTP()
        {
            try
            {
                // This uses the same six-field projection as usp_DM_DVHC_SelectItems, but the
                // procedure takes no filter arguments.
                var query = ctx.usp_DM_DVHC_SearchTTP().Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc = e.TenDvhc,
                    TenNganGon = e.TenNganGon,
                    TenDayDu = e.TenDayDu,
                    LoaiDvhc = e.LoaiDvhc
                });
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public IList<DM_DVHCEntity> SearchDVHC(string sMaDVHC)
        {
            try
            {
                // sMaDVHC is passed to the procedure unchanged, and the six-field projection is
                // used again.
                var query = ctx.usp_DM_DVHC_SearchDVHC(sMaDVHC).Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc = e.TenDvhc,
                    TenNganGon = e.TenNganGon,
                    TenDayDu = e.TenDayDu,
                    LoaiDvhc = e.LoaiDvhc
                });
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DM_DVHCEntity DM_DVHC_SelectNameById(string sMaTinh, string sMaHuyen, string sMaXa)
        {
            try
            {
                // This fills a different set of properties, Tinh_TP, Huyen_QU, Xa_PH and MaTinh,
                // and leaves the code and name fields that the other methods set at their
                // defaults.
                var query = ctx.usp_DM_DVHC_SelectNameById(sMaTinh, sMaHuyen, sMaXa).Select(e => new DM_DVHCEntity
                {
                    Tinh_TP = e.Tinh_TP,
                    Huyen_QU = e.Huyen_QU,
                    Xa_PH = e.Xa_PH,
                    MaTinh = e.MaTinh
                });
                // First throws InvalidOperationException when the three codes match no row. Extra
                // rows are dropped.
                return query.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DM_DVHCEntity SearchMaDVHC(string strMaDVHC)
        {
            try
            {
                // Only MaDvhc and TenNganGon are set on the result.
                var query = ctx.usp_DM_DVHC_SearchMaDVHC(strMaDVHC).Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    TenNganGon = e.TenNganGon
                });
                // First throws when strMaDVHC matches nothing.
                return query.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DM_DVHCEntity SearchMaDVQL(string strMaDVHC)
        {
            try
            {
                // strMaDVHC is handed to usp_DM_DVHC_SearchMaDVQL, and the result carries only
                // MaDVQL and TenNganGon.
                var query = ctx.usp_DM_DVHC_SearchMaDVQL(strMaDVHC).Select(e => new DM_DVHCEntity
                {
                    MaDVQL = e.MaDVQL,
                    TenNganGon = e.TenNganGon
                });
                // First throws when the search finds no row.
                return query.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         public IList<DM_DVHCEntity> Search_AuTo_Xa(string p_Ten)
        {
            try
            {
                // The row type exposes the name as TenDVHC, which is copied into the entity's
                // TenDvhc. MaDV is filled here, while the other lookups in this class leave it
                // unset.
                var query = ctx.usp_DM_DVHC_AuTo_Xa(p_Ten).Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc= e.TenDVHC,
                    MaDV = e.MaDV
                    
                });

                // p_Ten is passed through as given. No matches yields an empty list.
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
          public IList<DM_DVHCEntity> Search_AuTo_TenDVHC(string MaDvhc, string MaDVQL)
        {
            try
            {
                
                // Both key parts go to the procedure. The entities carry only the key pair and the
                // name copied from TenDVHC.
                var query = ctx.usp_DM_DVHC_AuTo_TenDVHC(MaDvhc, MaDVQL).Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc = e.TenDVHC
                    
                });

                // ToList materializes all matches, and no matches gives an empty list.
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
    }
}
