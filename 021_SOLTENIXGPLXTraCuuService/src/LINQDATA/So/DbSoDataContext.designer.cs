#pragma warning disable 1591

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public partial class DbSoDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public DbSoDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["GPLX_QTHTConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DbSoDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbSoDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbSoDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbSoDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

        public Table<KySH> KySHes
        {
            get
            {
                return this.GetTable<KySH>();
            }
        }

        public Table<NguoiLX_HoSo> NguoiLX_HoSos
        {
            get
            {
                return this.GetTable<NguoiLX_HoSo>();
            }
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Update")]
        public int usp_KySH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiQD", DbType="NVarChar(50)")] string nguoiQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTich_HDSH", DbType="NVarChar(50)")] string chuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoChuTich_HDSH", DbType="NVarChar(50)")] string phoChuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_GD_TTSH", DbType="NVarChar(50)")] string uV_GD_TTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ToTruong", DbType="NVarChar(50)")] string uV_ToTruong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ThuKy", DbType="NVarChar(50)")] string uV_ThuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSH", DbType="Int")] System.Nullable<int> soDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDat", DbType="Int")] System.Nullable<int> soDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhongDat", DbType="Int")] System.Nullable<int> soKhongDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVang", DbType="Int")] System.Nullable<int> soVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiHinh", DbType="Int")] System.Nullable<int> soVangThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiDuong", DbType="Int")] System.Nullable<int> soVangThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSHLanDau", DbType="Int")] System.Nullable<int> soDuSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDatSHLanDau", DbType="Int")] System.Nullable<int> soDatSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TyLeDat", DbType="Int")] System.Nullable<int> tyLeDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoViPham", DbType="NVarChar(100)")] string soViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHHaiLan", DbType="Int")] System.Nullable<int> sHHaiLan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_ThucHien_QuyChe", DbType="NVarChar(50)")] string nX_ThucHien_QuyChe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_TrinhDo_CBSH", DbType="NVarChar(50)")] string nX_TrinhDo_CBSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_CoSo_VCKT", DbType="NVarChar(50)")] string nX_CoSo_VCKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_DamBao_AnToan", DbType="NVarChar(50)")] string nX_DamBao_AnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_VanDe_Khac", DbType="NVarChar(50)")] string nX_VanDe_Khac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet", DbType="NVarChar(100)")] string nhanXet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_LyThuyet", DbType="Int")] System.Nullable<int> lePhi_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiHinh", DbType="Int")] System.Nullable<int> lePhi_ThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiDuong", DbType="Int")] System.Nullable<int> lePhi_ThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_CapGPLX", DbType="Int")] System.Nullable<int> lePhi_CapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Select")]
        public ISingleResult<usp_KySH_SelectResult> usp_KySH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
            return ((ISingleResult<usp_KySH_SelectResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_TraCuu_KySatHach")]
        public ISingleResult<usp_GPLX_TraCuu_KySatHachResult> usp_GPLX_TraCuu_KySatHach([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string sMaSo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string sMaKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string sMaTTSH)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaSo, sMaKySH, sMaTTSH);
            return ((ISingleResult<usp_GPLX_TraCuu_KySatHachResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_TuChoi")]
        public ISingleResult<usp_NguoiLX_HoSo_TuChoiResult> usp_NguoiLX_HoSo_TuChoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tT_XuLy);
            return ((ISingleResult<usp_NguoiLX_HoSo_TuChoiResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_YeuCauSuaThongTin")]
        public ISingleResult<usp_NguoiLX_HoSo_YeuCauSuaThongTinResult> usp_NguoiLX_HoSo_YeuCauSuaThongTin([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuNgay", DbType="DateTime")] System.Nullable<System.DateTime> tuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDonVi", DbType="VarChar(6)")] string maDonVi)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tuNgay, maDonVi);
            return ((ISingleResult<usp_NguoiLX_HoSo_YeuCauSuaThongTinResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_HoSo_Insert")]
        public int usp_HoSo_Insert(
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(100)")] string noiCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuHoso", DbType="NVarChar(255)")] string ghiChuHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTaoHoso", DbType="NVarChar(30)")] string nguoiTaoHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSuaHoso", DbType="NVarChar(30)")] string nguoiSuaHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamcapLandau", DbType="VarChar(4)")] string namcapLandau,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGiayTo", DbType="VarChar(200)")] string maGiayTo)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, nguoiTao, nguoiSua, gioiTinh, hoVaTenIn, soHoSo, maCSDT, maJaltaVo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, maKySH, lanSH, soQDSH, ngayQDSH, ghiChuHoso, nguoiTaoHoso, nguoiSuaHoso, maHTCap, namcapLandau, maGiayTo);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_HoSo_Insert")]
        public int usp_BaBT_HoSo_Insert(
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(100)")] string noiCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuHoso", DbType="NVarChar(255)")] string ghiChuHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTaoHoso", DbType="NVarChar(30)")] string nguoiTaoHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSuaHoso", DbType="NVarChar(30)")] string nguoiSuaHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamcapLandau", DbType="VarChar(4)")] string namcapLandau,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGiayTo", DbType="VarChar(200)")] string maGiayTo)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, nguoiTao, nguoiSua, gioiTinh, hoVaTenIn, soHoSo, maCSDT, maJaltaVo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, maKySH, lanSH, soQDSH, ngayQDSH, ghiChuHoso, nguoiTaoHoso, nguoiSuaHoso, maHTCap, namcapLandau, maGiayTo);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_Talvovik_HoSo_Insert")]
        public int usp_BaBT_Talvovik_HoSo_Insert(
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(100)")] string noiCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuHoso", DbType="NVarChar(255)")] string ghiChuHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTaoHoso", DbType="NVarChar(30)")] string nguoiTaoHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSuaHoso", DbType="NVarChar(30)")] string nguoiSuaHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamcapLandau", DbType="VarChar(4)")] string namcapLandau,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGiayTo", DbType="VarChar(200)")] string maGiayTo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTrichNgang", DbType="NVarChar(30)")] string maTrichNgang)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, nguoiTao, nguoiSua, gioiTinh, hoVaTenIn, soHoSo, maCSDT, maJaltaVo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, maKySH, lanSH, soQDSH, ngayQDSH, ghiChuHoso, nguoiTaoHoso, nguoiSuaHoso, maHTCap, namcapLandau, maGiayTo, maTrichNgang);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_VPDKSearchTraGplx")]
        public ISingleResult<usp_BaBT_VPDKSearchTraGplxResult> usp_BaBT_VPDKSearchTraGplx([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(30)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string p_SoGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(3)")] string p_DonViNhanHSo)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_SoGPLX, p_DonViNhanHSo);
            return ((ISingleResult<usp_BaBT_VPDKSearchTraGplxResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_TraCuuCapDoi")]
        public ISingleResult<usp_GPLX_TraCuuCapDoiResult> usp_GPLX_TraCuuCapDoi([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(70)")] string p_SearchCondition, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_CSDL)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_SearchCondition, p_CSDL);
            return ((ISingleResult<usp_GPLX_TraCuuCapDoiResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_TraCuuMatGPLX")]
        public ISingleResult<usp_GPLX_TraCuuMatGPLXResult> usp_GPLX_TraCuuMatGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(70)")] string p_SearchCondition)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_SearchCondition);
            return ((ISingleResult<usp_GPLX_TraCuuMatGPLXResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_TraCuuCapDoiGPLX")]
        public ISingleResult<usp_GPLX_TraCuuCapDoiGPLXResult> usp_GPLX_TraCuuCapDoiGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(70)")] string p_HoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_NgaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_CSDL)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_HoTen, p_NgaySinh, p_SoCMT, p_SoGPLX, p_CSDL);
            return ((ISingleResult<usp_GPLX_TraCuuCapDoiGPLXResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_TraCuuMatGPLX2")]
        public ISingleResult<usp_GPLX_TraCuuMatGPLX2Result> usp_GPLX_TraCuuMatGPLX2([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(70)")] string p_HoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_NgaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoGPLX)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_HoTen, p_NgaySinh, p_SoCMT, p_SoGPLX);
            return ((ISingleResult<usp_GPLX_TraCuuMatGPLX2Result>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DVCC3_GetListTrangThaiHosoDangKyOnline")]
        public ISingleResult<usp_DVCC3_GetListTrangThaiHosoDangKyOnlineResult> usp_DVCC3_GetListTrangThaiHosoDangKyOnline([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="VarChar(10)")] string fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="VarChar(10)")] string toDate)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate);
            return ((ISingleResult<usp_DVCC3_GetListTrangThaiHosoDangKyOnlineResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Select_By_TenTS")]
        public ISingleResult<usp_QTHT_ThamSoHT_Select_By_TenTSResult> usp_QTHT_ThamSoHT_Select_By_TenTS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTS", DbType="NVarChar(100)")] string tenTS)
        {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tenTS);
            return ((ISingleResult<usp_QTHT_ThamSoHT_Select_By_TenTSResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DVCC3_HoSo_Insert")]
        public int usp_DVCC3_HoSo_Insert(
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK_DVCC3", DbType="VarChar(25)")] string maDK_DVCC3,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SO_CMND_CU", DbType="VarChar(20)")] string sO_CMND_CU,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(100)")] string noiCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuHoso", DbType="NVarChar(255)")] string ghiChuHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTaoHoso", DbType="NVarChar(30)")] string nguoiTaoHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSuaHoso", DbType="NVarChar(30)")] string nguoiSuaHoso,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamcapLandau", DbType="VarChar(4)")] string namcapLandau,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IN_GPLX", DbType="Int")] System.Nullable<int> iN_GPLX,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGiayTo", DbType="VarChar(200)")] string maGiayTo,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BuuChinh_Ten", DbType="NVarChar(100)")] string buuChinh_Ten,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BuuChinh_DiaChi", DbType="NVarChar(100)")] string buuChinh_DiaChi,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BuuChinh_MaDVHC", DbType="VarChar(20)")] string buuChinh_MaDVHC,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BuuChinh_DienThoai", DbType="VarChar(20)")] string buuChinh_DienThoai,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuocTe_NoiSinh", DbType="NVarChar(100)")] string quocTe_NoiSinh,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuocTe_AnhChuKy", DbType="NVarChar(255)")] string quocTe_AnhChuKy,
                    [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SOSERI_GPLX_DACO", DbType="VarChar(100)")] string sOSERI_GPLX_DACO)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, maDK_DVCC3, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, nguoiTao, nguoiSua, gioiTinh, hoVaTenIn, sO_CMND_CU, soHoSo, maCSDT, maJaltaVo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, maKySH, lanSH, soQDSH, ngayQDSH, ghiChuHoso, nguoiTaoHoso, nguoiSuaHoso, maHTCap, namcapLandau, iN_GPLX, maGiayTo, buuChinh_Ten, buuChinh_DiaChi, buuChinh_MaDVHC, buuChinh_DienThoai, quocTe_NoiSinh, quocTe_AnhChuKy, sOSERI_GPLX_DACO);
            return ((int)(result.ReturnValue));
        }
	}
}
#pragma warning restore 1591
