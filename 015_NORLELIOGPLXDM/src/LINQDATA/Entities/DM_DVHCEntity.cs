/*
 * Adds non-column values to the mapped DM_DVHC row class: a row number, a flag, two name strings,
 * a total record count and three code strings. Each value sits in a plain backing field. Because
 * these properties carry no ColumnAttribute, LINQ to SQL does not map them. String constants give
 * the table name, an XML path and the column names, so other code can name them without literal
 * text.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
	public class DM_DVHCEntity : DM_DVHC
	{
		#region member variables

		/// <summary>
		/// Nullable, so a row number or total that no query has set stays null instead of reading
		/// as 0.
		/// </summary>
		private long? soTT;
		private string useFlag;
		private string tenDVQL;
		private string tenLoaiDv;
		private long? tongSoBanGhi;
		private string maTinhTp;
		private string maQuanHuyen;
		private string maXaPhuong;

		#endregion

		#region constants

		public const string tblDM_DVHC = "DM_DVHC";
		public const string DM_DVHC_XML = "/DANH_MUC/DM_DVHC";
		#region field for column

		public const string fnMADVHC = "MaDvhc";
		public const string fnMADVQL = "MaDVQL";
		public const string fnTENDVHC = "TenDvhc";
		public const string fnTENNGANGON = "TenNganGon";
		public const string fnTENDAYDU = "TenDayDu";
		public const string fnLOAIDVHC = "LoaiDvhc";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";
		public const string fnMADV = "MaDV";
		/// <summary>
		/// These three names match the extra properties below, not columns of the mapped base
		/// class.
		/// </summary>
		public const string fnTINHTP = "MaTinhTp";
		public const string fnQUANHUYEN = "MaQuanHuyen";
		public const string fnXAPHUONG = "MaXaPhuong";

		#endregion

		#endregion		

		#region public properties

		/// <summary>
		/// The setter only stores the value; unlike the base column properties, it raises no
		/// PropertyChanging or PropertyChanged event.
		/// </summary>
		public long? SoTT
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

		public string TenDVQL
		{
			get
			{
				return tenDVQL;
			}
			set
			{
				tenDVQL = value;
			}
		}

		public string TenLoaiDv
		{
			get
			{
				return tenLoaiDv;
			}
			set
			{
				tenLoaiDv = value;
			}
		}

		public long? TongSoBanGhi
		{
			get
			{
				return tongSoBanGhi;
			}
			set
			{
				tongSoBanGhi = value;
			}
		}

		public string MaTinhTp
		{
			get
			{
				return maTinhTp;
			}
			set
			{
				maTinhTp = value;
			}
		}

		public string MaQuanHuyen
		{
			get
			{
				return maQuanHuyen;
			}
			set
			{
				maQuanHuyen = value;
			}
		}

		public string MaXaPhuong
		{
			get
			{
				return maXaPhuong;
			}
			set
			{
				maXaPhuong = value;
			}
		}

		#endregion
	}
}
