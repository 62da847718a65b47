/*
 * Extends DM_HangDT_MonHoc with string constants that name the DM_HANGDT_MONHOC table and its
 * columns, plus two settable properties, SoTT and UseFlag, that have no name constant here.
 */
using System;
using System.Web;

namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    public class DM_HangDT_MonHocEntity : DM_HangDT_MonHoc
    {
        /// <summary>
        /// Each value must match the database name exactly; as const strings they are copied into
        /// calling assemblies at compile time, so changing one means rebuilding those callers.
        /// </summary>
        public const String tblDM_HANGDT_MONHOC = "DM_HANGDT_MONHOC";
        public const String fnMAMH = "MaMH";
        public const String fnMAHANGDT = "MaHangDT";
        public const String fnTENMH = "TenMH";
        public const String fnTONGSOGIO = "TongSoGio";
        public const String fnLYTHUYET = "LyThuyet";
        public const String fnTHUCHANHHINH = "ThucHanhHinh";
        public const String fnTHUCHANHDUONG = "ThucHanhDuong";
        public const String fnKIEMTRA = "KiemTra";
        public const String fnGHICHU = "GhiChu";
        public const String fnTRANGTHAI = "TrangThai";
        public const String fnNGUOITAO = "NguoiTao";
        public const String fnNGUOISUA = "NguoiSua";
        public const String fnNGAYTAO = "NgayTao";
        public const String fnNGAYSUA = "NgaySua";

        /// <summary>
        /// Starts at 0 and is stored as given, with no range check.
        /// </summary>
        private int _SoTT;
            public int SoTT { 
                get
                {
                    return _SoTT;
                }
                set
                {
                    _SoTT = value;
                }
            }

        /// <summary>
        /// Starts as null until set; the property accepts any string.
        /// </summary>
        private string _UseFlag;
        public string UseFlag
        {
            get
            {
                return _UseFlag;
            }
            set
            {
                _UseFlag = value;
            }
        }
    }
}
