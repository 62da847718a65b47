/*
 * Plain data holder with settable string fields and four nullable dates, and no logic or checks of
 * its own.
 */
using System;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    class GPLXHCEntity
    {
        public string Id { get; set; }
        public string MaDK { get; set; }
        public string SoGPLXHC { get; set; }
        public string MaDonViCapGPLXHC { get; set; }
        public string HangGPLXHC { get; set; }
        public string NoiCapGPLXHC { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null rather than defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? NgayCap { get; set; }
        public DateTime? NgayHetHan { get; set; }
        public DateTime? NgayHetHanNN { get; set; }
        public DateTime? NgayTrungTuyen { get; set; }
    }
}
