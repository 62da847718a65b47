/*
 * Reads administrative unit records from DM_DVHCs with a connection string passed in by the
 * caller, opening and disposing a DanhMucDbDataClassesDataContext inside each call. Both methods
 * project the same eight columns into DmDvhcDto inside the query. They return an empty list, not
 * null, when nothing matches, and they do not catch exceptions.
 */
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;

namespace LORMETEC.GPLX.DAL.DanhMuc.BO
{
    public class DmDvhcBO 
    {
        /// <summary>
        /// Lay danh sách tỉnh thành phố
        /// </summary>
        /// <returns></returns>
        public static List<DmDvhcDto> VPDK_GET_ListTinhThanhPhos(string connectionString)
        {
            List<DmDvhcDto> list = new List<DmDvhcDto>();
            using (var context = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // Compares against the enum member names produced by ToString(), so active rows
                // whose LoaiDvhc holds the text "TW" or "TI" are kept. No ordering is applied, so
                // rows come back in whatever order the database returns them.
                var domains = context.DM_DVHCs.Where(q => (q.LoaiDvhc == Common.LoaiDvhcEnum.TW.ToString()
                    || q.LoaiDvhc == Common.LoaiDvhcEnum.TI.ToString()) && q.TrangThai == true);
                var query = domains.Select(q => new DmDvhcDto
                {
                    MaDvhc = q.MaDvhc,
                    MaDVQL = q.MaDVQL,
                    MaDV = q.MaDV,
                    TenDvhc = q.TenDvhc,
                    TenNganGon = q.TenNganGon,
                    TenDayDu= q.TenDayDu,
                    LoaiDvhc = q.LoaiDvhc,
                    TrangThai = q.TrangThai,
                });

                list = query.ToList();
            }
            return list;
        }

        /// <summary>
        /// Lay ra dvhc theo mã dvhc và mã đơn vị quản lý
        /// </summary>
        /// <returns></returns>
        public static List<DmDvhcDto> VPDK_GET_OneDvhc(string connectionString, string maDvhc, string maDvql)
        {
            List<DmDvhcDto> list = new List<DmDvhcDto>();
            using (var context = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // Both keys must match, and there is no TrangThai filter, so inactive entries are
                // returned too.
                var domains = context.DM_DVHCs.Where(q => q.MaDvhc == maDvhc && q.MaDVQL == maDvql);
                var query = domains.Select(q => new DmDvhcDto
                {
                    MaDvhc = q.MaDvhc,
                    MaDVQL = q.MaDVQL,
                    MaDV = q.MaDV,
                    TenDvhc = q.TenDvhc,
                    TenNganGon = q.TenNganGon,
                    TenDayDu = q.TenDayDu,
                    LoaiDvhc = q.LoaiDvhc,
                    TrangThai = q.TrangThai,
                });

                list = query.ToList();
            }
            return list;
        }


    }
}
