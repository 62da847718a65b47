/*
 * Carries one row of a LINQ to SQL result with three text columns: MaDV is declared VarChar(6) NOT
 * NULL with CanBeNull=false, while MaLo and TrangThaiBlock may be null.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	public class usp_InSelectBlockInResult
	{
		
		private string _MaLo;
		private string _MaDV;
		private string _TrangThaiBlock;
		public usp_InSelectBlockInResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
		public string MaLo
		{
			get
			{
				return this._MaLo;
			}
			set
			{
				if ((this._MaLo != value))
				{
					this._MaLo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV
		{
			get
			{
				return this._MaDV;
			}
			set
			{
				if ((this._MaDV != value))
				{
					this._MaDV = value;
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the VarChar(2) width; a string of any length is stored as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiBlock", DbType="VarChar(2)")]
		public string TrangThaiBlock
		{
			get
			{
				return this._TrangThaiBlock;
			}
			set
			{
				if ((this._TrangThaiBlock != value))
				{
					this._TrangThaiBlock = value;
				}
			}
		}
	}
}
