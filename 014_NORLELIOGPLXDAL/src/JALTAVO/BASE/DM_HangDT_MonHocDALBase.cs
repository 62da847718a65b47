/*
 * Wraps five stored procedures of the data context for rows keyed by the MaMH and MaHangDT pair.
 * Insert, update and delete write through the procedures, and the two reads copy each returned row
 * into a new DM_HangDT_MonHocEntity. Each instance builds one context from the configured
 * connection string and shares it across all its methods. Every method either returns its result
 * or rethrows the exception it caught, so the write methods return only true.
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
	public class DM_HangDT_MonHocDALBase
	{
	  
		/// <summary>
		/// Assigned in the constructor, so it is set before any method can use it.
		/// </summary>
		GPLX_JALTAVODataContext ctx = null;
		/// <summary>
		/// Instance field initializers run before the constructor body, which lets the constructor
		/// pass this value to the context. Assigning a new string later does not change a context
		/// that is already built.
		/// </summary>
		public string strConn = Common.GetConnectionString();
		
		public DM_HangDT_MonHocDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
	
		#region Modify
		/// <summary>
		/// Creates a new <see cref="DM_HangDT_MonHocEntity"/> record.
		/// </summary>
		public bool InsertRecord(DM_HangDT_MonHocEntity obj)
		{
		    try
		    {
		       // Arguments are positional and must follow the procedure's parameter order.
		       // Swapping two values of one type, such as NguoiTao and NguoiSua, would still
		       // compile but would pass each value to the other's parameter.
		       ctx.usp_DM_HangDT_MonHoc_Insert(obj.MaMH,
											obj.MaHangDT,
											obj.TenMH,
											obj.TongSoGio,
											obj.LyThuyet,
											obj.ThucHanhHinh,
											obj.ThucHanhDuong,
											obj.KiemTra,
											obj.GhiChu,
											obj.TrangThai,
											obj.NguoiTao,
											obj.NguoiSua,
											obj.NgayTao,
											obj.NgaySua);
		       // Runs after the procedure call, and an error from either step goes to the catch
		       // below.
		       ctx.SubmitChanges();
		       // This is the only way out of a successful call; a failure leaves through the
		       // rethrow, so false is never returned.
		       return true;
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Updates a <see cref="DM_HangDT_MonHocEntity"/> record.
		/// </summary>
		public bool UpdateRecord(DM_HangDT_MonHocEntity obj)
		{
				try
				{
		            // Sends the same fields in the same order as the insert, including the
		            // creation fields NguoiTao and NgayTao. Which of them get written is decided
		            // by the procedure.
		            ctx.usp_DM_HangDT_MonHoc_Update(obj.MaMH,
											obj.MaHangDT,
											obj.TenMH,
											obj.TongSoGio,
											obj.LyThuyet,
											obj.ThucHanhHinh,
											obj.ThucHanhDuong,
											obj.KiemTra,
											obj.GhiChu,
											obj.TrangThai,
											obj.NguoiTao,
											obj.NguoiSua,
											obj.NgayTao,
											obj.NgaySua);
                     ctx.SubmitChanges();
		            return true;
                }
				catch(Exception ex)
				{
					throw ex;
				}

		}

		/// <summary>
		/// Deletes a <see cref="DM_HangDT_MonHocEntity"/> record.
		/// </summary>
		public bool DeleteRecord(DM_HangDT_MonHocEntity obj)
		{
            try
            {
                // Only the MaMH and MaHangDT pair is read from obj; its other properties are
                // ignored.
                ctx.usp_DM_HangDT_MonHoc_Delete(obj.MaMH, obj.MaHangDT );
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
		/// Gets a record from the DM_HangDT_MonHoc table by DM_HangDT_MonHoc.
		/// </summary>
		public DM_HangDT_MonHocEntity SelectById(DM_HangDT_MonHocEntity obj)
		{

            try
            {
                var query = ctx.usp_DM_HangDT_MonHoc_Select(obj.MaMH, obj.MaHangDT );
                // First throws InvalidOperationException when the pair matches no row, and the
                // catch rethrows it. If several rows come back, only the first is mapped.
                return query.Select(e => new DM_HangDT_MonHocEntity()
                {
                    MaMH = e.MaMH ,
                    MaHangDT = e.MaHangDT ,
                    TenMH = e.TenMH ,
                    TongSoGio = e.TongSoGio ,
                    LyThuyet = e.LyThuyet ,
                    ThucHanhHinh = e.ThucHanhHinh ,
                    ThucHanhDuong = e.ThucHanhDuong ,
                    KiemTra = e.KiemTra ,
                    GhiChu = e.GhiChu ,
                    TrangThai = e.TrangThai ,
                    NguoiTao = e.NguoiTao ,
                    NguoiSua = e.NguoiSua ,
                    NgayTao = e.NgayTao ,
                    NgaySua = e.NgaySua 
                }).First();
            }
            catch (Exception ex)
            {
                throw ex;
            }

		}
		/// <summary>
		/// Gets all records from the DM_HangDT_MonHoc table.
		/// </summary>
		public IList<DM_HangDT_MonHocEntity> SelectAll()
		{

            try
            {
                var query = ctx.usp_DM_HangDT_MonHoc_SelectAll();
                // ToList reads every row inside the try, so database errors reach the catch. An
                // empty result gives an empty list, not null.
                return query.Select(e => new DM_HangDT_MonHocEntity()
                {
                    MaMH = e.MaMH ,
                    MaHangDT = e.MaHangDT ,
                    TenMH = e.TenMH ,
                    TongSoGio = e.TongSoGio ,
                    LyThuyet = e.LyThuyet ,
                    ThucHanhHinh = e.ThucHanhHinh ,
                    ThucHanhDuong = e.ThucHanhDuong ,
                    KiemTra = e.KiemTra ,
                    GhiChu = e.GhiChu ,
                    TrangThai = e.TrangThai ,
                    NguoiTao = e.NguoiTao ,
                    NguoiSua = e.NguoiSua ,
                    NgayTao = e.NgayTao ,
                    NgaySua = e.NgaySua 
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
