/*
 * Maps candidate records, keyed by MaKySH together with SoBaoDanh, to and from SQL Server stored
 * procedures, and adds result, image and export queries over the same data. Every public method
 * follows one path: it builds a stored-procedure SqlCommand, attaches the connection inherited
 * from DBInteractionBase, and adds named parameters. It then either opens that connection itself
 * or joins the provider's pending transaction, runs the call, and in finally closes only a
 * connection it opened. State shared between calls is the base-class connection, the flag telling
 * whether it was created locally, its provider, the connection string set in the constructor, and
 * m_iRowsAffected, which each successful non-query overwrites. Exceptions raised inside each
 * method's try block are caught and reported as false, null, 0 or an empty table rather than
 * thrown, so callers learn of errors only through return values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.TTSH;
using NORLELIO.GPLX.TTSH.Entities;
namespace NORLELIO.GPLX.TTSH.DAL
{
	/// <summary>
	/// Lop TTSH_ThiSinh DAOBase
	/// </summary>
	public class TTSH_ThiSinhDAOBase: DBInteractionBase
	{
		#region "MSSQL Server Stored Procedures"
		/// <summary>
		/// Each constant is passed verbatim as CommandText with CommandType.StoredProcedure and
		/// resolved by the server at execution time, so a name that does not exist in the target
		/// database surfaces only as a caught exception and a false or null result.
		/// </summary>
		private const string usp_ThiSinh_Insert = "[dbo].[usp_TalvoVik_ThiSinh_Insert]";
		private const string usp_ThiSinh_Update = "[dbo].[usp_TalvoVik_ThiSinh_Update]";
		/// <summary>
		/// Delete and SelectAll call procedures with the usp_Others prefix, while Insert, Update,
		/// Select and InsertUpdate call usp_TalvoVik ones; changing a procedure in one group does
		/// not change the other.
		/// </summary>
		private const string usp_ThiSinh_Delete = "[dbo].[usp_Others_ThiSinh_Delete]";
		private const string usp_ThiSinh_Select = "[dbo].[usp_TalvoVik_ThiSinh_Select]";
		private const string usp_ThiSinh_SelectAll = "[dbo].[usp_Others_ThiSinh_SelectAll]";
		private const string usp_ThiSinh_InsertUpdate = "[dbo].[usp_TalvoVik_ThiSinh_InsertUpdate]";
		/* Update Image */
		private const string usp_UpdateIMG_GetListMaKySH = "usp_UpdateIMG_GetListMaKySH";
        
        private const string usp_ThiSinh_DeleteByKySH = "[dbo].[usp_ThiSinh_DeleteByKySH]";
        /// <summary>
        /// These two names, like usp_UpdateIMG_GetListMaKySH above, carry no schema prefix, so the
        /// server resolves them by its usual rules for unqualified procedure names rather than
        /// pinning them to dbo.
        /// </summary>
        private const string usp_KySH_SelectSoHoSoCoDiem = "usp_KySH_SelectSoHoSoCoDiem";
        private const string usp_KySH_Delete = "usp_KySH_Delete";

		/// <summary>
		/// Procedures behind the image-update methods: selection by MaKySH, text search, and the
		/// two per-MaDK updates, one of which also sends a new DuongDanAnh.
		/// </summary>
		private const string usp_UpdateIMG_selectByMaKySH = "[dbo].[usp_UpdateIMG_selectByMaKySH]";
		private const string usp_UpdateIMG_Search = "[dbo].[usp_TalvoVik_UpdateIMG_Search]";
		private const string usp_UpdateIMG_SetUpdateImage = "[dbo].[usp_UpdateIMG_SetUpdateImage]";
		private const string usp_UpdateIMG_SetUpdateImageWithPath = "[dbo].[usp_UpdateIMG_SetUpdateImageWithPath]";
		
		private const string usp_UpdateIMG_SelectForExport = "[dbo].[usp_UpdateIMG_SelectForExport]";
        private const string usp_UpdateIMG_SelectForExportKQSH = "[dbo].[usp_UpdateIMG_SelectForExportKQSH]";

		private const string usp_ThiSinh_CapNhatKetQuaSatHach = "[dbo].[usp_ThiSinh_CapNhatKetQuaSatHach]";
		private const string usp_ThiSinh_CapNhatKetQuaSatHachLT = "[dbo].[usp_ThiSinh_CapNhatKetQuaSatHachLT]";
		private const string usp_ThiSinh_CapNhatKetQuaSatHachH = "[dbo].[usp_ThiSinh_CapNhatKetQuaSatHachH]";
		private const string usp_ThiSinh_CapNhatKetQuaSatHachD = "[dbo].[usp_ThiSinh_CapNhatKetQuaSatHachD]";
		#endregion
		/// <summary>
		/// Reads the connection string once per instance into the base-class field that every
		/// method copies onto the shared connection while it is closed. The catch only rethrows, so
		/// a failure in Common.GetConnectionString reaches whoever constructs the object, unlike
		/// the data methods, which turn their errors into return values.
		/// </summary>
		public TTSH_ThiSinhDAOBase()
		{
			try
			{
				m_strConnectionString = Common.GetConnectionString();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Insert TTSH_ThiSinh record
		/// </summary>
		/// <param name="obj">One TTSH_ThiSinh object</param>
		/// <returns></returns>
		public bool Insert(TTSH_Thisinh obj)
		{
			// Sends every field of obj, 48 parameters in all, to the insert procedure; each value
			// passes through DalUtils.SetParameterValue before AddWithValue, which infers the SQL
			// type from the resulting .NET value. Returns true when ExecuteNonQuery completes
			// without an exception and false for any exception, including a null obj, whose first
			// property read throws inside the try.
			SqlCommand insert_cmd;
            //must be instantiated
            insert_cmd = new SqlCommand();
            //set the command string
            insert_cmd.CommandText = usp_ThiSinh_Insert;
            //set the command Type
            insert_cmd.CommandType = CommandType.StoredProcedure;

            // The connection string is set again on each call while the connection is closed,
            // because the same connection object serves each method of this instance.
            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            // The command is bound to the shared connection rather than a new one, so when the
            // instance takes part in a provider's transaction the insert runs on the same
            // connection as the other commands in it.
            insert_cmd.Connection = m_scoMainConnection;
			try
			{

				// Parameter names must match the procedure's declared parameters; their order here
				// does not matter because SqlClient passes stored-procedure parameters by name.
				insert_cmd.Parameters.AddWithValue("@MaKySH", DalUtils.SetParameterValue(obj.MaKySH));
				insert_cmd.Parameters.AddWithValue("@SoBaoDanh", DalUtils.SetParameterValue(obj.SoBaoDanh));
				insert_cmd.Parameters.AddWithValue("@MaDK", DalUtils.SetParameterValue(obj.MaDK));
				insert_cmd.Parameters.AddWithValue("@SoHoSo", DalUtils.SetParameterValue(obj.SoHoSo));
				insert_cmd.Parameters.AddWithValue("@MaCSDT", DalUtils.SetParameterValue(obj.MaCSDT));
				insert_cmd.Parameters.AddWithValue("@MaJaltaVo", DalUtils.SetParameterValue(obj.MaJaltaVo));
				insert_cmd.Parameters.AddWithValue("@MaTTSH", DalUtils.SetParameterValue(obj.MaTTSH));
				insert_cmd.Parameters.AddWithValue("@HoVaTenDem", DalUtils.SetParameterValue(obj.HoVaTenDem));
				insert_cmd.Parameters.AddWithValue("@TenTS", DalUtils.SetParameterValue(obj.TenTS));
				insert_cmd.Parameters.AddWithValue("@NgaySinh", DalUtils.SetParameterValue(obj.NgaySinh));
				insert_cmd.Parameters.AddWithValue("@GioiTinh", DalUtils.SetParameterValue(obj.GioiTinh));
				insert_cmd.Parameters.AddWithValue("@QuocTich", DalUtils.SetParameterValue(obj.QuocTich));
				insert_cmd.Parameters.AddWithValue("@SoCMT", DalUtils.SetParameterValue(obj.SoCMT));
				insert_cmd.Parameters.AddWithValue("@NoiCT", DalUtils.SetParameterValue(obj.NoiCT));
				insert_cmd.Parameters.AddWithValue("@NoiCT_MaDVHC", DalUtils.SetParameterValue(obj.NoiCT_MaDVHC));
				insert_cmd.Parameters.AddWithValue("@NoiCT_MaDVQL", DalUtils.SetParameterValue(obj.NoiCT_MaDVQL));
				insert_cmd.Parameters.AddWithValue("@GiayCNSK", DalUtils.SetParameterValue(obj.GiayCNSK));
				insert_cmd.Parameters.AddWithValue("@HangGPLX", DalUtils.SetParameterValue(obj.HangGPLX));
				insert_cmd.Parameters.AddWithValue("@HangGPLX_HienCo", DalUtils.SetParameterValue(obj.HangGPLX_HienCo));
				insert_cmd.Parameters.AddWithValue("@SoGPLX_HienCo", DalUtils.SetParameterValue(obj.SoGPLX_HienCo));
				insert_cmd.Parameters.AddWithValue("@CoQuanQLGPLX_HienCo", DalUtils.SetParameterValue(obj.CoQuanQLGPLX_HienCo));
				insert_cmd.Parameters.AddWithValue("@NgayHH_HienCo", DalUtils.SetParameterValue(obj.NgayHH_HienCo));
				insert_cmd.Parameters.AddWithValue("@NgayTT_HienCo", DalUtils.SetParameterValue(obj.NgayTT_HienCo));
				insert_cmd.Parameters.AddWithValue("@SoNamLX", DalUtils.SetParameterValue(obj.SoNamLX));
				insert_cmd.Parameters.AddWithValue("@SoKmLX", DalUtils.SetParameterValue(obj.SoKmLX));
				insert_cmd.Parameters.AddWithValue("@SoCCN", DalUtils.SetParameterValue(obj.SoCCN));
				insert_cmd.Parameters.AddWithValue("@SoGiayCNTN", DalUtils.SetParameterValue(obj.SoGiayCNTN));
				insert_cmd.Parameters.AddWithValue("@LyDoSH", DalUtils.SetParameterValue(obj.LyDoSH));
				insert_cmd.Parameters.AddWithValue("@NoiDungSH", DalUtils.SetParameterValue(obj.NoiDungSH));
				insert_cmd.Parameters.AddWithValue("@GhiChu", DalUtils.SetParameterValue(obj.GhiChu));
				insert_cmd.Parameters.AddWithValue("@KetQuaSH", DalUtils.SetParameterValue(obj.KetQuaSH));
				insert_cmd.Parameters.AddWithValue("@KetQuaSHLT", DalUtils.SetParameterValue(obj.KetQuaSHLT));
				insert_cmd.Parameters.AddWithValue("@NhanXet_LyThuyet", DalUtils.SetParameterValue(obj.NhanXet_LyThuyet));
				insert_cmd.Parameters.AddWithValue("@KetQuaSHTH", DalUtils.SetParameterValue(obj.KetQuaSHTH));
				insert_cmd.Parameters.AddWithValue("@NhanXet_Hinh", DalUtils.SetParameterValue(obj.NhanXet_Hinh));
				insert_cmd.Parameters.AddWithValue("@KetQuaSHD", DalUtils.SetParameterValue(obj.KetQuaSHD));
				insert_cmd.Parameters.AddWithValue("@NhanXet_Duong", DalUtils.SetParameterValue(obj.NhanXet_Duong));
				insert_cmd.Parameters.AddWithValue("@NguoiTao", DalUtils.SetParameterValue(obj.NguoiTao));
				insert_cmd.Parameters.AddWithValue("@NguoiSua", DalUtils.SetParameterValue(obj.NguoiSua));
				insert_cmd.Parameters.AddWithValue("@NgayTao", DalUtils.SetParameterValue(obj.NgayTao));
				insert_cmd.Parameters.AddWithValue("@NgaySua", DalUtils.SetParameterValue(obj.NgaySua));
				insert_cmd.Parameters.AddWithValue("@DuongDanAnh", DalUtils.SetParameterValue(obj.DuongDanAnh));
				insert_cmd.Parameters.AddWithValue("@MaKhoaHoc", DalUtils.SetParameterValue(obj.MaKhoaHoc));
				insert_cmd.Parameters.AddWithValue("@SoQDSH", DalUtils.SetParameterValue(obj.SoQDSH));
				insert_cmd.Parameters.AddWithValue("@NgayQDSH", DalUtils.SetParameterValue(obj.NgayQDSH));
				insert_cmd.Parameters.AddWithValue("@NguoiQDSH", DalUtils.SetParameterValue(obj.NguoiQDSH));
				insert_cmd.Parameters.AddWithValue("@ChatLuongAnh", DalUtils.SetParameterValue(obj.ChatLuongAnh));
                // @HoVaTen and @ChatLuongAnh are sent here and by InsertOrUpdate but not by
                // Update, so changes to these two parameters have to be kept in step across those
                // methods.
                insert_cmd.Parameters.AddWithValue("@HoVaTen", DalUtils.SetParameterValue(obj.HoVaTen));

                // When the connection was created locally this method owns it: it opens it here
                // and closes it in finally. Otherwise the connection belongs to the provider and
                // is not opened here, so ExecuteNonQuery succeeds only if the provider already
                // opened it; on a closed connection it throws and the method returns false.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // SqlCommand refuses to run on a connection that has an active local
                    // transaction unless that transaction is assigned to the command, so a pending
                    // provider transaction is attached here; the insert then commits or rolls back
                    // together with the provider's other work.
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        insert_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
				}

				// m_iRowsAffected receives the count reported by the server. True only means no
				// exception was raised, so a call that changes zero rows still returns true, and
				// the count is -1 if the procedure turns row counts off. On the failure path the
				// field keeps the previous call's value.
				m_iRowsAffected = insert_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				// The connection is closed only when it was created locally, so in the provider
				// case it stays open for the next command of the transaction; the command is
				// disposed either way because it is created afresh on each call.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				insert_cmd.Dispose();
			}
		}
		/// <summary>
		/// Update TTSH_ThiSinh object
		/// </summary>
		/// <param name="obj">One TTSH_ThiSinh object</param>
		/// <returns></returns>
		public bool Update(TTSH_Thisinh obj)
		{
			// Same flow as Insert but against the update procedure and with 46 parameters:
			// @ChatLuongAnh and @HoVaTen are not sent, so those two values on obj play no part in
			// this call.
			SqlCommand update_cmd;
            //must be instantiated
            update_cmd = new SqlCommand();
            //set the command string
            update_cmd.CommandText = usp_ThiSinh_Update;
            //set the command Type
            update_cmd.CommandType = CommandType.StoredProcedure;

            // The guard matters because SqlConnection rejects a change of ConnectionString while
            // open; in the provider case an already open connection keeps the string it was opened
            // with.
            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            update_cmd.Connection = m_scoMainConnection;
			try
			{
				// Nothing here checks that a row with this MaKySH and SoBaoDanh exists; a call
				// matching no row still returns true, with m_iRowsAffected showing the server's
				// count.
				update_cmd.Parameters.AddWithValue("@MaKySH", DalUtils.SetParameterValue(obj.MaKySH));
				update_cmd.Parameters.AddWithValue("@SoBaoDanh", DalUtils.SetParameterValue(obj.SoBaoDanh));
				update_cmd.Parameters.AddWithValue("@MaDK", DalUtils.SetParameterValue(obj.MaDK));
				update_cmd.Parameters.AddWithValue("@SoHoSo", DalUtils.SetParameterValue(obj.SoHoSo));
				update_cmd.Parameters.AddWithValue("@MaCSDT", DalUtils.SetParameterValue(obj.MaCSDT));
				update_cmd.Parameters.AddWithValue("@MaJaltaVo", DalUtils.SetParameterValue(obj.MaJaltaVo));
				update_cmd.Parameters.AddWithValue("@MaTTSH", DalUtils.SetParameterValue(obj.MaTTSH));
				update_cmd.Parameters.AddWithValue("@HoVaTenDem", DalUtils.SetParameterValue(obj.HoVaTenDem));
				update_cmd.Parameters.AddWithValue("@TenTS", DalUtils.SetParameterValue(obj.TenTS));
				update_cmd.Parameters.AddWithValue("@NgaySinh", DalUtils.SetParameterValue(obj.NgaySinh));
				update_cmd.Parameters.AddWithValue("@GioiTinh", DalUtils.SetParameterValue(obj.GioiTinh));
				update_cmd.Parameters.AddWithValue("@QuocTich", DalUtils.SetParameterValue(obj.QuocTich));
				update_cmd.Parameters.AddWithValue("@SoCMT", DalUtils.SetParameterValue(obj.SoCMT));
				update_cmd.Parameters.AddWithValue("@NoiCT", DalUtils.SetParameterValue(obj.NoiCT));
				update_cmd.Parameters.AddWithValue("@NoiCT_MaDVHC", DalUtils.SetParameterValue(obj.NoiCT_MaDVHC));
				update_cmd.Parameters.AddWithValue("@NoiCT_MaDVQL", DalUtils.SetParameterValue(obj.NoiCT_MaDVQL));
				update_cmd.Parameters.AddWithValue("@GiayCNSK", DalUtils.SetParameterValue(obj.GiayCNSK));
				update_cmd.Parameters.AddWithValue("@HangGPLX", DalUtils.SetParameterValue(obj.HangGPLX));
				update_cmd.Parameters.AddWithValue("@HangGPLX_HienCo", DalUtils.SetParameterValue(obj.HangGPLX_HienCo));
				update_cmd.Parameters.AddWithValue("@SoGPLX_HienCo", DalUtils.SetParameterValue(obj.SoGPLX_HienCo));
				update_cmd.Parameters.AddWithValue("@CoQuanQLGPLX_HienCo", DalUtils.SetParameterValue(obj.CoQuanQLGPLX_HienCo));
				update_cmd.Parameters.AddWithValue("@NgayHH_HienCo", DalUtils.SetParameterValue(obj.NgayHH_HienCo));
				update_cmd.Parameters.AddWithValue("@NgayTT_HienCo", DalUtils.SetParameterValue(obj.NgayTT_HienCo));
				update_cmd.Parameters.AddWithValue("@SoNamLX", DalUtils.SetParameterValue(obj.SoNamLX));
				update_cmd.Parameters.AddWithValue("@SoKmLX", DalUtils.SetParameterValue(obj.SoKmLX));
				update_cmd.Parameters.AddWithValue("@SoCCN", DalUtils.SetParameterValue(obj.SoCCN));
				update_cmd.Parameters.AddWithValue("@SoGiayCNTN", DalUtils.SetParameterValue(obj.SoGiayCNTN));
				update_cmd.Parameters.AddWithValue("@LyDoSH", DalUtils.SetParameterValue(obj.LyDoSH));
				update_cmd.Parameters.AddWithValue("@NoiDungSH", DalUtils.SetParameterValue(obj.NoiDungSH));
				update_cmd.Parameters.AddWithValue("@GhiChu", DalUtils.SetParameterValue(obj.GhiChu));
				update_cmd.Parameters.AddWithValue("@KetQuaSH", DalUtils.SetParameterValue(obj.KetQuaSH));
				update_cmd.Parameters.AddWithValue("@KetQuaSHLT", DalUtils.SetParameterValue(obj.KetQuaSHLT));
				update_cmd.Parameters.AddWithValue("@NhanXet_LyThuyet", DalUtils.SetParameterValue(obj.NhanXet_LyThuyet));
				update_cmd.Parameters.AddWithValue("@KetQuaSHTH", DalUtils.SetParameterValue(obj.KetQuaSHTH));
				update_cmd.Parameters.AddWithValue("@NhanXet_Hinh", DalUtils.SetParameterValue(obj.NhanXet_Hinh));
				update_cmd.Parameters.AddWithValue("@KetQuaSHD", DalUtils.SetParameterValue(obj.KetQuaSHD));
				update_cmd.Parameters.AddWithValue("@NhanXet_Duong", DalUtils.SetParameterValue(obj.NhanXet_Duong));
				update_cmd.Parameters.AddWithValue("@NguoiTao", DalUtils.SetParameterValue(obj.NguoiTao));
				update_cmd.Parameters.AddWithValue("@NguoiSua", DalUtils.SetParameterValue(obj.NguoiSua));
				update_cmd.Parameters.AddWithValue("@NgayTao", DalUtils.SetParameterValue(obj.NgayTao));
				update_cmd.Parameters.AddWithValue("@NgaySua", DalUtils.SetParameterValue(obj.NgaySua));
				update_cmd.Parameters.AddWithValue("@DuongDanAnh", DalUtils.SetParameterValue(obj.DuongDanAnh));
				update_cmd.Parameters.AddWithValue("@MaKhoaHoc", DalUtils.SetParameterValue(obj.MaKhoaHoc));
				update_cmd.Parameters.AddWithValue("@SoQDSH", DalUtils.SetParameterValue(obj.SoQDSH));
				update_cmd.Parameters.AddWithValue("@NgayQDSH", DalUtils.SetParameterValue(obj.NgayQDSH));
				update_cmd.Parameters.AddWithValue("@NguoiQDSH", DalUtils.SetParameterValue(obj.NguoiQDSH));

                // SqlDataAdapter.Fill would open a closed connection by itself, but
                // ExecuteNonQuery does not, which is why this write opens the local connection
                // explicitly before executing.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        update_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
				}

				// Any SqlException from the procedure, such as a constraint violation, ends in the
				// catch below and becomes false, with no message kept.
				m_iRowsAffected = update_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				update_cmd.Dispose();
			}
		}

		public bool CapNhatKetQuaSH(string MaKySH, string SoBaoDanh, string KetQuaSH, int KetQuaSHLT, int KetQuaSHH, int KetQuaSHD)
		{
			// Writes the overall result text and the three part scores for one candidate in a
			// single call, without fetching and rewriting the whole record through Update. The
			// argument KetQuaSHH is sent as @KetQuaSHTH, the parameter that Insert and Update fill
			// from obj.KetQuaSHTH.
			SqlCommand update_cmd;
			//must be instantiated
			update_cmd = new SqlCommand();
			//set the command string
			update_cmd.CommandText = usp_ThiSinh_CapNhatKetQuaSatHach;
			//set the command Type
			update_cmd.CommandType = CommandType.StoredProcedure;

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			// Because the shared connection is reused, a caller can run several of these result
			// updates inside one provider transaction, for example CapNhatKetQuaSHLyThuyet
			// followed by CapNhatKetQuaSHHinh, so that rolling the transaction back undoes both.
			update_cmd.Connection = m_scoMainConnection;
			try
			{
				// Values go straight to AddWithValue without DalUtils.SetParameterValue, unlike
				// the object-based writes. A null string becomes a parameter with a null value,
				// which SqlClient treats as not supplied rather than as SQL NULL, so the
				// procedure's default applies if it declares one; otherwise the call fails and
				// false is returned.
				update_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
				update_cmd.Parameters.AddWithValue("@SoBaoDanh", SoBaoDanh);
				update_cmd.Parameters.AddWithValue("@KetQuaSH", KetQuaSH);
				// The int scores become SQL int parameters inferred by AddWithValue, with no range
				// check here, so a value such as 35 or -1 reaches the procedure unchanged.
				update_cmd.Parameters.AddWithValue("@KetQuaSHLT", KetQuaSHLT);
				update_cmd.Parameters.AddWithValue("@KetQuaSHTH", KetQuaSHH);
				update_cmd.Parameters.AddWithValue("@KetQuaSHD", KetQuaSHD);

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						update_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				// A failed call returns false and leaves m_iRowsAffected at the previous call's
				// count, so read that field only after a true result.
				m_iRowsAffected = update_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				update_cmd.Dispose();
			}
		}

		public bool CapNhatKetQuaSHLyThuyet(string MaKySH, string SoBaoDanh, int KetQuaSHLT)
		{
			SqlCommand update_cmd;
			//must be instantiated
			update_cmd = new SqlCommand();
			//set the command string
			update_cmd.CommandText = usp_ThiSinh_CapNhatKetQuaSatHachLT;
			//set the command Type
			update_cmd.CommandType = CommandType.StoredProcedure;

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			update_cmd.Connection = m_scoMainConnection;
			try
			{
				update_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
				update_cmd.Parameters.AddWithValue("@SoBaoDanh", SoBaoDanh);
				update_cmd.Parameters.AddWithValue("@KetQuaSHLT", KetQuaSHLT);

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						update_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				m_iRowsAffected = update_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				update_cmd.Dispose();
			}
		}

		public bool CapNhatKetQuaSHHinh(string MaKySH, string SoBaoDanh, int KetQuaSHH)
		{
			SqlCommand update_cmd;
			//must be instantiated
			update_cmd = new SqlCommand();
			//set the command string
			update_cmd.CommandText = usp_ThiSinh_CapNhatKetQuaSatHachH;
			//set the command Type
			update_cmd.CommandType = CommandType.StoredProcedure;

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			update_cmd.Connection = m_scoMainConnection;
			try
			{
				update_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
				update_cmd.Parameters.AddWithValue("@SoBaoDanh", SoBaoDanh);
				update_cmd.Parameters.AddWithValue("@KetQuaSHTH", KetQuaSHH);

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						update_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				m_iRowsAffected = update_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				update_cmd.Dispose();
			}
		}

		public bool CapNhatKetQuaSHDuong(string MaKySH, string SoBaoDanh, int KetQuaSHD)
		{
			SqlCommand update_cmd;
			//must be instantiated
			update_cmd = new SqlCommand();
			//set the command string
			update_cmd.CommandText = usp_ThiSinh_CapNhatKetQuaSatHachD;
			//set the command Type
			update_cmd.CommandType = CommandType.StoredProcedure;

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			update_cmd.Connection = m_scoMainConnection;
			try
			{
				update_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
				update_cmd.Parameters.AddWithValue("@SoBaoDanh", SoBaoDanh);
				update_cmd.Parameters.AddWithValue("@KetQuaSHD", KetQuaSHD);

				// If the provider branch is taken and no transaction is pending, the command runs
				// on the provider's connection outside any transaction, so it takes effect as soon
				// as the procedure finishes.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						update_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				m_iRowsAffected = update_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				update_cmd.Dispose();
			}
		}

		/// <summary>
		/// Sends the same 48 parameters as Insert, in the same order, to the InsertUpdate
		/// procedure; whether a row is inserted or updated is decided inside that procedure, not in
		/// this code.
		/// </summary>
		public bool InsertOrUpdate(TTSH_Thisinh obj)
		{
			SqlCommand InsertOrUpdate_cmd;
            //must be instantiated
            InsertOrUpdate_cmd = new SqlCommand();
            //set the command string
            InsertOrUpdate_cmd.CommandText = usp_ThiSinh_InsertUpdate;
            //set the command Type
            InsertOrUpdate_cmd.CommandType = CommandType.StoredProcedure;

            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            InsertOrUpdate_cmd.Connection = m_scoMainConnection;
			try
			{

				// Keep this parameter list in step with Insert: a parameter added to one and not
				// the other makes the two procedures receive different data for the same obj.
				InsertOrUpdate_cmd.Parameters.AddWithValue("@MaKySH", DalUtils.SetParameterValue(obj.MaKySH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoBaoDanh", DalUtils.SetParameterValue(obj.SoBaoDanh));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@MaDK", DalUtils.SetParameterValue(obj.MaDK));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoHoSo", DalUtils.SetParameterValue(obj.SoHoSo));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@MaCSDT", DalUtils.SetParameterValue(obj.MaCSDT));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@MaJaltaVo", DalUtils.SetParameterValue(obj.MaJaltaVo));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@MaTTSH", DalUtils.SetParameterValue(obj.MaTTSH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@HoVaTenDem", DalUtils.SetParameterValue(obj.HoVaTenDem));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@TenTS", DalUtils.SetParameterValue(obj.TenTS));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NgaySinh", DalUtils.SetParameterValue(obj.NgaySinh));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@GioiTinh", DalUtils.SetParameterValue(obj.GioiTinh));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@QuocTich", DalUtils.SetParameterValue(obj.QuocTich));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoCMT", DalUtils.SetParameterValue(obj.SoCMT));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NoiCT", DalUtils.SetParameterValue(obj.NoiCT));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NoiCT_MaDVHC", DalUtils.SetParameterValue(obj.NoiCT_MaDVHC));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NoiCT_MaDVQL", DalUtils.SetParameterValue(obj.NoiCT_MaDVQL));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@GiayCNSK", DalUtils.SetParameterValue(obj.GiayCNSK));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@HangGPLX", DalUtils.SetParameterValue(obj.HangGPLX));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@HangGPLX_HienCo", DalUtils.SetParameterValue(obj.HangGPLX_HienCo));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoGPLX_HienCo", DalUtils.SetParameterValue(obj.SoGPLX_HienCo));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@CoQuanQLGPLX_HienCo", DalUtils.SetParameterValue(obj.CoQuanQLGPLX_HienCo));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NgayHH_HienCo", DalUtils.SetParameterValue(obj.NgayHH_HienCo));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NgayTT_HienCo", DalUtils.SetParameterValue(obj.NgayTT_HienCo));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoNamLX", DalUtils.SetParameterValue(obj.SoNamLX));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoKmLX", DalUtils.SetParameterValue(obj.SoKmLX));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoCCN", DalUtils.SetParameterValue(obj.SoCCN));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoGiayCNTN", DalUtils.SetParameterValue(obj.SoGiayCNTN));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@LyDoSH", DalUtils.SetParameterValue(obj.LyDoSH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NoiDungSH", DalUtils.SetParameterValue(obj.NoiDungSH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@GhiChu", DalUtils.SetParameterValue(obj.GhiChu));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@KetQuaSH", DalUtils.SetParameterValue(obj.KetQuaSH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@KetQuaSHLT", DalUtils.SetParameterValue(obj.KetQuaSHLT));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NhanXet_LyThuyet", DalUtils.SetParameterValue(obj.NhanXet_LyThuyet));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@KetQuaSHTH", DalUtils.SetParameterValue(obj.KetQuaSHTH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NhanXet_Hinh", DalUtils.SetParameterValue(obj.NhanXet_Hinh));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@KetQuaSHD", DalUtils.SetParameterValue(obj.KetQuaSHD));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NhanXet_Duong", DalUtils.SetParameterValue(obj.NhanXet_Duong));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NguoiTao", DalUtils.SetParameterValue(obj.NguoiTao));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NguoiSua", DalUtils.SetParameterValue(obj.NguoiSua));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NgayTao", DalUtils.SetParameterValue(obj.NgayTao));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NgaySua", DalUtils.SetParameterValue(obj.NgaySua));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@DuongDanAnh", DalUtils.SetParameterValue(obj.DuongDanAnh));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@MaKhoaHoc", DalUtils.SetParameterValue(obj.MaKhoaHoc));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@SoQDSH", DalUtils.SetParameterValue(obj.SoQDSH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NgayQDSH", DalUtils.SetParameterValue(obj.NgayQDSH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@NguoiQDSH", DalUtils.SetParameterValue(obj.NguoiQDSH));
				InsertOrUpdate_cmd.Parameters.AddWithValue("@ChatLuongAnh", DalUtils.SetParameterValue(obj.ChatLuongAnh));
                InsertOrUpdate_cmd.Parameters.AddWithValue("@HoVaTen", DalUtils.SetParameterValue(obj.HoVaTen));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        InsertOrUpdate_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
				}

				// A caller cannot tell an insert from an update by the return value, which is true
				// in both cases; m_iRowsAffected holds only the count the server reported for the
				// combined procedure.
				m_iRowsAffected = InsertOrUpdate_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				InsertOrUpdate_cmd.Dispose();
			}
		}
        /// <summary>
        /// Delete TTSH_ThiSinh object
        /// </summary>
        /// <param name="obj">One TTSH_ThiSinh object</param>
        /// <returns></returns>
        public bool Delete(TTSH_Thisinh obj)
		{
            // Only MaKySH and SoBaoDanh are read from obj, so an object with just those two set is
            // enough to request a delete; all other fields are ignored.
            SqlCommand delete_cmd;
            //must be instantiated
            delete_cmd = new SqlCommand();
            //set the command string
            delete_cmd.CommandText = usp_ThiSinh_Delete;
            //set the command Type
            delete_cmd.CommandType = CommandType.StoredProcedure;

            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            delete_cmd.Connection = m_scoMainConnection;
			try
			{
				delete_cmd.Parameters.AddWithValue("@MaKySH", DalUtils.SetParameterValue(obj.MaKySH));
				delete_cmd.Parameters.AddWithValue("@SoBaoDanh", DalUtils.SetParameterValue(obj.SoBaoDanh));
                
                // If no row matches the key the call still returns true; checking m_iRowsAffected
                // for 0 detects that, provided the procedure reports row counts.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        delete_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
				}

				m_iRowsAffected = delete_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				delete_cmd.Dispose();
			}
		}

        /// <summary>
        /// Delete TTSH_ThiSinh objects of one KySH
        /// </summary>
        /// <param name="maKySH">Ma KySH</param>
        /// <returns></returns>
        public bool DeleteByKySH(string maKySH)
        {
            // Passes only the MaKySH value, so one call covers every row the procedure matches for
            // it; with a provider transaction pending the deletion joins it and is undone if that
            // transaction is rolled back.
            SqlCommand delete_cmd;
            //must be instantiated
            delete_cmd = new SqlCommand();
            //set the command string
            delete_cmd.CommandText = usp_ThiSinh_DeleteByKySH;
            //set the command Type
            delete_cmd.CommandType = CommandType.StoredProcedure;

            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            delete_cmd.Connection = m_scoMainConnection;
            try
            {
                // maKySH goes through DalUtils.SetParameterValue like the object fields, unlike
                // the select methods, which pass their MaKySH argument directly.
                delete_cmd.Parameters.AddWithValue("@MaKySH", DalUtils.SetParameterValue(maKySH));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        delete_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }

                // ExecuteNonQuery totals the row counts of the statements the procedure runs, so
                // if it deletes from more than one table the figure is the sum for all of them.
                m_iRowsAffected = delete_cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                delete_cmd.Dispose();
            }
        }
        
        /// <summary>
		/// Select TTSH_ThiSinh object
		/// </summary>
		/// <param name="MaKySH">Ma KySH</param>
		/// <param name="SoBaoDanh">So bao danh</param>
		/// <returns>Object TTSH_ThiSinh</returns>
        public TTSH_Thisinh SelectOne(string MaKySH, string SoBaoDanh)
		{
			// Returns null in two cases that callers cannot tell apart: no row for the key, and
			// any exception during the query or the mapping. When rows exist, a new object is
			// filled from the first row only and further rows are ignored.
			TTSH_Thisinh obj = null;
			SqlCommand select_cmd;
            //must be instantiated
            select_cmd = new SqlCommand();
            //set the command string
            select_cmd.CommandText = usp_ThiSinh_Select;
            //set the command Type
            select_cmd.CommandType = CommandType.StoredProcedure;
            //must be instantiated
            DataTable p_dt = new DataTable("THISINH");
            // The adapter keeps a reference to select_cmd, so the connection, parameters and
            // transaction set on the command after this line are the ones Fill uses.
            SqlDataAdapter p_adapter = new SqlDataAdapter(select_cmd);

            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            select_cmd.Connection = m_scoMainConnection;
			try
			{
				// The two key arguments are added as given; how blank or partial keys match, if at
				// all, is decided inside the procedure.
				select_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
				select_cmd.Parameters.AddWithValue("@SoBaoDanh", SoBaoDanh);

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        select_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
				}

				// Fill opens a closed connection itself and closes it again afterwards, so in the
				// provider branch the query works even if the provider has not opened the
				// connection; if it was already open, Fill leaves it open.
				p_adapter.Fill(p_dt);
				if(p_dt.Rows.Count > 0)
				{
					obj = new TTSH_Thisinh();
					// Each column is read by name from the first row, so a column missing from the
					// procedure's result throws ArgumentException, which the catch turns into null
					// even though a row was found. Obj2Int is used for GiayCNSK, SoNamLX, SoKmLX,
					// LyDoSH, NoiDungSH, the three part scores and ChatLuongAnh, Obj2DateTime for
					// NgayTao, NgaySua and NgayQDSH, and Obj2String for the rest.
					obj.MaKySH = DalUtils.Obj2String(p_dt.Rows[0]["MaKySH"]);
					obj.SoBaoDanh = DalUtils.Obj2String(p_dt.Rows[0]["SoBaoDanh"]);
					obj.MaDK = DalUtils.Obj2String(p_dt.Rows[0]["MaDK"]);
					obj.SoHoSo = DalUtils.Obj2String(p_dt.Rows[0]["SoHoSo"]);
					obj.MaCSDT = DalUtils.Obj2String(p_dt.Rows[0]["MaCSDT"]);
					obj.MaJaltaVo = DalUtils.Obj2String(p_dt.Rows[0]["MaJaltaVo"]);
					obj.MaTTSH = DalUtils.Obj2String(p_dt.Rows[0]["MaTTSH"]);
					obj.HoVaTenDem = DalUtils.Obj2String(p_dt.Rows[0]["HoVaTenDem"]);
					obj.TenTS = DalUtils.Obj2String(p_dt.Rows[0]["TenTS"]);
					// NgaySinh, NgayHH_HienCo and NgayTT_HienCo are read with Obj2String rather
					// than Obj2DateTime, so they reach the object as text.
					obj.NgaySinh = DalUtils.Obj2String(p_dt.Rows[0]["NgaySinh"]);
					obj.GioiTinh = DalUtils.Obj2String(p_dt.Rows[0]["GioiTinh"]);
					obj.QuocTich = DalUtils.Obj2String(p_dt.Rows[0]["QuocTich"]);
					obj.SoCMT = DalUtils.Obj2String(p_dt.Rows[0]["SoCMT"]);
					obj.NoiCT = DalUtils.Obj2String(p_dt.Rows[0]["NoiCT"]);
					obj.NoiCT_MaDVHC = DalUtils.Obj2String(p_dt.Rows[0]["NoiCT_MaDVHC"]);
					obj.NoiCT_MaDVQL = DalUtils.Obj2String(p_dt.Rows[0]["NoiCT_MaDVQL"]);
					obj.GiayCNSK = DalUtils.Obj2Int(p_dt.Rows[0]["GiayCNSK"]);
					obj.HangGPLX = DalUtils.Obj2String(p_dt.Rows[0]["HangGPLX"]);
					obj.HangGPLX_HienCo = DalUtils.Obj2String(p_dt.Rows[0]["HangGPLX_HienCo"]);
					obj.SoGPLX_HienCo = DalUtils.Obj2String(p_dt.Rows[0]["SoGPLX_HienCo"]);
					obj.CoQuanQLGPLX_HienCo = DalUtils.Obj2String(p_dt.Rows[0]["CoQuanQLGPLX_HienCo"]);
					obj.NgayHH_HienCo = DalUtils.Obj2String(p_dt.Rows[0]["NgayHH_HienCo"]);
					obj.NgayTT_HienCo = DalUtils.Obj2String(p_dt.Rows[0]["NgayTT_HienCo"]);
					obj.SoNamLX = DalUtils.Obj2Int(p_dt.Rows[0]["SoNamLX"]);
					obj.SoKmLX = DalUtils.Obj2Int(p_dt.Rows[0]["SoKmLX"]);
					obj.SoCCN = DalUtils.Obj2String(p_dt.Rows[0]["SoCCN"]);
					obj.SoGiayCNTN = DalUtils.Obj2String(p_dt.Rows[0]["SoGiayCNTN"]);
					obj.LyDoSH = DalUtils.Obj2Int(p_dt.Rows[0]["LyDoSH"]);
					obj.NoiDungSH = DalUtils.Obj2Int(p_dt.Rows[0]["NoiDungSH"]);
					obj.GhiChu = DalUtils.Obj2String(p_dt.Rows[0]["GhiChu"]);
					obj.KetQuaSH = DalUtils.Obj2String(p_dt.Rows[0]["KetQuaSH"]);
					obj.KetQuaSHLT = DalUtils.Obj2Int(p_dt.Rows[0]["KetQuaSHLT"]);
					obj.NhanXet_LyThuyet = DalUtils.Obj2String(p_dt.Rows[0]["NhanXet_LyThuyet"]);
					obj.KetQuaSHTH = DalUtils.Obj2Int(p_dt.Rows[0]["KetQuaSHTH"]);
					obj.NhanXet_Hinh = DalUtils.Obj2String(p_dt.Rows[0]["NhanXet_Hinh"]);
					obj.KetQuaSHD = DalUtils.Obj2Int(p_dt.Rows[0]["KetQuaSHD"]);
					obj.NhanXet_Duong = DalUtils.Obj2String(p_dt.Rows[0]["NhanXet_Duong"]);
					obj.NguoiTao = DalUtils.Obj2String(p_dt.Rows[0]["NguoiTao"]);
					obj.NguoiSua = DalUtils.Obj2String(p_dt.Rows[0]["NguoiSua"]);
					obj.NgayTao = DalUtils.Obj2DateTime(p_dt.Rows[0]["NgayTao"]);
					obj.NgaySua = DalUtils.Obj2DateTime(p_dt.Rows[0]["NgaySua"]);
					obj.DuongDanAnh = DalUtils.Obj2String(p_dt.Rows[0]["DuongDanAnh"]);
					obj.MaKhoaHoc = DalUtils.Obj2String(p_dt.Rows[0]["MaKhoaHoc"]);
					obj.SoQDSH = DalUtils.Obj2String(p_dt.Rows[0]["SoQDSH"]);
					obj.NgayQDSH = DalUtils.Obj2DateTime(p_dt.Rows[0]["NgayQDSH"]);
					obj.NguoiQDSH = DalUtils.Obj2String(p_dt.Rows[0]["NguoiQDSH"]);
					obj.ChatLuongAnh = DalUtils.Obj2Int(p_dt.Rows[0]["ChatLuongAnh"]);
                    obj.HoVaTen = DalUtils.Obj2String(p_dt.Rows[0]["HoVaTen"]);
                }
			}
			catch
			{
				// An exception raised partway through the mapping discards the partly filled
				// object here, so a caller never receives a half-filled record.
				obj = null;
			}
			finally
			{
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                select_cmd.Dispose();
                p_adapter.Dispose();
            }
			return obj;
		}
		/// <summary>
		/// Select all TTSH_ThiSinh records
		/// </summary>
		/// <returns>DataTable TTSH_ThiSinh</returns>
        public DataTable SelectAll()
		{
			// Returns every row the SelectAll procedure yields as a table named THISINH, or null
			// on any exception; an empty table, not null, means the query ran and found nothing.
			// No parameters are sent, so any filtering happens inside the procedure.
			DataTable p_dt = null;
			SqlCommand select_cmd;
            //must be instantiated
            select_cmd = new SqlCommand();
            //set the command string
            select_cmd.CommandText = usp_ThiSinh_SelectAll;
            //set the command Type
            select_cmd.CommandType = CommandType.StoredProcedure;
            //must be instantiated
            DataTable p_dt_orign = new DataTable("THISINH");
            SqlDataAdapter p_adapter = new SqlDataAdapter(select_cmd);

            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            select_cmd.Connection = m_scoMainConnection;
			try
			{
                // Fill does not need this explicit open, but once the connection is opened here
                // Fill leaves it open and the finally below closes it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        select_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
				}
				p_adapter.Fill(p_dt_orign);
				// p_dt is set only after Fill returns, so a Fill that throws partway leaves p_dt
				// null instead of exposing a partly filled table.
				p_dt = p_dt_orign;
			}
			catch
			{
				p_dt = null;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				select_cmd.Dispose();
				p_adapter.Dispose();
			}
			return p_dt;
		}

        /// <summary>
        /// Unlike the other readers this one never returns null: on any exception it returns the
        /// empty table named LstKySH created here, while on success it returns dtTemp, which was
        /// created without a name. Callers therefore get zero rows both when the procedure finds
        /// nothing and when it fails.
        /// </summary>
        public DataTable GetListMaKySH()
		{
			DataTable dtResult = new DataTable("LstKySH");
			SqlCommand sqlCommand;
            //must be instantiated
            sqlCommand = new SqlCommand();
            //set the command string
            sqlCommand.CommandText = usp_UpdateIMG_GetListMaKySH;
            //set the command Type
            sqlCommand.CommandType = CommandType.StoredProcedure;
            //must be instantiated
            DataTable dtTemp = new DataTable();
            SqlDataAdapter p_adapter = new SqlDataAdapter(sqlCommand);

            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            sqlCommand.Connection = m_scoMainConnection;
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
                        sqlCommand.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                // Fill adds one column per result column, named as the procedure returns them;
                // code reading this table depends on those names, none of which are defined here.
                p_adapter.Fill(dtTemp);
				dtResult = dtTemp;
            }
            catch
            {
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
                p_adapter.Dispose();
            }
            return dtResult;
		}

        /// <summary>
        /// Runs the count procedure for one MaKySH and returns the first cell of its first row as
        /// an int. The result is 0 when the procedure returns no rows, when that cell does not
        /// convert to an integer, or when any exception occurs, so 0 covers both an empty answer
        /// and a failure.
        /// </summary>
        public int SelectSoHoSoCoDiem(string maKySH)
        {
            int dtResult = 0;
            SqlCommand sqlCommand;
            //must be instantiated
            sqlCommand = new SqlCommand();
            //set the command string
            sqlCommand.CommandText = usp_KySH_SelectSoHoSoCoDiem;
            //set the command Type
            sqlCommand.CommandType = CommandType.StoredProcedure;
            //must be instantiated
            DataTable dtTemp = new DataTable();
            SqlDataAdapter p_adapter = new SqlDataAdapter(sqlCommand);

            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            sqlCommand.Connection = m_scoMainConnection;
            try
            {
                sqlCommand.Parameters.AddWithValue("@MaKySH", DalUtils.SetParameterValue(maKySH));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        sqlCommand.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
                }
                p_adapter.Fill(dtTemp);
				if (dtTemp.Rows.Count > 0)
				{
					// The cell goes through ToString before Convert.ToInt32, so a numeric 17
					// becomes "17" and then 17, while DBNull, text such as "abc" or a value above
					// int.MaxValue makes Convert throw and leaves dtResult at 0. Later columns and
					// rows are ignored.
					dtResult = Convert.ToInt32(dtTemp.Rows[0][0].ToString());
				}
			}
            catch
            {
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
                p_adapter.Dispose();
            }
            return dtResult;
        }

        /// <summary>
		/// Select TTSH_ThiSinh records of one KySH
		/// </summary>
		/// <param name="MaKySH">Ma KySH</param>
		/// <returns>DataTable TTSH_ThiSinh</returns>
        public DataTable SelectByMaKySH(string MaKySH)
		{
			// Returns the rows the procedure yields for one MaKySH as a THISINH table, null on any
			// exception; a MaKySH with no matching rows gives an empty table.
			DataTable p_dt = null;
			SqlCommand select_cmd;
            //must be instantiated
            select_cmd = new SqlCommand();
            //set the command string
            select_cmd.CommandText = usp_UpdateIMG_selectByMaKySH;
            //set the command Type
            select_cmd.CommandType = CommandType.StoredProcedure;
            //must be instantiated
            DataTable p_dt_orign = new DataTable("THISINH");
            SqlDataAdapter p_adapter = new SqlDataAdapter(select_cmd);

            if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
            select_cmd.Connection = m_scoMainConnection;
			try
			{
				// MaKySH is passed as given, unlike DeleteByKySH and SelectSoHoSoCoDiem, which
				// wrap it with DalUtils.SetParameterValue first.
				select_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.IsTransactionPending)
                    {
                        select_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
                    }
				}
				p_adapter.Fill(p_dt_orign);
				p_dt = p_dt_orign;
			}
			catch
			{
				p_dt = null;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				select_cmd.Dispose();
				p_adapter.Dispose();
			}
			return p_dt;
		}

		/// <summary>
		/// Search TTSH_ThiSinh records
		/// </summary>
		/// <param name="MaKySH">Ma KySH</param>
		/// <param name="searchInfo">Search text</param>
		/// <returns>DataTable TTSH_ThiSinh</returns>
		public DataTable Search(string MaKySH, string searchInfo)
		{
			// Sends searchInfo to the procedure as a parameter value; how it matches rows, and
			// within which MaKySH, is decided inside the procedure. Returns a THISINH table, empty
			// when nothing matches and null on any exception.
			DataTable p_dt = null;
			SqlCommand select_cmd;
			//must be instantiated
			select_cmd = new SqlCommand();
			//set the command string
			select_cmd.CommandText = usp_UpdateIMG_Search;
			//set the command Type
			select_cmd.CommandType = CommandType.StoredProcedure;
			//must be instantiated
			DataTable p_dt_orign = new DataTable("THISINH");
			SqlDataAdapter p_adapter = new SqlDataAdapter(select_cmd);

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			select_cmd.Connection = m_scoMainConnection;
			try
			{
				select_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
				// A null searchInfo becomes a parameter with a null value, which SqlClient does
				// not send, so the procedure's default applies if it declares one; otherwise the
				// call fails and the method returns null.
				select_cmd.Parameters.AddWithValue("@searchInfo", searchInfo);
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						select_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}
				p_adapter.Fill(p_dt_orign);
				p_dt = p_dt_orign;
			}
			catch
			{
				p_dt = null;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				select_cmd.Dispose();
				p_adapter.Dispose();
			}
			return p_dt;
		}

		/// <summary>
		/// Calls the SetUpdateImage procedure for one MaDK; unlike the result updates it sends
		/// neither MaKySH nor SoBaoDanh, so which rows change depends only on how the procedure
		/// uses that MaDK.
		/// </summary>
		public bool SetUpdateImage(string maDK)
		{
			SqlCommand update_cmd;
			//must be instantiated
			update_cmd = new SqlCommand();
			//set the command string
			update_cmd.CommandText = usp_UpdateIMG_SetUpdateImage;
			//set the command Type
			update_cmd.CommandType = CommandType.StoredProcedure;

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			update_cmd.Connection = m_scoMainConnection;
			try
			{
				update_cmd.Parameters.AddWithValue("@MaDK", maDK);

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						update_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				// True here means the procedure ran without an exception; m_iRowsAffected shows
				// how many rows it reported, for example 0 when it matched none, provided row
				// counts are on.
				m_iRowsAffected = update_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				update_cmd.Dispose();
			}
		}

		public bool SetUpdateImageWithPath(string maDK, string sDuongDanAnh)
		{
			SqlCommand update_cmd;
			//must be instantiated
			update_cmd = new SqlCommand();
			//set the command string
			update_cmd.CommandText = usp_UpdateIMG_SetUpdateImageWithPath;
			//set the command Type
			update_cmd.CommandType = CommandType.StoredProcedure;

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			update_cmd.Connection = m_scoMainConnection;
			try
			{
				update_cmd.Parameters.AddWithValue("@MaDK", maDK);
				update_cmd.Parameters.AddWithValue("@DuongDanAnh", sDuongDanAnh);

				// Each write method repeats this open-or-enlist step in its own body, so a change
				// to how connections are handled has to be made in every one of them.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						update_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}

				m_iRowsAffected = update_cmd.ExecuteNonQuery();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				update_cmd.Dispose();
			}
		}

		/// <summary>
		/// Select TTSH_ThiSinh records for export
		/// </summary>
		/// <param name="MaKySH">Ma KySH</param>
		/// <returns>DataTable TTSH_ThiSinh</returns>
		public DataTable SelectForExport(string MaKySH)
		{
			// Fetches the export rows for one MaKySH into a THISINH table; the set and order of
			// columns come from the procedure, so an export layout built on this table depends on
			// that procedure.
			DataTable p_dt = null;
			SqlCommand select_cmd;
			//must be instantiated
			select_cmd = new SqlCommand();
			//set the command string
			select_cmd.CommandText = usp_UpdateIMG_SelectForExport;
			//set the command Type
			select_cmd.CommandType = CommandType.StoredProcedure;
			//must be instantiated
			DataTable p_dt_orign = new DataTable("THISINH");
			SqlDataAdapter p_adapter = new SqlDataAdapter(select_cmd);

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			select_cmd.Connection = m_scoMainConnection;
			try
			{
				select_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						select_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}
				// The filled table is returned even with zero rows, and null only after an
				// exception, which lets a caller tell an empty export from a failed one.
				p_adapter.Fill(p_dt_orign);
				p_dt = p_dt_orign;
			}
			catch
			{
				p_dt = null;
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				select_cmd.Dispose();
				p_adapter.Dispose();
			}
			return p_dt;
		}

		/// <summary>
		/// Same pattern as SelectForExport but calls the result-export procedure; both return a
		/// table named THISINH, so the table name alone does not tell the two exports apart.
		/// </summary>
		public DataTable SelectForExportKQSH(string MaKySH)
		{
			DataTable p_dt = null;
			SqlCommand select_cmd;
			//must be instantiated
			select_cmd = new SqlCommand();
			//set the command string
			select_cmd.CommandText = usp_UpdateIMG_SelectForExportKQSH;
			//set the command Type
			select_cmd.CommandType = CommandType.StoredProcedure;
			//must be instantiated
			DataTable p_dt_orign = new DataTable("THISINH");
			SqlDataAdapter p_adapter = new SqlDataAdapter(select_cmd);

			if (m_scoMainConnection.State == ConnectionState.Closed) m_scoMainConnection.ConnectionString = m_strConnectionString;
			select_cmd.Connection = m_scoMainConnection;
			try
			{
				select_cmd.Parameters.AddWithValue("@MaKySH", MaKySH);
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.IsTransactionPending)
					{
						select_cmd.Transaction = m_cpMainConnectionProvider.CurrentTransaction;
					}
				}
				// The try block covers parameter setup, opening and Fill; the command and adapter
				// are created before it, and the finally below runs on both the success and the
				// failure path.
				p_adapter.Fill(p_dt_orign);
				p_dt = p_dt_orign;
			}
			catch
			{
				p_dt = null;
			}
			finally
			{
				// Closing the connection after the table is filled does not empty it, because a
				// DataTable filled by an adapter holds its rows in memory without a live link to
				// the connection.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				select_cmd.Dispose();
				p_adapter.Dispose();
			}
			return p_dt;
		}
	}
}
