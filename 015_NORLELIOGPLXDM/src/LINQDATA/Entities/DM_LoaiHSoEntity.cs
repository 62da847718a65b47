/*
 * Adds an unmapped row number and flag to DM_LoaiHSo and gives its table and column names as
 * string constants.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
	public class DM_LoaiHSoEntity : DM_LoaiHSo
	{
		#region member variables

		/// <summary>
		/// A plain int, unlike the nullable row number in DM_DVHCEntity, so an unset value reads as
		/// 0.
		/// </summary>
		private int soTT;
		private string useFlag;

		#endregion

		#region constants

		public const string tblDM_LOAIHSO = "DM_LOAIHSO";
		#region field for column

		public const string fnMALOAIHS = "MaLoaiHs";
		public const string fnTENLOAIHS = "TenLoaiHs";
		public const string fnTHOIHANTRAKQ = "ThoiHanTraKQ";
		public const string fnSOVBPL = "SoVBPL";
		public const string fnDIEUKIEN = "DieuKien";
		public const string fnYEUCAUDTSHLAI = "YeuCauDTSHLai";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";
		//Bổ sung các trường trong bảng DM_LOAIHSO
		public const string fnNHOM = "Nhom";
		public const string fnMAHTCAP = "MaHTCap";
		public const string fnMANOIDUNGSH = "MaNoiDungSH";

		#endregion

		#endregion

		#region public properties

		/// <summary>
		/// The getter and setter only read and store the field, with no change notification and no
		/// check on the value.
		/// </summary>
		public int SoTT
		{
			get
			{
				return soTT;
			}
			set
			{
				soTT = value;
			}
		}

		public string UseFlag
		{
			get
			{
				return useFlag;
			}
			set
			{
				useFlag = value;
			}
		}

		#endregion
	}
}
