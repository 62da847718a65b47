/*
 * Wraps the data context's procedures for NguoiLX_GPLX records. Insert and update pass the same
 * full list of entity fields, while delete and the single lookup find a record by MaDK alone. One
 * context per instance, built from the configured connection string, serves all five methods. The
 * reads copy each returned row, column by column, into a new NguoiLX_GPLXEntity. Insert, update
 * and both reads each list the fields separately, so a field added to the entity must be added in
 * all four places before it is saved and read back.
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
	public class NguoiLX_GPLXDALBase
	{
	  
		/// <summary>
		/// Built in the constructor and reused by every call on this instance.
		/// </summary>
		GPLX_JALTAVODataContext ctx = null;
		/// <summary>
		/// Set by an instance initializer before the constructor body runs. Changing it afterwards
		/// does not affect the context already built.
		/// </summary>
		public string strConn = Common.GetConnectionString();
		
		public NguoiLX_GPLXDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
	
		#region Modify
		/// <summary>
		/// Creates a new <see cref="NguoiLX_GPLXEntity"/> record.
		/// </summary>
		public bool InsertRecord(NguoiLX_GPLXEntity obj)
		{
		    try
		    {
		       // Positional arguments in the procedure's parameter order, ending with TrangThai
		       // and then GioiTinh. Swapping two values of the same type would compile but pass
		       // each value to the other's parameter.
		       ctx.usp_NguoiLX_GPLX_Insert(obj.SoGPLX,
											obj.HangGPLX,
											obj.MaDK,
											obj.SoHoSo,
											obj.SoGPLXCu,
											obj.NoiCapGPLX,
											obj.NgayCapGPLX,
											obj.CoQuanQLGPLX,
											obj.NgayHHGPLX,
											obj.NgayTTGPLX,
											obj.MoTaVN,
											obj.MoTaEN,
											obj.NguoiKy,
											obj.MaHTCap,
											obj.NoiHocGPLX,
											obj.NamHocGPLX,
											obj.DuongDanAnh,
											obj.HoTenDem,
											obj.TenNLX,
											obj.HoVaTen,
											obj.NgaySinh,
											obj.MaQuocTich,
											obj.NoiCT,
											obj.NoiCT_MaDVHC,
											obj.NoiCT_MaDVQL,
											obj.SoCMT,
											obj.SoSeri,
											obj.NoiIn,
											obj.NgayIn,
											obj.NgayTra,
											obj.NguoiTra,
											obj.NoiTra,
											obj.GhiChu,
											obj.NguoiTao,
											obj.NguoiSua,
											obj.NgayTao,
											obj.NgaySua,
											obj.TrangThai,
											obj.GioiTinh);
		       // Runs after the procedure call; an error from either step is rethrown by the
		       // catch.
		       ctx.SubmitChanges();
		       // Only success returns, so no path yields false.
		       return true;
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Updates a <see cref="NguoiLX_GPLXEntity"/> record.
		/// </summary>
		public bool UpdateRecord(NguoiLX_GPLXEntity obj)
		{
				try
				{
		            // Uses the same argument list as the insert, including the creation fields
		            // NguoiTao and NgayTao. MaDK is among the values, and which row is updated is
		            // left to the procedure.
		            ctx.usp_NguoiLX_GPLX_Update(obj.SoGPLX,
											obj.HangGPLX,
											obj.MaDK,
											obj.SoHoSo,
											obj.SoGPLXCu,
											obj.NoiCapGPLX,
											obj.NgayCapGPLX,
											obj.CoQuanQLGPLX,
											obj.NgayHHGPLX,
											obj.NgayTTGPLX,
											obj.MoTaVN,
											obj.MoTaEN,
											obj.NguoiKy,
											obj.MaHTCap,
											obj.NoiHocGPLX,
											obj.NamHocGPLX,
											obj.DuongDanAnh,
											obj.HoTenDem,
											obj.TenNLX,
											obj.HoVaTen,
											obj.NgaySinh,
											obj.MaQuocTich,
											obj.NoiCT,
											obj.NoiCT_MaDVHC,
											obj.NoiCT_MaDVQL,
											obj.SoCMT,
											obj.SoSeri,
											obj.NoiIn,
											obj.NgayIn,
											obj.NgayTra,
											obj.NguoiTra,
											obj.NoiTra,
											obj.GhiChu,
											obj.NguoiTao,
											obj.NguoiSua,
											obj.NgayTao,
											obj.NgaySua,
											obj.TrangThai,
											obj.GioiTinh);
                     // Same order as the insert: call the procedure first, then submit.
                     ctx.SubmitChanges();
		            return true;
                }
				catch(Exception ex)
				{
					throw ex;
				}

		}

		/// <summary>
		/// Deletes a <see cref="NguoiLX_GPLXEntity"/> record.
		/// </summary>
		public bool DeleteRecord(NguoiLX_GPLXEntity obj)
		{
            try
            {
                // Only MaDK is read from obj, so an entity with just that property set is enough.
                ctx.usp_NguoiLX_GPLX_Delete(obj.MaDK);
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
		/// Gets a record from the NguoiLX_GPLX table by NguoiLX_GPLX.
		/// </summary>
		public NguoiLX_GPLXEntity SelectById(NguoiLX_GPLXEntity obj)
		{

            try
            {
                // Looks up the record by MaDK, the same key DeleteRecord uses.
                var query = ctx.usp_NguoiLX_GPLX_Select(obj.MaDK);
                // GioiTinh is written on insert and update and mapped back here as well.
                // First throws when MaDK matches nothing.
                return query.Select(e => new NguoiLX_GPLXEntity()
                {
                    SoGPLX = e.SoGPLX ,
                    HangGPLX = e.HangGPLX ,
                    MaDK = e.MaDK ,
                    SoHoSo = e.SoHoSo ,
                    SoGPLXCu = e.SoGPLXCu ,
                    NoiCapGPLX = e.NoiCapGPLX ,
                    NgayCapGPLX = e.NgayCapGPLX ,
                    CoQuanQLGPLX = e.CoQuanQLGPLX ,
                    NgayHHGPLX = e.NgayHHGPLX ,
                    NgayTTGPLX = e.NgayTTGPLX ,
                    MoTaVN = e.MoTaVN ,
                    MoTaEN = e.MoTaEN ,
                    NguoiKy = e.NguoiKy ,
                    MaHTCap = e.MaHTCap ,
                    NoiHocGPLX = e.NoiHocGPLX ,
                    NamHocGPLX = e.NamHocGPLX ,
                    DuongDanAnh = e.DuongDanAnh ,
                    HoTenDem = e.HoTenDem ,
                    TenNLX = e.TenNLX ,
                    HoVaTen = e.HoVaTen ,
                    NgaySinh = e.NgaySinh ,
                    MaQuocTich = e.MaQuocTich ,
                    NoiCT = e.NoiCT ,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC ,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL ,
                    SoCMT = e.SoCMT ,
                    SoSeri = e.SoSeri ,
                    NoiIn = e.NoiIn ,
                    NgayIn = e.NgayIn ,
                    NgayTra = e.NgayTra ,
                    NguoiTra = e.NguoiTra ,
                    NoiTra = e.NoiTra ,
                    GhiChu = e.GhiChu ,
                    NguoiTao = e.NguoiTao ,
                    NguoiSua = e.NguoiSua ,
                    NgayTao = e.NgayTao ,
                    NgaySua = e.NgaySua ,
                    TrangThai = e.TrangThai ,
                    GioiTinh = e.GioiTinh 
                }).First();
            }
            catch (Exception ex)
            {
                // Any error, whether from the database or from the mapping, leaves through this
                // rethrow.
                throw ex;
            }

		}
		/// <summary>
		/// Gets all records from the NguoiLX_GPLX table.
		/// </summary>
		public IList<NguoiLX_GPLXEntity> SelectAll()
		{

            try
            {
                // Takes no filter, so the rows are exactly what the procedure returns; an empty
                // result gives an empty list rather than null.
                var query = ctx.usp_NguoiLX_GPLX_SelectAll();
                // The same mapping as SelectById, and it also maps GioiTinh. ToList
                // runs the query immediately.
                return query.Select(e => new NguoiLX_GPLXEntity()
                {
                    SoGPLX = e.SoGPLX ,
                    HangGPLX = e.HangGPLX ,
                    MaDK = e.MaDK ,
                    SoHoSo = e.SoHoSo ,
                    SoGPLXCu = e.SoGPLXCu ,
                    NoiCapGPLX = e.NoiCapGPLX ,
                    NgayCapGPLX = e.NgayCapGPLX ,
                    CoQuanQLGPLX = e.CoQuanQLGPLX ,
                    NgayHHGPLX = e.NgayHHGPLX ,
                    NgayTTGPLX = e.NgayTTGPLX ,
                    MoTaVN = e.MoTaVN ,
                    MoTaEN = e.MoTaEN ,
                    NguoiKy = e.NguoiKy ,
                    MaHTCap = e.MaHTCap ,
                    NoiHocGPLX = e.NoiHocGPLX ,
                    NamHocGPLX = e.NamHocGPLX ,
                    DuongDanAnh = e.DuongDanAnh ,
                    HoTenDem = e.HoTenDem ,
                    TenNLX = e.TenNLX ,
                    HoVaTen = e.HoVaTen ,
                    NgaySinh = e.NgaySinh ,
                    MaQuocTich = e.MaQuocTich ,
                    NoiCT = e.NoiCT ,
                    NoiCT_MaDVHC = e.NoiCT_MaDVHC ,
                    NoiCT_MaDVQL = e.NoiCT_MaDVQL ,
                    SoCMT = e.SoCMT ,
                    SoSeri = e.SoSeri ,
                    NoiIn = e.NoiIn ,
                    NgayIn = e.NgayIn ,
                    NgayTra = e.NgayTra ,
                    NguoiTra = e.NguoiTra ,
                    NoiTra = e.NoiTra ,
                    GhiChu = e.GhiChu ,
                    NguoiTao = e.NguoiTao ,
                    NguoiSua = e.NguoiSua ,
                    NgayTao = e.NgayTao ,
                    NgaySua = e.NgaySua ,
                    TrangThai = e.TrangThai ,
                    GioiTinh = e.GioiTinh 
                }).ToList();
            }
            catch (Exception ex)
            {
                // Errors raised while ToList reads the rows end up here too, because enumeration
                // happens inside the try.
                throw ex;
            }

		}

		#endregion
	}
}
