using System;
using LORMETEC.GPLX.DAL.Common;
using System.Data.SqlClient;

namespace LORMETEC.GPLX.DAL.VPDK.DTO
{
    public class KySHDto
    {
        /// <summary>
        /// Each FIELD_ constant repeats its property's name, so renaming a property means changing
        /// the constant too.
        /// </summary>
        public const string FIELD_MaKySH = "MaKySH";
        public const string FIELD_TenKySH = "TenKySH";
        public string MaKySH { get; set; }
        public string TenKySH { get; set; }
        public DateTime? NgaySH { get; set; }

        /// <summary>
        /// 1: Trong thời hạn ký sổ, 2: có quyết định trả lại sổ, khôi phục
        /// </summary>
        public string MaTTSH { get; set; }
    }
}
