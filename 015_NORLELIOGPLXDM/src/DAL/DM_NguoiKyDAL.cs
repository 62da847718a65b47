using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL
{
    /// <summary>
    /// Data access for the signer catalogue (DM_NguoiKy): the whole table and the search of the list.
    /// </summary>
    public class DM_NguoiKyDAL : DM_NguoiKyDALBase
    {
        DMDataContext ctx = null;

        public DM_NguoiKyDAL()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch
            {
            }
        }

        public IQueryable<DM_NguoiKy> SelectAllDMs()
        {
            return ctx.DM_NguoiKies;
        }

        /// <summary>
        /// Code is a prefix match and name a substring match (skipped when empty); UseFlag "0"
        /// selects the rows in force, any other value those out of force.
        /// </summary>
        public List<DM_NguoiKyEntity> Search(DM_NguoiKyEntity obj)
        {
            IQueryable<DM_NguoiKy> q = ctx.DM_NguoiKies;
            if (!string.IsNullOrEmpty(obj.MaNguoiKy))
                q = q.Where(p => p.MaNguoiKy.StartsWith(obj.MaNguoiKy));
            if (!string.IsNullOrEmpty(obj.HoTenNguoiKy))
                q = q.Where(p => p.HoTenNguoiKy.Contains(obj.HoTenNguoiKy));
            bool isUseFlag = obj.UseFlag.Equals("0") ? true : false;
            q = q.Where(p => p.TrangThai.Equals(isUseFlag));
            return q.AsEnumerable().Select((item, index) => new DM_NguoiKyEntity
            {
                SoTT = index + 1,
                MaNguoiKy = item.MaNguoiKy,
                HoTenNguoiKy = item.HoTenNguoiKy,
                ChucVuNguoiKy = item.ChucVuNguoiKy,
                MaDonVi = item.MaDonVi,
                GhiChu = item.GhiChu,
                UseFlag = item.TrangThai ? "Hiệu lực" : "Không hiệu lực"
            }).ToList();
        }
    }
}
