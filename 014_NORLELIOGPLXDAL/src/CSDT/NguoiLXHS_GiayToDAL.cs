using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.Linq.SqlClient;
using NORLELIO.GPLX.CRLTool.DAL;

namespace NORLELIO.GPLX.DAL.CSDT
{
	/// <summary>
	/// <para> Class Data Access for NguoiLXHS_GiayTo.</para>
	/// <para> Class NguoiLXHS_GiayToDAL thuc hien cac thao tac du lieu tren bang NguoiLXHS_GiayTo de insert, update hay delete</para>
	/// </summary>
	public class NguoiLXHS_GiayToDAL : NguoiLXHS_GiayToDALBase
	{

		/// <summary>
		/// This field hides the base class ctx, so methods here use their own context while
		/// inherited methods use the base one.
		/// </summary>
		GPLX_CSDTDataContext ctx = null;
		LinqHelper<GPLX_CSDTDataContext> linqHelper = null; 

		#region Takes From Base

		/// <summary>
		/// Khoi tao lop
		/// </summary>
		public NguoiLXHS_GiayToDAL()
		{
			try
			{
				ctx = new GPLX_CSDTDataContext(strConn);
				// The helper holds its own connection, separate from both data contexts, so its
				// transaction does not cover calls made through ctx.
				linqHelper = new LinqHelper<GPLX_CSDTDataContext>(strConn);
			}
			catch { }
		}


		#endregion


		#region INSERT

		/// <summary>
		/// The applicant, their file and each document of the list are saved, all or none.
		/// </summary>
		public void InsertNguoiLX_HS_GT(NguoiLXEntity objHV, NguoiLX_HoSoEntity objHS, List<NguoiLXHS_GiayToEntity> ilstHS_GT, ref string sUpdateError)
		{
			try
			{
				linqHelper.BeginTransaction();

				// The applicant is inserted before the file, which presumably refers to it.
				linqHelper.Insert<NguoiLX>(objHV);
				linqHelper.Insert<NguoiLX_HoSo>(objHS);
				foreach (NguoiLXHS_GiayToEntity objGT in ilstHS_GT)
				{
					linqHelper.Insert<NguoiLXHS_GiayTo>(objGT);
				}
				linqHelper.UpdateChanges();

				linqHelper.Transaction.CommitAndDispose();
			}
			catch (Exception ex)
			{
				sUpdateError = ex.Message;
				// Transaction can be null when BeginTransaction itself failed, so rollback is
				// guarded.
				if (linqHelper.Transaction != null)
				{
					linqHelper.Transaction.RollbackAndDispose();
				}
				// The message is also passed out through sUpdateError before rethrowing, for
				// callers that show it.
				throw ex;
			}
			finally 
			{
				//Dispose
				linqHelper.Dispose();
				linqHelper = new LinqHelper<GPLX_CSDTDataContext>(strConn);
			}
		}
		#endregion

		#region DELETE
		public bool DeleteRecord2(NguoiLXHS_GiayToEntity obj)
		{
			try
			{
				// Removes every document row for the given MaDK and SoHoSo, whatever its MaGT.
				ctx.usp_NguoiLXHS_GiayTo_Delete2(obj.MaDK, obj.SoHoSo);

				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region SELECT - SEARCH

		/// <summary>
		/// Thuc hien lay cac ban ghi theo ham usp_NguoiLXHS_GiayTo_Search_HSGT
		/// </summary>
		/// <param name="obj">NguoiLXHS_GiayToEntity</param>
		/// <returns>IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult></returns>
		public IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> Search_HSGT(NguoiLXHS_GiayToEntity obj)
		{
			try
			{

				var result = ctx.usp_NguoiLXHS_GiayTo_Search_HSGT(obj.MaDK, obj.SoHoSo);

				// Only PageNumber, MaGT and TenGT are copied; other result columns stay at their
				// defaults.
				var collection = result.Select(e => new usp_NguoiLXHS_GiayTo_Search_HSGTResult { PageNumber = e.PageNumber, MaGT = e.MaGT, TenGT = e.TenGT });

				return collection.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion




	}
}
