// Catalogue DTOs of the application screens (DM_NoiDungSH, DM_TrangThai): members as the callers use them.
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;

namespace LORMETEC.GPLX.DAL.DanhMuc.DTO
{
    public class DmNoiDungSHDto
    {
        public int MaNoiDungSH { get; set; }
        public string TenNoiDungSH { get; set; }

        /// <summary>A blank first entry (no exam content), then every active exam content of the catalogue (DM_NoiDungSH).</summary>
        public static List<DmNoiDungSHDto> GetAlls
        {
            get
            {
                using (var db = new DanhMucDbDataClassesDataContext(CommonBO.GetConnectionString()))
                {
                    List<DmNoiDungSHDto> ret = db.DM_NoiDungSHes.Where(q => q.TrangThai == true).Select(q => new DmNoiDungSHDto { MaNoiDungSH = q.MaNoiDungSH, TenNoiDungSH = q.TenNoiDungSH }).ToList();
                    ret.Insert(0, new DmNoiDungSHDto { MaNoiDungSH = 0, TenNoiDungSH = "" });
                    return ret;
                }
            }
        }
    }

    public class DmTrangThaiHoso
    {
        public string MaTT { get; set; }
        public string TenTT { get; set; }
        /// <summary>The status codes (TT_XuLy) a processing step covers, comma separated.</summary>
        public string Group { get; set; }
    }
}
