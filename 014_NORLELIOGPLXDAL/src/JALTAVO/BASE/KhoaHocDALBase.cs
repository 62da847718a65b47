/*
 * Data access for KhoaHoc records through one LINQ to SQL context that the constructor opens from
 * the shared connection string. Insert, update and delete each call a stored procedure and then
 * SubmitChanges. The two select methods map procedure result rows to KhoaHocEntity objects. Every
 * method either returns its result or rethrows whatever the context raised. None of them returns
 * false.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
#region KhoaHocDALBase
public class KhoaHocDALBase
{
	/// <summary>
	/// Used only by SelectById. SelectAll repeats the same 27-column mapping inline, so a new or
	/// renamed column must be added in both places.
	/// </summary>
	static Func<usp_KhoaHoc_SelectResult, KhoaHocEntity> SelectByIdSelector = e =>
		new KhoaHocEntity{
			MaKH = e.MaKH, 
			MaCSDT = e.MaCSDT, 
			MaJaltaVo = e.MaJaltaVo, 
			TenKH = e.TenKH, 
			HangGPLX = e.HangGPLX, 
			HangDT = e.HangDT, 
			SoQD_KhaiGiang = e.SoQD_KhaiGiang, 
			NgayQD_KhaiGiang = e.NgayQD_KhaiGiang, 
			NgayKG = e.NgayKG, 
			NgayBG = e.NgayBG, 
			MucTieuDT = e.MucTieuDT, 
			NgayThi = e.NgayThi, 
			NgaySH = e.NgaySH, 
			TongSoHV = e.TongSoHV, 
			SoHVTotNghiep = e.SoHVTotNghiep, 
			SoHVDuocCapGPLX = e.SoHVDuocCapGPLX, 
			ThoiGianDT = e.ThoiGianDT, 
			SoNgayOnKT = e.SoNgayOnKT, 
			SoNgayThucHoc = e.SoNgayThucHoc, 
			SoNgayNghiLe = e.SoNgayNghiLe, 
			TongSoNgay = e.TongSoNgay, 
			GhiChu = e.GhiChu, 
			TrangThai = e.TrangThai, 
			NguoiTao = e.NguoiTao, 
			NguoiSua = e.NguoiSua, 
			NgayTao = e.NgayTao, 
			NgaySua = e.NgaySua
		};
	private GPLX_JALTAVODataContext ctx = null;
	/// <summary>
	/// Field initializers run before the constructor body, so strConn is already set when ctx is
	/// created below.
	/// </summary>
	public String strConn = Common.GetConnectionString();
	public KhoaHocDALBase()
	{
		ctx = new GPLX_JALTAVODataContext(strConn);
	}

	/// <summary>
	/// Insert New Record
	/// </summary>
	public  bool InsertRecord(KhoaHocEntity obj)
	{
		try
		{
			// Arguments are positional and must stay in the stored procedure's parameter order.
			// Swapping two fields of the same type would still compile but write to the wrong
			// columns.
			ctx.usp_KhoaHoc_Insert(
				obj.MaKH,
				obj.MaCSDT,
				obj.MaJaltaVo,
				obj.TenKH,
				obj.HangGPLX,
				obj.HangDT,
				obj.SoQD_KhaiGiang,
				obj.NgayQD_KhaiGiang,
				obj.NgayKG,
				obj.NgayBG,
				obj.MucTieuDT,
				obj.NgayThi,
				obj.NgaySH,
				obj.TongSoHV,
				obj.SoHVTotNghiep,
				obj.SoHVDuocCapGPLX,
				obj.ThoiGianDT,
				obj.SoNgayOnKT,
				obj.SoNgayThucHoc,
				obj.SoNgayNghiLe,
				obj.TongSoNgay,
				obj.GhiChu,
				obj.TrangThai,
				obj.NguoiTao,
				obj.NguoiSua,
				obj.NgayTao,
				obj.NgaySua);
			// Flushes any pending context changes after the procedure has run. Reaching return
			// true means both steps succeeded, since a failure in either throws.
			ctx.SubmitChanges();
			return true;
		}
		catch(Exception ex) 
		{
			throw ex;
		}
		finally
		{

		}
	}

	/// <summary>
	/// Update Record
	/// </summary>
	public  bool UpdateRecord(KhoaHocEntity obj)
	{
		try
		{
			ctx.usp_KhoaHoc_Update(
				obj.MaKH,
				obj.MaCSDT,
				obj.MaJaltaVo,
				obj.TenKH,
				obj.HangGPLX,
				obj.HangDT,
				obj.SoQD_KhaiGiang,
				obj.NgayQD_KhaiGiang,
				obj.NgayKG,
				obj.NgayBG,
				obj.MucTieuDT,
				obj.NgayThi,
				obj.NgaySH,
				obj.TongSoHV,
				obj.SoHVTotNghiep,
				obj.SoHVDuocCapGPLX,
				obj.ThoiGianDT,
				obj.SoNgayOnKT,
				obj.SoNgayThucHoc,
				obj.SoNgayNghiLe,
				obj.TongSoNgay,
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
		finally
		{

		}
	}

	/// <summary>
	/// Delete Record By Id
	/// </summary>
	public  bool DeleteRecord(KhoaHocEntity obj)
	{
		try
		{
			// Only MaKH is read from obj, so a caller can pass an entity holding just the key.
			ctx.usp_KhoaHoc_Delete(obj.MaKH);
			ctx.SubmitChanges();
			return true;
		}
		catch(Exception ex) 
		{
			throw ex;
		}
		finally
		{

		}
	}

	/// <summary>
	/// Select Record By Id
	/// </summary>
	public  KhoaHocEntity SelectById(KhoaHocEntity obj)
	{
		try
		{
			// First throws if the procedure returns no row for this MaKH. If it returns several,
			// only the first is mapped and returned.
			return ctx.usp_KhoaHoc_Select(obj.MaKH).Select(SelectByIdSelector).First();
		}
		catch(Exception ex) 
		{
			throw ex;
		}
		finally
		{

		}
	}

	/// <summary>
	/// Select All Record
	/// </summary>
	public  IList<KhoaHocEntity> SelectAll()
	{
		try
		{
			// ToList runs the procedure and copies every row before returning. An empty result
			// yields an empty list, not null.
			var list = ctx.usp_KhoaHoc_SelectAll().Select(e =>
				new KhoaHocEntity{
					MaKH = e.MaKH, 
					MaCSDT = e.MaCSDT, 
					MaJaltaVo = e.MaJaltaVo, 
					TenKH = e.TenKH, 
					HangGPLX = e.HangGPLX, 
					HangDT = e.HangDT, 
					SoQD_KhaiGiang = e.SoQD_KhaiGiang, 
					NgayQD_KhaiGiang = e.NgayQD_KhaiGiang, 
					NgayKG = e.NgayKG, 
					NgayBG = e.NgayBG, 
					MucTieuDT = e.MucTieuDT, 
					NgayThi = e.NgayThi, 
					NgaySH = e.NgaySH, 
					TongSoHV = e.TongSoHV, 
					SoHVTotNghiep = e.SoHVTotNghiep, 
					SoHVDuocCapGPLX = e.SoHVDuocCapGPLX, 
					ThoiGianDT = e.ThoiGianDT, 
					SoNgayOnKT = e.SoNgayOnKT, 
					SoNgayThucHoc = e.SoNgayThucHoc, 
					SoNgayNghiLe = e.SoNgayNghiLe, 
					TongSoNgay = e.TongSoNgay, 
					GhiChu = e.GhiChu, 
					TrangThai = e.TrangThai, 
					NguoiTao = e.NguoiTao, 
					NguoiSua = e.NguoiSua, 
					NgayTao = e.NgayTao, 
					NgaySua = e.NgaySua
				}
			).ToList();
			return list;
		}
		catch(Exception ex) 
		{
			throw ex;
		}
		finally
		{

		}
	}
} // end class KhoaHocDALBase 
#endregion

} // end namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
