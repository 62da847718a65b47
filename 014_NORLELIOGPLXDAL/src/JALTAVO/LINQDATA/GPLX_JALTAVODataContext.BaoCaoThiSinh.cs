/*
 * Maps stored procedures and scalar SQL functions of a SQL Server database onto methods of a LINQ
 * to SQL DataContext, as one part of a partial class whose other parts supply the rest of the
 * context. Each method carries a FunctionAttribute naming the database routine and
 * ParameterAttributes giving SQL names and types. At run time it passes its own MethodInfo and its
 * arguments to ExecuteMethodCall, which reads those attributes to build and run the command.
 * Results come back as an int return status, an ISingleResult row set, or a scalar from a
 * composable function, and the methods share only the context's connection.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;
    using System.Linq.Expressions;
    using System;

    public partial class GPLX_JALTAVODataContext : System.Data.Linq.DataContext
    {
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Insert")]
        public int usp_BaoCaoI_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongGP", DbType="Int")] System.Nullable<int> luuLuongGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHocSinh", DbType="Int")] System.Nullable<int> soHocSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTiepNhan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTiepNhan", DbType="NVarChar(50)")] string nguoiTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianTiepNhan", DbType="Bit")] System.Nullable<bool> thoiGianTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDaoTao", DbType="Bit")] System.Nullable<bool> thoiGianDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuong", DbType="Bit")] System.Nullable<bool> luuLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoTriHocVienXeTap", DbType="Bit")] System.Nullable<bool> boTriHocVienXeTap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSCanhBao", DbType="Int")] System.Nullable<int> soHSCanhBao)
        {
            // GetCurrentMethod must be evaluated inside this method, because ExecuteMethodCall
            // uses that MethodInfo to find the FunctionAttribute and parameter mappings; moved
            // into a shared helper, it would pick up the helper's attributes instead. The argument
            // list must keep the method's parameter order, since values are paired with parameters
            // by position.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI, maCSDT, maKH, soBaoCao, ngayBaoCao, soGP, ngayCapGP, luuLuongGP, soHocSinh, ngayKG, ngayBG, ngayTiepNhan, nguoiTiepNhan, thoiGianTiepNhan, thoiGianDaoTao, luuLuong, boTriHocVienXeTap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, soHSCanhBao);
            // For a procedure mapped to an int return, ReturnValue holds the procedure's RETURN
            // status, which SQL Server sets to 0 when the procedure ends without an explicit
            // value; the meaning of any other code is decided inside the procedure.
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Search")]
        public ISingleResult<usp_BaoCaoI_SearchResult> usp_BaoCaoI_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maCSDT, maKH, ngayKGTu, ngayKGDen, trangThai);
            // The returned ISingleResult can be enumerated only once, so callers that need the
            // rows twice should first copy them, for instance with ToList.
            return (ISingleResult<usp_BaoCaoI_SearchResult>)(result.ReturnValue);
        }
        
        /// <summary>
        /// Both keys are sent together. Each returned row is materialized as a
        /// usp_BaoCaoI_SelectResult, with result-set columns matched to that type's mapped members.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Select")]
        public ISingleResult<usp_BaoCaoI_SelectResult> usp_BaoCaoI_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI, maCSDT);
            return (ISingleResult<usp_BaoCaoI_SelectResult>)(result.ReturnValue);
        }
        
        /// <summary>
        /// Single-argument lookup; a null maKH is passed on as SQL NULL rather than rejected on the
        /// client.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Select_By_MaKH")]
        public ISingleResult<usp_BaoCaoI_Select_By_MaKHResult> usp_BaoCaoI_Select_By_MaKH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
            return (ISingleResult<usp_BaoCaoI_Select_By_MaKHResult>)(result.ReturnValue);
        }
        
        /// <summary>
        /// Takes no arguments, so ExecuteMethodCall receives only the context and the MethodInfo.
        /// The row set is whatever the procedure selects, with no paging applied here.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_SelectAll")]
        public ISingleResult<usp_BaoCaoI_SelectAllResult> usp_BaoCaoI_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return (ISingleResult<usp_BaoCaoI_SelectAllResult>)(result.ReturnValue);
        }
        
        /// <summary>
        /// Declares the same 24 parameters, with the same names, types and order, as
        /// usp_BaoCaoI_Insert. A change to one procedure's signature needs matching edits to both
        /// methods and to both ExecuteMethodCall argument lists.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Update")]
        public int usp_BaoCaoI_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongGP", DbType="Int")] System.Nullable<int> luuLuongGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHocSinh", DbType="Int")] System.Nullable<int> soHocSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTiepNhan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTiepNhan", DbType="NVarChar(50)")] string nguoiTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianTiepNhan", DbType="Bit")] System.Nullable<bool> thoiGianTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDaoTao", DbType="Bit")] System.Nullable<bool> thoiGianDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuong", DbType="Bit")] System.Nullable<bool> luuLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoTriHocVienXeTap", DbType="Bit")] System.Nullable<bool> boTriHocVienXeTap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSCanhBao", DbType="Int")] System.Nullable<int> soHSCanhBao)
        {
            // Arguments must match the declared parameter order exactly. Swapping two of the same
            // CLR type, such as ngayKG and ngayBG, would still compile and run but send each date
            // to the other SQL parameter.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI, maCSDT, maKH, soBaoCao, ngayBaoCao, soGP, ngayCapGP, luuLuongGP, soHocSinh, ngayKG, ngayBG, ngayTiepNhan, nguoiTiepNhan, thoiGianTiepNhan, thoiGianDaoTao, luuLuong, boTriHocVienXeTap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, soHSCanhBao);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Deletion is keyed on both MaBCII and MaCSDT. The int result is the procedure's return
        /// status, which is an affected-row count only if the procedure returns one.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Delete")]
        public int usp_BaoCaoII_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII, maCSDT);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Takes a MaBCI value declared VarChar(18), the same type as the key passed to the
        /// usp_BaoCaoI methods, alongside its own VarChar(13) MaBCII.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Insert")]
        public int usp_BaoCaoII_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoThiSinh", DbType="Int")] System.Nullable<int> tongSoThiSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
        {
            // Twelve arguments are forwarded in declared order. Audit values such as nguoiTao and
            // ngayTao come from the caller rather than being generated here.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII, maBCI, maCSDT, soBaoCao, ngayBaoCao, tongSoThiSinh, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Select")]
        public ISingleResult<usp_BaoCaoII_SelectResult> usp_BaoCaoII_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII, maCSDT);
            return (ISingleResult<usp_BaoCaoII_SelectResult>)(result.ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_SelectAll")]
        public ISingleResult<usp_BaoCaoII_SelectAllResult> usp_BaoCaoII_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return (ISingleResult<usp_BaoCaoII_SelectAllResult>)(result.ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[ups_SinhSoGPLX_Update_v1.0]")]
        public int ups_SinhSoGPLX_Update_v1_0([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string sMaDk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(18)")] string sSoHs)
        {
            // Only the two keys are sent. The caller gets back the procedure's return status and
            // no row set.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaDk, sSoHs);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// IsComposable marks this as a scalar user-defined function rather than a procedure.
        /// Inside a LINQ query the call is translated into SQL and evaluated on the server, while a
        /// direct call executes a SELECT of the function and returns its single value. As in the
        /// method above, the parameter names come from the C# names.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[usf_GetVVGNN_v1.0]", IsComposable=true)]
        public string usf_GetVVGNN_v1_0([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string sMaDk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(18)")] string sSoHs)
        {
            // The scalar result is cast to string, so a SQL NULL result arrives as a null
            // reference.
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaDk, sSoHs).ReturnValue));
        }
        
        /// <summary>
        /// MaKHSH is declared VarChar(19), a width unlike the other keys in this part, so its
        /// values are sent typed at that width.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_SelectKhoaHoc")]
        public ISingleResult<usp_KeHoachSH_CSDT_SelectKhoaHocResult> usp_KeHoachSH_CSDT_SelectKhoaHoc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maCSDT);
            return (ISingleResult<usp_KeHoachSH_CSDT_SelectKhoaHocResult>)(result.ReturnValue);
        }
        
        /// <summary>
        /// The ref parameter maps to an OUTPUT parameter of the procedure. The value passed in is
        /// sent as the parameter's starting value, and after execution the ref variable is
        /// overwritten with what the procedure left in it.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DemSoTSThemMoi")]
        public int usp_NguoiLX_HoSo_DemSoTSThemMoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountSoTS", DbType="Int")] ref System.Nullable<int> countSoTS)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maCSDT, maKhoaHoc, countSoTS);
            // Index 3 is the zero-based position of countSoTS in this method's parameter list.
            // Adding or reordering parameters ahead of it must change this index, or the wrong
            // value is read back. The cast to Nullable<int> lets a NULL output come back as null.
            countSoTS = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Sends one count for the MaKHSH, MaCSDT and MaKhoaHoc triple; the int result is the
        /// procedure's return status.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_Insert_SoLuongTS")]
        public int usp_KeHoachSH_CSDT_Insert_SoLuongTS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuongThiSinh", DbType="Int")] System.Nullable<int> soLuongThiSinh)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maCSDT, maKhoaHoc, soLuongThiSinh);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// The check's answer comes back through the isExistKHSH OUTPUT parameter, separate from
        /// the return status. Callers must read the ref argument after the call rather than the
        /// method's int result.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CheckDaTonTai")]
        public int usp_KeHoachSH_CheckDaTonTai([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(10)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExistKHSH", DbType="Int")] ref System.Nullable<int> isExistKHSH)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTTSH, ngaySH, gioSH, isExistKHSH);
            // Same positional rule as above: 3 is the zero-based index of isExistKHSH among the
            // four parameters, so maTTSH, ngaySH and gioSH must stay ahead of it.
            isExistKHSH = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Select_By_MaKH")]
        public ISingleResult<usp_NguoiLX_HoSo_Select_By_MaKHResult> usp_NguoiLX_HoSo_Select_By_MaKH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(13)")] string maBC2)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maBC1, maBC2);
            return (ISingleResult<usp_NguoiLX_HoSo_Select_By_MaKHResult>)(result.ReturnValue);
        }
        
        /// <summary>
        /// Another composable scalar function that can be used inside LINQ queries. It returns
        /// Nullable&lt;int&gt;, so a SQL NULL result maps to null rather than failing the cast.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CheckDoTuoiHopLe", IsComposable=true)]
        public System.Nullable<int> CheckDoTuoiHopLe([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
        {
            // The call and the cast are done in one expression because nothing else, such as an
            // output parameter, needs to be read from the execution result.
            return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC1, maDK).ReturnValue));
        }
        
        /// <summary>
        /// MaCSDT and MaKhoaHoc are declared VarChar(100) here, much wider than the VarChar(6) and
        /// VarChar(13) used for the same names in other methods. Callers can therefore send longer
        /// strings for these two parameters than elsewhere.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH")]
        public ISingleResult<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySHResult> usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDS", DbType="Int")] System.Nullable<int> loaiDS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(100)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(100)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDS, maCSDT, maKhoaHoc, maKySH, hoVaTen, hangGPLX);
            return (ISingleResult<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySHResult>)(result.ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Search_TTSH")]
        public ISingleResult<usp_DM_DonViGTVT_Search_TTSHResult> usp_DM_DonViGTVT_Search_TTSH([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV, maDVQL);
            return (ISingleResult<usp_DM_DonViGTVT_Search_TTSHResult>)(result.ReturnValue);
        }
        
        /// <summary>
        /// Returns the row set for one MaKySH key. Like the other row-returning methods, the
        /// ISingleResult must be consumed in a single pass.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SelectChiTietKySH")]
        public ISingleResult<usp_KySH_SelectChiTietKySHResult> usp_KySH_SelectChiTietKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
            return (ISingleResult<usp_KySH_SelectChiTietKySHResult>)(result.ReturnValue);
        }
        
        /// <summary>
        /// Writes one NVarChar(50) value against one MaDK key; the int result is the procedure's
        /// return status.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2")]
        public int usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC2", DbType="NVarChar(50)")] string nguoiKTBC2)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, nguoiKTBC2);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// NgaySinh is sent as VarChar(8) text, not a DateTime, so its format is whatever caller
        /// and procedure agree on. GioiTinh travels as a nullable Char(1): null sends SQL NULL, and
        /// any single char is sent as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_CapNhatThongTinDuyetHoSoCapDoi")]
        public int usp_CapNhatThongTinDuyetHoSoCapDoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
        {
            // Twelve arguments in declared order. hangGPLXDaCo and soGPLXDaCo share the same CLR
            // type and width, so the compiler would not catch them being transposed.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, hoVaTen, hoVaTenIn, ngaySinh, soCMT, hangGPLXDaCo, soGPLXDaCo, gioiTinh, noiCT_MaDVHC, noiCT, nguoiSua, ngaySua);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Filtered by MaKySH and a three-character TT_XuLy value. Rows are materialized as their
        /// own _DaChonResult type, separate from the result type of
        /// usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon")]
        public ISingleResult<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChonResult> usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(3)")] string tT_XuLy)
        {
            // The cast to ISingleResult of the result type matches the return type declared on
            // this method, which ExecuteMethodCall uses to shape the rows it returns.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, tT_XuLy);
            return (ISingleResult<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChonResult>)(result.ReturnValue);
        }
    }
}
