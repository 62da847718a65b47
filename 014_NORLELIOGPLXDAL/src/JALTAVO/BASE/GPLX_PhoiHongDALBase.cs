/*
 * Wraps the data context's procedures for GPLX_PhoiHong records. Insert and update pass all six
 * entity fields, delete and the single lookup take a SoPhoi string, and the three list reads map
 * result rows into GPLX_PhoiHongEntity objects. Each instance builds one context in its
 * constructor and reuses it in every method. The two search methods pass their filters straight to
 * the procedures and map whatever comes back; which rows match is decided in the database.
 */
using System;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;
using System.Collections.Generic;
namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{

	/// <summary>
	/// Connects to stored procedures.
	/// </summary>
	public class GPLX_PhoiHongDALBase
	{
	  
		/// <summary>
		/// Shared by every method of the instance and assigned in the constructor.
		/// </summary>
		GPLX_JALTAVODataContext ctx = null;
		/// <summary>
		/// Initialized before the constructor body runs, so the constructor can hand it to the
		/// context.
		/// </summary>
		public string strConn = Common.GetConnectionString();
		
		public GPLX_PhoiHongDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
	
		#region Modify
		/// <summary>
		/// Creates a new <see cref="GPLX_PhoiHongEntity"/> record.
		/// </summary>
		public bool InsertRecord(GPLX_PhoiHongEntity obj)
		{
		    try
		    {
		       // Six positional arguments in the procedure's parameter order; reordering two of
		       // the same type would compile but send the values to the wrong parameters.
		       ctx.usp_GPLX_PhoiHong_Insert(obj.SoGPLX,
											obj.SoSeri,
											obj.NgayIn,
											obj.NguoiIn,
											obj.GhiChu,
											obj.DaDongBo);
		       ctx.SubmitChanges();
		       // Reached only when both the procedure and SubmitChanges succeed; any failure is
		       // rethrown instead, so false is never returned.
		       return true;
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Updates a <see cref="GPLX_PhoiHongEntity"/> record.
		/// </summary>
		public bool UpdateRecord(GPLX_PhoiHongEntity obj)
		{
				try
				{
		            // Passes the same fields in the same order as the insert; which row gets
		            // changed is left to the procedure.
		            ctx.usp_GPLX_PhoiHong_Update(obj.SoGPLX,
											obj.SoSeri,
											obj.NgayIn,
											obj.NguoiIn,
											obj.GhiChu,
											obj.DaDongBo);
                     ctx.SubmitChanges();
		            return true;
                }
				catch(Exception ex)
				{
					throw ex;
				}

		}

		/// <summary>
		/// Deletes a <see cref="GPLX_PhoiHongEntity"/> record.
		/// </summary>
		public bool DeleteRecord(string SoPhoi)
		{
            try
            {
                // The record is chosen by the SoPhoi string alone, whereas InsertRecord and
                // UpdateRecord take a whole entity.
                ctx.usp_GPLX_PhoiHong_Delete(SoPhoi );
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

		}

		#endregion
		
		#region Select	Method
		
		/// <summary>
		/// Gets a record from the GPLX_PhoiHong table by GPLX_PhoiHong.
		/// </summary>
		public GPLX_PhoiHongEntity SelectById(string SoPhoi)
		{

            try
            {
                var query = ctx.usp_GPLX_PhoiHong_Select(SoPhoi );
                // FirstOrDefault returns null when SoPhoi matches nothing, so callers must check
                // for null. First would throw in that case instead.
                return query.Select(e => new GPLX_PhoiHongEntity()
                {
                    SoGPLX = e.SoGPLX ,
                    SoSeri = e.SoSeri ,
                    NgayIn = e.NgayIn ,
                    NguoiIn = e.NguoiIn ,
                    GhiChu = e.GhiChu ,
                    DaDongBo = e.DaDongBo 
                }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

		}
		/// <summary>
		/// Gets all records from the GPLX_PhoiHong table.
		/// </summary>
		public IList<GPLX_PhoiHongEntity> SelectAll()
		{

            try
            {
                var query = ctx.usp_GPLX_PhoiHong_SelectAll();
                // ToList runs the query right away; if the procedure returns no rows, the result
                // is an empty list.
                return query.Select(e => new GPLX_PhoiHongEntity()
                {
                    SoGPLX = e.SoGPLX ,
                    SoSeri = e.SoSeri ,
                    NgayIn = e.NgayIn ,
                    NguoiIn = e.NguoiIn ,
                    GhiChu = e.GhiChu ,
                    DaDongBo = e.DaDongBo 
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

		}

        
		/// <summary>
		/// Search a record from the GPLX_PhoiHong table by GPLX_PhoiHong.
		/// </summary>
		public IList<GPLX_PhoiHongEntity> Search(DateTime fromDate, DateTime toDate, string soPhoi, bool trangThai)
		{
		    try
		    {
		        // All four filters go to the procedure exactly as given; nothing here checks
		        // fromDate against toDate.
		        var query = ctx.usp_GPLX_PhoiHong_Search(fromDate, toDate, soPhoi, trangThai);
		        return query.Select(e => new GPLX_PhoiHongEntity()
		        {
		            SoGPLX = e.SoGPLX,
		            SoSeri = e.SoSeri,
		            NgayIn = e.NgayIn,
		            NguoiIn = e.NguoiIn,
		            GhiChu = e.GhiChu,
		            DaDongBo = e.DaDongBo
		        }).ToList();
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

		/// <summary>
		/// Search a record from the GPLX_PhoiHong table by GPLX_PhoiHong.
		/// </summary>
		public IList<GPLX_PhoiHongEntity> Search2(DateTime fromDate, DateTime toDate, string soPhoi)
		{
		    try
		    {
		        // Uses the same mapping as Search; the only difference is that trangThai is not
		        // passed to the procedure.
		        var query = ctx.usp_GPLX_PhoiHong_Search2(fromDate, toDate, soPhoi);
		        return query.Select(e => new GPLX_PhoiHongEntity()
		        {
		            SoGPLX = e.SoGPLX,
		            SoSeri = e.SoSeri,
		            NgayIn = e.NgayIn,
		            NguoiIn = e.NguoiIn,
		            GhiChu = e.GhiChu,
		            DaDongBo = e.DaDongBo
		        }).ToList();
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

		#endregion
	}
}
