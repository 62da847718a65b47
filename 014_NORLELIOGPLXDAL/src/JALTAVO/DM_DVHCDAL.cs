/*
 * Reads DM_DVHC records through its own data context, built from the strConn it inherits. Two
 * methods call stored procedures and project each row into a DM_DVHCEntity. SearchDVHCByMa instead
 * queries the DM_DVHCs table with LINQ, which is translated to SQL. None of the methods writes
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL;

using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_DVHCDAL : DM_DVHCDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public DM_DVHCDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        public IList<DM_DVHCEntity> SearchDVHC(DM_DVHCEntity obj)
        {
            try
            {
                // Filters by the managing code MaDVQL and the LoaiDonViHanhChinh type taken from
                // obj.
                var ret = ctx.usp_DM_DVHC_Search(obj.MaDVQL,obj.LoaiDonViHanhChinh).Select(e => new DM_DVHCEntity 
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc = e.MaDvhc,
                    TenNganGon = e.TenNganGon,
                    TenDayDu = e.TenDayDu,
                });
                return ret.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DM_DVHCEntity SearchDVHCByMa(string sMaDVHC)
        {
            try
            {
                // Both conditions must hold, so a row whose TrangThai is not true is skipped even
                // when its code matches.
                var ret =from item in ctx.DM_DVHCs
                    where (item.MaDvhc.Equals(sMaDVHC) && item.TrangThai.Equals(true))
                    select new DM_DVHCEntity
                    {
                        // Here TenDvhc and TrangThai come directly from the table columns of the
                        // same names.
                        MaDvhc = item.MaDvhc,
                        MaDVQL = item.MaDVQL,
                        TenNganGon = item.TenNganGon,
                        TenDvhc = item.TenDvhc,
                        TenDayDu = item.TenDayDu,
                        TrangThai = item.TrangThai
                    };
                // FirstOrDefault returns null when no active row matches, so callers must check
                // for null.
                return ret.FirstOrDefault();
            }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Forwards MaDV to the procedure of the same name and returns the projected rows as a
        /// list.
        /// </summary>
        public IList<DM_DVHCEntity> usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh(string MaDV)
        {
            try
            {
                var ret = ctx.usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh(MaDV).Select(e => new DM_DVHCEntity
                {
                    MaDvhc = e.MaDvhc,
                    MaDVQL = e.MaDVQL,
                    TenDvhc = e.MaDvhc,
                    TenNganGon = e.TenNganGon,
                    TenDayDu = e.TenDayDu,
                });
                return ret.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
} //end of NameSpace
