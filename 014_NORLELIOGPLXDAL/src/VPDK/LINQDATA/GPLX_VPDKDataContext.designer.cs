#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using NORLELIO.GPLX.QTHT.LINQDATA;
	using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_VPDK")]
	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		
		public GPLX_VPDKDataContext() : 
				base(global::NORLELIO.GPLX.DAL.Properties.Settings.Default.GPLX_VPDKConnectionString, mappingSource)
		{
		}
		
		public GPLX_VPDKDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GPLX_VPDKDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GPLX_VPDKDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public GPLX_VPDKDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<DM_DonViGTVT> DM_DonViGTVTs
		{
			get
			{
				return this.GetTable<DM_DonViGTVT>();
			}
		}
		
		public System.Data.Linq.Table<DM_DVHC> DM_DVHCs
		{
			get
			{
				return this.GetTable<DM_DVHC>();
			}
		}
		
		public System.Data.Linq.Table<DM_GiayTo> DM_GiayTos
		{
			get
			{
				return this.GetTable<DM_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<DM_HangGPLX> DM_HangGPLXes
		{
			get
			{
				return this.GetTable<DM_HangGPLX>();
			}
		}
		
		public System.Data.Linq.Table<DM_HTCapGPLX> DM_HTCapGPLXes
		{
			get
			{
				return this.GetTable<DM_HTCapGPLX>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiDV> DM_LoaiDVs
		{
			get
			{
				return this.GetTable<DM_LoaiDV>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiHSo_GiayTo> DM_LoaiHSo_GiayTos
		{
			get
			{
				return this.GetTable<DM_LoaiHSo_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<DM_NoiDungSH> DM_NoiDungSHes
		{
			get
			{
				return this.GetTable<DM_NoiDungSH>();
			}
		}
		
		public System.Data.Linq.Table<DM_QuocTich> DM_QuocTiches
		{
			get
			{
				return this.GetTable<DM_QuocTich>();
			}
		}
		
		public System.Data.Linq.Table<DM_TrangThai> DM_TrangThais
		{
			get
			{
				return this.GetTable<DM_TrangThai>();
			}
		}
		
		public System.Data.Linq.Table<KySH> KySHes
		{
			get
			{
				return this.GetTable<KySH>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_ChucNang> QTHT_ChucNangs
		{
			get
			{
				return this.GetTable<QTHT_ChucNang>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NguoiDung> QTHT_NguoiDungs
		{
			get
			{
				return this.GetTable<QTHT_NguoiDung>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NhatKyLoi> QTHT_NhatKyLois
		{
			get
			{
				return this.GetTable<QTHT_NhatKyLoi>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NhomCN> QTHT_NhomCNs
		{
			get
			{
				return this.GetTable<QTHT_NhomCN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NhomNSD> QTHT_NhomNSDs
		{
			get
			{
				return this.GetTable<QTHT_NhomNSD>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NSD_NhomNSD> QTHT_NSD_NhomNSDs
		{
			get
			{
				return this.GetTable<QTHT_NSD_NhomNSD>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NSD_QUYEN> QTHT_NSD_QUYENs
		{
			get
			{
				return this.GetTable<QTHT_NSD_QUYEN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NSD_Quyen_CN> QTHT_NSD_Quyen_CNs
		{
			get
			{
				return this.GetTable<QTHT_NSD_Quyen_CN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_Quyen> QTHT_Quyens
		{
			get
			{
				return this.GetTable<QTHT_Quyen>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_Quyen_CN> QTHT_Quyen_CNs
		{
			get
			{
				return this.GetTable<QTHT_Quyen_CN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_ThamSoHT> QTHT_ThamSoHTs
		{
			get
			{
				return this.GetTable<QTHT_ThamSoHT>();
			}
		}
		
		public System.Data.Linq.Table<TRANS_CLI_NhatKyGui> TRANS_CLI_NhatKyGuis
		{
			get
			{
				return this.GetTable<TRANS_CLI_NhatKyGui>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiHSo> DM_LoaiHSos
		{
			get
			{
				return this.GetTable<DM_LoaiHSo>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GPLX> NguoiLX_GPLXes
		{
			get
			{
				return this.GetTable<NguoiLX_GPLX>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos
		{
			get
			{
				return this.GetTable<NguoiLXHS_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<TraGplx> TraGplxes
		{
			get
			{
				return this.GetTable<TraGplx>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_Hoso_DichVu> NguoiLX_Hoso_DichVus
		{
			get
			{
				return this.GetTable<NguoiLX_Hoso_DichVu>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX> NguoiLXes
		{
			get
			{
				return this.GetTable<NguoiLX>();
			}
		}
		
		public System.Data.Linq.Table<DVCC3_GPLX> DVCC3_GPLXes
		{
			get
			{
				return this.GetTable<DVCC3_GPLX>();
			}
		}
		
		public System.Data.Linq.Table<DVCC3_HoSo> DVCC3_HoSos
		{
			get
			{
				return this.GetTable<DVCC3_HoSo>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_Hoso_Quocte> NguoiLX_Hoso_Quoctes
		{
			get
			{
				return this.GetTable<NguoiLX_Hoso_Quocte>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get
			{
				return this.GetTable<NguoiLX_HoSo>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GplxDaco> NguoiLX_GplxDacos
		{
			get
			{
				return this.GetTable<NguoiLX_GplxDaco>();
			}
		}
		
		public System.Data.Linq.Table<KhoaHoc> KhoaHocs
		{
			get
			{
				return this.GetTable<KhoaHoc>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ups_BaoCao_LichHoc")]
		public ISingleResult<ups_BaoCao_LichHocResult> ups_BaoCao_LichHoc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<ups_BaoCao_LichHocResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Update_TrangThai")]
		public int usp_XeTap_Update_TrangThai([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe, trangThai, nguoiSua, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao_DanhSachGV")]
		public ISingleResult<usp_BaoCao_DanhSachGVResult> usp_BaoCao_DanhSachGV([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_BaoCao_DanhSachGVResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao_DanhSachGVLT")]
		public ISingleResult<usp_BaoCao_DanhSachGVLTResult> usp_BaoCao_DanhSachGVLT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_BaoCao_DanhSachGVLTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao_MonHoc_Select")]
		public ISingleResult<usp_BaoCao_MonHoc_SelectResult> usp_BaoCao_MonHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_BaoCao_MonHoc_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao_TieuDe")]
		public ISingleResult<usp_BaoCao_TieuDeResult> usp_BaoCao_TieuDe([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_BaoCao_TieuDeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao1_DangKySH")]
		public ISingleResult<usp_BaoCao1_DangKySHResult> usp_BaoCao1_DangKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_BaoCao1_DangKySHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao1_DSHS")]
		public ISingleResult<usp_BaoCao1_DSHSResult> usp_BaoCao1_DSHS([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiBC", DbType="Int")] System.Nullable<int> loaiBC)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKH, loaiBC);
			return ((ISingleResult<usp_BaoCao1_DSHSResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao1_KetQua_update")]
		public int usp_BaoCao1_KetQua_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="NVarChar(20)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC1", DbType="Bit")] System.Nullable<bool> ketQuaBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC1TuoiHV", DbType="Bit")] System.Nullable<bool> ketQuaBC1TuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC1ThamNien", DbType="Bit")] System.Nullable<bool> ketQuaBC1ThamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC1GhiChu", DbType="NVarChar(50)")] string ketQuaBC1GhiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maBC1, ketQuaBC1, ketQuaBC1TuoiHV, ketQuaBC1ThamNien, ketQuaBC1GhiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao1_ViewRPT")]
		public ISingleResult<usp_BaoCao1_ViewRPTResult> usp_BaoCao1_ViewRPT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_BaoCao1_ViewRPTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao2_ViewRPT")]
		public ISingleResult<usp_BaoCao2_ViewRPTResult> usp_BaoCao2_ViewRPT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_BaoCao2_ViewRPTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Delete")]
		public int usp_BaoCaoI_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Insert")]
		public int usp_BaoCaoI_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongGP", DbType="Int")] System.Nullable<int> luuLuongGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHocSinh", DbType="Int")] System.Nullable<int> soHocSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTiepNhan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTiepNhan", DbType="NVarChar(50)")] string nguoiTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianTiepNhan", DbType="Bit")] System.Nullable<bool> thoiGianTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDaoTao", DbType="Bit")] System.Nullable<bool> thoiGianDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuong", DbType="Bit")] System.Nullable<bool> luuLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoTriHocVienXeTap", DbType="Bit")] System.Nullable<bool> boTriHocVienXeTap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSCanhBao", DbType="Int")] System.Nullable<int> soHSCanhBao)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI, maCSDT, maKH, soBaoCao, ngayBaoCao, soGP, ngayCapGP, luuLuongGP, soHocSinh, ngayKG, ngayBG, ngayTiepNhan, nguoiTiepNhan, thoiGianTiepNhan, thoiGianDaoTao, luuLuong, boTriHocVienXeTap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, soHSCanhBao);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Search")]
		public ISingleResult<usp_BaoCaoI_SearchResult> usp_BaoCaoI_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC", DbType="VarChar(18)")] string maBC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="NVarChar(20)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBCTuNgay", DbType="DateTime")] System.Nullable<System.DateTime> ngayBCTuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBCDenNgay", DbType="DateTime")] System.Nullable<System.DateTime> ngayBCDenNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maCSDT, maBC, maKH, ngayBCTuNgay, ngayBCDenNgay, trangThai);
			return ((ISingleResult<usp_BaoCaoI_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Select")]
		public ISingleResult<usp_BaoCaoI_SelectResult> usp_BaoCaoI_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI);
			return ((ISingleResult<usp_BaoCaoI_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_SelectAll")]
		public ISingleResult<usp_BaoCaoI_SelectAllResult> usp_BaoCaoI_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_BaoCaoI_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Update")]
		public int usp_BaoCaoI_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongGP", DbType="Int")] System.Nullable<int> luuLuongGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHocSinh", DbType="Int")] System.Nullable<int> soHocSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTiepNhan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTiepNhan", DbType="NVarChar(50)")] string nguoiTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianTiepNhan", DbType="Bit")] System.Nullable<bool> thoiGianTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDaoTao", DbType="Bit")] System.Nullable<bool> thoiGianDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuong", DbType="Bit")] System.Nullable<bool> luuLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoTriHocVienXeTap", DbType="Bit")] System.Nullable<bool> boTriHocVienXeTap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSCanhBao", DbType="Int")] System.Nullable<int> soHSCanhBao)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI, maCSDT, maKH, soBaoCao, ngayBaoCao, soGP, ngayCapGP, luuLuongGP, soHocSinh, ngayKG, ngayBG, ngayTiepNhan, nguoiTiepNhan, thoiGianTiepNhan, thoiGianDaoTao, luuLuong, boTriHocVienXeTap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, soHSCanhBao);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Delete")]
		public int usp_BaoCaoII_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Insert")]
		public int usp_BaoCaoII_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoThiSinh", DbType="Int")] System.Nullable<int> tongSoThiSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII, maBCI, maCSDT, soBaoCao, ngayBaoCao, tongSoThiSinh, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
