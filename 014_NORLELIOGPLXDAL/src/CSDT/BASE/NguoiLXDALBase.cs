/*
 * Reads and writes NguoiLX rows only through stored procedures on a generated LINQ to SQL context,
 * mapping NguoiLXEntity fields to procedure parameters and result rows back to new entities. The
 * constructor builds one context from the shared connection string, and every method reuses it.
 * Writes call a procedure and then SubmitChanges; reads copy each row field by field.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
	public class NguoiLXDALBase 
	{
		/// <summary>
		/// Shared by all methods; stays null if the constructor failed, so later calls throw, which
		/// only InsertRecord turns into a null result.
		/// </summary>
		public GPLX_CSDTDataContext ctx { get; set; }
		public String ConnectionString { get; set; }
		
		public NguoiLXDALBase()
		{
			// Any failure is discarded, so the object still exists, possibly with ConnectionString
			// set but ctx null.
			try
			{
                ConnectionString = QTHT.Common.GetConnectionString();
				ctx = new GPLX_CSDTDataContext(ConnectionString);
			}
			catch {}
		}
		public String InsertRecord(NguoiLXEntity obj)
		{
			var sMaDK = string.Empty;
			try
			{
				// sMaDK starts as the caller's MaDK and goes by ref, so the procedure can replace
				// it; the caller gets back that value, not obj.MaDK.
				sMaDK = obj.MaDK;
                ctx.usp_NguoiLX_Insert(ref sMaDK, obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT, obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT, obj.NoiCapCMT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua, (char?)obj.GioiTinh, obj.HoVaTenIn);
				ctx.SubmitChanges();
				return sMaDK;
			}
			catch (Exception)
			{
				// Every failure, including a null obj or ctx, yields null instead of an exception,
				// so callers must test for null.
				return null;
			}
		}
		
		public Boolean UpdateRecord(NguoiLXEntity obj)
		{
			try
			{
				// Rows are matched by obj.MaDK, and all other fields, including NguoiTao and
				// NgayTao, are sent as given.
				ctx.usp_NguoiLX_Update(obj.MaDK, obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT, obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT, obj.NoiCapCMT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, (DateTime?)obj.NgayTao, (DateTime?)obj.NgaySua, (char?)obj.GioiTinh, obj.HoVaTenIn);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		public Boolean DeleteRecord(NguoiLXEntity obj)
		{
			try
			{
				// Only obj.MaDK is read.
				ctx.usp_NguoiLX_Delete(obj.MaDK);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		public NguoiLXEntity SelectById(NguoiLXEntity obj)
		{
			try
			{
				// The procedure is keyed by obj.MaDK alone; FirstOrDefault below makes one pass
				// and gives null when no row matches.
				var results = ctx.usp_NguoiLX_Select(obj.MaDK);
				var lst = from e in results
											select new NguoiLXEntity()
											{
												MaDK=e.MaDK,
												DonViNhanHSo=e.DonViNhanHSo,
												HoDemNLX=e.HoDemNLX,
												TenNLX=e.TenNLX,
												HoVaTen=e.HoVaTen,
												MaQuocTich=e.MaQuocTich,
												NgaySinh=e.NgaySinh,
												NoiTT=e.NoiTT,
												NoiTT_MaDVHC=e.NoiTT_MaDVHC,
												NoiTT_MaDVQL=e.NoiTT_MaDVQL,
												NoiCT=e.NoiCT,
												NoiCT_MaDVHC=e.NoiCT_MaDVHC,
												NoiCT_MaDVQL=e.NoiCT_MaDVQL,
												SoCMT=e.SoCMT,
												NgayCapCMT=e.NgayCapCMT,
												NoiCapCMT=e.NoiCapCMT,
												GhiChu=e.GhiChu,
												TrangThai=e.TrangThai,
												NguoiTao=e.NguoiTao,
												NguoiSua=e.NguoiSua,
												NgayTao=e.NgayTao,
												NgaySua=e.NgaySua,
												GioiTinh=e.GioiTinh,
												HoVaTenIn=e.HoVaTenIn
											};
				// Tra ve doi tuong
				return lst.FirstOrDefault();
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		public IList<NguoiLXEntity> SelectAll()
		{
			try
			{
				// ToList below reads every row while ctx is open; no rows gives an empty list, not
				// null.
				var results = ctx.usp_NguoiLX_SelectAll();
				var lst = from e in results
											select new NguoiLXEntity()
											{
												MaDK=e.MaDK,
												DonViNhanHSo=e.DonViNhanHSo,
												HoDemNLX=e.HoDemNLX,
												TenNLX=e.TenNLX,
												HoVaTen=e.HoVaTen,
												MaQuocTich=e.MaQuocTich,
												NgaySinh=e.NgaySinh,
												NoiTT=e.NoiTT,
												NoiTT_MaDVHC=e.NoiTT_MaDVHC,
												NoiTT_MaDVQL=e.NoiTT_MaDVQL,
												NoiCT=e.NoiCT,
												NoiCT_MaDVHC=e.NoiCT_MaDVHC,
												NoiCT_MaDVQL=e.NoiCT_MaDVQL,
												SoCMT=e.SoCMT,
												NgayCapCMT=e.NgayCapCMT,
												NoiCapCMT=e.NoiCapCMT,
												GhiChu=e.GhiChu,
												TrangThai=e.TrangThai,
												NguoiTao=e.NguoiTao,
												NguoiSua=e.NguoiSua,
												NgayTao=e.NgayTao,
												NgaySua=e.NgaySua,
												GioiTinh=e.GioiTinh,
												HoVaTenIn=e.HoVaTenIn
											};
				// Tra ve doi tuong
				return lst.ToList();
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
} // End namespace
