/*
 * Maps rows of dbo.QuyenInGPLX to simple objects with three string columns, all declared NOT NULL
 * and CanBeNull=false. No column is marked IsPrimaryKey, and the class does not implement the
 * change-notification interfaces, so setters only store the value.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QuyenInGPLX")]
	public class QuyenInGPLX
	{
		
		private string _UserName;
		
		private string _MaDonViGTVT;
		
		private string _HangGPLX;
		
		public QuyenInGPLX()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// With no events to raise, this equality check only skips a redundant write. An
				// equal string or null leaves the field as it was.
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDonViGTVT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDonViGTVT
		{
			get
			{
				return this._MaDonViGTVT;
			}
			set
			{
				if ((this._MaDonViGTVT != value))
				{
					this._MaDonViGTVT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string HangGPLX
		{
			get
			{
				return this._HangGPLX;
			}
			set
			{
				if ((this._HangGPLX != value))
				{
					this._HangGPLX = value;
				}
			}
		}
	}
}
