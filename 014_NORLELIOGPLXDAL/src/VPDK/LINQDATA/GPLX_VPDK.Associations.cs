namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	// The other ends of the associations that the QTHT_* and TRANS_LoaiDuLieu classes of this
	// DataContext declare (their attach/detach handlers set these references).

	public partial class QTHT_NSD_NhomNSD
	{
		private System.Data.Linq.EntityRef<QTHT_NguoiDung> _QTHT_NguoiDung;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NguoiDung_QTHT_NSD_NhomNSD", Storage="_QTHT_NguoiDung", ThisKey="IdUser", OtherKey="UserName", IsForeignKey=true)]
		public QTHT_NguoiDung QTHT_NguoiDung
		{
			get { return this._QTHT_NguoiDung.Entity; }
			set { this._QTHT_NguoiDung.Entity = value; }
		}
		private System.Data.Linq.EntityRef<QTHT_NhomNSD> _QTHT_NhomNSD;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NhomNSD_QTHT_NSD_NhomNSD", Storage="_QTHT_NhomNSD", ThisKey="IdGroup", OtherKey="IdGroup", IsForeignKey=true)]
		public QTHT_NhomNSD QTHT_NhomNSD
		{
			get { return this._QTHT_NhomNSD.Entity; }
			set { this._QTHT_NhomNSD.Entity = value; }
		}
	}

	public partial class QTHT_NSD_Quyen_CN
	{
		private System.Data.Linq.EntityRef<QTHT_NguoiDung> _QTHT_NguoiDung;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NguoiDung_QTHT_NSD_Quyen_CN", Storage="_QTHT_NguoiDung", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
		public QTHT_NguoiDung QTHT_NguoiDung
		{
			get { return this._QTHT_NguoiDung.Entity; }
			set { this._QTHT_NguoiDung.Entity = value; }
		}
		private System.Data.Linq.EntitySet<QTHT_NSD_QUYEN> _QTHT_NSD_QUYENs = new System.Data.Linq.EntitySet<QTHT_NSD_QUYEN>();

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NSD_Quyen_CN_QTHT_NSD_QUYEN", Storage="_QTHT_NSD_QUYENs", ThisKey="UserName,IdFunction", OtherKey="UserName,IdFunction")]
		public System.Data.Linq.EntitySet<QTHT_NSD_QUYEN> QTHT_NSD_QUYENs
		{
			get { return this._QTHT_NSD_QUYENs; }
			set { this._QTHT_NSD_QUYENs.Assign(value); }
		}
	}

	public partial class QTHT_Quyen
	{
		private System.Data.Linq.EntitySet<QTHT_NSD_QUYEN> _QTHT_NSD_QUYENs = new System.Data.Linq.EntitySet<QTHT_NSD_QUYEN>();

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_Quyen_QTHT_NSD_QUYEN", Storage="_QTHT_NSD_QUYENs", ThisKey="IdRole", OtherKey="IdRole")]
		public System.Data.Linq.EntitySet<QTHT_NSD_QUYEN> QTHT_NSD_QUYENs
		{
			get { return this._QTHT_NSD_QUYENs; }
			set { this._QTHT_NSD_QUYENs.Assign(value); }
		}
	}

	public partial class QTHT_NhomCN
	{
		private System.Data.Linq.EntityRef<QTHT_NhomNSD> _QTHT_NhomNSD;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QTHT_NhomNSD_QTHT_NhomCN", Storage="_QTHT_NhomNSD", ThisKey="IdGroup", OtherKey="IdGroup", IsForeignKey=true)]
		public QTHT_NhomNSD QTHT_NhomNSD
		{
			get { return this._QTHT_NhomNSD.Entity; }
			set { this._QTHT_NhomNSD.Entity = value; }
		}
	}

	public partial class TRANS_CLI_HangDoiGui
	{
		private System.Data.Linq.EntityRef<TRANS_LoaiDuLieu> _TRANS_LoaiDuLieu;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRANS_LoaiDuLieu_TRANS_CLI_HangDoiGui", Storage="_TRANS_LoaiDuLieu", ThisKey="KieuDuLieu", OtherKey="Id", IsForeignKey=true)]
		public TRANS_LoaiDuLieu TRANS_LoaiDuLieu
		{
			get { return this._TRANS_LoaiDuLieu.Entity; }
			set { this._TRANS_LoaiDuLieu.Entity = value; }
		}
	}

	public partial class TRANS_CLI_HangDoiNhan
	{
		private System.Data.Linq.EntityRef<TRANS_LoaiDuLieu> _TRANS_LoaiDuLieu;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRANS_LoaiDuLieu_TRANS_CLI_HangDoiNhan", Storage="_TRANS_LoaiDuLieu", ThisKey="KieuDuLieu", OtherKey="Id", IsForeignKey=true)]
		public TRANS_LoaiDuLieu TRANS_LoaiDuLieu
		{
			get { return this._TRANS_LoaiDuLieu.Entity; }
			set { this._TRANS_LoaiDuLieu.Entity = value; }
		}
	}
}
