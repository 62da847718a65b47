/*
 * Wraps the usp_BCII_Invalid_* stored procedures of a LINQ to SQL data context behind insert,
 * update, delete and two select methods for BC II records. Each instance builds one data context
 * from the configured connection string, and every method runs its calls through it. Writes copy
 * the entity's fields into procedure arguments, and reads map each result row back into a new
 * BCII_InvalidEntity. Exceptions are passed on to the caller, so a returned true only means that
 * no call threw.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using DalBase = NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using Entity = NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
	///<summary>
	/// data access for BC II_Hồ sơ hủy cấp.
	///</summary>
	public class BCII_InvalidDALBase

	{

		/// <summary>
		/// One data context per instance, shared by all five methods; the constructor assigns it
		/// before any method can run.
		/// </summary>
		DalBase.GPLX_JALTAVODataContext ctx = null;
		/// <summary>
		/// Field initializers run before the constructor body, so this value is read first and then
		/// handed to the context; changing strConn afterwards does not change the context's
		/// connection.
		/// </summary>
		public string strConn = QTHT.Common.GetConnectionString();
		public BCII_InvalidDALBase()
		{
			ctx = new DalBase.GPLX_JALTAVODataContext(strConn);
		}

		///<summary>
		/// Insert BC II_Hồ sơ hủy cấp
		///</summary>
		public bool InsertRecord(Entity.BCII_InvalidEntity obj)
		{
            try
            {
				// Arguments are positional, so their order must follow the parameters of
				// usp_BCII_Invalid_Insert; the procedure runs as soon as it is called.
				ctx.usp_BCII_Invalid_Insert(obj.Ids, obj.MaDK, obj.SoHoSo, obj.MaBCII, obj.SoTT, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.NgaySinh, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.NamHocLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.SoGiayCNTN, obj.SoCCN, obj.GhiChu, obj.TT_XuLy);
					// SubmitChanges sends only the entity changes the context tracks; the
					// procedure call above is not one of them.
					ctx.SubmitChanges();
				return true;
			}
			catch(Exception ex)
			{
				// The exception goes back to the caller, so this method never returns false.
				throw ex;
			}
		}

		///<summary>
		/// Update BC II_Hồ sơ hủy cấp
		///</summary>
		public bool UpdateRecord(Entity.BCII_InvalidEntity obj)
		{
            try
            {
				// Same argument list and order as the insert call, with Ids included.
				ctx.usp_BCII_Invalid_Update(obj.Ids, obj.MaDK, obj.SoHoSo, obj.MaBCII, obj.SoTT, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.NgaySinh, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.NamHocLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK, obj.SoGiayCNTN, obj.SoCCN, obj.GhiChu, obj.TT_XuLy);
				    ctx.SubmitChanges();
                return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Delete BC II_Hồ sơ hủy cấp
		///</summary>
		public bool DeleteRecord(Entity.BCII_InvalidEntity obj)
		{
			try
			{
				// Ids is the only field read from obj; all other fields are ignored.
				ctx.usp_BCII_Invalid_Delete(obj.Ids);
					ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Select by id BC II_Hồ sơ hủy cấp
		///</summary>
		public Entity.BCII_InvalidEntity SelectById(Entity.BCII_InvalidEntity obj)
		{
			try
			{
				var ret = ctx.usp_BCII_Invalid_Select(obj.Ids);
				Func<DalBase.usp_BCII_Invalid_SelectResult, Entity.BCII_InvalidEntity> mapper;
				mapper = new Func<DalBase.usp_BCII_Invalid_SelectResult, Entity.BCII_InvalidEntity>(e => new Entity.BCII_InvalidEntity()
{Ids = e.Ids, MaDK = e.MaDK, SoHoSo = e.SoHoSo, MaBCII = e.MaBCII, SoTT = e.SoTT, HoDemNLX = e.HoDemNLX, TenNLX = e.TenNLX, HoVaTen = e.HoVaTen, NgaySinh = e.NgaySinh, NoiCT = e.NoiCT, NoiCT_MaDVHC = e.NoiCT_MaDVHC, NoiCT_MaDVQL = e.NoiCT_MaDVQL, SoCMT = e.SoCMT, SoGPLXDaCo = e.SoGPLXDaCo, HangGPLXDaCo = e.HangGPLXDaCo, NamHocLX = e.NamHocLX, SoNamLX = e.SoNamLX, SoKmLXAnToan = e.SoKmLXAnToan, GiayCNSK = e.GiayCNSK, SoGiayCNTN = e.SoGiayCNTN, SoCCN = e.SoCCN, GhiChu = e.GhiChu, TT_XuLy = e.TT_XuLy }
				);
				// The mapping runs in memory over the returned rows; FirstOrDefault gives null
				// when no row matches Ids and the first row when several do.
				return ret.Select(mapper).FirstOrDefault();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		/// Select all BC II_Hồ sơ hủy cấp
		///</summary>
		public System.Collections.Generic.IList<Entity.BCII_InvalidEntity> SelectAll()
		{
			try
			{
				var ret = ctx.usp_BCII_Invalid_SelectAll();
				Func<DalBase.usp_BCII_Invalid_SelectAllResult, Entity.BCII_InvalidEntity> mapper;
				mapper = new Func<DalBase.usp_BCII_Invalid_SelectAllResult, Entity.BCII_InvalidEntity>(e => new Entity.BCII_InvalidEntity()
{Ids = e.Ids, MaDK = e.MaDK, SoHoSo = e.SoHoSo, MaBCII = e.MaBCII, SoTT = e.SoTT, HoDemNLX = e.HoDemNLX, TenNLX = e.TenNLX, HoVaTen = e.HoVaTen, NgaySinh = e.NgaySinh, NoiCT = e.NoiCT, NoiCT_MaDVHC = e.NoiCT_MaDVHC, NoiCT_MaDVQL = e.NoiCT_MaDVQL, SoCMT = e.SoCMT, SoGPLXDaCo = e.SoGPLXDaCo, HangGPLXDaCo = e.HangGPLXDaCo, NamHocLX = e.NamHocLX, SoNamLX = e.SoNamLX, SoKmLXAnToan = e.SoKmLXAnToan, GiayCNSK = e.GiayCNSK, SoGiayCNTN = e.SoGiayCNTN, SoCCN = e.SoCCN, GhiChu = e.GhiChu, TT_XuLy = e.TT_XuLy }
				);
				// ToList reads every row at once; an empty result gives an empty list, not null.
				return ret.Select(mapper).ToList();
				}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
