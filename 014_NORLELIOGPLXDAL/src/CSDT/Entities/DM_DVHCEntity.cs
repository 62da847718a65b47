/*
 * Extends the generated DM_DVHC row class with string constants for the table and its column
 * names. It also adds four plain string properties, Tinh_TP, Huyen_QU, Xa_PH and MaTinh. These
 * have no logic and stay null until a caller sets them.
 */
using System.Data.Sql;
using System.Transactions;
namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
	public class DM_DVHCEntity : LINQDATA.DM_DVHC
	{
		#region Static constants class
		/// <summary>
		/// These constants let code refer to the table and columns by name. Each value has to match
		/// the database spelling exactly.
		/// </summary>
		public const string tblDM_DVHC = "DM_DVHC";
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
		#endregion

		/// <summary>
		/// These are backing fields for the four extra properties below, and the empty constructor
		/// leaves them null.
		/// </summary>
		private string _tinh_tp;
		private string _huyen_qu;
		private string _xa_ph;
		private string _matinh;

		public string Tinh_TP
		{
			get { return _tinh_tp; }
			set { this._tinh_tp = value; }
		}

		public string Huyen_QU
		{
			get { return _huyen_qu; }
			set { this._huyen_qu = value; }
		}
		public string Xa_PH
		{
			get { return _xa_ph; }
			set { this._xa_ph = value; }
		}

        public string MaTinh { get { return _matinh; } set { _matinh = value; } }
		public DM_DVHCEntity()
		{
		}
	}
}
