/*
 * Exposes a SQL Server database to LINQ to SQL as one DataContext. Each Table<T> property returns
 * the context's table for an entity class. Queries on it run only when enumerated, and the context
 * tracks the rows it loads. The four methods at the end call stored procedures and scalar
 * functions through ExecuteMethodCall. That call reads the Function and Parameter attributes of
 * the calling method to build the SQL command, so each method's attributes and argument order must
 * stay in step with the database object. Every constructor that is not given a mapping source uses
 * one static AttributeMappingSource.
 */
namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using LORMETEC.GPLX.DAL.DanhMuc.DAO;


	/// <summary>
	/// The attribute mapping reports this name as the database name for the context, for example
	/// when the context is asked to create the database. The attribute has to stay on the class for
	/// that name to be read.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public class TelvirexDbDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static and shared so that every instance made through the first three constructors
		/// reuses one mapping source. The attribute-based model for this context type is then built
		/// from reflection once and cached, not rebuilt for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    /// <summary>
    /// Takes its connection string from the project's application settings. Changing the configured
    /// value redirects every context made this way, and nothing in this class has to change.
    /// </summary>
    public TelvirexDbDataClassesDataContext() : 
        base(global::LORMETEC.GPLX.DAL.Properties.Settings.Default.GPLX_JALTAVOConnectionString2, mappingSource)
    {
    }

    /// <summary>
    /// As with the base DataContext, the string may be a full connection string or a database file
    /// or server name.
    /// </summary>
    public TelvirexDbDataClassesDataContext(string connection) : 
        base(connection, mappingSource)
    {
    }

    /// <summary>
    /// Lets the context run on a connection the caller already holds, for example one that other
    /// ADO.NET code shares in a transaction. The caller keeps ownership of that connection.
    /// </summary>
    public TelvirexDbDataClassesDataContext(System.Data.IDbConnection connection) : 
        base(connection, mappingSource)
    {
    }

    /// <summary>
    /// The mappingSource parameter hides the static field, so this overload ignores the attribute
    /// source and uses the caller's mapping, such as an XML mapping.
    /// </summary>
    public TelvirexDbDataClassesDataContext(string connection, MappingSource mappingSource) : 
        base(connection, mappingSource)
    {
    }

    /// <summary>
    /// Same as the overload above, but with an existing connection. The caller's mapping source
    /// replaces the shared static one.
    /// </summary>
    public TelvirexDbDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
        base(connection, mappingSource)
    {
    }

    /// <summary>
    /// GetTable&lt;T&gt; gives the same Table instance for a type within one context, so repeated
    /// reads of this property are cheap and share change tracking. Inserts and deletes queued on it
    /// reach the database only when SubmitChanges is called on this context.
    /// </summary>
    public System.Data.Linq.Table<BaoCaoI> BaoCaoIs
    {
        get
        {
            return this.GetTable<BaoCaoI>();
        }
    }

    public System.Data.Linq.Table<BCII_Valid> BCII_Valids
    {
        get
        {
            return this.GetTable<BCII_Valid>();
        }
    }

    public System.Data.Linq.Table<BaoCaoII> BaoCaoIIs
    {
        get
        {
            return this.GetTable<BaoCaoII>();
        }
    }

    public System.Data.Linq.Table<BBKTHSo> BBKTHSos
    {
        get
        {
            return this.GetTable<BBKTHSo>();
        }
    }

    public System.Data.Linq.Table<BBKTHSo_HopLe> BBKTHSo_HopLes
    {
        get
        {
            return this.GetTable<BBKTHSo_HopLe>();
        }
    }

    public System.Data.Linq.Table<BBKTHSo_KHopLe> BBKTHSo_KHopLes
    {
        get
        {
            return this.GetTable<BBKTHSo_KHopLe>();
        }
    }

    public System.Data.Linq.Table<BCII_Invalid> BCII_Invalids
    {
        get
        {
            return this.GetTable<BCII_Invalid>();
        }
    }

    public System.Data.Linq.Table<DVCC3_GPLX> DVCC3_GPLXes
    {
        get
        {
            return this.GetTable<DVCC3_GPLX>();
        }
    }

    public System.Data.Linq.Table<GPLX_PhoiHong> GPLX_PhoiHongs
    {
        get
        {
            return this.GetTable<GPLX_PhoiHong>();
        }
    }

    public System.Data.Linq.Table<DVCC3_Hoso> DVCC3_Hosos
    {
        get
        {
            return this.GetTable<DVCC3_Hoso>();
        }
    }

    public System.Data.Linq.Table<GiaoVien> GiaoViens
    {
        get
        {
            return this.GetTable<GiaoVien>();
        }
    }

    public System.Data.Linq.Table<GPLX_MatSau> GPLX_MatSaus
    {
        get
        {
            return this.GetTable<GPLX_MatSau>();
        }
    }

    public System.Data.Linq.Table<InBlock> InBlocks
    {
        get
        {
            return this.GetTable<InBlock>();
        }
    }

    public System.Data.Linq.Table<LichHoc> LichHocs
    {
        get
        {
            return this.GetTable<LichHoc>();
        }
    }

    public System.Data.Linq.Table<InDanhSachGPLX> InDanhSachGPLXes
    {
        get
        {
            return this.GetTable<InDanhSachGPLX>();
        }
    }

    public System.Data.Linq.Table<InDanhSachGPLXChild> InDanhSachGPLXChilds
    {
        get
        {
            return this.GetTable<InDanhSachGPLXChild>();
        }
    }

    public System.Data.Linq.Table<InHangDoiGPLX> InHangDoiGPLXes
    {
        get
        {
            return this.GetTable<InHangDoiGPLX>();
        }
    }

    /// <summary>
    /// Mapped like every other table, so queries and changes against it go through the same context
    /// and the same SubmitChanges call.
    /// </summary>
    public System.Data.Linq.Table<InHangDoiGPLX_bak> InHangDoiGPLX_baks
    {
        get
        {
            return this.GetTable<InHangDoiGPLX_bak>();
        }
    }

    public System.Data.Linq.Table<InHangDoiGPLX_Err> InHangDoiGPLX_Errs
    {
        get
        {
            return this.GetTable<InHangDoiGPLX_Err>();
        }
    }

    public System.Data.Linq.Table<InPhanPhoiGPLX> InPhanPhoiGPLXes
    {
        get
        {
            return this.GetTable<InPhanPhoiGPLX>();
        }
    }

    public System.Data.Linq.Table<InThamSo> InThamSos
    {
        get
        {
            return this.GetTable<InThamSo>();
        }
    }

    public System.Data.Linq.Table<InThamSoMauGPLX> InThamSoMauGPLXes
    {
        get
        {
            return this.GetTable<InThamSoMauGPLX>();
        }
    }

    public System.Data.Linq.Table<InThongTinMauGPLX> InThongTinMauGPLXes
    {
        get
        {
            return this.GetTable<InThongTinMauGPLX>();
        }
    }

    public System.Data.Linq.Table<InTinhHinhGPLX> InTinhHinhGPLXes
    {
        get
        {
            return this.GetTable<InTinhHinhGPLX>();
        }
    }

    public System.Data.Linq.Table<InTrangThai> InTrangThais
    {
        get
        {
            return this.GetTable<InTrangThai>();
        }
    }

    public System.Data.Linq.Table<KeHoachSH> KeHoachSHes
    {
        get
        {
            return this.GetTable<KeHoachSH>();
        }
    }

    public System.Data.Linq.Table<KeHoachSH_CSDT> KeHoachSH_CSDTs
    {
        get
        {
            return this.GetTable<KeHoachSH_CSDT>();
        }
    }

    public System.Data.Linq.Table<KeHoachSH_SHV> KeHoachSH_SHVs
    {
        get
        {
            return this.GetTable<KeHoachSH_SHV>();
        }
    }

    public System.Data.Linq.Table<KhoaHoc> KhoaHocs
    {
        get
        {
            return this.GetTable<KhoaHoc>();
        }
    }

    public System.Data.Linq.Table<KhoaHoc_GiaoVien> KhoaHoc_GiaoViens
    {
        get
        {
            return this.GetTable<KhoaHoc_GiaoVien>();
        }
    }

    public System.Data.Linq.Table<KySH> KySHes
    {
        get
        {
            return this.GetTable<KySH>();
        }
    }

    public System.Data.Linq.Table<KySH_BBTH> KySH_BBTHs
    {
        get
        {
            return this.GetTable<KySH_BBTH>();
        }
    }

    public System.Data.Linq.Table<KySH_DonVi> KySH_DonVis
    {
        get
        {
            return this.GetTable<KySH_DonVi>();
        }
    }

    /// <summary>
    /// The property names are plural forms of the entity names and are used as they stand. Renaming
    /// one changes the public surface of the context but not the table that is mapped.
    /// </summary>
    public System.Data.Linq.Table<SoGPLXQuanLy> SoGPLXQuanLies
    {
        get
        {
            return this.GetTable<SoGPLXQuanLy>();
        }
    }

    public System.Data.Linq.Table<NguoiLX> NguoiLXes
    {
        get
        {
            return this.GetTable<NguoiLX>();
        }
    }

    public System.Data.Linq.Table<NguoiLX_GPLX_Old> NguoiLX_GPLX_Olds
    {
        get
        {
            return this.GetTable<NguoiLX_GPLX_Old>();
        }
    }

    public System.Data.Linq.Table<NguoiLX_GplxDaco> NguoiLX_GplxDacos
    {
        get
        {
            return this.GetTable<NguoiLX_GplxDaco>();
        }
    }

    public System.Data.Linq.Table<NguoiLX_GplxHienco> NguoiLX_GplxHiencos
    {
        get
        {
            return this.GetTable<NguoiLX_GplxHienco>();
        }
    }

    public System.Data.Linq.Table<NguoiLX_Hoso_DichVu> NguoiLX_Hoso_DichVus
    {
        get
        {
            return this.GetTable<NguoiLX_Hoso_DichVu>();
        }
    }

    public System.Data.Linq.Table<NguoiLX_Hoso_Quocte> NguoiLX_Hoso_Quoctes
    {
        get
        {
            return this.GetTable<NguoiLX_Hoso_Quocte>();
        }
    }

    public System.Data.Linq.Table<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos
    {
        get
        {
            return this.GetTable<NguoiLXHS_GiayTo>();
        }
    }

    public System.Data.Linq.Table<NguoiLXHS_KQSH> NguoiLXHS_KQSHes
    {
        get
        {
            return this.GetTable<NguoiLXHS_KQSH>();
        }
    }

    public System.Data.Linq.Table<PhoiDaDung> PhoiDaDungs
    {
        get
        {
            return this.GetTable<PhoiDaDung>();
        }
    }

    public System.Data.Linq.Table<QuyenInGPLX> QuyenInGPLXes
    {
        get
        {
            return this.GetTable<QuyenInGPLX>();
        }
    }

    public System.Data.Linq.Table<SatHachVien> SatHachViens
    {
        get
        {
            return this.GetTable<SatHachVien>();
        }
    }

    public System.Data.Linq.Table<SO_GPLX> SO_GPLXes
    {
        get
        {
            return this.GetTable<SO_GPLX>();
        }
    }

    public System.Data.Linq.Table<LoiDongBoGPLXLenTW> LoiDongBoGPLXLenTWs
    {
        get
        {
            return this.GetTable<LoiDongBoGPLXLenTW>();
        }
    }

    public System.Data.Linq.Table<XeTap> XeTaps
    {
        get
        {
            return this.GetTable<XeTap>();
        }
    }

    /// <summary>
    /// Some of these entity types resolve through the imported namespace, so this context can query
    /// and join them alongside its own tables within one connection.
    /// </summary>
    public System.Data.Linq.Table<DM_DVHC> DM_DVHCs
    {
        get
        {
            return this.GetTable<DM_DVHC>();
        }
    }

    public System.Data.Linq.Table<GPLX_DeleteRequirement> GPLX_DeleteRequirements
    {
        get
        {
            return this.GetTable<GPLX_DeleteRequirement>();
        }
    }

    public System.Data.Linq.Table<Nguoilx_PheduyetCapdoi> Nguoilx_PheduyetCapdois
    {
        get
        {
            return this.GetTable<Nguoilx_PheduyetCapdoi>();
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

    /// <summary>
    /// Rows read from here and from the related tables in the same context share one identity
    /// cache. Loading the same key twice in one context yields one object.
    /// </summary>
    public System.Data.Linq.Table<NguoiLX_GPLX> NguoiLX_GPLXes
    {
        get
        {
            return this.GetTable<NguoiLX_GPLX>();
        }
    }

    public System.Data.Linq.Table<InHangDoiGPLX_hi> InHangDoiGPLX_his
    {
        get
        {
            return this.GetTable<InHangDoiGPLX_hi>();
        }
    }

    public System.Data.Linq.Table<NguoiLX_HoSo> NguoiLX_HoSos
    {
        get
        {
            return this.GetTable<NguoiLX_HoSo>();
        }
    }

    /// <summary>
    /// Wraps a stored procedure that returns rows. The VarChar lengths in the Parameter attributes
    /// set the sizes of the SQL parameters, so values longer than these lengths do not fit.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PreviewGplx")]
    public ISingleResult<usp_BaBT_PreviewGplxResult> usp_BaBT_PreviewGplx([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_Ngayky, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_MaNguoiKy)
    {
        // GetCurrentMethod hands this method's own metadata to ExecuteMethodCall. The three
        // arguments are then bound to the procedure's parameters in the order they are declared
        // here.
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_Ngayky, p_MaNguoiKy);
        // The single result can be enumerated only once. A caller that needs the rows twice must
        // first copy them, for example with ToList.
        return ((ISingleResult<usp_BaBT_PreviewGplxResult>)(result.ReturnValue));
    }

    /// <summary>
    /// IsComposable marks this as a scalar SQL function. It can then appear inside a LINQ query and
    /// be translated into the generated SQL, not run row by row in .NET. The Name on the parameter
    /// binds it to the SQL parameter MaDK, whatever the C# argument is called.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usf_BaBT_GetTenNoidungSathach", IsComposable=true)]
    public string usf_BaBT_GetTenNoidungSathach([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(30)")] string maDK)
    {
        // A direct call runs the function on its own and casts the scalar to string. A database
        // NULL comes back as a null reference.
        return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK).ReturnValue));
    }

    /// <summary>
    /// Unlike the other procedure, this one is mapped to an int. LINQ to SQL then returns the
    /// procedure's RETURN value and no result rows.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_HosoGplx_PheDuyetGplxQuocTe")]
    public int usp_HosoGplx_PheDuyetGplxQuocTe([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string p_MaDK)
    {
        // The input is declared VarChar(MAX), so its length is not limited by the mapping, unlike
        // the other codes here, which are VarChar(30).
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK);
        // The unboxed int is whatever the procedure returns. How a caller reads success or failure
        // depends on the values that procedure returns.
        return ((int)(result.ReturnValue));
    }

    /// <summary>
    /// A composable scalar function with thirteen string parameters. Dates and codes cross as
    /// VarChar values of fixed maximum length, so callers must format them as strings before the
    /// call. For example, p_GioiTinh takes a single character and p_HangGplx takes at most three.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.udf_BaBT_GplxInfoForPrint", IsComposable=true)]
    public string udf_BaBT_GplxInfoForPrint([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] string p_GioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_Ngaysinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_MaHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(150)")] string p_SoGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(150)")] string p_HangGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(150)")] string p_NgayTTGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(150)")] string p_NgayCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(150)")] string p_NgayHHGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(3)")] string p_HangGplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_NgayTT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_NgayCap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string p_LoaiDulieu)
    {
        // All thirteen arguments are passed positionally and match the declared parameter order.
        // Inserting or reordering a parameter in the signature without changing the SQL function
        // would silently bind values to the wrong parameters.
        return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_GioiTinh, p_Ngaysinh, p_MaHTCap, p_SoGPLXDaCo, p_HangGPLXDaCo, p_NgayTTGPLXDaCo, p_NgayCapGPLXDaCo, p_NgayHHGPLXDaCo, p_HangGplx, p_NgayTT, p_NgayCap, p_LoaiDulieu).ReturnValue));
    }
	}
}
#pragma warning restore 1591
