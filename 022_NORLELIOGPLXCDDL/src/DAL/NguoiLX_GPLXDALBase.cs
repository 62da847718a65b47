/*
 * Maps NguoiLX_GPLXEntity objects to and from SQL Server stored-procedure calls through ADO.NET.
 * Write methods turn each entity property into a named parameter. Read methods fill a DataTable
 * and either return it or copy its first row into a new entity. Every method builds its own
 * SqlCommand on the inherited m_scoMainConnection: when m_bMainConnectionIsCreatedLocal is set it
 * opens and closes that connection itself, otherwise it attaches the provider's pending
 * transaction if there is one. The list inserts call the insert procedure once per entity, count
 * outcomes, and write one LogsEntity summary through LogsDALBase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NORLELIO.GPLX.COMMON;
using System.Collections.Generic;

using NORLELIO.GPLX.CDDL.Entities;

namespace NORLELIO.GPLX.CDDL.DAL
{
    /// <summary>
    /// Base Data Access Layer for NguoiLX_GPLX
    /// </summary>
	public class NguoiLX_GPLXDALBase : DBInteractionBase
    {
		// Parameter names for stored procedures
		private const string pn_SoGPLX = "@SoGPLX";
		/// <summary>
		/// These names are shared by the insert, update, delete and select commands below.
		/// Stored-procedure parameters bind by name, so each string must match the procedure's
		/// declaration exactly. Renaming one affects every method that uses it.
		/// </summary>
		private const string pn_HangGPLX = "@HangGPLX";
		private const string pn_MaDK = "@MaDK";
		private const string pn_SoHoSo = "@SoHoSo";
		private const string pn_SoGPLXCu = "@SoGPLXCu";
		private const string pn_NoiCapGPLX = "@NoiCapGPLX";
		private const string pn_TenNoiCapGPLX = "@TenNoiCapGPLX";
		private const string pn_NgayCapGPLX = "@NgayCapGPLX";
		private const string pn_CoQuanQLGPLX = "@CoQuanQLGPLX";
		private const string pn_TenCoQuanQLGPLX = "@TenCoQuanQLGPLX";
		private const string pn_NgayHHGPLX = "@NgayHHGPLX";
		private const string pn_NgayTTGPLX = "@NgayTTGPLX";
		private const string pn_MoTaVN = "@MoTaVN";
		private const string pn_MoTaEN = "@MoTaEN";
		private const string pn_NguoiKy = "@NguoiKy";
		private const string pn_MaHTCap = "@MaHTCap";
		private const string pn_TenHTCap = "@TenHTCap";
		private const string pn_NoiHocGPLX = "@NoiHocGPLX";
		private const string pn_TenNoiHocLx = "@TenNoiHocLx";
		private const string pn_NamHocGPLX = "@NamHocGPLX";
		private const string pn_DuongDanAnh = "@DuongDanAnh";
		private const string pn_HoTenDem = "@HoTenDem";
		private const string pn_TenNLX = "@TenNLX";
		private const string pn_HoVaTen = "@HoVaTen";
		private const string pn_NgaySinh = "@NgaySinh";
		private const string pn_MaQuocTich = "@MaQuocTich";
		private const string pn_TenQuocTich = "@TenQuocTich";
		private const string pn_NoiCT = "@NoiCT";
		private const string pn_NoiCT_MaDVHC = "@NoiCT_MaDVHC";
		private const string pn_NoiCT_MaDVQL = "@NoiCT_MaDVQL";
		private const string pn_TenDVHC = "@TenDVHC";
		private const string pn_SoCMT = "@SoCMT";
		private const string pn_SoSeri = "@SoSeri";
		private const string pn_NoiIn = "@NoiIn";
		private const string pn_NgayIn = "@NgayIn";
		private const string pn_NgayTra = "@NgayTra";
		private const string pn_NguoiTra = "@NguoiTra";
		private const string pn_NoiTra = "@NoiTra";
		private const string pn_GhiChu = "@GhiChu";
		private const string pn_NguoiTao = "@NguoiTao";
		private const string pn_NguoiSua = "@NguoiSua";
		private const string pn_NgayTao = "@NgayTao";
		private const string pn_NgaySua = "@NgaySua";
		private const string pn_TrangThai = "@TrangThai";
		private const string pn_GioiTinh = "@GioiTinh";
		private const string pn_TenGioiTinh = "@TenGioiTinh";
		/// <summary>
		/// Used only for the Int output parameter that each insert command adds last. The insert
		/// procedures must declare it, because SqlClient sends every parameter in the collection.
		/// </summary>
		private const string pn_RowAffected = "@RowAffected";

		// Parameter names for Get only stored procedures
		public const string pn_NGAYTT_A1 = "@NgayTT_A1";
		/// <summary>
		/// Unlike the private names above, these NgayTT names and their field names are public
		/// constants. Code outside this class can refer to them.
		/// </summary>
		public const string pn_NGAYTT_A2 = "@NgayTT_A2";
		public const string pn_NGAYTT_A3 = "@NgayTT_A3";
		public const string pn_NGAYTT_A4 = "@NgayTT_A4";
		public const string pn_NGAYTT_B1 = "@NgayTT_B1";
		public const string pn_NGAYTT_B2 = "@NgayTT_B2";
		public const string pn_NGAYTT_C = "@NgayTT_C";
		public const string pn_NGAYTT_D = "@NgayTT_D";
		public const string pn_NGAYTT_E = "@NgayTT_E";
		public const string pn_NGAYTT_F = "@NgayTT_F";
		public const string pn_NGAYTT_FB2 = "@NgayTT_FB2";
		public const string pn_NGAYTT_FC = "@NgayTT_FC";
		public const string pn_NGAYTT_FD = "@NgayTT_FD";
		public const string pn_NGAYTT_FE = "@NgayTT_FE";
		public const string pn_NumberOfRecords = "@NumberRecords";

		// Field names for stored procedures
 		private const string fn_SoGPLX =  "SoGPLX";
		/// <summary>
		/// Column names looked up in the DataTable rows read by both SelectOne overloads. A name
		/// missing from the procedure's result set makes the row indexer throw. The surrounding
		/// catch then turns that into a null entity.
		/// </summary>
		private const string fn_HangGPLX =  "HangGPLX";
		private const string fn_MaDK =  "MaDK";
		private const string fn_SoHoSo =  "SoHoSo";
		private const string fn_SoGPLXCu =  "SoGPLXCu";
		private const string fn_NoiCapGPLX =  "NoiCapGPLX";
		private const string fn_TenNoiCapGPLX =  "TenNoiCapGPLX";
		private const string fn_NgayCapGPLX =  "NgayCapGPLX";
		private const string fn_CoQuanQLGPLX =  "CoQuanQLGPLX";
		private const string fn_TenCoQuanQLGPLX =  "TenCoQuanQLGPLX";
		private const string fn_NgayHHGPLX =  "NgayHHGPLX";
		private const string fn_NgayTTGPLX =  "NgayTTGPLX";
		private const string fn_MoTaVN =  "MoTaVN";
		private const string fn_MoTaEN =  "MoTaEN";
		private const string fn_NguoiKy =  "NguoiKy";
		private const string fn_MaHTCap =  "MaHTCap";
		private const string fn_TenHTCap =  "TenHTCap";
		private const string fn_NoiHocGPLX =  "NoiHocGPLX";
		private const string fn_TenNoiHocLx =  "TenNoiHocLx";
		private const string fn_NamHocGPLX =  "NamHocGPLX";
		private const string fn_DuongDanAnh =  "DuongDanAnh";
		private const string fn_HoTenDem =  "HoTenDem";
		private const string fn_TenNLX =  "TenNLX";
		private const string fn_HoVaTen =  "HoVaTen";
		private const string fn_NgaySinh =  "NgaySinh";
		private const string fn_MaQuocTich =  "MaQuocTich";
		private const string fn_TenQuocTich =  "TenQuocTich";
		private const string fn_NoiCT =  "NoiCT";
		private const string fn_NoiCT_MaDVHC =  "NoiCT_MaDVHC";
		private const string fn_NoiCT_MaDVQL =  "NoiCT_MaDVQL";
		private const string fn_TenDVHC =  "TenDVHC";
		private const string fn_SoCMT =  "SoCMT";
		private const string fn_SoSeri =  "SoSeri";
		private const string fn_NoiIn =  "NoiIn";
		private const string fn_NgayIn =  "NgayIn";
		private const string fn_NgayTra =  "NgayTra";
		private const string fn_NguoiTra =  "NguoiTra";
		private const string fn_NoiTra =  "NoiTra";
		private const string fn_GhiChu =  "GhiChu";
		private const string fn_NguoiTao =  "NguoiTao";
		private const string fn_NguoiSua =  "NguoiSua";
		private const string fn_NgayTao =  "NgayTao";
		private const string fn_NgaySua =  "NgaySua";
		private const string fn_TrangThai =  "TrangThai";
		private const string fn_GioiTinh =  "GioiTinh";
		private const string fn_TenGioiTinh = "TenGioiTinh";

		// Field names for get only stored procedures
		public const string fn_NGAYTT_A1 = "NgayTT_A1";
		/// <summary>
		/// Only SelectOne(madk) reads these NgayTT columns. The other SelectOne overload leaves the
		/// matching entity properties untouched.
		/// </summary>
		public const string fn_NGAYTT_A2 = "NgayTT_A2";
		public const string fn_NGAYTT_A3 = "NgayTT_A3";
		public const string fn_NGAYTT_A4 = "NgayTT_A4";
		public const string fn_NGAYTT_B1 = "NgayTT_B1";
		public const string fn_NGAYTT_B2 = "NgayTT_B2";
		public const string fn_NGAYTT_C = "NgayTT_C";
		public const string fn_NGAYTT_D = "NgayTT_D";
		public const string fn_NGAYTT_E = "NgayTT_E";
		public const string fn_NGAYTT_F = "NgayTT_F";
		public const string fn_NGAYTT_FB2 = "NgayTT_FB2";
		public const string fn_NGAYTT_FC = "NgayTT_FC";
		public const string fn_NGAYTT_FD = "NgayTT_FD";
		public const string fn_NGAYTT_FE = "NgayTT_FE";

		// Name of Stored Procedures
		private const string usp_NguoiLX_GPLX_Insert = "[dbo].[usp_NguoiLX_GPLX_Insert_Convert]";
		/// <summary>
		/// Insert_TestData is the only method that uses this procedure name. The single and list
		/// inserts use usp_NguoiLX_GPLX_Insert, whose string names the Insert_Convert procedure.
		/// </summary>
		private const string usp_NguoiLX_GPLX_Insert_TestData = "[dbo].[usp_NguoiLX_GPLX_Insert_TestData]";
		private const string usp_NguoiLX_GPLX_Update = "[dbo].[usp_NguoiLX_GPLX_Convert_Update]";
		private const string usp_NguoiLX_GPLX_Delete = "[dbo].[usp_NguoiLX_GPLX_Convert_Delete]";
		private const string usp_NguoiLX_GPLX_Select = "[dbo].[usp_NguoiLX_GPLX_Convert_Select]";
		private const string usp_NguoiLX_GPLX_SelectAll = "[dbo].[usp_NguoiLX_GPLX_Convert_SelectAll]";
		private const string usp_NguoiLX_GPLX_SelectTop = "[dbo].[usp_NguoiLX_GPLX_Convert_SelectTop]";
		private const string usp_NguoiLX_GPLX_Select_DSNhapTay = "[dbo].[usp_NguoiLX_GPLX_Convert_Select_DSNhapTay]";
		private const string usp_NguoiLX_GPLX_Select_ByMaDK = "[dbo].[usp_NguoiLX_GPLX_Convert_Select_ByMaDK]";
		private const string usp_NguoiLX_GPLX_Select_ByNguoiNhap = "[dbo].[usp_NguoiLX_GPLX_Convert_Select_ByUser]";
		
        #region Public methods
		/// <summary>
        /// Inserts a record into the NguoiLX_GPLX table
        /// </summary>
        public bool Insert(NguoiLX_GPLXEntity obj)
        {
            // Creates a fresh command for this call. Its connection is the shared inherited one,
            // so the open/close branch below decides whether this call owns the connection's
            // lifetime.
            SqlCommand cmdInsert = new SqlCommand();
            cmdInsert.CommandText = usp_NguoiLX_GPLX_Insert;
            cmdInsert.CommandType = CommandType.StoredProcedure;
            cmdInsert.Connection = m_scoMainConnection;

            try
            {
				// Each string property falls back to string.Empty before Utils.SetParameterValue,
				// so a null string never reaches the conversion. Adding the parameters in a
				// different order would not matter, because stored-procedure parameters bind by
				// name.
				cmdInsert.Parameters.AddWithValue(pn_SoGPLX, Utils.SetParameterValue(obj.SoGPLX ?? string.Empty));
				// HangGPLX is trimmed here, so leading and trailing spaces do not reach the
				// procedure. The list-based insert methods below send HangGPLX as stored.
				cmdInsert.Parameters.AddWithValue(pn_HangGPLX, Utils.SetParameterValue(obj.HangGPLX.Trim() ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MaDK, Utils.SetParameterValue(obj.MaDK ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoHoSo, Utils.SetParameterValue(obj.SoHoSo ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoGPLXCu, Utils.SetParameterValue(obj.SoGPLXCu ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCapGPLX, Utils.SetParameterValue(obj.NoiCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNoiCapGPLX, Utils.SetParameterValue(obj.TenNoiCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayCapGPLX, Utils.SetParameterValue(obj.NgayCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_CoQuanQLGPLX, Utils.SetParameterValue(obj.CoQuanQLGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenCoQuanQLGPLX, Utils.SetParameterValue(obj.TenCoQuanQLGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayHHGPLX, Utils.SetParameterValue(obj.NgayHHGPLX ?? string.Empty));
				// Non-string values such as NgayTTGPLX get no fallback here. They go to
				// SetParameterValue exactly as the entity holds them.
				cmdInsert.Parameters.AddWithValue(pn_NgayTTGPLX, Utils.SetParameterValue(obj.NgayTTGPLX));
				cmdInsert.Parameters.AddWithValue(pn_MoTaVN, Utils.SetParameterValue(obj.MoTaVN ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MoTaEN, Utils.SetParameterValue(obj.MoTaEN ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiKy, Utils.SetParameterValue(obj.NguoiKy ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MaHTCap, Utils.SetParameterValue(obj.MaHTCap ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenHTCap, Utils.SetParameterValue(obj.TenHTCap ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiHocGPLX, Utils.SetParameterValue(obj.NoiHocGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNoiHocLx, Utils.SetParameterValue(obj.TenNoiHocLx ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NamHocGPLX, Utils.SetParameterValue(obj.NamHocGPLX));
				cmdInsert.Parameters.AddWithValue(pn_DuongDanAnh, Utils.SetParameterValue(obj.DuongDanAnh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_HoTenDem, Utils.SetParameterValue(obj.HoTenDem ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNLX, Utils.SetParameterValue(obj.TenNLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_HoVaTen, Utils.SetParameterValue(obj.HoVaTen ?? string.Empty));
				// Strips every slash from NgaySinh before sending it. A value of two digits,
				// slash, two digits, slash, four digits goes out as the eight digits alone. Only
				// this method and Update do this; the list inserts send NgaySinh unchanged.
				cmdInsert.Parameters.AddWithValue(pn_NgaySinh, Utils.SetParameterValue((obj.NgaySinh ?? string.Empty).Replace("/", "")));
				cmdInsert.Parameters.AddWithValue(pn_MaQuocTich, Utils.SetParameterValue(obj.MaQuocTich ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenQuocTich, Utils.SetParameterValue(obj.TenQuocTich ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT, Utils.SetParameterValue(obj.NoiCT ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT_MaDVHC, Utils.SetParameterValue(obj.NoictMadvhc ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT_MaDVQL, Utils.SetParameterValue(obj.NoictMadvql ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenDVHC, Utils.SetParameterValue(obj.TenDVHC ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoCMT, Utils.SetParameterValue(obj.SoCMT ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoSeri, Utils.SetParameterValue(obj.SoSeri ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiIn, Utils.SetParameterValue(obj.NoiIn ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayIn, Utils.SetParameterValue(obj.NgayIn));
				cmdInsert.Parameters.AddWithValue(pn_NgayTra, Utils.SetParameterValue(obj.NgayTra));
				cmdInsert.Parameters.AddWithValue(pn_NguoiTra, Utils.SetParameterValue(obj.NguoiTra ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiTra, Utils.SetParameterValue(obj.NoiTra ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_GhiChu, Utils.SetParameterValue(obj.GhiChu ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiTao, Utils.SetParameterValue(obj.NguoiTao ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiSua, Utils.SetParameterValue(obj.NguoiSua ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayTao, Utils.SetParameterValue(obj.NgayTao));
				cmdInsert.Parameters.AddWithValue(pn_NgaySua, Utils.SetParameterValue(obj.NgaySua));
				cmdInsert.Parameters.AddWithValue(pn_TrangThai, Utils.SetParameterValue(obj.TrangThai));
				cmdInsert.Parameters.AddWithValue(pn_GioiTinh, Utils.SetParameterValue(obj.GioiTinh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenGioiTinh, Utils.SetParameterValue(obj.TenGioiTinh ?? string.Empty));
				// The fourteen NgayTT values use the public parameter-name constants. This method,
				// the three list inserts and Update all send the full set of fourteen.
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A1, Utils.SetParameterValue(obj.NgayTT_A1));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A2, Utils.SetParameterValue(obj.NgayTT_A2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A3, Utils.SetParameterValue(obj.NgayTT_A3));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A4, Utils.SetParameterValue(obj.NgayTT_A4));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_B1, Utils.SetParameterValue(obj.NgayTT_B1));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_B2, Utils.SetParameterValue(obj.NgayTT_B2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_C, Utils.SetParameterValue(obj.NgayTT_C));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_D, Utils.SetParameterValue(obj.NgayTT_D));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_E, Utils.SetParameterValue(obj.NgayTT_E));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_F, Utils.SetParameterValue(obj.NgayTT_F));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FB2, Utils.SetParameterValue(obj.NgayTT_FB2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FC, Utils.SetParameterValue(obj.NgayTT_FC));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FD, Utils.SetParameterValue(obj.NgayTT_FD));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FE, Utils.SetParameterValue(obj.NgayTT_FE));

                // Adds an Int output parameter after the input values. This method reports success
                // from ExecuteNonQuery, not from this parameter.
                SqlParameter sprtRowsAffected = new SqlParameter(pn_RowAffected, SqlDbType.Int);
                sprtRowsAffected.Direction = ParameterDirection.Output;
                cmdInsert.Parameters.Add(sprtRowsAffected);

                // When this object created the connection, it opens it here and closes it in
                // finally. Open is called without a state check, so the connection must be closed
                // on entry or this throws, and the catch then returns false.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // SqlClient refuses to run a command on a connection that has an open local
                    // transaction unless the command carries that transaction. This copies the
                    // provider's current transaction onto the command.
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdInsert.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }

                // Stores the affected-row count in the inherited m_iRowsAffected for callers to
                // inspect. The method returns true whenever execution does not throw, even if the
                // count is zero.
                m_iRowsAffected = cmdInsert.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from parameter building, opening or execution, becomes
                // false. The exception object itself is discarded.
                return false;
            }
            finally
            {
                // Closes only a connection this object created locally. A provider's connection,
                // and any transaction on it, stays open for the provider.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdInsert.Dispose();
            }
        }


        /// <summary>
        /// Inserts a record into the NguoiLX_GPLX table
        /// </summary>
        public int Insert(List<NguoiLX_GPLXEntity> lstObj, string fileName)
        {
            // Sets up a per-batch summary log. The LogsDALBase instance is created here, so how it
            // reaches the database is independent of this object's connection fields.
            LogsDALBase logDao = new LogsDALBase();
            int iSuccess = 0, iError=0;
            SqlCommand cmdInsert = new SqlCommand();
            cmdInsert.CommandText = usp_NguoiLX_GPLX_Insert;
            cmdInsert.CommandType = CommandType.StoredProcedure;
            cmdInsert.Connection = m_scoMainConnection;
            LogsEntity logEntity = new LogsEntity();
            // Reads lstObj[0] before the loop, so an empty list throws ArgumentOutOfRangeException
            // out of the method and no log is written. SourceName is the first entity's
            // NoiCapGPLX, a slash, and fileName.
            logEntity.SourceName = lstObj[0].NoiCapGPLX+"/" + fileName;
            // Collects one entry per failed row. If non-empty, it becomes the log's ErrorLog text
            // after the loop.
            string errorCaseInsert = string.Empty;
            // StartTime here and EndTime after the loop bracket every row, including the per-row
            // connection opening and closing.
            logEntity.StartTime = DateTime.Now;
            // Makes one stored-procedure call per entity, in list order. The zero-based index i is
            // the row number written into the error text.
            for (int i = 0; i <= lstObj.Count - 1;i++ )
            {
                NguoiLX_GPLXEntity obj = lstObj[i];
                // The same SqlCommand serves every row, so the previous row's parameters are
                // cleared first. Without this, each name would be added again and sent twice.
                cmdInsert.Parameters.Clear();
				cmdInsert.Parameters.AddWithValue(pn_SoGPLX, Utils.SetParameterValue(obj.SoGPLX ?? string.Empty));
				// Unlike the single-entity Insert, this method does not trim HangGPLX or strip
				// slashes from NgaySinh.
				cmdInsert.Parameters.AddWithValue(pn_HangGPLX, Utils.SetParameterValue(obj.HangGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MaDK, Utils.SetParameterValue(obj.MaDK ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoHoSo, Utils.SetParameterValue(obj.SoHoSo ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoGPLXCu, Utils.SetParameterValue(obj.SoGPLXCu ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCapGPLX, Utils.SetParameterValue(obj.NoiCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNoiCapGPLX, Utils.SetParameterValue(obj.TenNoiCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayCapGPLX, Utils.SetParameterValue(obj.NgayCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_CoQuanQLGPLX, Utils.SetParameterValue(obj.CoQuanQLGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenCoQuanQLGPLX, Utils.SetParameterValue(obj.TenCoQuanQLGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayHHGPLX, Utils.SetParameterValue(obj.NgayHHGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayTTGPLX, Utils.SetParameterValue(obj.NgayTTGPLX));
				cmdInsert.Parameters.AddWithValue(pn_MoTaVN, Utils.SetParameterValue(obj.MoTaVN ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MoTaEN, Utils.SetParameterValue(obj.MoTaEN ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiKy, Utils.SetParameterValue(obj.NguoiKy ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MaHTCap, Utils.SetParameterValue(obj.MaHTCap ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenHTCap, Utils.SetParameterValue(obj.TenHTCap ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiHocGPLX, Utils.SetParameterValue(obj.NoiHocGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNoiHocLx, Utils.SetParameterValue(obj.TenNoiHocLx ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NamHocGPLX, Utils.SetParameterValue(obj.NamHocGPLX));
				cmdInsert.Parameters.AddWithValue(pn_DuongDanAnh, Utils.SetParameterValue(obj.DuongDanAnh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_HoTenDem, Utils.SetParameterValue(obj.HoTenDem ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNLX, Utils.SetParameterValue(obj.TenNLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_HoVaTen, Utils.SetParameterValue(obj.HoVaTen ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgaySinh, Utils.SetParameterValue(obj.NgaySinh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MaQuocTich, Utils.SetParameterValue(obj.MaQuocTich ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenQuocTich, Utils.SetParameterValue(obj.TenQuocTich ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT, Utils.SetParameterValue(obj.NoiCT ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT_MaDVHC, Utils.SetParameterValue(obj.NoictMadvhc ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT_MaDVQL, Utils.SetParameterValue(obj.NoictMadvql ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenDVHC, Utils.SetParameterValue(obj.TenDVHC ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoCMT, Utils.SetParameterValue(obj.SoCMT ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoSeri, Utils.SetParameterValue(obj.SoSeri ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiIn, Utils.SetParameterValue(obj.NoiIn ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayIn, Utils.SetParameterValue(obj.NgayIn));
				cmdInsert.Parameters.AddWithValue(pn_NgayTra, Utils.SetParameterValue(obj.NgayTra));
				cmdInsert.Parameters.AddWithValue(pn_NguoiTra, Utils.SetParameterValue(obj.NguoiTra ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiTra, Utils.SetParameterValue(obj.NoiTra ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_GhiChu, Utils.SetParameterValue(obj.GhiChu ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiTao, Utils.SetParameterValue(obj.NguoiTao ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiSua, Utils.SetParameterValue(obj.NguoiSua ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayTao, Utils.SetParameterValue(obj.NgayTao));
				cmdInsert.Parameters.AddWithValue(pn_NgaySua, Utils.SetParameterValue(obj.NgaySua));
				cmdInsert.Parameters.AddWithValue(pn_TrangThai, Utils.SetParameterValue(obj.TrangThai));
				cmdInsert.Parameters.AddWithValue(pn_GioiTinh, Utils.SetParameterValue(obj.GioiTinh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenGioiTinh, Utils.SetParameterValue(obj.TenGioiTinh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A1, Utils.SetParameterValue(obj.NgayTT_A1));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A2, Utils.SetParameterValue(obj.NgayTT_A2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A3, Utils.SetParameterValue(obj.NgayTT_A3));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A4, Utils.SetParameterValue(obj.NgayTT_A4));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_B1, Utils.SetParameterValue(obj.NgayTT_B1));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_B2, Utils.SetParameterValue(obj.NgayTT_B2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_C, Utils.SetParameterValue(obj.NgayTT_C));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_D, Utils.SetParameterValue(obj.NgayTT_D));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_E, Utils.SetParameterValue(obj.NgayTT_E));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_F, Utils.SetParameterValue(obj.NgayTT_F));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FB2, Utils.SetParameterValue(obj.NgayTT_FB2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FC, Utils.SetParameterValue(obj.NgayTT_FC));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FD, Utils.SetParameterValue(obj.NgayTT_FD));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FE, Utils.SetParameterValue(obj.NgayTT_FE));

                // Needs a new output parameter object on every pass, because Parameters.Clear
                // removed the previous one.
                SqlParameter sprtRowsAffected = new SqlParameter(pn_RowAffected, SqlDbType.Int);
                sprtRowsAffected.Direction = ParameterDirection.Output;
                cmdInsert.Parameters.Add(sprtRowsAffected);

                // The finally block closes a local connection after every row, so this state check
                // reopens it at the start of each iteration. For N rows, a local connection is
                // opened and closed N times.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    if (m_scoMainConnection.State == ConnectionState.Closed)
                    {
                        m_scoMainConnection.Open();
                    }
                }
                else
                {
                    // With a provider's connection, the pending transaction is attached to the
                    // command again for each row. Every row in the batch then runs inside that
                    // same transaction.
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdInsert.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                // Only execution sits inside this try. An exception while opening the connection
                // or building parameters is not counted as a row failure; it leaves the method
                // before the log is written.
                try
                {
                    // Reads the first column of the first result row as an int. A result of 1
                    // counts as a success. A result of 0 counts as a failure and records just the
                    // index and a comma. Any other int is counted as neither. A missing or non-int
                    // result makes the cast throw, and the catch counts that as a failure.
                    int tonginsert =(int)cmdInsert.ExecuteScalar();
                        if (tonginsert==1)
                        {
                            // Adding tonginsert is the same as adding 1, since this branch runs
                            // only when tonginsert equals 1.
                            iSuccess += tonginsert;
                        }
                        else if (tonginsert==0)
                        {
                            iError++;
                            errorCaseInsert += i.ToString() + ",";
                        }
                    }
                    catch (Exception ex)
                    {
                        // Every exception counts as one failure. A SqlException with Number 2627
                        // records a fixed message; any other exception records its own Message.
                        // These entries start on a new line with the row index, so a failure at
                        // index 4 appends a line beginning "4, Lỗi :".
                        if (ex is SqlException)
                        {
                            if (((SqlException)ex).Number == 2627)
                            {
                                iError++;
                                errorCaseInsert += "\n" + i.ToString() + ",Dữ liệu đã tồn tại .";
                            }
                            else
                            {
                                iError++;
                                errorCaseInsert += "\n" + i.ToString() + ", Lỗi :" + ex.Message + ".";
                            }
                        }
                        else
                        {
                            iError++;
                    errorCaseInsert += "\n" + i.ToString() + ", Lỗi :" + ex.Message + ".";
                }
                    }
                    finally
                    {
                        // Closes a local connection after each row, so the state check at the top
                        // of the next iteration reopens it. A provider's connection stays open
                        // throughout.
                        if (m_bMainConnectionIsCreatedLocal)
                        {
                            m_scoMainConnection.Close();
                        }
                        cmdInsert.Dispose();
                    }
            }
            //End Insert

            logEntity.EndTime = DateTime.Now;
            // TotalRecord is successes plus failures, so rows whose result was neither 0 nor 1
            // appear in none of the totals. Example: of five rows, three return 1, one returns 0
            // and one throws, giving 3, 2 and 5. If the 0 had been 2 instead, the totals would be
            // 3, 1 and 4.
            logEntity.TotalSuccess = iSuccess;
            logEntity.TotalFailed = iError;
            logEntity.TotalRecord = iSuccess + iError;
            // Sets ErrorLog only when at least one failure was recorded. Otherwise it keeps
            // whatever value LogsEntity starts with.
            if (errorCaseInsert.Length > 0)
            {
                logEntity.ErrorLog =  "Có lỗi xảy ra tại các dòng: "+ errorCaseInsert;
            }
            // Echoes the success count, failure count and raw error text to the console, in
            // addition to the log row.
            Console.WriteLine(string.Format("\n insert thanh cong :{0}, that bai :{1}, cac loi xay ra :{2}", iSuccess.ToString(), iError.ToString(), errorCaseInsert));
            // Writes one log row per batch, after all rows are processed. Its return value is not
            // checked, and the method's result does not depend on it.
            logDao.Insert(logEntity);

            // Returns only the number of rows whose procedure result was 1. Per-row failure
            // details are available only through the log entry and console output.
            return iSuccess;
        }

        /// <summary>
        /// Inserts a record into the NguoiLX_GPLX table
        /// </summary>
        public int InsertTalvovik(List<NguoiLX_GPLXEntity> lstObj, string fileName, int rowcount)
        {
            // Runs the same per-row insert, counting and logging as the list Insert above. The
            // difference is that row numbers in the error text are offset by rowcount instead of
            // starting at zero.
            LogsDALBase logDao = new LogsDALBase();
            int iSuccess = 0, iError = 0;
            SqlCommand cmdInsert = new SqlCommand();
            cmdInsert.CommandText = usp_NguoiLX_GPLX_Insert;
            cmdInsert.CommandType = CommandType.StoredProcedure;
            cmdInsert.Connection = m_scoMainConnection;
            LogsEntity logEntity = new LogsEntity();
            // As in the list Insert, lstObj must not be empty, because its first element supplies
            // the log's SourceName.
            logEntity.SourceName = lstObj[0].NoiCapGPLX + "/" + fileName;
            string errorCaseInsert = string.Empty;
            logEntity.StartTime = DateTime.Now;
            // i runs from rowcount to rowcount + Count - 1, and the entity is read at i -
            // rowcount. Example: rowcount 100 with three entities gives i = 100, 101, 102 and
            // reads indexes 0, 1, 2. A failure on the second entity is then logged as row 101.
            for (int i = rowcount; i <= lstObj.Count + rowcount - 1; i++)
            {
                // Subtracting rowcount maps the offset counter back to a valid list index. A
                // negative rowcount still works, because the subtraction cancels it.
                NguoiLX_GPLXEntity obj = lstObj[i - rowcount];
                // The shared command is cleared each pass so the previous row's parameters are not
                // sent again.
                cmdInsert.Parameters.Clear();
                cmdInsert.Parameters.AddWithValue(pn_SoGPLX, Utils.SetParameterValue(obj.SoGPLX ?? string.Empty));
                // HangGPLX is sent untrimmed here, and NgaySinh further down keeps its slashes, as
                // in the list Insert.
                cmdInsert.Parameters.AddWithValue(pn_HangGPLX, Utils.SetParameterValue(obj.HangGPLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_MaDK, Utils.SetParameterValue(obj.MaDK ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_SoHoSo, Utils.SetParameterValue(obj.SoHoSo ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_SoGPLXCu, Utils.SetParameterValue(obj.SoGPLXCu ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NoiCapGPLX, Utils.SetParameterValue(obj.NoiCapGPLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_TenNoiCapGPLX, Utils.SetParameterValue(obj.TenNoiCapGPLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NgayCapGPLX, Utils.SetParameterValue(obj.NgayCapGPLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_CoQuanQLGPLX, Utils.SetParameterValue(obj.CoQuanQLGPLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_TenCoQuanQLGPLX, Utils.SetParameterValue(obj.TenCoQuanQLGPLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NgayHHGPLX, Utils.SetParameterValue(obj.NgayHHGPLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NgayTTGPLX, Utils.SetParameterValue(obj.NgayTTGPLX));
                cmdInsert.Parameters.AddWithValue(pn_MoTaVN, Utils.SetParameterValue(obj.MoTaVN ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_MoTaEN, Utils.SetParameterValue(obj.MoTaEN ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NguoiKy, Utils.SetParameterValue(obj.NguoiKy ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_MaHTCap, Utils.SetParameterValue(obj.MaHTCap ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_TenHTCap, Utils.SetParameterValue(obj.TenHTCap ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NoiHocGPLX, Utils.SetParameterValue(obj.NoiHocGPLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_TenNoiHocLx, Utils.SetParameterValue(obj.TenNoiHocLx ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NamHocGPLX, Utils.SetParameterValue(obj.NamHocGPLX));
                cmdInsert.Parameters.AddWithValue(pn_DuongDanAnh, Utils.SetParameterValue(obj.DuongDanAnh ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_HoTenDem, Utils.SetParameterValue(obj.HoTenDem ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_TenNLX, Utils.SetParameterValue(obj.TenNLX ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_HoVaTen, Utils.SetParameterValue(obj.HoVaTen ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NgaySinh, Utils.SetParameterValue(obj.NgaySinh ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_MaQuocTich, Utils.SetParameterValue(obj.MaQuocTich ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_TenQuocTich, Utils.SetParameterValue(obj.TenQuocTich ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NoiCT, Utils.SetParameterValue(obj.NoiCT ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NoiCT_MaDVHC, Utils.SetParameterValue(obj.NoictMadvhc ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NoiCT_MaDVQL, Utils.SetParameterValue(obj.NoictMadvql ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_TenDVHC, Utils.SetParameterValue(obj.TenDVHC ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_SoCMT, Utils.SetParameterValue(obj.SoCMT ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_SoSeri, Utils.SetParameterValue(obj.SoSeri ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NoiIn, Utils.SetParameterValue(obj.NoiIn ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NgayIn, Utils.SetParameterValue(obj.NgayIn));
                cmdInsert.Parameters.AddWithValue(pn_NgayTra, Utils.SetParameterValue(obj.NgayTra));
                cmdInsert.Parameters.AddWithValue(pn_NguoiTra, Utils.SetParameterValue(obj.NguoiTra ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NoiTra, Utils.SetParameterValue(obj.NoiTra ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_GhiChu, Utils.SetParameterValue(obj.GhiChu ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NguoiTao, Utils.SetParameterValue(obj.NguoiTao ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NguoiSua, Utils.SetParameterValue(obj.NguoiSua ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NgayTao, Utils.SetParameterValue(obj.NgayTao));
                cmdInsert.Parameters.AddWithValue(pn_NgaySua, Utils.SetParameterValue(obj.NgaySua));
                cmdInsert.Parameters.AddWithValue(pn_TrangThai, Utils.SetParameterValue(obj.TrangThai));
                cmdInsert.Parameters.AddWithValue(pn_GioiTinh, Utils.SetParameterValue(obj.GioiTinh ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_TenGioiTinh, Utils.SetParameterValue(obj.TenGioiTinh ?? string.Empty));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A1, Utils.SetParameterValue(obj.NgayTT_A1));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A2, Utils.SetParameterValue(obj.NgayTT_A2));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A3, Utils.SetParameterValue(obj.NgayTT_A3));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A4, Utils.SetParameterValue(obj.NgayTT_A4));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_B1, Utils.SetParameterValue(obj.NgayTT_B1));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_B2, Utils.SetParameterValue(obj.NgayTT_B2));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_C, Utils.SetParameterValue(obj.NgayTT_C));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_D, Utils.SetParameterValue(obj.NgayTT_D));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_E, Utils.SetParameterValue(obj.NgayTT_E));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_F, Utils.SetParameterValue(obj.NgayTT_F));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FB2, Utils.SetParameterValue(obj.NgayTT_FB2));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FC, Utils.SetParameterValue(obj.NgayTT_FC));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FD, Utils.SetParameterValue(obj.NgayTT_FD));
                cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FE, Utils.SetParameterValue(obj.NgayTT_FE));

                // Adds a new output parameter on every pass, because Clear removed the one from
                // the previous row.
                SqlParameter sprtRowsAffected = new SqlParameter(pn_RowAffected, SqlDbType.Int);
                sprtRowsAffected.Direction = ParameterDirection.Output;
                cmdInsert.Parameters.Add(sprtRowsAffected);

                // Reopens a local connection on each pass, because the finally block below closed
                // it after the previous row.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    if (m_scoMainConnection.State == ConnectionState.Closed)
                    {
                        m_scoMainConnection.Open();
                    }
                }
                else
                {
                    // With a provider's connection, the pending transaction is attached for each
                    // row, so the whole chunk shares it.
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdInsert.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                try
                {
                    // Maps the scalar result the same way as in the list Insert: 1 counts as a
                    // success, 0 as a failure, and anything else as neither. A zero result records
                    // the offset index i, not the list index.
                    int tonginsert = (int)cmdInsert.ExecuteScalar();
                    if (tonginsert == 1)
                    {
                        iSuccess += tonginsert;
                    }
                    else if (tonginsert == 0)
                    {
                        iError++;
                        errorCaseInsert += i.ToString() + ",";
                    }
                }
                catch (Exception ex)
                {
                    // Counts every exception as one failure. The SqlException number check and the
                    // message formats match the list Insert, with the offset index written at the
                    // start of each entry.
                    if (ex is SqlException)
                    {
                        if (((SqlException)ex).Number == 2627)
                        {
                            iError++;
                            errorCaseInsert += "\n" + i.ToString() + ",Dữ liệu đã tồn tại .";
                        }
                        else
                        {
                            iError++;
                            errorCaseInsert += "\n" + i.ToString() + ", Lỗi :" + ex.Message + ".";
                        }
                    }
                    else
                    {
                        iError++;
                        errorCaseInsert += "\n" + i.ToString() + ", Lỗi :" + ex.Message + ".";
                    }
                }
                finally
                {
                    // Closes a local connection after each row so the next iteration's state check
                    // reopens it.
                    if (m_bMainConnectionIsCreatedLocal)
                    {
                        m_scoMainConnection.Close();
                    }
                    cmdInsert.Dispose();
                }
            }
            //End Insert

            logEntity.EndTime = DateTime.Now;
            // Totals are computed exactly as in the list Insert. Rows with a result other than 0
            // or 1 are left out of TotalRecord.
            logEntity.TotalSuccess = iSuccess;
            logEntity.TotalFailed = iError;
            logEntity.TotalRecord = iSuccess + iError;
            if (errorCaseInsert.Length > 0)
            {
                logEntity.ErrorLog =  "Có lỗi xảy ra tại các dòng: "+ errorCaseInsert;
            }
            // Prints the counts and the error text to the console before the log row is written.
            Console.WriteLine(string.Format("\n insert thanh cong :{0}, that bai :{1}, cac loi xay ra :{2}", iSuccess.ToString(), iError.ToString(), errorCaseInsert));
            // Writes the summary log once for the whole chunk, after the loop ends.
            logDao.Insert(logEntity);

            // Returns only the count of rows that reported 1. The offset does not change this
            // value.
            return iSuccess;
        }

        /// <summary>
        /// Updates a record in the NguoiLX_GPLX table
        /// </summary>
        public bool Update(NguoiLX_GPLXEntity obj)
        {
            // The update command follows the same connection pattern as Insert but adds no output
            // parameter.
            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.CommandText = usp_NguoiLX_GPLX_Update;
            cmdUpdate.CommandType = CommandType.StoredProcedure;
            cmdUpdate.Connection = m_scoMainConnection;

            try
            {
				// Update sends fewer parameters than Insert. SoHoSo, the Ten* name fields,
				// MoTaVN/MoTaEN, NguoiKy, the NoiHoc/NamHoc fields, HoTenDem, TenNLX, the NoiCT
				// codes, NoiIn, NgayIn, NgayTra, NguoiTra, NoiTra, NguoiTao and NgayTao are left
				// out. The update procedure must therefore not require them.
				cmdUpdate.Parameters.AddWithValue(pn_SoGPLX, Utils.SetParameterValue(obj.SoGPLX ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_HangGPLX, Utils.SetParameterValue(obj.HangGPLX ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_MaDK, Utils.SetParameterValue(obj.MaDK ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_SoGPLXCu, Utils.SetParameterValue(obj.SoGPLXCu ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_NoiCapGPLX, Utils.SetParameterValue(obj.NoiCapGPLX ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_NgayCapGPLX, Utils.SetParameterValue(obj.NgayCapGPLX ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_CoQuanQLGPLX, Utils.SetParameterValue(obj.CoQuanQLGPLX ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_NgayHHGPLX, Utils.SetParameterValue(obj.NgayHHGPLX ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_NgayTTGPLX, Utils.SetParameterValue(obj.NgayTTGPLX));
				cmdUpdate.Parameters.AddWithValue(pn_MaHTCap, Utils.SetParameterValue(obj.MaHTCap ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_DuongDanAnh, Utils.SetParameterValue(obj.DuongDanAnh ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_HoVaTen, Utils.SetParameterValue(obj.HoVaTen ?? string.Empty));
				// Strips slashes from NgaySinh the same way as the single-entity Insert, so values
				// stored through either method share one format.
				cmdUpdate.Parameters.AddWithValue(pn_NgaySinh, Utils.SetParameterValue((obj.NgaySinh ?? string.Empty).Replace("/", "")));
				cmdUpdate.Parameters.AddWithValue(pn_MaQuocTich, Utils.SetParameterValue(obj.MaQuocTich ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_NoiCT, Utils.SetParameterValue(obj.NoiCT ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_SoCMT, Utils.SetParameterValue(obj.SoCMT ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_SoSeri, Utils.SetParameterValue(obj.SoSeri ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_GhiChu, Utils.SetParameterValue(obj.GhiChu ?? string.Empty));
				// NguoiSua and NgaySua come from the entity as given. This method does not stamp a
				// user or time itself.
				cmdUpdate.Parameters.AddWithValue(pn_NguoiSua, Utils.SetParameterValue(obj.NguoiSua ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_NgaySua, Utils.SetParameterValue(obj.NgaySua));
				cmdUpdate.Parameters.AddWithValue(pn_TrangThai, Utils.SetParameterValue(obj.TrangThai));
				cmdUpdate.Parameters.AddWithValue(pn_GioiTinh, Utils.SetParameterValue(obj.GioiTinh ?? string.Empty));
				cmdUpdate.Parameters.AddWithValue(pn_TenGioiTinh, Utils.SetParameterValue(obj.TenGioiTinh ?? string.Empty));
				// Sends all fourteen NgayTT values, even though the other update fields are a
				// reduced set.
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_A1, Utils.SetParameterValue(obj.NgayTT_A1));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_A2, Utils.SetParameterValue(obj.NgayTT_A2));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_A3, Utils.SetParameterValue(obj.NgayTT_A3));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_A4, Utils.SetParameterValue(obj.NgayTT_A4));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_B1, Utils.SetParameterValue(obj.NgayTT_B1));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_B2, Utils.SetParameterValue(obj.NgayTT_B2));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_C, Utils.SetParameterValue(obj.NgayTT_C));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_D, Utils.SetParameterValue(obj.NgayTT_D));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_E, Utils.SetParameterValue(obj.NgayTT_E));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_F, Utils.SetParameterValue(obj.NgayTT_F));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_FB2, Utils.SetParameterValue(obj.NgayTT_FB2));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_FC, Utils.SetParameterValue(obj.NgayTT_FC));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_FD, Utils.SetParameterValue(obj.NgayTT_FD));
				cmdUpdate.Parameters.AddWithValue(pn_NGAYTT_FE, Utils.SetParameterValue(obj.NgayTT_FE));

                // Opens the connection without a state check, as the single-entity Insert does. A
                // local connection must therefore be closed on entry.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // Attaches the provider's pending transaction so the update runs within it.
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdUpdate.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }

                // Stores the affected-row count in m_iRowsAffected. The method returns true even
                // if no record matched, so callers must check that field to tell whether a row
                // changed.
                m_iRowsAffected = cmdUpdate.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from opening the connection, becomes false.
                return false;
            }
            finally
            {
                // Closes only a connection this object opened.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdUpdate.Dispose();
            }
        }

        /// <summary>
        /// Deletes a specific record from NguoiLX_GPLX
        /// </summary>
        public bool Delete(string SoGPLX, string HangGPLX)
        {
            // Removes the record identified by SoGPLX and HangGPLX, the same pair that
            // SelectOne(SoGPLX, HangGPLX) uses to look one up.
            SqlCommand cmdDelete = new SqlCommand();
            cmdDelete.CommandText = usp_NguoiLX_GPLX_Delete;
            cmdDelete.CommandType = CommandType.StoredProcedure;
            cmdDelete.Connection = m_scoMainConnection;

            try
            {
                // Both key values go straight to SetParameterValue with no string.Empty fallback,
                // unlike the entity-based methods.
                cmdDelete.Parameters.AddWithValue(pn_SoGPLX, Utils.SetParameterValue(SoGPLX));
                cmdDelete.Parameters.AddWithValue(pn_HangGPLX, Utils.SetParameterValue(HangGPLX));
                

                // Opens a local connection without a state check, so it must be closed on entry.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdDelete.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }

                // The return value is true whether zero or several rows matched. m_iRowsAffected
                // is the only way for a caller to tell these cases apart.
                m_iRowsAffected = cmdDelete.ExecuteNonQuery();
                return true;
            }
            catch
            {
                // The bare catch turns any failure into false without keeping the exception.
                return false;
            }
            finally
            {
                // Closes a local connection. A provider's connection stays open.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdDelete.Dispose();
            }
        }

        /// <summary>
        /// Selects a single record from the NguoiLX_GPLX table.
        /// </summary>
        public NguoiLX_GPLXEntity SelectOne(string SoGPLX, string HangGPLX)
        {
            // entity stays null unless the procedure returns a row. A null result therefore means
            // either no match or a failure.
            NguoiLX_GPLXEntity entity = null;
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = usp_NguoiLX_GPLX_Select;
            cmdSelect.CommandType = CommandType.StoredProcedure;

            // The DataTable receives the procedure's first result set. Columns are then read by
            // name through the fn_ constants.
            DataTable dtbl = new DataTable("NguoiLX_GPLX");

            // The adapter runs the command when Fill is called. ADO.NET's Fill opens a closed
            // connection itself and closes it again afterwards.
            SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);
            cmdSelect.Connection = m_scoMainConnection;
            try
            {
                // The key arguments go in raw, not through Utils.SetParameterValue as in Delete.
                cmdSelect.Parameters.AddWithValue(pn_SoGPLX, SoGPLX);
				cmdSelect.Parameters.AddWithValue(pn_HangGPLX, HangGPLX);
				
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdSelect.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }

                // Fills the table with the procedure's result set.
                adapter.Fill(dtbl);
                // Reads only the first row. Any further rows returned by the procedure are
                // ignored.
                if (dtbl.Rows.Count > 0)
                {
                    entity = new NguoiLX_GPLXEntity();
					// Each column is fetched by its fn_ name and converted by a Utils.Obj2* helper
					// chosen to match the property's type: string, DateTime or int.
					entity.SoGPLX = Utils.Obj2String(dtbl.Rows[0][fn_SoGPLX]);
					entity.HangGPLX = Utils.Obj2String(dtbl.Rows[0][fn_HangGPLX]);
					entity.MaDK = Utils.Obj2String(dtbl.Rows[0][fn_MaDK]);
					entity.SoHoSo = Utils.Obj2String(dtbl.Rows[0][fn_SoHoSo]);
					entity.SoGPLXCu = Utils.Obj2String(dtbl.Rows[0][fn_SoGPLXCu]);
					entity.NoiCapGPLX = Utils.Obj2String(dtbl.Rows[0][fn_NoiCapGPLX]);
					entity.TenNoiCapGPLX = Utils.Obj2String(dtbl.Rows[0][fn_TenNoiCapGPLX]);
					entity.NgayCapGPLX = Utils.Obj2String(dtbl.Rows[0][fn_NgayCapGPLX]);
					entity.CoQuanQLGPLX = Utils.Obj2String(dtbl.Rows[0][fn_CoQuanQLGPLX]);
					entity.TenCoQuanQLGPLX = Utils.Obj2String(dtbl.Rows[0][fn_TenCoQuanQLGPLX]);
					entity.NgayHHGPLX = Utils.Obj2String(dtbl.Rows[0][fn_NgayHHGPLX]);
					// Assigns NgayTTGPLX directly from the converted value. The madk overload
					// assigns it only when the value is not DateTime.MinValue.
					entity.NgayTTGPLX = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayTTGPLX]);
					entity.MoTaVN = Utils.Obj2String(dtbl.Rows[0][fn_MoTaVN]);
					entity.MoTaEN = Utils.Obj2String(dtbl.Rows[0][fn_MoTaEN]);
					entity.NguoiKy = Utils.Obj2String(dtbl.Rows[0][fn_NguoiKy]);
					entity.MaHTCap = Utils.Obj2String(dtbl.Rows[0][fn_MaHTCap]);
					entity.TenHTCap = Utils.Obj2String(dtbl.Rows[0][fn_TenHTCap]);
					entity.NoiHocGPLX = Utils.Obj2String(dtbl.Rows[0][fn_NoiHocGPLX]);
					entity.TenNoiHocLx = Utils.Obj2String(dtbl.Rows[0][fn_TenNoiHocLx]);
					entity.NamHocGPLX = Utils.Obj2Int(dtbl.Rows[0][fn_NamHocGPLX]);
					entity.DuongDanAnh = Utils.Obj2String(dtbl.Rows[0][fn_DuongDanAnh]);
					entity.HoTenDem = Utils.Obj2String(dtbl.Rows[0][fn_HoTenDem]);
					entity.TenNLX = Utils.Obj2String(dtbl.Rows[0][fn_TenNLX]);
					entity.HoVaTen = Utils.Obj2String(dtbl.Rows[0][fn_HoVaTen]);
					entity.NgaySinh = Utils.Obj2String(dtbl.Rows[0][fn_NgaySinh]);
					entity.MaQuocTich = Utils.Obj2String(dtbl.Rows[0][fn_MaQuocTich]);
					entity.TenQuocTich = Utils.Obj2String(dtbl.Rows[0][fn_TenQuocTich]);
					entity.NoiCT = Utils.Obj2String(dtbl.Rows[0][fn_NoiCT]);
					entity.NoictMadvhc = Utils.Obj2String(dtbl.Rows[0][fn_NoiCT_MaDVHC]);
					entity.NoictMadvql = Utils.Obj2String(dtbl.Rows[0][fn_NoiCT_MaDVQL]);
					entity.TenDVHC = Utils.Obj2String(dtbl.Rows[0][fn_TenDVHC]);
					entity.SoCMT = Utils.Obj2String(dtbl.Rows[0][fn_SoCMT]);
					entity.SoSeri = Utils.Obj2String(dtbl.Rows[0][fn_SoSeri]);
					entity.NoiIn = Utils.Obj2String(dtbl.Rows[0][fn_NoiIn]);
					entity.NgayIn = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayIn]);
					entity.NgayTra = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayTra]);
					entity.NguoiTra = Utils.Obj2String(dtbl.Rows[0][fn_NguoiTra]);
					entity.NoiTra = Utils.Obj2String(dtbl.Rows[0][fn_NoiTra]);
					entity.GhiChu = Utils.Obj2String(dtbl.Rows[0][fn_GhiChu]);
					entity.NguoiTao = Utils.Obj2String(dtbl.Rows[0][fn_NguoiTao]);
					entity.NguoiSua = Utils.Obj2String(dtbl.Rows[0][fn_NguoiSua]);
					entity.NgayTao = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayTao]);
					entity.NgaySua = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgaySua]);
					entity.TrangThai = Utils.Obj2Int(dtbl.Rows[0][fn_TrangThai]);
					entity.GioiTinh = Utils.Obj2String(dtbl.Rows[0][fn_GioiTinh]);
					// This overload reads no NgayTT columns, so those properties keep the values a
					// new entity starts with.
					entity.TenGioiTinh = Utils.Obj2String(dtbl.Rows[0][fn_TenGioiTinh]);
                }
            }
            catch
            {
                // Any exception, including a missing column, discards even a partly filled entity
                // and yields null.
                entity = null;
            }
            finally
            {
                // Closes only a local connection. The command and adapter are disposed whether or
                // not the read succeeded.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelect.Dispose();
                adapter.Dispose();
            }

            // Returns null for no row or any failure, and otherwise a fully populated entity built
            // from the first row.
            return entity;
        }

		/// <summary>
		/// Selects a single record from the NguoiLX_GPLX table.
		/// </summary>
		public NguoiLX_GPLXEntity SelectOne(string madk)
		{
			// Has the same shape as the two-key overload, but looks the record up by MaDK alone
			// through its own procedure, and also reads the NgayTT columns.
			NguoiLX_GPLXEntity entity = null;
			SqlCommand cmdSelect = new SqlCommand();
			cmdSelect.CommandText = usp_NguoiLX_GPLX_Select_ByMaDK;
			cmdSelect.CommandType = CommandType.StoredProcedure;

			DataTable dtbl = new DataTable("NguoiLX_GPLX");

			SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);
			cmdSelect.Connection = m_scoMainConnection;
			try
			{
				// madk is passed raw under @MaDK, without SetParameterValue.
				cmdSelect.Parameters.AddWithValue(pn_MaDK, madk);

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						cmdSelect.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				adapter.Fill(dtbl);
				// Only the first row is mapped. If several rows share a MaDK, the procedure's row
				// order decides which one is returned.
				if (dtbl.Rows.Count > 0)
				{
					entity = new NguoiLX_GPLXEntity();
					entity.SoGPLX = Utils.Obj2String(dtbl.Rows[0][fn_SoGPLX]);
					entity.HangGPLX = Utils.Obj2String(dtbl.Rows[0][fn_HangGPLX]);
					entity.MaDK = Utils.Obj2String(dtbl.Rows[0][fn_MaDK]);
					entity.SoHoSo = Utils.Obj2String(dtbl.Rows[0][fn_SoHoSo]);
					entity.SoGPLXCu = Utils.Obj2String(dtbl.Rows[0][fn_SoGPLXCu]);
					entity.NoiCapGPLX = Utils.Obj2String(dtbl.Rows[0][fn_NoiCapGPLX]);
					entity.TenNoiCapGPLX = Utils.Obj2String(dtbl.Rows[0][fn_TenNoiCapGPLX]);
					entity.NgayCapGPLX = Utils.Obj2String(dtbl.Rows[0][fn_NgayCapGPLX]);
					entity.CoQuanQLGPLX = Utils.Obj2String(dtbl.Rows[0][fn_CoQuanQLGPLX]);
					entity.TenCoQuanQLGPLX = Utils.Obj2String(dtbl.Rows[0][fn_TenCoQuanQLGPLX]);
					entity.NgayHHGPLX = Utils.Obj2String(dtbl.Rows[0][fn_NgayHHGPLX]);
					// Calls Obj2DateTime twice: once to test against DateTime.MinValue and once to
					// assign. When the helper yields MinValue, NgayTTGPLX keeps the value a new
					// entity starts with.
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayTTGPLX]) != DateTime.MinValue) entity.NgayTTGPLX = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayTTGPLX]);
					entity.MoTaVN = Utils.Obj2String(dtbl.Rows[0][fn_MoTaVN]);
					entity.MoTaEN = Utils.Obj2String(dtbl.Rows[0][fn_MoTaEN]);
					entity.NguoiKy = Utils.Obj2String(dtbl.Rows[0][fn_NguoiKy]);
					entity.MaHTCap = Utils.Obj2String(dtbl.Rows[0][fn_MaHTCap]);
					entity.TenHTCap = Utils.Obj2String(dtbl.Rows[0][fn_TenHTCap]);
					entity.NoiHocGPLX = Utils.Obj2String(dtbl.Rows[0][fn_NoiHocGPLX]);
					entity.TenNoiHocLx = Utils.Obj2String(dtbl.Rows[0][fn_TenNoiHocLx]);
					entity.NamHocGPLX = Utils.Obj2Int(dtbl.Rows[0][fn_NamHocGPLX]);
					entity.DuongDanAnh = Utils.Obj2String(dtbl.Rows[0][fn_DuongDanAnh]);
					entity.HoTenDem = Utils.Obj2String(dtbl.Rows[0][fn_HoTenDem]);
					entity.TenNLX = Utils.Obj2String(dtbl.Rows[0][fn_TenNLX]);
					entity.HoVaTen = Utils.Obj2String(dtbl.Rows[0][fn_HoVaTen]);
					entity.NgaySinh = Utils.Obj2String(dtbl.Rows[0][fn_NgaySinh]);
					entity.MaQuocTich = Utils.Obj2String(dtbl.Rows[0][fn_MaQuocTich]);
					entity.TenQuocTich = Utils.Obj2String(dtbl.Rows[0][fn_TenQuocTich]);
					entity.NoiCT = Utils.Obj2String(dtbl.Rows[0][fn_NoiCT]);
					entity.NoictMadvhc = Utils.Obj2String(dtbl.Rows[0][fn_NoiCT_MaDVHC]);
					entity.NoictMadvql = Utils.Obj2String(dtbl.Rows[0][fn_NoiCT_MaDVQL]);
					entity.TenDVHC = Utils.Obj2String(dtbl.Rows[0][fn_TenDVHC]);
					entity.SoCMT = Utils.Obj2String(dtbl.Rows[0][fn_SoCMT]);
					entity.SoSeri = Utils.Obj2String(dtbl.Rows[0][fn_SoSeri]);
					entity.NoiIn = Utils.Obj2String(dtbl.Rows[0][fn_NoiIn]);
					entity.NgayIn = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayIn]);
					entity.NgayTra = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayTra]);
					entity.NguoiTra = Utils.Obj2String(dtbl.Rows[0][fn_NguoiTra]);
					entity.NoiTra = Utils.Obj2String(dtbl.Rows[0][fn_NoiTra]);
					entity.GhiChu = Utils.Obj2String(dtbl.Rows[0][fn_GhiChu]);
					entity.NguoiTao = Utils.Obj2String(dtbl.Rows[0][fn_NguoiTao]);
					entity.NguoiSua = Utils.Obj2String(dtbl.Rows[0][fn_NguoiSua]);
					entity.NgayTao = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgayTao]);
					entity.NgaySua = Utils.Obj2DateTime(dtbl.Rows[0][fn_NgaySua]);
					entity.TrangThai = Utils.Obj2Int(dtbl.Rows[0][fn_TrangThai]);
					entity.GioiTinh = Utils.Obj2String(dtbl.Rows[0][fn_GioiTinh]);
					entity.TenGioiTinh = Utils.Obj2String(dtbl.Rows[0][fn_TenGioiTinh]);
					// Applies the same MinValue guard to each NgayTT column. Every column named
					// here must exist in this procedure's result set, or the lookup throws and the
					// method returns null.
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_A1]) != DateTime.MinValue)
					{
						entity.NgayTT_A1 = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_A1]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_A2]) != DateTime.MinValue)
					{
						entity.NgayTT_A2 = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_A2]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_A3]) != DateTime.MinValue)
					{
						entity.NgayTT_A3 = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_A3]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_A4]) != DateTime.MinValue)
					{
						entity.NgayTT_A4 = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_A4]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_B1]) != DateTime.MinValue)
					{
						entity.NgayTT_B1 = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_B1]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_B2]) != DateTime.MinValue)
					{
						entity.NgayTT_B2 = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_B2]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_C]) != DateTime.MinValue)
					{
						entity.NgayTT_C = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_C]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_D]) != DateTime.MinValue)
					{
						entity.NgayTT_D = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_D]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_E]) != DateTime.MinValue)
					{
						entity.NgayTT_E = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_E]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_FB2]) != DateTime.MinValue)
					{
						entity.NgayTT_FB2 = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_FB2]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_FC]) != DateTime.MinValue)
					{
						entity.NgayTT_FC = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_FC]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_FD]) != DateTime.MinValue)
					{
						entity.NgayTT_FD = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_FD]);
					}
					if (Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_FE]) != DateTime.MinValue)
					{
						entity.NgayTT_FE = Utils.Obj2DateTime(dtbl.Rows[0][fn_NGAYTT_FE]);
					}
				}
			}
			catch
			{
				// Any exception, including a missing NgayTT column, yields null.
				entity = null;
			}
			finally
			{
				// Closes only a local connection, then disposes the command and adapter.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSelect.Dispose();
				adapter.Dispose();
			}

			// A null return covers both no matching MaDK and a failed read.
			return entity;
		}

        /// <summary>
        /// Selects all records from the NguoiLX_GPLX table.
        /// </summary>
        public DataTable SelectAll()
        {
            // Returns every row the SelectAll procedure produces, without mapping the rows to
            // entities.
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = usp_NguoiLX_GPLX_SelectAll;
            cmdSelect.CommandType = CommandType.StoredProcedure;

            // The table is named in lower case here and in the other DataTable-returning methods.
            // Callers that look the table up by name depend on this.
            DataTable dtbl = new DataTable("nguoilx_gplx");

            SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);
            
            
            cmdSelect.Connection = m_scoMainConnection;
            try
            {
                // Opens a local connection explicitly, so Fill runs on an already open connection.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdSelect.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                
                // Fills whatever columns the procedure returns. No fn_ constants are checked here.
                adapter.Fill(dtbl);
                
            }
            catch
            {
                // Returns null on failure, which distinguishes an error from an empty but valid
                // table.
                dtbl = null;
            }
            finally
            {
                // Closes a local connection and disposes the command and adapter whether or not
                // Fill succeeded.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelect.Dispose();
                adapter.Dispose();
            }

            // The caller receives either the filled table or null.
            return dtbl;
        }

        /// <summary>
        /// Selects all records from the NguoiLX_GPLX table.
        /// </summary>
        public DataTable SelectDanhSachNhapTay(string hovaten, char gioitinh, string hanggplx, string sogplx, string ngaysinh, int iPageSize, int iSelectedPage,
        DateTime fromdate, DateTime todate)
        {
            // Forwards filter and paging arguments to the procedure and returns the table it
            // produces. All filtering and paging logic lives in the procedure.
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = usp_NguoiLX_GPLX_Select_DSNhapTay;
            cmdSelect.CommandType = CommandType.StoredProcedure;
            //Add thêm
            cmdSelect.Parameters.AddWithValue("@pageSize", Utils.SetParameterValue(iPageSize));
            // @pageSize and @selectedPage are written as literals, not constants. These parameters
            // are added before the try block, so an exception here propagates instead of turning
            // into null.
            cmdSelect.Parameters.AddWithValue("@selectedPage", Utils.SetParameterValue(iSelectedPage));
            cmdSelect.Parameters.AddWithValue(pn_HoVaTen, Utils.SetParameterValue(hovaten ?? string.Empty));
            // gioitinh arrives as a char, while the entity stores GioiTinh as a string. It is sent
            // without a fallback.
            cmdSelect.Parameters.AddWithValue(pn_GioiTinh, Utils.SetParameterValue(gioitinh));
            cmdSelect.Parameters.AddWithValue(pn_HangGPLX, Utils.SetParameterValue(hanggplx ?? string.Empty));
            cmdSelect.Parameters.AddWithValue(pn_SoGPLX, Utils.SetParameterValue(sogplx ?? string.Empty));
            // ngaysinh is sent as given. Unlike Insert and Update, slashes are not stripped, so
            // its format must match whatever the procedure compares against.
            cmdSelect.Parameters.AddWithValue(pn_NgaySinh, Utils.SetParameterValue(ngaysinh ?? string.Empty));
            //add ngay convert vào 
            cmdSelect.Parameters.AddWithValue("@tungay", Utils.SetParameterValue(fromdate));
            // Both range bounds are always sent. How they limit the rows is up to the procedure.
            cmdSelect.Parameters.AddWithValue("@denngay", Utils.SetParameterValue(todate));
            DataTable dtbl = new DataTable("nguoilx_gplx");

            SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);


            cmdSelect.Connection = m_scoMainConnection;
            try
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdSelect.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }

                // Fills the table with the procedure's rows.
                adapter.Fill(dtbl);

            }
            catch (Exception ex)
            {
                // Any failure during opening or Fill gives null, which callers must tell apart
                // from an empty page.
                dtbl = null;
            }
            finally
            {
                // Closes a local connection and disposes the command and adapter.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelect.Dispose();
                adapter.Dispose();
            }

            // Returns the page from the procedure, or null on failure.
            return dtbl;
        }

        /// <summary>
        /// Selects top records from the NguoiLX_GPLX table.
        /// </summary>
        public DataTable SelectTop(int numberOfRecords)
        {
            // Returns the rows from the SelectTop procedure. How many rows come back is decided
            // there from the numberOfRecords argument.
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = usp_NguoiLX_GPLX_SelectTop;
            cmdSelect.CommandType = CommandType.StoredProcedure;

            DataTable dtbl = new DataTable("nguoilx_gplx");

            SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);
            cmdSelect.Connection = m_scoMainConnection;
            try
            {
                // The count is passed raw under @NumberRecords. The method does not check whether
                // it is zero or negative.
                cmdSelect.Parameters.AddWithValue(pn_NumberOfRecords, numberOfRecords);

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        cmdSelect.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                
                // Fills the table with the procedure's rows.
                adapter.Fill(dtbl);
                
            }
            catch
            {
                // Any failure gives null instead of a partial table.
                dtbl = null;
            }
            finally
            {
                // Closes a local connection and disposes the command and adapter.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelect.Dispose();
                adapter.Dispose();
            }
            
            // Returns the table, or null on failure.
            return dtbl;
        }

		/// <summary>
		/// Inserts a record into the NguoiLX_GPLX table
		/// </summary>
		public int Insert_TestData(List<NguoiLX_GPLXEntity> lstObj)
		{
			// Runs the same per-row insert and counting as the list Insert, but against the
			// test-data procedure. Its log source is fixed and it prints nothing to the console.
			// It never reads lstObj[0], so an empty list skips the loop and still writes a log
			// with all totals at zero.
			LogsDALBase logDao = new LogsDALBase();
			int iSuccess = 0, iError = 0;
			SqlCommand cmdInsert = new SqlCommand();
			cmdInsert.CommandText = usp_NguoiLX_GPLX_Insert_TestData;
			cmdInsert.CommandType = CommandType.StoredProcedure;
			cmdInsert.Connection = m_scoMainConnection;
			LogsEntity logEntity = new LogsEntity();
			// Uses a fixed SourceName, so every log row written by this method carries the same
			// source label regardless of input.
			logEntity.SourceName = "Dữ liệu test";
			string errorCaseInsert = string.Empty;
			logEntity.StartTime = DateTime.Now;
			// Makes one procedure call per entity. The zero-based index i appears in any error
			// entry.
			for (int i = 0; i <= lstObj.Count - 1; i++)
			{
				NguoiLX_GPLXEntity obj = lstObj[i];
				// Clears the shared command's parameters before each row.
				cmdInsert.Parameters.Clear();
				cmdInsert.Parameters.AddWithValue(pn_SoGPLX, Utils.SetParameterValue(obj.SoGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_HangGPLX, Utils.SetParameterValue(obj.HangGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MaDK, Utils.SetParameterValue(obj.MaDK ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoHoSo, Utils.SetParameterValue(obj.SoHoSo ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoGPLXCu, Utils.SetParameterValue(obj.SoGPLXCu ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCapGPLX, Utils.SetParameterValue(obj.NoiCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNoiCapGPLX, Utils.SetParameterValue(obj.TenNoiCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayCapGPLX, Utils.SetParameterValue(obj.NgayCapGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_CoQuanQLGPLX, Utils.SetParameterValue(obj.CoQuanQLGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenCoQuanQLGPLX, Utils.SetParameterValue(obj.TenCoQuanQLGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayHHGPLX, Utils.SetParameterValue(obj.NgayHHGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayTTGPLX, Utils.SetParameterValue(obj.NgayTTGPLX));
				cmdInsert.Parameters.AddWithValue(pn_MoTaVN, Utils.SetParameterValue(obj.MoTaVN ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MoTaEN, Utils.SetParameterValue(obj.MoTaEN ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiKy, Utils.SetParameterValue(obj.NguoiKy ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MaHTCap, Utils.SetParameterValue(obj.MaHTCap ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenHTCap, Utils.SetParameterValue(obj.TenHTCap ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiHocGPLX, Utils.SetParameterValue(obj.NoiHocGPLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNoiHocLx, Utils.SetParameterValue(obj.TenNoiHocLx ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NamHocGPLX, Utils.SetParameterValue(obj.NamHocGPLX));
				cmdInsert.Parameters.AddWithValue(pn_DuongDanAnh, Utils.SetParameterValue(obj.DuongDanAnh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_HoTenDem, Utils.SetParameterValue(obj.HoTenDem ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenNLX, Utils.SetParameterValue(obj.TenNLX ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_HoVaTen, Utils.SetParameterValue(obj.HoVaTen ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgaySinh, Utils.SetParameterValue(obj.NgaySinh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_MaQuocTich, Utils.SetParameterValue(obj.MaQuocTich ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenQuocTich, Utils.SetParameterValue(obj.TenQuocTich ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT, Utils.SetParameterValue(obj.NoiCT ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT_MaDVHC, Utils.SetParameterValue(obj.NoictMadvhc ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiCT_MaDVQL, Utils.SetParameterValue(obj.NoictMadvql ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenDVHC, Utils.SetParameterValue(obj.TenDVHC ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoCMT, Utils.SetParameterValue(obj.SoCMT ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_SoSeri, Utils.SetParameterValue(obj.SoSeri ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiIn, Utils.SetParameterValue(obj.NoiIn ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayIn, Utils.SetParameterValue(obj.NgayIn));
				cmdInsert.Parameters.AddWithValue(pn_NgayTra, Utils.SetParameterValue(obj.NgayTra));
				cmdInsert.Parameters.AddWithValue(pn_NguoiTra, Utils.SetParameterValue(obj.NguoiTra ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NoiTra, Utils.SetParameterValue(obj.NoiTra ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_GhiChu, Utils.SetParameterValue(obj.GhiChu ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiTao, Utils.SetParameterValue(obj.NguoiTao ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NguoiSua, Utils.SetParameterValue(obj.NguoiSua ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NgayTao, Utils.SetParameterValue(obj.NgayTao));
				cmdInsert.Parameters.AddWithValue(pn_NgaySua, Utils.SetParameterValue(obj.NgaySua));
				cmdInsert.Parameters.AddWithValue(pn_TrangThai, Utils.SetParameterValue(obj.TrangThai));
				cmdInsert.Parameters.AddWithValue(pn_GioiTinh, Utils.SetParameterValue(obj.GioiTinh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_TenGioiTinh, Utils.SetParameterValue(obj.TenGioiTinh ?? string.Empty));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A1, Utils.SetParameterValue(obj.NgayTT_A1));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A2, Utils.SetParameterValue(obj.NgayTT_A2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A3, Utils.SetParameterValue(obj.NgayTT_A3));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_A4, Utils.SetParameterValue(obj.NgayTT_A4));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_B1, Utils.SetParameterValue(obj.NgayTT_B1));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_B2, Utils.SetParameterValue(obj.NgayTT_B2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_C, Utils.SetParameterValue(obj.NgayTT_C));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_D, Utils.SetParameterValue(obj.NgayTT_D));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_E, Utils.SetParameterValue(obj.NgayTT_E));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_F, Utils.SetParameterValue(obj.NgayTT_F));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FB2, Utils.SetParameterValue(obj.NgayTT_FB2));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FC, Utils.SetParameterValue(obj.NgayTT_FC));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FD, Utils.SetParameterValue(obj.NgayTT_FD));
				cmdInsert.Parameters.AddWithValue(pn_NGAYTT_FE, Utils.SetParameterValue(obj.NgayTT_FE));

				// Adds a new output parameter each pass, because Clear removed the previous one.
				SqlParameter sprtRowsAffected = new SqlParameter(pn_RowAffected, SqlDbType.Int);
				sprtRowsAffected.Direction = ParameterDirection.Output;
				cmdInsert.Parameters.Add(sprtRowsAffected);

				// Reopens a local connection on each pass, because the finally block closed it
				// after the previous row.
				if (m_bMainConnectionIsCreatedLocal)
				{
					if (m_scoMainConnection.State == ConnectionState.Closed)
					{
						m_scoMainConnection.Open();
					}
				}
				else
				{
					// Attaches the provider's pending transaction to every row's command.
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						cmdInsert.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				try
				{
					// Maps the scalar result as in the list Insert: 1 counts as a success, 0 as a
					// failure, and any other int as neither. A missing or non-int result throws
					// and is counted by the catch.
					int tonginsert = (int)cmdInsert.ExecuteScalar();
					if (tonginsert == 1)
					{
						iSuccess += tonginsert;
					}
					else if (tonginsert == 0)
					{
						iError++;
						errorCaseInsert += i.ToString() + ",";
					}
				}
				catch (Exception ex)
				{
					// Every exception counts as one failure. A SqlException with Number 2627 gets
					// the fixed message, and all others record their Message.
					if (ex is SqlException)
					{
						if (((SqlException)ex).Number == 2627)
						{
							iError++;
							errorCaseInsert += "\n" + i.ToString() + ",Dữ liệu đã tồn tại .";
						}
						else
						{
							iError++;
							errorCaseInsert += "\n" + i.ToString() + ", Lỗi :" + ex.Message + ".";
						}
					}
					else
					{
						iError++;
						errorCaseInsert += "\n" + i.ToString() + ", Lỗi :" + ex.Message + ".";
					}
				}
				finally
				{
					// Closes a local connection after each row.
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					cmdInsert.Dispose();
				}
			}
			//End Insert

			logEntity.EndTime = DateTime.Now;
			// The totals follow the same rule as the other batch methods: TotalRecord is successes
			// plus failures only.
			logEntity.TotalSuccess = iSuccess;
			logEntity.TotalFailed = iError;
			logEntity.TotalRecord = iSuccess + iError;
			// Sets ErrorLog only when some row failed.
			if (errorCaseInsert.Length > 0)
			{
				logEntity.ErrorLog = "Có lỗi xảy ra tại các dòng: " + errorCaseInsert;
			}
			// Writes the summary log once, after all rows have been processed.
			logDao.Insert(logEntity);

			// Returns the number of rows whose procedure result was 1.
			return iSuccess;
		}

		//Ham goi thong ke list user
		public DataTable SelectAllConvertByUser(string username)
		{
			// Returns the rows the ByUser procedure produces for one username. No mapping to
			// entities is done.
			SqlCommand cmdSelect = new SqlCommand();
			cmdSelect.CommandText = usp_NguoiLX_GPLX_Select_ByNguoiNhap;
			cmdSelect.CommandType = CommandType.StoredProcedure;

			DataTable dtbl = new DataTable("nguoilx_gplx");

			SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);


			cmdSelect.Connection = m_scoMainConnection;
			try
			{
				// Sends username raw under the shared pn_NguoiTao name, so the procedure's
				// parameter must be @NguoiTao.
				cmdSelect.Parameters.AddWithValue(pn_NguoiTao, username);
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						cmdSelect.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				// Fills the table with the procedure's rows.
				adapter.Fill(dtbl);

			}
			catch
			{
				// Any failure gives null, not an empty table.
				dtbl = null;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSelect.Dispose();
				adapter.Dispose();
			}

			// Returns the table, or null on failure.
			return dtbl;
		}
        #endregion
    }
}
