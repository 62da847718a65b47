/*
 * Gives typed LINQ to SQL access to the GPLX_TW database: four tables exposed through GetTable and
 * five stored procedures called through ExecuteMethodCall. Every constructor hands DataContext a
 * mapping source, and DataContext reads the mapping attributes on the entity types and on this
 * class's methods to build queries and procedure calls. Each procedure wrapper passes
 * MethodInfo.GetCurrentMethod(), so its attributes, its signature and the argument list it
 * forwards must stay in step. The three scalar procedures hand back their integer return status,
 * and the two search procedures hand back a single-use sequence of mapped rows.
 */
#pragma warning disable 1591

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using System.Configuration;
	using System.Data.SqlClient;
	
	/// <summary>
	/// Names the database in the attribute-built mapping model; connection details come only from
	/// the constructor arguments or the configuration entry.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_TW")]
	public class DbTwDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every instance that does not pass its own mapping source shares it;
		/// AttributeMappingSource caches the model it builds from attributes, which spares each new
		/// context from rebuilding the mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads GPLX_TWConnectionString2 from the application configuration; if that entry is missing,
    /// the indexer returns null and the ConnectionString access throws NullReferenceException
    /// during construction.
    /// </summary>
    public DbTwDataContext() : 
    			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["GPLX_TWConnectionString2"].ConnectionString, mappingSource)
    {
				
    }
    
    /// <summary>
    /// DataContext accepts either a full connection string or a database file path here.
    /// </summary>
    public DbTwDataContext(string connection) : 
    			base(connection, mappingSource)
    {
				
    }

    /// <summary>
    /// Wraps a connection the caller already holds instead of building one from a string.
    /// </summary>
    public DbTwDataContext(IDbConnection connection) :
        base(connection, mappingSource)
    {

    }
    
    /// <summary>
    /// The mappingSource parameter shadows the static field, so base receives the caller's mapping
    /// source rather than the shared one.
    /// </summary>
    public DbTwDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
    {
				
    }

    /// <summary>
    /// As above, the parameter shadows the static field, and the caller's mapping source is used.
    /// </summary>
    public DbTwDataContext(IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
        
    }
    
    /// <summary>
    /// GetTable only builds a queryable table; nothing reaches the database until a query over it
    /// is enumerated or SubmitChanges runs.
    /// </summary>
    public System.Data.Linq.Table<VerifyAccept> VerifyAccepts
    {
        get
        {
            return this.GetTable<VerifyAccept>();
        }
    }
    
    public System.Data.Linq.Table<GPLX> GPLXes
    {
        get
        {
            return this.GetTable<GPLX>();
        }
    }
    
    public System.Data.Linq.Table<GPLX_Old> GPLX_Olds
    {
        get
        {
            return this.GetTable<GPLX_Old>();
        }
    }
    
    /// <summary>
    /// GPLX1 is an entity type separate from GPLX and GPLX_Old; which database table each one maps
    /// to comes from the attributes on those classes.
    /// </summary>
    public System.Data.Linq.Table<GPLX1> GPLX1s
    {
        get
        {
            return this.GetTable<GPLX1>();
        }
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_SyncDataPrintFromJaltaVo")]
    public int usp_GPLX_SyncDataPrintFromJaltaVo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDangKy", DbType="VarChar(30)")] string maDangKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXCu", DbType="VarChar(20)")] string soGPLXCu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLX", DbType="VarChar(6)")] string noiCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQLGPLX", DbType="VarChar(6)")] string coQuanQLGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayTTGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(500)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(500)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(255)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiHocGPLX", DbType="VarChar(6)")] string noiHocGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocGPLX", DbType="Int")] System.Nullable<int> namHocGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(70)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] System.Nullable<int> maViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHViPham", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBDViPham", DbType="DateTime")] System.Nullable<System.DateTime> ngayBDViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_A1", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_A1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_A2", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_A2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_A3", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_A3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_A4", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_A4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_B1", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_B1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_B2", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_B2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_C", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_C, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_D", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_D, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_E", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_E, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_F", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_F, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_FB2", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_FB2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_FC", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_FC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_FD", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_FD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_FE", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_FE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SignedData", DbType="VarChar(MAX)")] string signedData, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="VarChar(MAX)")] string verifyKey)
    {
        // Values are matched to parameters by position, so adding, removing or reordering a
        // parameter means changing both the signature and this list in the same way; null strings
        // and empty Nullable values reach the procedure as SQL NULL.
        IExecuteResult e = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDangKy, soGPLX, hangGPLX, soHoSo, soGPLXCu, noiCapGPLX, ngayCapGPLX, coQuanQLGPLX, ngayHHGPLX, ngayTTGPLX, moTaVN, moTaEN, nguoiKy, maHTCap, noiHocGPLX, namHocGPLX, duongDanAnh, hoTenDem, tenNLX, hoVaTen, ngaySinh, maQuocTich, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, maViPham, ngayHHViPham, ngayBDViPham, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, gioiTinh, soSeri, ngayTT_A1, ngayTT_A2, ngayTT_A3, ngayTT_A4, ngayTT_B1, ngayTT_B2, ngayTT_C, ngayTT_D, ngayTT_E, ngayTT_F, ngayTT_FB2, ngayTT_FC, ngayTT_FD, ngayTT_FE, maLo, signedData, verifyKey);
        // ReturnValue carries the procedure's RETURN status rather than a row count or any row
        // data.
        return ((int)(e.ReturnValue));
    }
    
    /// <summary>
    /// Because countRecord is a ref parameter, LINQ to SQL sends it as an input/output parameter,
    /// so the procedure can write the count back.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_VerifyAccept_CheckExists")]
    public int usp_VerifyAccept_CheckExists([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDangKy", DbType="VarChar(30)")] string maDangKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountRecord", DbType="Int")] ref System.Nullable<int> countRecord)
    {
        IExecuteResult e = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDangKy, countRecord);
        // GetParameterValue takes the zero-based position in this method's parameter list, where 0
        // is maDangKy and 1 is countRecord; reordering the parameters requires changing this
        // index. The value read back is null if the procedure leaves the parameter unset.
        countRecord = ((System.Nullable<int>)(e.GetParameterValue(1)));
        // The count comes back through countRecord, while the returned int is only the procedure's
        // status.
        return ((int)(e.ReturnValue));
    }
    
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_PhoiHong_Insert")]
    public int usp_GPLX_PhoiHong_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(10)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThangIn", DbType="VarChar(6)")] string thangIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu)
    {
        // A null ngayIn or ghiChu reaches the procedure as SQL NULL, and the argument order must
        // match the signature.
        IExecuteResult e = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, soSeri, maJaltaVo, ngayIn, thangIn, ghiChu);
        // As with the other scalar wrappers, this returns the RETURN status, not any identifier of
        // an inserted row.
        return ((int)(e.ReturnValue));
    }
    
    /// <summary>
    /// Search for reissue. p_MaJaltaVo is only VarChar(2), and p_CSDL selects the database the
    /// procedure searches.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_GPLX_TraCuuCapDoi")]
    public ISingleResult<usp_BaBT_GPLX_TraCuuCapDoiResult> usp_BaBT_GPLX_TraCuuCapDoi([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(70)")] string p_SearchCondition, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2)")] string p_MaJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_CSDL)
    {
        // The rows stream from an open data reader, so the returned ISingleResult can be
        // enumerated only once; callers should copy it, for example with ToList, before reusing it
        // or disposing the context.
        IExecuteResult e = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_SearchCondition, p_MaJaltaVo, p_CSDL);
        // Each row is materialized into usp_BaBT_GPLX_TraCuuCapDoiResult, whose members are
        // matched by column name to what the procedure returns.
        return ((ISingleResult<usp_BaBT_GPLX_TraCuuCapDoiResult>)(e.ReturnValue));
    }
    
    /// <summary>
    /// With no Name on these ParameterAttributes, LINQ to SQL names each SQL parameter after the C#
    /// parameter, so renaming p_HoTen or its siblings renames what the procedure receives; the same
    /// holds for usp_BaBT_GPLX_TraCuuCapDoi.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_TraCuuCapDoiTW")]
    public ISingleResult<GPLX> usp_GPLX_TraCuuCapDoiTW([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(70)")] string p_HoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_NgaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2)")] string p_NoiCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_CSDL)
    {
        // Values are passed by position in signature order, and null values reach the procedure as
        // SQL NULL.
        IExecuteResult e = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_HoTen, p_NgaySinh, p_SoCMT, p_SoGPLX, p_NoiCapGPLX, p_CSDL);
        // Rows are materialized as GPLX, the same entity type as the GPLXes table, so the
        // procedure's result columns must fit GPLX's column mappings; the result can be enumerated
        // only once.
        return ((ISingleResult<GPLX>)(e.ReturnValue));
    }
}
}
#pragma warning restore 1591
