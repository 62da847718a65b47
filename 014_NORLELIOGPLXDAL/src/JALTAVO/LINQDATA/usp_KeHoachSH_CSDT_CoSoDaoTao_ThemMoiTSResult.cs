/*
 * Maps one row of a three-column query result onto a plain LINQ to SQL object. Each
 * ColumnAttribute binds a property to its backing field through Storage, and the constructor runs
 * the OnCreated partial hook.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	public partial class usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTSResult
	{
		public usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTSResult()
		{
			OnCreated();
		}

		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _TenDV;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// MaKHSH and MaCSDT are both NOT NULL (CanBeNull=false), and TenDV is the only nullable
		/// column; the setters enforce neither rule nor the column lengths.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				if ((this._MaKHSH != value))
				{
					this._MaKHSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT
		{
			get
			{
				return this._MaCSDT;
			}
			set
			{
				if ((this._MaCSDT != value))
				{
					this._MaCSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100)")]
		public string TenDV
		{
			get
			{
				return this._TenDV;
			}
			set
			{
				if ((this._TenDV != value))
				{
					this._TenDV = value;
				}
			}
		}
	}
}
