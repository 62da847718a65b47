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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_Update2")]
		public int usp_InGPLX_Update2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiIn", DbType="NVarChar(50)")] string nguoiIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, trangThaiIn, soSeri, nguoiIn);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_UpDateSign")]
		public int usp_InGPLX_UpDateSign([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Verify", DbType="VarChar(MAX)")] string verify, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="VarChar(MAX)")] string verifyKey)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, verify, verifyKey);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InHangDoiGPLX_Delete")]
		public int usp_InHangDoiGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InHangDoiGPLX_Insert")]
		public int usp_InHangDoiGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(20)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="NVarChar(50)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhChanDung", DbType="NVarChar(255)")] string anhChanDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuocTich", DbType="NVarChar(50)")] string quocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCuTru1", DbType="NVarChar(50)")] string noiCuTru1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCuTru2", DbType="NVarChar(100)")] string noiCuTru2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TinhTP", DbType="NVarChar(50)")] string tinhTP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKy", DbType="DateTime")] System.Nullable<System.DateTime> ngayKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy_ChuVu", DbType="NVarChar(50)")] string nguoiKy_ChuVu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhChuKy", DbType="NVarChar(255)")] string anhChuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhConDau", DbType="NVarChar(255)")] string anhConDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHH", DbType="NVarChar(50)")] string ngayHH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT", DbType="NVarChar(100)")] string ngayTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(1000)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(500)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Verify", DbType="VarChar(2000)")] string verify, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="VarChar(2000)")] string verifyKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiIn", DbType="NVarChar(50)")] string nguoiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, soGPLX, soSeri, hangGPLX, anhChanDung, hoVaTen, ngaySinh, quocTich, noiCuTru1, noiCuTru2, tinhTP, ngayKy, nguoiKy, nguoiKy_ChuVu, anhChuKy, anhConDau, ngayHH, ngayTT, moTaVN, moTaEN, maIn, verify, verifyKey, trangThaiIn, ngayIn, nguoiIn, maHTCap, maDV, maLo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InHangDoiGPLX_Select")]
		public ISingleResult<usp_InHangDoiGPLX_SelectResult> usp_InHangDoiGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDKIdx", DbType="Int")] System.Nullable<int> maDKIdx)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, maDKIdx);
			return ((ISingleResult<usp_InHangDoiGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InHangDoiGPLX_SelectAll")]
		public ISingleResult<usp_InHangDoiGPLX_SelectAllResult> usp_InHangDoiGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InHangDoiGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_GetDataForSyncToPM4")]
		public ISingleResult<usp_InGPLX_GetDataForSyncToPM4Result> usp_InGPLX_GetDataForSyncToPM4([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLo, maDV);
			return ((ISingleResult<usp_InGPLX_GetDataForSyncToPM4Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LoiDongBoGPLXLenTW_Delete")]
		public int usp_LoiDongBoGPLXLenTW_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinhDB", DbType="VarChar(2)")] string loaiHinhDB)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, loaiHinhDB);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LoiDongBoGPLXLenTW_Update")]
		public int usp_LoiDongBoGPLXLenTW_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungLoi", DbType="NVarChar(MAX)")] string noiDungLoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDongBo", DbType="DateTime")] System.Nullable<System.DateTime> thoiGianDongBo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinhDB", DbType="VarChar(2)")] string loaiHinhDB)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, noiDungLoi, thoiGianDongBo, loaiHinhDB);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LoiDongBoGPLXLenTW_DeleteAll")]
		public int usp_LoiDongBoGPLXLenTW_DeleteAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LoiDongBoGPLXLenTW_Insert")]
		public int usp_LoiDongBoGPLXLenTW_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungLoi", DbType="NVarChar(MAX)")] string noiDungLoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDongBo", DbType="DateTime")] System.Nullable<System.DateTime> thoiGianDongBo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinhDB", DbType="VarChar(2)")] string loaiHinhDB)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, noiDungLoi, thoiGianDongBo, loaiHinhDB);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LoiDongBoGPLXLenTW_SelectAll")]
		public ISingleResult<usp_LoiDongBoGPLXLenTW_SelectAllResult> usp_LoiDongBoGPLXLenTW_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_LoiDongBoGPLXLenTW_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LoiDongBoGPLXLenTW_SelectOne")]
		public ISingleResult<usp_LoiDongBoGPLXLenTW_SelectOneResult> usp_LoiDongBoGPLXLenTW_SelectOne([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinhDB", DbType="VarChar(2)")] string loaiHinhDB)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, loaiHinhDB);
			return ((ISingleResult<usp_LoiDongBoGPLXLenTW_SelectOneResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_SendDataToNguoiLX_GPLX")]
		public int usp_NguoiLX_GPLX_SendDataToNguoiLX_GPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_SyncDataPrintToTW")]
		public ISingleResult<usp_GPLX_SyncDataPrintToTWResult> usp_GPLX_SyncDataPrintToTW()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_GPLX_SyncDataPrintToTWResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_SyncDataPrintToTW_Selected")]
		public ISingleResult<usp_GPLX_SyncDataPrintToTW_SelectedResult> usp_GPLX_SyncDataPrintToTW_Selected([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((ISingleResult<usp_GPLX_SyncDataPrintToTW_SelectedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CapNhatThongTinTuTW")]
		public int usp_NguoiLX_HoSo_CapNhatThongTinTuTW([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuKQDSTW", DbType="NVarChar(255)")] string ghiChuKQDSTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaDoiSanhTW", DbType="Bit")] System.Nullable<bool> ketQuaDoiSanhTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy, ghiChuKQDSTW, ketQuaDoiSanhTW, maIn, maLo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe")]
		public int usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuKQDSTW", DbType="NVarChar(255)")] string ghiChuKQDSTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaDoiSanhTW", DbType="Bit")] System.Nullable<bool> ketQuaDoiSanhTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy, ghiChuKQDSTW, ketQuaDoiSanhTW, maIn, maLo, soCMT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.uspv20_NguoiLX_HoSo_SelectItem")]
		public ISingleResult<uspv20_NguoiLX_HoSo_SelectItemResult> uspv20_NguoiLX_HoSo_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			return ((ISingleResult<uspv20_NguoiLX_HoSo_SelectItemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.uspv20_NguoiLX_HoSo_DuyetHSGPLX")]
		public int uspv20_NguoiLX_HoSo_DuyetHSGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, tT_XuLy, maLo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InSelectChiTietBlockGPLX")]
		public ISingleResult<usp_InSelectChiTietBlockGPLXResult> usp_InSelectChiTietBlockGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLo, maDV);
			return ((ISingleResult<usp_InSelectChiTietBlockGPLXResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
