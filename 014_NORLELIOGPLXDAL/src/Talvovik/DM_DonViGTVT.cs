namespace NORLELIO.GPLX.DAL.Talvovik
{
	using System;
	using System.Data.Linq;

	// Units (centres, offices) of the GPLX_JALTAVO database, as JaltaVoTalvovikDataContext maps them.
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_DonViGTVT")]
	public partial class DM_DonViGTVT
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string CoQuanQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string Fax { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoGP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		private EntitySet<KySH> _KySHes;

		public DM_DonViGTVT()
		{
			this._KySHes = new EntitySet<KySH>(new Action<KySH>(this.attach_KySHes), new Action<KySH>(this.detach_KySHes));
		}

		/// <summary>
		/// The exam sessions held at this centre (KySH.MaTTSH = MaDV).
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_KySH", Storage="_KySHes", ThisKey="MaDV", OtherKey="MaTTSH")]
		public EntitySet<KySH> KySHes
		{
			get { return this._KySHes; }
			set { this._KySHes.Assign(value); }
		}

		private void attach_KySHes(KySH entity)
		{
			entity.DM_DonViGTVT = this;
		}

		private void detach_KySHes(KySH entity)
		{
			entity.DM_DonViGTVT = null;
		}
	}
}
