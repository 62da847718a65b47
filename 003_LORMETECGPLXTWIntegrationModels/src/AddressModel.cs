/*
 * Carries one address record as plain settable properties with no logic. Codes and names are
 * strings, and every id, including ParentId, LevelId, PreId and NextId, is an int?, so an unset
 * value stays null rather than 0.
 */
namespace LORMETEC.GPLXTW.Integration.Models
{
    public class AddressModel
    {
        public string MaDvhc { get; set; }
        public string MaDVQL { get; set; }
        public string MaDV { get; set; }
        public string TenDvhc { get; set; }
        public string TenNganGon { get; set; }
        public string TenDayDu { get; set; }
        public string LoaiDvhc { get; set; }
        public int? Ids { get; set; }
        public int? ParentId { get; set; }
        public int? LevelId { get; set; }
        public int? PreId { get; set; }
        public int? NextId { get; set; }

        //(Tỉnh)
        public int? IdTinh { get; set; }
        /// <summary>
        /// Each marked group pairs an Id with Ma and Ten strings; no code here keeps the groups
        /// consistent with ParentId or LevelId.
        /// </summary>
        public string MaTinh { get; set; }
        public string TenTinh { get; set; }

        //(Huyện,Quận)
        public int? IdHuyen { get; set; }
        public string MaHuyen { get; set; }
        public string TenHuyen { get; set; }

        //(Xã)
        public int? IdXa { get; set; }
        public string MaXa { get; set; }
        public string TenXa { get; set; }

        public string TenLoaiDvhc { get; set; }
        public string TenLoaiDvhcVietTat { get; set; }
    }
}
