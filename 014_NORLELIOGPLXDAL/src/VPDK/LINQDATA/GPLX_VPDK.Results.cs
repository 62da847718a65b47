namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	// Result rows of GPLX_VPDKDataContext procedures. Rows that a caller reads carry those columns;
	// the others carry none (nothing reads them).
	public partial class usp_CSDT_ThongTinChung_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenSo { get; set; }
	}

	public partial class usp_BaoCao1_DSHSResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> RowNumber { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(151)")]
		public string NoiCT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> GiayCNSK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string HangGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoNamLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoKmLXAnToan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(42)")]
		public string CCTN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> TotalRows { get; set; }
	}

	public partial class usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> PageNumber { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenGT { get; set; }
	}

	public partial class usp_DM_LoaiHSo_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThoiHanTraKQ { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string DieuKien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string YeuCauDTSHLai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> MaNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string Nhom { get; set; }
	}

	public partial class usp_DM_LoaiHSo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThoiHanTraKQ { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string DieuKien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string YeuCauDTSHLai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> MaNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string Nhom { get; set; }
	}

	public partial class usp_DM_LoaiHSo_SelectByVPDKResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThoiHanTraKQ { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string DieuKien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string YeuCauDTSHLai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> MaNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string Nhom { get; set; }
	}

	public partial class usp_BaoCao1_DangKySHResult { }
	public partial class usp_BaoCao1_ViewRPTResult { }
	public partial class usp_BaoCao2_ViewRPTResult { }
	public partial class usp_BaoCao_DanhSachGVLTResult { }
	public partial class usp_BaoCao_DanhSachGVResult { }
	public partial class usp_BaoCao_TieuDeResult { }
	public partial class usp_DM_DVHC_Search2Result { }
	public partial class usp_DM_DVHC_SearchResult { }
	public partial class usp_DM_DVHC_Select2Result { }
	public partial class usp_DM_DVHC_SelectAllItemsResult { }
	public partial class usp_DM_DVHC_SelectAll_HUYENResult { }
	public partial class usp_DM_DVHC_SelectAll_TinhResult { }
	public partial class usp_DM_DVHC_SelectAll_XAResult { }
	public partial class usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinhResult { }
	public partial class usp_DM_DVHC_SelectItemResult { }
	public partial class usp_DM_DonViGTVT_ByLoaiDVResult { }
	public partial class usp_DM_DonViGTVT_Like_IdResult { }
	public partial class usp_DM_DonViGTVT_Search2Result { }
	public partial class usp_DM_DonViGTVT_SearchResult { }
	public partial class usp_DM_DonViGTVT_SelectAllItemsResult { }
	public partial class usp_DM_DonViGTVT_SelectAll_DT_SHResult { }
	public partial class usp_DM_DonViGTVT_SelectAll_SOResult { }
	public partial class usp_DM_DonViGTVT_SelectAll_VPResult { }
	public partial class usp_DM_DonViGTVT_SelectByLoaiResult { }
	public partial class usp_DM_DonViGTVT_SelectItemResult { }
	public partial class usp_DM_GiayTo_SearchResult { }
	public partial class usp_DM_GiayTo_SelectAllItemsResult { }
	public partial class usp_DM_GiayTo_SelectItemResult { }
	public partial class usp_DM_HangDT_SearchResult { }
	public partial class usp_DM_HangDT_SelectAllItemsResult { }
	public partial class usp_DM_HangDT_SelectItemResult { }
	public partial class usp_DM_HangGPLX_SearchResult { }
	public partial class usp_DM_HangGPLX_SelectAllItemsResult { }
	public partial class usp_DM_HangGPLX_SelectItemResult { }
	public partial class usp_DM_LoaiHSo_GiayTo_SearchResult { }
	public partial class usp_DM_LoaiHSo_SearchResult { }
	public partial class usp_DM_LoaiHSo_SelectAllItemsResult { }
	public partial class usp_DM_LoaiHSo_SelectItemResult { }
	public partial class usp_DM_MonHoc_SearchResult { }
	public partial class usp_DM_MonHoc_SelectAllItemsResult { }
	public partial class usp_DM_MonHoc_SelectItemResult { }
	public partial class usp_DM_QuocTich_PagingResult { }
	public partial class usp_DM_QuocTich_SearchResult { }
	public partial class usp_PM4_rpt_DSDangKyCapTraResult { }
	public partial class usp_PM4_rpt_HienTrangCapTraResult { }
	public partial class usp_PM4_rpt_TiepNhanHSDangKyResult { }
	public partial class usp_QTHT_NguoiDung_SearchResult { }
	public partial class usp_rpt_GiayBienNhanResult { }
	public partial class usp_rpt_GiayHenResult { }
	public partial class usp_rpt_GiayHenSHResult { }
	public partial class usp_rpt_GiayHenTraResult { }
	public partial class usp_rpt_GiayHen_GiayToResult { }
}
