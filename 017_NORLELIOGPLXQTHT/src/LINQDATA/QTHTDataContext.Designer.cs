#pragma warning disable 1591

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public partial class QTHTDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    partial void OnCreated();
    
    public QTHTDataContext() : 
                base(global::NORLELIO.GPLX.QTHT.Properties.Settings.Default.GPLX_JALTAVOConnectionString1, mappingSource)
    {
        OnCreated();
    }
    
    public QTHTDataContext(string connection) : 
                base(connection, mappingSource)
    {
        OnCreated();
    }
    
    public QTHTDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
    {
        OnCreated();
    }
    
    public QTHTDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
    {
        OnCreated();
    }
    
    public QTHTDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
    {
        OnCreated();
    }
    
    public System.Data.Linq.Table<QTHT_ChucNang> QTHT_ChucNangs
    {
        get
        {
            return this.GetTable<QTHT_ChucNang>();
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
    
    public System.Data.Linq.Table<QTHT_NguoiDung> QTHT_NguoiDungs
    {
        get
        {
            return this.GetTable<QTHT_NguoiDung>();
        }
    }
    
    public System.Data.Linq.Table<QTHT_NSD_Quyen_CN> QTHT_NSD_Quyen_CNs
    {
        get
        {
            return this.GetTable<QTHT_NSD_Quyen_CN>();
        }
    }
    
    public System.Data.Linq.Table<QTHT_NSD_QUYEN> QTHT_NSD_QUYENs
    {
        get
        {
            return this.GetTable<QTHT_NSD_QUYEN>();
        }
    }
    
    public System.Data.Linq.Table<QTHT_ThamSoHT> QTHT_ThamSoHTs
    {
        get
        {
            return this.GetTable<QTHT_ThamSoHT>();
        }
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Delete")]
    public int usp_QTHT_ChucNang_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunction);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Insert")]
    public int usp_QTHT_ChucNang_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParentFunction", DbType="VarChar(50)")] string idParentFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FunctionName", DbType="NVarChar(150)")] string functionName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Assemply", DbType="NVarChar(128)")] string assemply, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserControlPath", DbType="NVarChar(128)")] string userControlPath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImagePath", DbType="NVarChar(128)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OderBy", DbType="Int")] System.Nullable<int> oderBy)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunction, idParentFunction, functionName, assemply, userControlPath, imagePath, ghiChu, oderBy);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Select")]
    public ISingleResult<usp_QTHT_ChucNang_SelectResult> usp_QTHT_ChucNang_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunction);
        return ((ISingleResult<usp_QTHT_ChucNang_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_SelectAll")]
    public ISingleResult<usp_QTHT_ChucNang_SelectAllResult> usp_QTHT_ChucNang_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_ChucNang_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Update")]
    public int usp_QTHT_ChucNang_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParentFunction", DbType="VarChar(50)")] string idParentFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FunctionName", DbType="NVarChar(150)")] string functionName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Assemply", DbType="NVarChar(128)")] string assemply, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserControlPath", DbType="NVarChar(128)")] string userControlPath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImagePath", DbType="NVarChar(128)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OderBy", DbType="Int")] System.Nullable<int> oderBy)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunction, idParentFunction, functionName, assemply, userControlPath, imagePath, ghiChu, oderBy);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Delete")]
    public int usp_QTHT_NhatKyLoi_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="VarChar(36)")] string maNK)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Insert")]
    public int usp_QTHT_NhatKyLoi_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="VarChar(36)")] string maNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSuDung", DbType="NVarChar(50)")] string nguoiSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThucHien", DbType="DateTime")] System.Nullable<System.DateTime> ngayThucHien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenChucNang", DbType="NVarChar(100)")] string tenChucNang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThaoTac", DbType="NVarChar(50)")] string thaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBaoLoi", DbType="NVarChar(1000)")] string thongBaoLoi)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK, nguoiSuDung, ngayThucHien, tenChucNang, thaoTac, thongBaoLoi);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Select")]
    public ISingleResult<usp_QTHT_NhatKyLoi_SelectResult> usp_QTHT_NhatKyLoi_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="VarChar(36)")] string maNK)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK);
        return ((ISingleResult<usp_QTHT_NhatKyLoi_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_SelectAll")]
    public ISingleResult<usp_QTHT_NhatKyLoi_SelectAllResult> usp_QTHT_NhatKyLoi_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_NhatKyLoi_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Update")]
    public int usp_QTHT_NhatKyLoi_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="VarChar(36)")] string maNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSuDung", DbType="NVarChar(50)")] string nguoiSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThucHien", DbType="DateTime")] System.Nullable<System.DateTime> ngayThucHien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenChucNang", DbType="NVarChar(100)")] string tenChucNang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThaoTac", DbType="NVarChar(50)")] string thaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBaoLoi", DbType="NVarChar(1000)")] string thongBaoLoi)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK, nguoiSuDung, ngayThucHien, tenChucNang, thaoTac, thongBaoLoi);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_Delete")]
    public int usp_QTHT_NhomCN_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_Insert")]
    public int usp_QTHT_NhomCN_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_Select")]
    public ISingleResult<usp_QTHT_NhomCN_SelectResult> usp_QTHT_NhomCN_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction);
        return ((ISingleResult<usp_QTHT_NhomCN_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_SelectAll")]
    public ISingleResult<usp_QTHT_NhomCN_SelectAllResult> usp_QTHT_NhomCN_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_NhomCN_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_Update")]
    public int usp_QTHT_NhomCN_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_Delete")]
    public int usp_QTHT_NhomNSD_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_Insert")]
    public int usp_QTHT_NhomNSD_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNhom", DbType="NVarChar(150)")] string tenNhom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, tenNhom, ghiChu, useFlag);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_Select")]
    public ISingleResult<usp_QTHT_NhomNSD_SelectResult> usp_QTHT_NhomNSD_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup);
        return ((ISingleResult<usp_QTHT_NhomNSD_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_SelectAll")]
    public ISingleResult<usp_QTHT_NhomNSD_SelectAllResult> usp_QTHT_NhomNSD_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_NhomNSD_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_Update")]
    public int usp_QTHT_NhomNSD_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNhom", DbType="NVarChar(150)")] string tenNhom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, tenNhom, ghiChu, useFlag);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_Delete")]
    public int usp_QTHT_NSD_NhomNSD_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUser", DbType="VarChar(12)")] string idUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idUser, idGroup);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_Insert")]
    public int usp_QTHT_NSD_NhomNSD_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUser", DbType="VarChar(12)")] string idUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idUser, idGroup, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_Select")]
    public ISingleResult<usp_QTHT_NSD_NhomNSD_SelectResult> usp_QTHT_NSD_NhomNSD_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUser", DbType="VarChar(12)")] string idUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idUser, idGroup);
        return ((ISingleResult<usp_QTHT_NSD_NhomNSD_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_SelectAll")]
    public ISingleResult<usp_QTHT_NSD_NhomNSD_SelectAllResult> usp_QTHT_NSD_NhomNSD_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_NSD_NhomNSD_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_Update")]
    public int usp_QTHT_NSD_NhomNSD_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUser", DbType="VarChar(12)")] string idUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idUser, idGroup, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_Delete")]
    public int usp_QTHT_NSD_Quyen_CN_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(12)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idRole, idFunction);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_Select")]
    public ISingleResult<usp_QTHT_NSD_Quyen_CN_SelectResult> usp_QTHT_NSD_Quyen_CN_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(12)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idRole, idFunction);
        return ((ISingleResult<usp_QTHT_NSD_Quyen_CN_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_SelectAll")]
    public ISingleResult<usp_QTHT_NSD_Quyen_CN_SelectAllResult> usp_QTHT_NSD_Quyen_CN_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_NSD_Quyen_CN_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_Update")]
    public int usp_QTHT_NSD_Quyen_CN_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(12)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idRole, idFunction, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_Delete")]
    public int usp_QTHT_Quyen_CN_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, idFunction);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_Select")]
    public ISingleResult<usp_QTHT_Quyen_CN_SelectResult> usp_QTHT_Quyen_CN_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, idFunction);
        return ((ISingleResult<usp_QTHT_Quyen_CN_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_SelectAll")]
    public ISingleResult<usp_QTHT_Quyen_CN_SelectAllResult> usp_QTHT_Quyen_CN_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_Quyen_CN_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_Update")]
    public int usp_QTHT_Quyen_CN_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ghichu", DbType="NVarChar(150)")] string ghichu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, idFunction, ghichu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Delete")]
    public int usp_QTHT_Quyen_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Insert")]
    public int usp_QTHT_Quyen_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(50)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(50)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, name, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Select")]
    public ISingleResult<usp_QTHT_Quyen_SelectResult> usp_QTHT_Quyen_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole);
        return ((ISingleResult<usp_QTHT_Quyen_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_SelectAll")]
    public ISingleResult<usp_QTHT_Quyen_SelectAllResult> usp_QTHT_Quyen_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_Quyen_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Update")]
    public int usp_QTHT_Quyen_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(50)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(50)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, name, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Delete")]
    public int usp_QTHT_NguoiDung_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Update")]
    public int usp_QTHT_NguoiDung_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(172)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(50)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMND", DbType="VarChar(14)")] string soCMND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, password, hoTen, soCMND, trangThai, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Insert")]
    public int usp_QTHT_NguoiDung_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(172)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(50)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMND", DbType="VarChar(14)")] string soCMND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, password, hoTen, soCMND, trangThai, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Select")]
    public ISingleResult<usp_QTHT_NguoiDung_SelectResult> usp_QTHT_NguoiDung_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName);
        return ((ISingleResult<usp_QTHT_NguoiDung_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_SelectAll")]
    public ISingleResult<usp_QTHT_NguoiDung_SelectAllResult> usp_QTHT_NguoiDung_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_NguoiDung_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_TimKiem")]
    public ISingleResult<usp_QTHT_NguoiDung_TimKiemResult> usp_QTHT_NguoiDung_TimKiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string taiKhoan, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(14)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangThai)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, taiKhoan, hoTen, soCMT, trangThai);
        return ((ISingleResult<usp_QTHT_NguoiDung_TimKiemResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Update")]
    public int usp_QTHT_ThamSoHT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTS", DbType="VarChar(36)")] string maTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTS", DbType="NVarChar(100)")] string tenTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiaTriTS", DbType="NVarChar(500)")] string giaTriTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTS, tenTS, giaTriTS, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_TimKiem")]
    public ISingleResult<usp_QTHT_ThamSoHT_TimKiemResult> usp_QTHT_ThamSoHT_TimKiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string mathamso, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string tenthamso, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> trangthai)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, mathamso, tenthamso, trangthai);
        return ((ISingleResult<usp_QTHT_ThamSoHT_TimKiemResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_SelectAll")]
    public ISingleResult<usp_QTHT_ThamSoHT_SelectAllResult> usp_QTHT_ThamSoHT_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_ThamSoHT_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Select")]
    public ISingleResult<usp_QTHT_ThamSoHT_SelectResult> usp_QTHT_ThamSoHT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTS", DbType="VarChar(36)")] string maTS)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTS);
        return ((ISingleResult<usp_QTHT_ThamSoHT_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Insert")]
    public int usp_QTHT_ThamSoHT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTS", DbType="VarChar(36)")] string maTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTS", DbType="NVarChar(100)")] string tenTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiaTriTS", DbType="NVarChar(500)")] string giaTriTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTS, tenTS, giaTriTS, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Delete")]
    public int usp_QTHT_ThamSoHT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTS", DbType="VarChar(36)")] string maTS)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTS);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_TimKiem")]
    public ISingleResult<usp_QTHT_NhomNSD_TimKiemResult> usp_QTHT_NhomNSD_TimKiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string manhom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(150)")] string tennhom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> trangThai)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, manhom, tennhom, trangThai);
        return ((ISingleResult<usp_QTHT_NhomNSD_TimKiemResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_TimKiem")]
    public ISingleResult<usp_QTHT_NhomNSD_TimKiemResult1> usp_QTHT_NhomNSD_TimKiem1([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string manhom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(150)")] string tennhom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> trangThai)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, manhom, tennhom, trangThai);
        return ((ISingleResult<usp_QTHT_NhomNSD_TimKiemResult1>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Find")]
    public ISingleResult<usp_QTHT_NguoiDung_FindResult> usp_QTHT_NguoiDung_Find([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(150)")] string key)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), key);
        return ((ISingleResult<usp_QTHT_NguoiDung_FindResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_By_Id_Group")]
    public ISingleResult<usp_QTHT_NguoiDung_By_Id_GroupResult> usp_QTHT_NguoiDung_By_Id_Group([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup);
        return ((ISingleResult<usp_QTHT_NguoiDung_By_Id_GroupResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Delete_By_Id_Group")]
    public int usp_QTHT_NguoiDung_Delete_By_Id_Group([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_BY_GROUP")]
    public ISingleResult<usp_QTHT_ChucNang_BY_GROUPResult> usp_QTHT_ChucNang_BY_GROUP([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunctionParent", DbType="VarChar(50)")] string idFunctionParent, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthaiSD)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunctionParent, trangthaiSD);
        return ((ISingleResult<usp_QTHT_ChucNang_BY_GROUPResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Check_Exist")]
    public int usp_QTHT_ChucNang_Check_Exist([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Return", DbType="Int")] ref System.Nullable<int> @return)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction, @return);
        @return = ((System.Nullable<int>)(result.GetParameterValue(2)));
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_BY_User")]
    public ISingleResult<usp_QTHT_ChucNang_BY_UserResult> usp_QTHT_ChucNang_BY_User([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunctionParent", DbType="VarChar(50)")] string idFunctionParent)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, idFunctionParent);
        return ((ISingleResult<usp_QTHT_ChucNang_BY_UserResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_BY_Parent")]
    public ISingleResult<usp_QTHT_ChucNang_BY_ParentResult> usp_QTHT_ChucNang_BY_Parent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunctionParent", DbType="VarChar(50)")] string idFunctionParent)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunctionParent);
        return ((ISingleResult<usp_QTHT_ChucNang_BY_ParentResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_Insert")]
    public int usp_QTHT_NSD_QUYEN_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idFunction, idRole);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_Select")]
    public ISingleResult<usp_QTHT_NSD_QUYEN_SelectResult> usp_QTHT_NSD_QUYEN_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idFunction, idRole);
        return ((ISingleResult<usp_QTHT_NSD_QUYEN_SelectResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_SelectAll")]
    public ISingleResult<usp_QTHT_NSD_QUYEN_SelectAllResult> usp_QTHT_NSD_QUYEN_SelectAll()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_NSD_QUYEN_SelectAllResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_Delete")]
    public int usp_QTHT_NSD_QUYEN_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idFunction, idRole);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_Update")]
    public int usp_QTHT_NSD_QUYEN_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idFunction, idRole);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Search")]
    public ISingleResult<usp_QTHT_NhatKyLoi_SearchResult> usp_QTHT_NhatKyLoi_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string tenChucNang)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, dateFrom, dateTo, nguoiThaoTac, tenChucNang);
        return ((ISingleResult<usp_QTHT_NhatKyLoi_SearchResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Select_By_TenTS")]
    public ISingleResult<usp_QTHT_ThamSoHT_Select_By_TenTSResult> usp_QTHT_ThamSoHT_Select_By_TenTS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTS", DbType="NVarChar(100)")] string tenTS)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tenTS);
        return ((ISingleResult<usp_QTHT_ThamSoHT_Select_By_TenTSResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Select_By_Id_Function")]
    public ISingleResult<usp_QTHT_Quyen_Select_By_Id_FunctionResult> usp_QTHT_Quyen_Select_By_Id_Function([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string idfunction)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idfunction);
        return ((ISingleResult<usp_QTHT_Quyen_Select_By_Id_FunctionResult>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Check_Exist")]
    public int usp_QTHT_Quyen_Check_Exist([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Return", DbType="Int")] ref System.Nullable<int> @return)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, idFunction, idRole, @return);
        @return = ((System.Nullable<int>)(result.GetParameterValue(3)));
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Check_Quyen_By_User")]
    public int usp_QTHT_ChucNang_Check_Quyen_By_User([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Return", DbType="Int")] ref System.Nullable<int> @return)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, idFunction, @return);
        @return = ((System.Nullable<int>)(result.GetParameterValue(2)));
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Delete_Time")]
    public int usp_QTHT_NhatKyLoi_Delete_Time([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dTo)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dFrom, dTo);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[usp_QTHT_NguoiDung_SelectAll_v1.0]")]
    public ISingleResult<usp_QTHT_NguoiDung_SelectAll_v1_0Result> usp_QTHT_NguoiDung_SelectAll_v1_0()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_QTHT_NguoiDung_SelectAll_v1_0Result>)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Check_Exist_User")]
    public int usp_QTHT_ChucNang_Check_Exist_User([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="VarChar(30)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Return", DbType="Int")] ref System.Nullable<int> @return)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, idFunction, @return);
        @return = ((System.Nullable<int>)(result.GetParameterValue(2)));
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_Insert")]
    public int usp_QTHT_Quyen_CN_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ghichu", DbType="NVarChar(150)")] string ghichu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, idFunction, ghichu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_Insert")]
    public int usp_QTHT_NSD_Quyen_CN_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idRole, idFunction, ghiChu);
        return ((int)(result.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Get_JaltaVo")]
    public ISingleResult<usp_DM_DonViGTVT_Get_JaltaVoResult> usp_DM_DonViGTVT_Get_JaltaVo()
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        return ((ISingleResult<usp_DM_DonViGTVT_Get_JaltaVoResult>)(result.ReturnValue));
    }
	}
}
#pragma warning restore 1591
