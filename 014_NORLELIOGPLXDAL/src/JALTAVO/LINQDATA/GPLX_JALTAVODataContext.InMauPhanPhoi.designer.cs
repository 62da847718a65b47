#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class GPLX_JALTAVODataContext : System.Data.Linq.DataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InTinhHinhGPLX_SelectAll")]
		public ISingleResult<usp_InTinhHinhGPLX_SelectAllResult> usp_InTinhHinhGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InTinhHinhGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_IN_InsertThongTinMauGPLX")]
		public int usp_IN_InsertThongTinMauGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NChar(10)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMau", DbType="NVarChar(500)")] string tenMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKy", DbType="NVarChar(10)")] string ngayKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHieuLuc", DbType="NVarChar(10)")] string ngayHieuLuc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KichThuoc", DbType="NVarChar(50)")] string kichThuoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ghichu", DbType="NVarChar(500)")] string ghichu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnMess", DbType="NVarChar(500)")] ref string returnMess)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau, tenMau, ngayKy, ngayHieuLuc, kichThuoc, useFlag, ghichu, returnMess);
			returnMess = ((string)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Delete")]
		public int usp_LichHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLichHoc", DbType="BigInt")] System.Nullable<long> maLichHoc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLichHoc);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Update")]
		public int usp_LichHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLichHoc", DbType="BigInt")] System.Nullable<long> maLichHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Thang", DbType="Int")] System.Nullable<int> thang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tuan", DbType="Int")] System.Nullable<int> tuan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuNgay", DbType="DateTime")] System.Nullable<System.DateTime> tuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DenNgay", DbType="DateTime")] System.Nullable<System.DateTime> denNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiaiDoan", DbType="Char(2)")] string giaiDoan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Char(2)")] string kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLichHoc, maKH, thang, tuan, tuNgay, denNgay, giaiDoan, kiemTra, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Insert")]
		public int usp_LichHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLichHoc", DbType="BigInt")] System.Nullable<long> maLichHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Thang", DbType="Int")] System.Nullable<int> thang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tuan", DbType="Int")] System.Nullable<int> tuan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuNgay", DbType="DateTime")] System.Nullable<System.DateTime> tuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DenNgay", DbType="DateTime")] System.Nullable<System.DateTime> denNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiaiDoan", DbType="Char(2)")] string giaiDoan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Char(2)")] string kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLichHoc, maKH, thang, tuan, tuNgay, denNgay, giaiDoan, kiemTra, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Select")]
		public ISingleResult<usp_LichHoc_SelectResult> usp_LichHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLichHoc", DbType="BigInt")] System.Nullable<long> maLichHoc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLichHoc);
			return ((ISingleResult<usp_LichHoc_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_SelectAll")]
		public ISingleResult<usp_LichHoc_SelectAllResult> usp_LichHoc_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_LichHoc_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThongTinMauGPLX_Paging")]
		public ISingleResult<usp_InThongTinMauGPLX_PagingResult> usp_InThongTinMauGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage);
			return ((ISingleResult<usp_InThongTinMauGPLX_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDSThongTinMauGPLX_Paging")]
		public ISingleResult<usp_InDSThongTinMauGPLX_PagingResult> usp_InDSThongTinMauGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NVarChar(10)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMau", DbType="NVarChar(500)")] string tenMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKyFrom", DbType="NVarChar(10)")] string ngayKyFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKyTo", DbType="NVarChar(10)")] string ngayKyTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHieuLucFrom", DbType="NVarChar(10)")] string ngayHieuLucFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHieuLucTo", DbType="NVarChar(10)")] string ngayHieuLucTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau, tenMau, ngayKyFrom, ngayKyTo, ngayHieuLucFrom, ngayHieuLucTo, pageSize, selectedPage);
			return ((ISingleResult<usp_InDSThongTinMauGPLX_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThamSoMauGPLX_Delete")]
		public int usp_InThamSoMauGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaThamSo", DbType="NChar(10)")] string maThamSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maThamSo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThamSoMauGPLX_Insert")]
		public int usp_InThamSoMauGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaThamSo", DbType="NChar(10)")] string maThamSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NChar(10)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenThamSo", DbType="NVarChar(500)")] string tenThamSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FontChu", DbType="NChar(20)")] string fontChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuChu", DbType="NChar(20)")] string kieuChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiMauChu", DbType="NChar(20)")] string loaiMauChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoChu", DbType="Int")] System.Nullable<int> coChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ViTri", DbType="NChar(10)")] string viTri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemBatDau", DbType="NChar(30)")] string diemBatDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuVe", DbType="NChar(1)")] System.Nullable<char> kieuVe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(500)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(500)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STT", DbType="Int")] System.Nullable<int> sTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(500)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maThamSo, maMau, tenThamSo, fontChu, kieuChu, loaiMauChu, coChu, viTri, diemBatDau, kieuVe, useFlag, nguoiTao, nguoiSua, ngayTao, ngaySua, sTT, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThamSoMauGPLX_Select")]
		public ISingleResult<usp_InThamSoMauGPLX_SelectResult> usp_InThamSoMauGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaThamSo", DbType="NChar(10)")] string maThamSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maThamSo);
			return ((ISingleResult<usp_InThamSoMauGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThamSoMauGPLX_SelectAll")]
		public ISingleResult<usp_InThamSoMauGPLX_SelectAllResult> usp_InThamSoMauGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InThamSoMauGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThamSoMauGPLX_Update")]
		public int usp_InThamSoMauGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaThamSo", DbType="NChar(10)")] string maThamSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NChar(10)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenThamSo", DbType="NVarChar(500)")] string tenThamSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FontChu", DbType="NChar(20)")] string fontChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuChu", DbType="NChar(20)")] string kieuChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiMauChu", DbType="NChar(20)")] string loaiMauChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoChu", DbType="Int")] System.Nullable<int> coChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ViTri", DbType="NChar(10)")] string viTri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemBatDau", DbType="NChar(30)")] string diemBatDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuVe", DbType="NChar(1)")] System.Nullable<char> kieuVe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(500)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(500)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STT", DbType="Int")] System.Nullable<int> sTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(500)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maThamSo, maMau, tenThamSo, fontChu, kieuChu, loaiMauChu, coChu, viTri, diemBatDau, kieuVe, useFlag, nguoiTao, nguoiSua, ngayTao, ngaySua, sTT, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_IN_InsertThamSoMauGPLX")]
		public int usp_IN_InsertThamSoMauGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaThamSo", DbType="NChar(10)")] string maThamSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NChar(10)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenThamSo", DbType="NVarChar(500)")] string tenThamSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FontChu", DbType="NVarChar(20)")] string fontChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuChu", DbType="NVarChar(20)")] string kieuChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiMauChu", DbType="NVarChar(20)")] string loaiMauChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoChu", DbType="Int")] System.Nullable<int> coChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ViTri", DbType="NVarChar(10)")] string viTri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemBatDau", DbType="NVarChar(30)")] string diemBatDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuVe", DbType="NVarChar(5)")] string kieuVe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(500)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(500)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="NVarChar(10)")] string ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="NVarChar(10)")] string ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STT", DbType="Int")] System.Nullable<int> sTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(500)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnMess", DbType="NVarChar(500)")] ref string returnMess)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maThamSo, maMau, tenThamSo, fontChu, kieuChu, loaiMauChu, coChu, viTri, diemBatDau, kieuVe, useFlag, nguoiTao, nguoiSua, ngayTao, ngaySua, sTT, ghiChu, returnMess);
			returnMess = ((string)(result.GetParameterValue(17)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThamSoMauGPLX_Paging")]
		public ISingleResult<usp_InThamSoMauGPLX_PagingResult> usp_InThamSoMauGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NVarChar(20)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau, pageSize, selectedPage);
			return ((ISingleResult<usp_InThamSoMauGPLX_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_IN_GetDataCombo")]
		public ISingleResult<usp_IN_GetDataComboResult> usp_IN_GetDataCombo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableName", DbType="NVarChar(20)")] string tableName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tableName);
			return ((ISingleResult<usp_IN_GetDataComboResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLX_Delete")]
		public int usp_InPhanPhoiGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(10)")] string maPhanPhoi)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPhanPhoi);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLXChild_Update")]
		public int usp_InPhanPhoiGPLXChild_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(10)")] string maPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoiChild", DbType="NVarChar(10)")] string maPhanPhoiChild)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD, maPhanPhoi, maPhanPhoiChild);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLX_Insert")]
		public int usp_InPhanPhoiGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(10)")] string maPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiBanGiao", DbType="NVarChar(50)")] string nguoiBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoPhanBanGiao", DbType="NVarChar(80)")] string boPhanBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="NVarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoPhanNhan", DbType="NVarChar(80)")] string boPhanNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuong", DbType="Int")] System.Nullable<int> soLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaiSoGPLX", DbType="NVarChar(50)")] string daiSoGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayChuyen", DbType="DateTime")] System.Nullable<System.DateTime> ngayChuyen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(500)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPhanPhoi, nguoiBanGiao, boPhanBanGiao, nguoiNhan, boPhanNhan, soLuong, daiSoGPLX, ngayChuyen, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLX_SelectAll")]
		public ISingleResult<usp_InPhanPhoiGPLX_SelectAllResult> usp_InPhanPhoiGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InPhanPhoiGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLX_Update")]
		public int usp_InPhanPhoiGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(10)")] string maPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiBanGiao", DbType="NVarChar(50)")] string nguoiBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoPhanBanGiao", DbType="NVarChar(80)")] string boPhanBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="NVarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoPhanNhan", DbType="NVarChar(80)")] string boPhanNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuong", DbType="Int")] System.Nullable<int> soLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaiSoGPLX", DbType="NVarChar(50)")] string daiSoGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayChuyen", DbType="DateTime")] System.Nullable<System.DateTime> ngayChuyen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(500)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPhanPhoi, nguoiBanGiao, boPhanBanGiao, nguoiNhan, boPhanNhan, soLuong, daiSoGPLX, ngayChuyen, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLXChild_Delete")]
		public int usp_InPhanPhoiGPLXChild_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLXChild_Insert")]
		public int usp_InPhanPhoiGPLXChild_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(10)")] string maPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoiChild", DbType="NVarChar(10)")] string maPhanPhoiChild)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD, maPhanPhoi, maPhanPhoiChild);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLXChild_Select")]
		public ISingleResult<usp_InPhanPhoiGPLXChild_SelectResult> usp_InPhanPhoiGPLXChild_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD);
			return ((ISingleResult<usp_InPhanPhoiGPLXChild_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLXChild_SelectAll")]
		public ISingleResult<usp_InPhanPhoiGPLXChild_SelectAllResult> usp_InPhanPhoiGPLXChild_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InPhanPhoiGPLXChild_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ChucVuSHV_Select")]
		public ISingleResult<usp_DM_ChucVuSHV_SelectResult> usp_DM_ChucVuSHV_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaChucVu", DbType="Int")] System.Nullable<int> maChucVu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maChucVu);
			return ((ISingleResult<usp_DM_ChucVuSHV_SelectResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
