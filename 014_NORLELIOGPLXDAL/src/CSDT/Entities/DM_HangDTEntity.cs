/*
 * Entity for a DM_HangDT row. It inherits each mapped column from the LINQ class DM_HangDT and
 * adds string constants that hold the table name and its column names.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_HangDTEntity : DM_HangDT
	{
		#region Members
		/// <summary>
		/// These are compile-time constants, so their values are copied into calling code at build
		/// time, and changing one means rebuilding callers in other assemblies.
		/// </summary>
		public const string tblDM_HANGDT="DM_HANGDT";
		public const string fnMAHANGDT="MaHangDT";
		public const string fnTENHANGDT="TenHangDT";
		public const string fnHANGGPLX="HangGPLX";
		public const string fnSOVBPL="SoVBPL";
		public const string fnTUOIHV="TuoiHV";
		public const string fnTHAMNIEN="ThamNien";
		public const string fnKMLXAT="KmLXAT";
		public const string fnDKSH="DKSH";
		public const string fnMUCTIEUDT="MucTieuDT";
		public const string fnGHICHU="GhiChu";
		public const string fnTRANGTHAI="TrangThai";
		public const string fnNGUOITAO="NguoiTao";
		public const string fnNGUOISUA="NguoiSua";
		public const string fnNGAYTAO="NgayTao";
		public const string fnNGAYSUA="NgaySua";				
		#endregion

        #region Constructors
        public DM_HangDTEntity()
        { }	
        #endregion
	}
}
