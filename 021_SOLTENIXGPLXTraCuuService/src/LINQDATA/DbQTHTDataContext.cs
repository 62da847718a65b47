/*
 * Gives LINQ to SQL access to the GPLX_QTHT database. A DataContext subclass exposes one mapped
 * stored procedure that looks up rows by TenTS, and each row it returns is materialized into the
 * result class below. Attributes drive the whole mapping, read through one shared mapping source.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using System.Configuration;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_QTHT")]
	public class DbQTHTDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every context instance reuses one AttributeMappingSource. That source caches
		/// the attribute-derived model instead of rebuilding it for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads the GPLX_QTHTConnectionString entry from the application config. If that entry is
    /// absent, the indexer yields null and the constructor throws before the base context is built.
    /// </summary>
    public DbQTHTDataContext() : 
				base(ConfigurationManager.ConnectionStrings["GPLX_QTHTConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public DbQTHTDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DbQTHTDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// This parameter hides the static field, so the caller's mapping source is used instead of
		/// the shared one.
		/// </summary>
		public DbQTHTDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DbQTHTDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Select_By_TenTS")]
		public ISingleResult<usp_QTHT_ThamSoHT_Select_By_TenTSResult> usp_QTHT_ThamSoHT_Select_By_TenTS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTS", DbType="NVarChar(100)")] string tenTS)
		{
			// ExecuteMethodCall reads this method's own attributes through GetCurrentMethod. The
			// procedure name and the TenTS parameter's name and NVarChar(100) type therefore come
			// from the attributes above, and the argument order must match the declared
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tenTS);
			// An ISingleResult can be enumerated only once, so a caller that needs the rows twice
			// has to copy them first.
			return ((ISingleResult<usp_QTHT_ThamSoHT_Select_By_TenTSResult>)(result.ReturnValue));
		}
	}

    public class usp_QTHT_ThamSoHT_Select_By_TenTSResult
	{
		private string _MaTS;
		
		private string _TenTS;
		
		private string _GiaTriTS;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		public usp_QTHT_ThamSoHT_Select_By_TenTSResult()
		{
		}
		
		/// <summary>
		/// Storage makes LINQ to SQL write the column straight into _MaTS, bypassing the setter.
		/// CanBeNull=false matches the NOT NULL column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTS", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string MaTS
		{
			get
			{
				return this._MaTS;
			}
			set
			{
				// The value is assigned only when it changes. Nothing else happens on a change,
				// since there is no change notification.
				if ((this._MaTS != value))
				{
					this._MaTS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTS", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenTS
		{
			get
			{
				return this._TenTS;
			}
			set
			{
				if ((this._TenTS != value))
				{
					this._TenTS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiaTriTS", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string GiaTriTS
		{
			get
			{
				return this._GiaTriTS;
			}
			set
			{
				if ((this._GiaTriTS != value))
				{
					this._GiaTriTS = value;
				}
			}
		}
		
		/// <summary>
		/// GhiChu, NguoiTao and NguoiSua map nullable columns and may arrive as null, unlike the
		/// NOT NULL strings before them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
		public string GhiChu
		{
			get
			{
				return this._GhiChu;
			}
			set
			{
				if ((this._GhiChu != value))
				{
					this._GhiChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this._TrangThai = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao
		{
			get
			{
				return this._NguoiTao;
			}
			set
			{
				if ((this._NguoiTao != value))
				{
					this._NguoiTao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua
		{
			get
			{
				return this._NguoiSua;
			}
			set
			{
				if ((this._NguoiSua != value))
				{
					this._NguoiSua = value;
				}
			}
		}
		
		/// <summary>
		/// These are non-nullable DateTime values, like TrangThai's bool. They depend on their
		/// columns being NOT NULL, and an unset value reads as DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao
		{
			get
			{
				return this._NgayTao;
			}
			set
			{
				if ((this._NgayTao != value))
				{
					this._NgayTao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua
		{
			get
			{
				return this._NgaySua;
			}
			set
			{
				if ((this._NgaySua != value))
				{
					this._NgaySua = value;
				}
			}
		}
	}
}
