/*
 * Wraps stored-procedure methods of one LINQ to SQL DataContext as read and update calls over
 * NguoiLX_HoSo records. Read methods call a procedure, map each returned row through a
 * hand-written lambda into a NguoiLX_HoSoEntity or a fresh copy of the procedure's own result
 * type, and then materialise the rows with ToList or FirstOrDefault. Most update methods pass
 * fields from an entity or from explicit arguments to a procedure, call SubmitChanges on the same
 * context, and then return true. Otherwise the exception propagates. Several checks and counts
 * hand their answer back through a ref nullable int instead of through the return value. Every
 * method of an instance shares the single context created in the constructor.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO
{
	using System;
	using System.Data;
	using System.Data.Linq;

	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq;
	using NORLELIO.GPLX.DAL;
	using NORLELIO.GPLX.DAL.JALTAVO.Entities;
	using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
	using NORLELIO.GPLX.DAL.JALTAVO.BASE;
	 
	/// <summary>
	/// Derives from NguoiLX_HoSoDALBase, which supplies the strConn value read by the constructor.
	/// The only state this class adds is the context field. Each public method is a thin wrapper:
	/// the caller supplies the keys and filters, the procedure does the selecting, paging and
	/// writing, and the C# side only maps columns onto properties.
	/// </summary>
	public class NguoiLX_HoSoDAL  : NguoiLX_HoSoDALBase
	{
		/// <summary>
		/// The single DataContext used by every method of this instance. It is assigned once in the
		/// constructor and never replaced, so all procedure calls and SubmitChanges calls share one
		/// context and one change tracker. A LINQ to SQL DataContext is not built for concurrent
		/// use, so an instance of this class should serve one caller at a time.
		/// </summary>
		private GPLX_JALTAVODataContext ctx = null;
		public NguoiLX_HoSoDAL() 
		{
			// strConn is read once, here, when the instance is built. Changing it later does not
			// affect this instance; a new DAL object is needed to pick up a different value.
			ctx = new GPLX_JALTAVODataContext(strConn);
		}

		/// <summary>
		/// Paged search whose page size, page index and filters all come from obj, so obj must not
		/// be null. The page window is chosen inside the procedure; nothing is skipped or taken on
		/// the C# side. Unlike the other paged reads in this class, the row's TotalNumber is copied
		/// into TotalRows, not TotalNumber, so callers of this method must read the overall count
		/// from TotalRows.
		/// </summary>
		public IList<NguoiLX_HoSoEntity> Search(NguoiLX_HoSoEntity obj)
		{
            ISingleResult<usp_NguoiLX_HoSo_SearchResult> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
                // The call returns an ISingleResult that streams rows from an open reader. LINQ to
                // SQL lets such a result be enumerated only once, so the code touches it exactly
                // once, through Select followed by ToList.
                d = ctx.usp_NguoiLX_HoSo_Search(obj.PageSize, obj.PageIdx, obj.MaCSDT, obj.TT_XuLy, obj.MaKhoaHoc, obj.MaBC1, obj.MaBC2);
                System.Func<usp_NguoiLX_HoSo_SearchResult, NguoiLX_HoSoEntity> func;
                // This is a plain Func, not an expression tree, so the mapping runs in memory on
                // each row as it is read. All filtering has already happened in the database. A
                // property can be filled here only if the procedure's generated result type has a
                // matching column.
                func = new System.Func<usp_NguoiLX_HoSo_SearchResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity() 
						{ 
							MaDK = e.MaDK,
							SoHoSo = e.SoHoSo,
							MaCSDT = e.MaCSDT,
							MaJaltaVo = e.MaJaltaVo,
							MaDVNhanHSo = e.MaDVNhanHSo,
							NgayNhanHSo = e.NgayNhanHSo,
							NguoiNhanHSo = e.NguoiNhanHSo,
							NgayHenTra = e.NgayHenTra,
							MaLoaiHs = e.MaLoaiHs,
							TT_XuLy = e.TT_XuLy,
							DuongDanAnh = e.DuongDanAnh,
							ChatLuongAnh = e.ChatLuongAnh,
							NgayThuNhanAnh = e.NgayThuNhanAnh,
							NguoiThuNhanAnh = e.NguoiThuNhanAnh,
							SoGPLXDaCo = e.SoGPLXDaCo,
							HangGPLXDaCo = e.HangGPLXDaCo,
							DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
							NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
							NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
							NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
							DonViHocLX = e.DonViHocLX,
							NamHocLX = e.NamHocLX,
							HangGPLX = e.HangGPLX,
							SoNamLX = e.SoNamLX,
							SoKmLXAnToan = e.SoKmLXAnToan,
							GiayCNSK = e.GiayCNSK,
							LyDoCapDoi = e.LyDoCapDoi,
							MucDichCapDoi = e.MucDichCapDoi,
							NoiDungSH = e.NoiDungSH,
							MaKhoaHoc = e.MaKhoaHoc,
							HangDaoTao = e.HangDaoTao,
							SoGiayCNTN = e.SoGiayCNTN,
							SoCCN = e.SoCCN,
							MaBC1 = e.MaBC1,
							BC1_TuoiTS = e.BC1_TuoiTS,
							BC1_ThamNien = e.BC1_ThamNien,
							MaBC2 = e.MaBC2,
							KetQuaBC2 = e.KetQuaBC2,
							MaLyDoTCBC2 = e.MaLyDoTCBC2,
							MaKySH = e.MaKySH,
							SoBD = e.SoBD,
							LanSH = e.LanSH,
							SoQDSH = e.SoQDSH,
							NgayQDSH = e.NgayQDSH,
							KetQua_LyThuyet = e.KetQua_LyThuyet,
							NhanXet_LyThuyet = e.NhanXet_LyThuyet,
							KetQua_Hinh = e.KetQua_Hinh,
							NhanXet_Hinh = e.NhanXet_Hinh,
							KetQua_Duong = e.KetQua_Duong,
							NhanXet_Duong = e.NhanXet_Duong,
							KetQuaSH = e.KetQuaSH,
							SoQDTT = e.SoQDTT,
							NgayQDTT = e.NgayQDTT,
							GhiChu = e.GhiChu,
							NguoiTao = e.NguoiTao,
							NguoiSua = e.NguoiSua,
							NgayTao = e.NgayTao,
							NgaySua = e.NgaySua,
							HoVaTen = e.HoVaTen,
                            TotalRows = e.TotalNumber,
						});
                // Select is lazy, so no row is read or mapped until ToList runs.
                q = d.Select(func);
				// ToList reads every row and finishes the enumeration of the single-use result. An
				// empty result gives an empty list, never null.
				list = q.ToList();
				
				return list;
			}
			catch (Exception ex)
			{
				// Any failure is passed on to the caller: a failed call, a failed read, or a
				// failed row mapping. The method never returns a partial list.
				throw ex;
			}
		}

        /// <summary>
        /// Paged list filtered by the receive-date range and by fields of inf, so inf must not be
        /// null. iPageSize and iSelectedPage are wrapped as nullable ints because the generated
        /// method expects nullable parameters. The two date bounds go through as given, and a null
        /// bound reaches the procedure as a database null.
        /// </summary>
        public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectItems_Paging(NguoiLX_HoSoEntity inf, int iPageSize, int iSelectedPage, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            ISingleResult<usp_NguoiLX_HoSo_SelectItems_PagingResult> d;
            IEnumerable<NguoiLX_HoSoEntity> q;
            IList<NguoiLX_HoSoEntity> list;
            try
            {
                // The arguments are positional and must match the generated method's order
                // exactly. Swapping two arguments of the same type still compiles but filters on
                // the wrong column, so check the procedure's parameter list when editing.
                d = ctx.usp_NguoiLX_HoSo_SelectItems_Paging(new Nullable<int>(iPageSize), new Nullable<int>(iSelectedPage), inf.MaCSDT, inf.TT_XuLy, inf.MaKhoaHoc, dtNgayNhanHSTu, dtNgayNhanHSDen, inf.SoHoSo, inf.MaDK, inf.HangGPLX, inf.MaLoaiHs);
                System.Func<usp_NguoiLX_HoSo_SelectItems_PagingResult, NguoiLX_HoSoEntity> func;
                // Besides the record's own columns, each row brings display names (TenLoaiHS,
                // TenCSDT, TenJaltaVo, TenDVNhanHSo, TenDVHocLX) and two paging columns.
                // TotalNumber repeats the overall match count on every row. PageNumber becomes STT
                // through PageNumber.Value, so a row with a null PageNumber throws
                // InvalidOperationException and fails the whole call.
                func = new System.Func<usp_NguoiLX_HoSo_SelectItems_PagingResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
                    {
                        MaDK = e.MaDK,
                        SoHoSo = e.SoHoSo,
                        MaCSDT = e.MaCSDT,
                        MaJaltaVo = e.MaJaltaVo,
                        MaDVNhanHSo = e.MaDVNhanHSo,
                        NgayNhanHSo = e.NgayNhanHSo,
                        NguoiNhanHSo = e.NguoiNhanHSo,
                        NgayHenTra = e.NgayHenTra,
                        MaLoaiHs = e.MaLoaiHs,
                        TT_XuLy = e.TT_XuLy,
                        DuongDanAnh = e.DuongDanAnh,
                        ChatLuongAnh = e.ChatLuongAnh,
                        NgayThuNhanAnh = e.NgayThuNhanAnh,
                        NguoiThuNhanAnh = e.NguoiThuNhanAnh,
                        SoGPLXDaCo = e.SoGPLXDaCo,
                        HangGPLXDaCo = e.HangGPLXDaCo,
                        DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                        NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                        NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                        NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                        DonViHocLX = e.DonViHocLX,
                        NamHocLX = e.NamHocLX,
                        HangGPLX = e.HangGPLX,
                        SoNamLX = e.SoNamLX,
                        SoKmLXAnToan = e.SoKmLXAnToan,
                        GiayCNSK = e.GiayCNSK,
                        LyDoCapDoi = e.LyDoCapDoi,
                        MucDichCapDoi = e.MucDichCapDoi,
                        NoiDungSH = e.NoiDungSH,
                        MaKhoaHoc = e.MaKhoaHoc,
                        HangDaoTao = e.HangDaoTao,
                        SoGiayCNTN = e.SoGiayCNTN,
                        SoCCN = e.SoCCN,
                        MaBC1 = e.MaBC1,
                        BC1_TuoiTS = e.BC1_TuoiTS,
                        BC1_ThamNien = e.BC1_ThamNien,
                        MaBC2 = e.MaBC2,
                        KetQuaBC2 = e.KetQuaBC2,
                        MaLyDoTCBC2 = e.MaLyDoTCBC2,
                        MaKySH = e.MaKySH,
                        SoBD = e.SoBD,
                        LanSH = e.LanSH,
                        SoQDSH = e.SoQDSH,
                        NgayQDSH = e.NgayQDSH,
                        KetQua_LyThuyet = e.KetQua_LyThuyet,
                        NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                        KetQua_Hinh = e.KetQua_Hinh,
                        NhanXet_Hinh = e.NhanXet_Hinh,
                        KetQua_Duong = e.KetQua_Duong,
                        NhanXet_Duong = e.NhanXet_Duong,
                        KetQuaSH = e.KetQuaSH,
                        SoQDTT = e.SoQDTT,
                        NgayQDTT = e.NgayQDTT,
                        GhiChu = e.GhiChu,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = e.NgayTao,
                        NgaySua = e.NgaySua,
                        HoVaTen = e.HoVaTen,
                        TenLoaiHS = e.TenLoaiHS,
                        TenCSDT = e.TenCSDT,
                        TenJaltaVo = e.TenJaltaVo,
                        TenDVNhanHSo = e.TenDVNhanHSo,
                        TenDVHocLX = e.TenDVHocLX,
                        TotalNumber = e.TotalNumber,
                        STT = (int)e.PageNumber.Value,
                    });
                q = d.Select(func);
                // The materialised list is detached from the reader, so callers can enumerate it
                // any number of times.
                list = q.ToList();
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unpaged list filtered by status, the receive-date range, SoHoSo, HangGPLX, MaLoaiHs,
        /// MaJaltaVo and the identity fields HoVaTen, SoCMT and NgaySinh, all taken from inf. The
        /// procedure still returns a PageNumber column. It is copied as-is into SoTT and again, as
        /// an int, into STT.
        /// </summary>
        public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectItems(NguoiLX_HoSoEntity inf, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            ISingleResult<usp_NguoiLX_HoSo_SelectItemsResult> d;
            IEnumerable<NguoiLX_HoSoEntity> q;
            IList<NguoiLX_HoSoEntity> list;
            try
            {
                // Compared with the paged read, MaCSDT, MaKhoaHoc and MaDK are not sent here,
                // while MaJaltaVo and the three identity fields are. Setting those properties on
                // inf therefore changes which filters apply, depending on which of the two methods
                // the caller uses.
                d = ctx.usp_NguoiLX_HoSo_SelectItems(inf.TT_XuLy, dtNgayNhanHSTu, dtNgayNhanHSDen, inf.SoHoSo, inf.HangGPLX, inf.MaLoaiHs, inf.MaJaltaVo, inf.HoVaTen, inf.SoCMT, inf.NgaySinh);
                System.Func<usp_NguoiLX_HoSo_SelectItemsResult, NguoiLX_HoSoEntity> func;
                // This mapping adds SoCMT, NgaySinh and TenNoiDungSH and has no TotalNumber.
                // PageNumber is read twice: as the raw value into SoTT and through .Value into
                // STT. A null PageNumber therefore still throws, even though SoTT could have held
                // it.
                func = new System.Func<usp_NguoiLX_HoSo_SelectItemsResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
                    {
                        SoTT = e.PageNumber,
                        MaDK = e.MaDK,
                        SoHoSo = e.SoHoSo,
                        MaCSDT = e.MaCSDT,
                        MaJaltaVo = e.MaJaltaVo,
                        MaDVNhanHSo = e.MaDVNhanHSo,
                        NgayNhanHSo = e.NgayNhanHSo,
                        NguoiNhanHSo = e.NguoiNhanHSo,
                        NgayHenTra = e.NgayHenTra,
                        MaLoaiHs = e.MaLoaiHs,
                        TT_XuLy = e.TT_XuLy,
                        DuongDanAnh = e.DuongDanAnh,
                        ChatLuongAnh = e.ChatLuongAnh,
                        NgayThuNhanAnh = e.NgayThuNhanAnh,
                        NguoiThuNhanAnh = e.NguoiThuNhanAnh,
                        SoGPLXDaCo = e.SoGPLXDaCo,
                        HangGPLXDaCo = e.HangGPLXDaCo,
                        DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                        NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                        NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                        NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                        DonViHocLX = e.DonViHocLX,
                        NamHocLX = e.NamHocLX,
                        HangGPLX = e.HangGPLX,
                        SoNamLX = e.SoNamLX,
                        SoKmLXAnToan = e.SoKmLXAnToan,
                        GiayCNSK = e.GiayCNSK,
                        LyDoCapDoi = e.LyDoCapDoi,
                        MucDichCapDoi = e.MucDichCapDoi,
                        NoiDungSH = e.NoiDungSH,
                        MaKhoaHoc = e.MaKhoaHoc,
                        HangDaoTao = e.HangDaoTao,
                        SoGiayCNTN = e.SoGiayCNTN,
                        SoCCN = e.SoCCN,
                        MaBC1 = e.MaBC1,
                        BC1_TuoiTS = e.BC1_TuoiTS,
                        BC1_ThamNien = e.BC1_ThamNien,
                        MaBC2 = e.MaBC2,
                        KetQuaBC2 = e.KetQuaBC2,
                        MaLyDoTCBC2 = e.MaLyDoTCBC2,
                        MaKySH = e.MaKySH,
                        SoBD = e.SoBD,
                        LanSH = e.LanSH,
                        SoQDSH = e.SoQDSH,
                        NgayQDSH = e.NgayQDSH,
                        KetQua_LyThuyet = e.KetQua_LyThuyet,
                        NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                        KetQua_Hinh = e.KetQua_Hinh,
                        NhanXet_Hinh = e.NhanXet_Hinh,
                        KetQua_Duong = e.KetQua_Duong,
                        NhanXet_Duong = e.NhanXet_Duong,
                        KetQuaSH = e.KetQuaSH,
                        SoQDTT = e.SoQDTT,
                        NgayQDTT = e.NgayQDTT,
                        GhiChu = e.GhiChu,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = e.NgayTao,
                        NgaySua = e.NgaySua,
                        HoVaTen = e.HoVaTen,
                        TenLoaiHS = e.TenLoaiHS,
                        TenCSDT = e.TenCSDT,
                        TenJaltaVo = e.TenJaltaVo,
                        TenDVNhanHSo = e.TenDVNhanHSo,
                        TenDVHocLX = e.TenDVHocLX,
                        STT = (int)e.PageNumber.Value,
                        SoCMT = e.SoCMT,
                        NgaySinh = e.NgaySinh,
                        TenNoiDungSH = e.TenNoiDungSH,
                    });
                q = d.Select(func);
                list = q.ToList();
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same shape and filters as usp_NguoiLX_HoSo_SelectItems, plus NguoiNhanHSo and
        /// MaDVNhanHSo from inf. The two date bounds are passed separately and may be null.
        /// </summary>
        public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_ListHosoCapdoi(NguoiLX_HoSoEntity inf, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            ISingleResult<usp_NguoiLX_HoSo_ListHosoCapdoiResult> d;
            IEnumerable<NguoiLX_HoSoEntity> q;
            IList<NguoiLX_HoSoEntity> list;
            try
            {
                // The twelve arguments are positional. NguoiNhanHSo and MaDVNhanHSo come last,
                // after the identity filters.
                d = ctx.usp_NguoiLX_HoSo_ListHosoCapdoi(inf.TT_XuLy, dtNgayNhanHSTu, dtNgayNhanHSDen, inf.SoHoSo, inf.HangGPLX, inf.MaLoaiHs, inf.MaJaltaVo, inf.HoVaTen, inf.SoCMT, inf.NgaySinh, inf.NguoiNhanHSo, inf.MaDVNhanHSo);
                System.Func<usp_NguoiLX_HoSo_ListHosoCapdoiResult, NguoiLX_HoSoEntity> func;
                // This mapping leaves out the course, check and exam columns (MaKhoaHoc through
                // NgayQDTT) and TenCSDT. Those properties keep their default values on the
                // returned entities, so code that needs them must use a different read.
                func = new System.Func<usp_NguoiLX_HoSo_ListHosoCapdoiResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
                    {
                        SoTT = e.PageNumber,
                        MaDK = e.MaDK,
                        SoHoSo = e.SoHoSo,
                        MaCSDT = e.MaCSDT,
                        MaJaltaVo = e.MaJaltaVo,
                        MaDVNhanHSo = e.MaDVNhanHSo,
                        NgayNhanHSo = e.NgayNhanHSo,
                        NguoiNhanHSo = e.NguoiNhanHSo,
                        NgayHenTra = e.NgayHenTra,
                        MaLoaiHs = e.MaLoaiHs,
                        TT_XuLy = e.TT_XuLy,
                        DuongDanAnh = e.DuongDanAnh,
                        ChatLuongAnh = e.ChatLuongAnh,
                        NgayThuNhanAnh = e.NgayThuNhanAnh,
                        NguoiThuNhanAnh = e.NguoiThuNhanAnh,
                        SoGPLXDaCo = e.SoGPLXDaCo,
                        HangGPLXDaCo = e.HangGPLXDaCo,
                        DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                        NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                        NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                        NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                        DonViHocLX = e.DonViHocLX,
                        NamHocLX = e.NamHocLX,
                        HangGPLX = e.HangGPLX,
                        SoNamLX = e.SoNamLX,
                        SoKmLXAnToan = e.SoKmLXAnToan,
                        GiayCNSK = e.GiayCNSK,
                        LyDoCapDoi = e.LyDoCapDoi,
                        MucDichCapDoi = e.MucDichCapDoi,
                        NoiDungSH = e.NoiDungSH,
                        GhiChu = e.GhiChu,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = e.NgayTao,
                        NgaySua = e.NgaySua,
                        HoVaTen = e.HoVaTen,
                        TenLoaiHS = e.TenLoaiHS,
                        TenJaltaVo = e.TenJaltaVo,
                        TenDVNhanHSo = e.TenDVNhanHSo,
                        TenDVHocLX = e.TenDVHocLX,
                        STT = (int)e.PageNumber.Value,
                        SoCMT = e.SoCMT,
                        NgaySinh = e.NgaySinh,
                        TenNoiDungSH = e.TenNoiDungSH,
                    });
                q = d.Select(func);
                list = q.ToList();
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
		/// <summary>
		/// Paged list like usp_NguoiLX_HoSo_SelectItems_Paging with one more filter, inf.SoGPLXTmp,
		/// passed last. It also returns extra output columns: SoGPLXTmp, MaHTCap, NguoiKy, MoTaVN,
		/// MoTaEN and NgayHHGPLX, alongside TotalNumber and STT.
		/// </summary>
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_Paging(NguoiLX_HoSoEntity inf, int iPageSize, int iSelectedPage, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            ISingleResult<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_PagingResult> d;
            IEnumerable<NguoiLX_HoSoEntity> q;
            IList<NguoiLX_HoSoEntity> list;
            try
            {
                d = ctx.usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_Paging(new Nullable<int>(iPageSize), new Nullable<int>(iSelectedPage), inf.MaCSDT, inf.TT_XuLy, inf.MaKhoaHoc, dtNgayNhanHSTu, dtNgayNhanHSDen, inf.SoHoSo, inf.MaDK, inf.HangGPLX, inf.MaLoaiHs, inf.SoGPLXTmp);
                System.Func<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_PagingResult, NguoiLX_HoSoEntity> func;
                // Some result columns differ in case from the entity properties (MaHTcap into
                // MaHTCap, Nguoiky into NguoiKy), which is why each pair is written out by hand.
                // If a column is renamed in the generated result type, this lambda stops compiling
                // instead of silently dropping the value.
                func = new System.Func<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_PagingResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()  
						{ 
							MaDK = e.MaDK,
							SoHoSo = e.SoHoSo,
							MaCSDT = e.MaCSDT,
							MaJaltaVo = e.MaJaltaVo,
							MaDVNhanHSo = e.MaDVNhanHSo,
							NgayNhanHSo = e.NgayNhanHSo,
							NguoiNhanHSo = e.NguoiNhanHSo,
							NgayHenTra = e.NgayHenTra,
							MaLoaiHs = e.MaLoaiHs,
							TT_XuLy = e.TT_XuLy,
							DuongDanAnh = e.DuongDanAnh,
							ChatLuongAnh = e.ChatLuongAnh,
							NgayThuNhanAnh = e.NgayThuNhanAnh,
							NguoiThuNhanAnh = e.NguoiThuNhanAnh,
							SoGPLXDaCo = e.SoGPLXDaCo,
							HangGPLXDaCo = e.HangGPLXDaCo,
							DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
							NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
							NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
							NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
							DonViHocLX = e.DonViHocLX,
							NamHocLX = e.NamHocLX,
							HangGPLX = e.HangGPLX,
							SoNamLX = e.SoNamLX,
							SoKmLXAnToan = e.SoKmLXAnToan,
							GiayCNSK = e.GiayCNSK,
							LyDoCapDoi = e.LyDoCapDoi,
							MucDichCapDoi = e.MucDichCapDoi,
							NoiDungSH = e.NoiDungSH,
							MaKhoaHoc = e.MaKhoaHoc,
							HangDaoTao = e.HangDaoTao,
							SoGiayCNTN = e.SoGiayCNTN,
							SoCCN = e.SoCCN,
							MaBC1 = e.MaBC1,
							BC1_TuoiTS = e.BC1_TuoiTS,
							BC1_ThamNien = e.BC1_ThamNien,
							MaBC2 = e.MaBC2,
							KetQuaBC2 = e.KetQuaBC2,
							MaLyDoTCBC2 = e.MaLyDoTCBC2,
							MaKySH = e.MaKySH,
							SoBD = e.SoBD,
							LanSH = e.LanSH,
							SoQDSH = e.SoQDSH,
							NgayQDSH = e.NgayQDSH,
							KetQua_LyThuyet = e.KetQua_LyThuyet,
							NhanXet_LyThuyet = e.NhanXet_LyThuyet,
							KetQua_Hinh = e.KetQua_Hinh,
							NhanXet_Hinh = e.NhanXet_Hinh,
							KetQua_Duong = e.KetQua_Duong,
							NhanXet_Duong = e.NhanXet_Duong,
							KetQuaSH = e.KetQuaSH,
							SoQDTT = e.SoQDTT,
							NgayQDTT = e.NgayQDTT,
							GhiChu = e.GhiChu,
							NguoiTao = e.NguoiTao,
							NguoiSua = e.NguoiSua,
							NgayTao = e.NgayTao,
							NgaySua = e.NgaySua,
							SoGPLXTmp = e.SoGPLXTmp,
							HoVaTen = e.HoVaTen,
							TenLoaiHS = e.TenLoaiHS,
							TenCSDT = e.TenCSDT,
							TenJaltaVo = e.TenJaltaVo,
							TenDVNhanHSo = e.TenDVNhanHSo,
							TenDVHocLX = e.TenDVHocLX,
							MaHTCap = e.MaHTcap,
							NguoiKy = e.Nguoiky,
							MoTaVN = e.MoTaVN,
							MoTaEN = e.MoTaEN,
							NgayHHGPLX = e.NgayHHGPLX,
							TotalNumber = e.TotalNumber,
							STT = (int)e.PageNumber.Value,
						});
                q = d.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Unpaged list filtered by status, the receive-date range, SoHoSo, HangGPLX, SoGPLXTmp,
		/// MaKySH, MaHTCap and the identity fields from inf. There is no MaCSDT or MaKhoaHoc filter
		/// here, unlike the paged counterpart.
		/// </summary>
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems(NguoiLX_HoSoEntity inf, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
		{
            ISingleResult<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItemsResult> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
                d = ctx.usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems(inf.TT_XuLy, dtNgayNhanHSTu, dtNgayNhanHSDen, inf.SoHoSo, inf.HangGPLX, inf.SoGPLXTmp, inf.MaKySH, inf.MaHTCap, inf.HoVaTen, inf.SoCMT, inf.NgaySinh);
                System.Func<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItemsResult, NguoiLX_HoSoEntity> func;
                // Here the result type spells NguoiKy with a capital K, while MaHTcap keeps its
                // lowercase c, so the two generated types are not interchangeable. STT is read
                // from PageNumber.Value and needs the same non-null PageNumber as the paged reads.
                func = new System.Func<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItemsResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()  
						{ 
							MaDK = e.MaDK,
							SoHoSo = e.SoHoSo,
							MaCSDT = e.MaCSDT,
							MaJaltaVo = e.MaJaltaVo,
							MaDVNhanHSo = e.MaDVNhanHSo,
							NgayNhanHSo = e.NgayNhanHSo,
							NguoiNhanHSo = e.NguoiNhanHSo,
							NgayHenTra = e.NgayHenTra,
							MaLoaiHs = e.MaLoaiHs,
							TT_XuLy = e.TT_XuLy,
							DuongDanAnh = e.DuongDanAnh,
							ChatLuongAnh = e.ChatLuongAnh,
							NgayThuNhanAnh = e.NgayThuNhanAnh,
							NguoiThuNhanAnh = e.NguoiThuNhanAnh,
							SoGPLXDaCo = e.SoGPLXDaCo,
							HangGPLXDaCo = e.HangGPLXDaCo,
							DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
							NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
							NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
							NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
							DonViHocLX = e.DonViHocLX,
							NamHocLX = e.NamHocLX,
							HangGPLX = e.HangGPLX,
							SoNamLX = e.SoNamLX,
							SoKmLXAnToan = e.SoKmLXAnToan,
							GiayCNSK = e.GiayCNSK,
							LyDoCapDoi = e.LyDoCapDoi,
							MucDichCapDoi = e.MucDichCapDoi,
							NoiDungSH = e.NoiDungSH,
							MaKhoaHoc = e.MaKhoaHoc,
							HangDaoTao = e.HangDaoTao,
							SoGiayCNTN = e.SoGiayCNTN,
							SoCCN = e.SoCCN,
							MaBC1 = e.MaBC1,
							BC1_TuoiTS = e.BC1_TuoiTS,
							BC1_ThamNien = e.BC1_ThamNien,
							MaBC2 = e.MaBC2,
							KetQuaBC2 = e.KetQuaBC2,
							MaLyDoTCBC2 = e.MaLyDoTCBC2,
							MaKySH = e.MaKySH,
							SoBD = e.SoBD,
							LanSH = e.LanSH,
							SoQDSH = e.SoQDSH,
							NgayQDSH = e.NgayQDSH,
							KetQua_LyThuyet = e.KetQua_LyThuyet,
							NhanXet_LyThuyet = e.NhanXet_LyThuyet,
							KetQua_Hinh = e.KetQua_Hinh,
							NhanXet_Hinh = e.NhanXet_Hinh,
							KetQua_Duong = e.KetQua_Duong,
							NhanXet_Duong = e.NhanXet_Duong,
							KetQuaSH = e.KetQuaSH,
							SoQDTT = e.SoQDTT,
							NgayQDTT = e.NgayQDTT,
							GhiChu = e.GhiChu,
							NguoiTao = e.NguoiTao,
							NguoiSua = e.NguoiSua,
							NgayTao = e.NgayTao,
							NgaySua = e.NgaySua,
							SoGPLXTmp = e.SoGPLXTmp,
							HoVaTen = e.HoVaTen,
							TenLoaiHS = e.TenLoaiHS,
							TenCSDT = e.TenCSDT,
							TenJaltaVo = e.TenJaltaVo,
							TenDVNhanHSo = e.TenDVNhanHSo,
							TenDVHocLX = e.TenDVHocLX,
							MaHTCap = e.MaHTcap,
							NguoiKy = e.NguoiKy,
							MoTaVN = e.MoTaVN,
							MoTaEN = e.MoTaEN,
							NgayHHGPLX = e.NgayHHGPLX,
							STT = (int)e.PageNumber.Value,
							SoCMT = e.SoCMT,
							NgaySinh = e.NgaySinh,
						});
                q = d.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
        
		/// <summary>
		/// Lists records matching status, SoHoSo, HangGPLX, SoGPLXTmp, MaLo and the identity
		/// fields, all from inf. There are no dates, paging or row numbers here. The entities come
		/// back without STT or TotalNumber.
		/// </summary>
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_In_SelectItems(NguoiLX_HoSoEntity inf)
		{
            ISingleResult<usp_NguoiLX_HoSo_In_SelectItemsResult> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				// MaLo is a filter only in this read. The other list reads ignore it even when it
				// is set on inf.
				d = ctx.usp_NguoiLX_HoSo_In_SelectItems(inf.TT_XuLy, inf.SoHoSo, inf.HangGPLX, inf.SoGPLXTmp, inf.MaLo, inf.HoVaTen, inf.SoCMT, inf.NgaySinh);
                System.Func<usp_NguoiLX_HoSo_In_SelectItemsResult, NguoiLX_HoSoEntity> func;
                // SoGiayCNTN, SoCCN and MaBC1 arrive here as nullable values and are turned into
                // strings: a value goes through ToString, and null becomes string.Empty. For
                // example, 12 gives "12" and null gives "", so on these entities an empty string
                // stands for a missing value. The mapping also adds KetQuaDoiSanhTW, HTCap and
                // MaHTCap.
                func = new System.Func<usp_NguoiLX_HoSo_In_SelectItemsResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()  
						{ 
							MaDK = e.MaDK,
							SoHoSo = e.SoHoSo,
							MaCSDT = e.MaCSDT,
							MaJaltaVo = e.MaJaltaVo,
							MaDVNhanHSo = e.MaDVNhanHSo,
							NgayNhanHSo = e.NgayNhanHSo,
							NguoiNhanHSo = e.NguoiNhanHSo,
							NgayHenTra = e.NgayHenTra,
							MaLoaiHs = e.MaLoaiHs,
							TT_XuLy = e.TT_XuLy,
							DuongDanAnh = e.DuongDanAnh,
							ChatLuongAnh = e.ChatLuongAnh,
							NgayThuNhanAnh = e.NgayThuNhanAnh,
							NguoiThuNhanAnh = e.NguoiThuNhanAnh,
							SoGPLXDaCo = e.SoGPLXDaCo,
							HangGPLXDaCo = e.HangGPLXDaCo,
							DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
							NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
							NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
							NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
							DonViHocLX = e.DonViHocLX,
							NamHocLX = e.NamHocLX,
							HangGPLX = e.HangGPLX,
							SoNamLX = e.SoNamLX,
							SoKmLXAnToan = e.SoKmLXAnToan,
							GiayCNSK = e.GiayCNSK,
							LyDoCapDoi = e.LyDoCapDoi,
							MucDichCapDoi = e.MucDichCapDoi,
							NoiDungSH = e.NoiDungSH,
							MaKhoaHoc = e.MaKhoaHoc,
							HangDaoTao = e.HangDaoTao,
                            SoGiayCNTN = e.SoGiayCNTN.HasValue ? e.SoGiayCNTN.Value.ToString() : string.Empty,
                            SoCCN = e.SoCCN.HasValue ? e.SoCCN.Value.ToString() : string.Empty,
                            MaBC1 = e.MaBC1.HasValue ? e.MaBC1.Value.ToString() : string.Empty,
							BC1_TuoiTS = e.BC1_TuoiTS,
							BC1_ThamNien = e.BC1_ThamNien,
							MaBC2 = e.MaBC2,
							KetQuaBC2 = e.KetQuaBC2,
							MaLyDoTCBC2 = e.MaLyDoTCBC2,
							MaKySH = e.MaKySH,
							SoBD = e.SoBD,
							LanSH = e.LanSH,
							SoQDSH = e.SoQDSH,
							NgayQDSH = e.NgayQDSH,
							KetQua_LyThuyet = e.KetQua_LyThuyet,
							NhanXet_LyThuyet = e.NhanXet_LyThuyet,
							KetQua_Hinh = e.KetQua_Hinh,
							NhanXet_Hinh = e.NhanXet_Hinh,
							KetQua_Duong = e.KetQua_Duong,
							NhanXet_Duong = e.NhanXet_Duong,
							KetQuaSH = e.KetQuaSH,
							SoQDTT = e.SoQDTT,
							NgayQDTT = e.NgayQDTT,
							GhiChu = e.GhiChu,
							NguoiTao = e.NguoiTao,
							NguoiSua = e.NguoiSua,
							NgayTao = e.NgayTao,
							NgaySua = e.NgaySua,
							SoGPLXTmp = e.SoGPLXTmp,
							HoVaTen = e.HoVaTen,
							TenLoaiHS = e.TenLoaiHS,
							TenCSDT = e.TenCSDT,
							TenJaltaVo = e.TenJaltaVo,
							TenDVNhanHSo = e.TenDVNhanHSo,
							TenDVHocLX = e.TenDVHocLX,
							KetQuaDoiSanhTW = e.KetQuaDoiSanhTW,
							HTCap = e.HTCap,
							MaHTCap = e.MaHTCap,
							NgaySinh = e.NgaySinh,
							SoCMT = e.SoCMT
						});
                q = d.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool usp_NguoiLX_HoSo_DuyetHSGPLX(NguoiLX_HoSoEntity obj)
		{
			try
			{
				// Uses the uspv20 procedure with MaDK, TT_XuLy and MaLo from obj; the other fields
				// of obj are ignored. The procedure runs as soon as the context method is called,
				// before SubmitChanges.
				ctx.uspv20_NguoiLX_HoSo_DuyetHSGPLX(obj.MaDK, obj.TT_XuLy, obj.MaLo);
				// The procedure's work is already done at this point. SubmitChanges writes only
				// the entity changes the context is tracking. Nothing in this class inserts or
				// attaches entities on ctx, so this call adds no writes of its own.
				ctx.SubmitChanges();
				// The return value is always true when this line is reached. Failure shows up only
				// as the rethrown exception below, never as false.
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool usp_NguoiLX_HoSo_GuiLoiHSGPLX(NguoiLX_HoSoEntity obj)
		{
			try
			{
				// GhiChu goes through as given, so a null note reaches the procedure as a database
				// null. MaDK and SoHoSo both identify the record.
				ctx.usp_NguoiLX_HoSo_GuiLoiHSGPLX(obj.MaDK, obj.SoHoSo, obj.TT_XuLy, obj.GhiChu);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        public bool usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2(NguoiLX_HoSoEntity obj)
        {
            try
            {
                 // Only obj.MaDK and obj.NguoiKTBC2 are sent. The rest of obj, including its
                 // status, is ignored by this update.
                 ctx.usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2(obj.MaDK, obj.NguoiKTBC2);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool usp_NguoiLX_PheDuyetCapDoi_PM5(NguoiLX_HoSoEntity obj, int intTT_XuLy, string strNguoiPheDuyet)
		{
			try
			{
				// The same obj.NgayNhanHSo value fills both of the first two date arguments. The
				// third date is DateTime.Now from this machine's local clock at call time. The
				// status and approver come from intTT_XuLy and strNguoiPheDuyet, not from obj.
				ctx.usp_NguoiLX_PheDuyetCapDoi_PM5(obj.MaDK, obj.NgayNhanHSo, obj.NgayNhanHSo, DateTime.Now,  intTT_XuLy, strNguoiPheDuyet);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(NguoiLX_HoSoEntity obj, string strMaKySH, int intLoaiDS)
		{
			try
			{
				// Only MaDK and SoHoSo are read from obj. The session code and intLoaiDS are
				// explicit arguments, and the procedure interprets intLoaiDS.
				ctx.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(obj.MaDK, obj.SoHoSo, strMaKySH, intLoaiDS);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH(NguoiLX_HoSoEntity obj)
		{
			try
			{
				// Writes obj.SoBD for the record identified by MaDK and SoHoSo. A null SoBD
				// reaches the procedure as a database null.
				ctx.usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH(obj.MaDK, obj.SoHoSo, obj.SoBD);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool usp_NguoiLX_HoSo_DuyetInHSGPLX(NguoiLX_HoSoEntity obj, string strMaNguoiKy, DateTime dtNgayKy)
		{
			try
			{
				// The verification values come from obj.Verify and obj.VerifyKey, and the status
				// from obj.TT_XuLy. The procedure takes dtNgayKy before strMaNguoiKy, the reverse
				// of this method's own parameter order, so keep them matched by meaning when
				// editing.
				ctx.usp_NguoiLX_HoSo_DuyetInHSGPLX(obj.MaDK, obj.SoHoSo, obj.TT_XuLy, obj.Verify, obj.VerifyKey, dtNgayKy, strMaNguoiKy);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool usp_NguoiLX_HoSo_CapNhatThongTinTuTW(NguoiLX_HoSoEntity obj)
		{
			try
			{
				//Khi đồng bộ dữ liệu lên thì cập nhật thông tin tương ứng.
				ctx.usp_NguoiLX_HoSo_CapNhatThongTinTuTW(obj.MaDK, obj.SoHoSo, obj.TT_XuLy, obj.GhiChuKQDSTW, obj.KetQuaDoiSanhTW, obj.MaIn, obj.MaLo);
				// Sends status, GhiChuKQDSTW, KetQuaDoiSanhTW, MaIn and MaLo from obj for the
				// record keyed by MaDK and SoHoSo.
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        public bool usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe(NguoiLX_HoSoEntity obj)
        {
            try
            {
                //Khi đồng bộ dữ liệu lên thì cập nhật thông tin tương ứng.
                ctx.usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe(obj.MaDK, obj.SoHoSo, obj.TT_XuLy, obj.GhiChuKQDSTW, obj.KetQuaDoiSanhTW, obj.MaIn, obj.MaLo, obj.SoCMT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


		public bool usp_CapNhatThongTinDuyetHoSoCapDoi(NguoiLX_HoSoEntity obj)
		{
			try
			{
				// GioiTinh is turned into a single char with Convert.ToChar while the arguments
				// are evaluated. A value that can't convert throws before the procedure is called,
				// so nothing is written. HoVaTenIn, NguoiSua and NgaySua must be set on obj by the
				// caller because they are sent as-is.
				ctx.usp_CapNhatThongTinDuyetHoSoCapDoi(obj.MaDK, obj.HoVaTen, obj.HoVaTenIn, obj.NgaySinh, obj.SoCMT, obj.HangGPLXDaCo, obj.SoGPLXDaCo,
					Convert.ToChar(obj.GioiTinh), obj.NoiCT_MaDVHC, obj.NoiCT, obj.NguoiSua, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Reads a single record keyed by MaDK and SoHoSo through the uspv20 detail procedure and
		/// returns the first mapped row. Only those two fields of obj are used, and the returned
		/// entity is a new object, not obj updated in place.
		/// </summary>
		public NguoiLX_HoSoEntity SelectThongTinChiTietHSGPLX(NguoiLX_HoSoEntity obj)
		{
            ISingleResult<uspv20_NguoiLX_HoSo_SelectItemResult> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			NguoiLX_HoSoEntity nlxEntity;
			try
			{
				d = ctx.uspv20_NguoiLX_HoSo_SelectItem(obj.MaDK, obj.SoHoSo);
                System.Func<uspv20_NguoiLX_HoSo_SelectItemResult, NguoiLX_HoSoEntity> func;
                // MoTaVN and MoTaEN are set to empty strings instead of being read from the row,
                // and GioiTinh is turned into text with ToString. This mapping also carries
                // personal and identity-card columns (HoDemNLX, TenNLX, SoCMT, SO_CMND_CU,
                // NgayCapCMT, NoiCapCMT, NoiCT and its codes) that the list reads leave out.
                func = new System.Func<uspv20_NguoiLX_HoSo_SelectItemResult, NguoiLX_HoSoEntity>((e)=>new NguoiLX_HoSoEntity() 
						{ 
							MaDK = e.MaDK,
							SoHoSo = e.SoHoSo,
							MaCSDT = e.MaCSDT,
							MaJaltaVo = e.MaJaltaVo,
							MaDVNhanHSo = e.MaDVNhanHSo,
							NgayNhanHSo = e.NgayNhanHSo,
							NguoiNhanHSo = e.NguoiNhanHSo,
							NgayHenTra = e.NgayHenTra,
							MaLoaiHs = e.MaLoaiHs,
							TT_XuLy = e.TT_XuLy,
							DuongDanAnh = e.DuongDanAnh,
							ChatLuongAnh = e.ChatLuongAnh,
							NgayThuNhanAnh = e.NgayThuNhanAnh,
							NguoiThuNhanAnh = e.NguoiThuNhanAnh,
							SoGPLXDaCo = e.SoGPLXDaCo,
							HangGPLXDaCo = e.HangGPLXDaCo,
							DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
							NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
							NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
							NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
							DonViHocLX = e.DonViHocLX,
							NamHocLX = e.NamHocLX,
							HangGPLX = e.HangGPLX,
							SoNamLX = e.SoNamLX,
							SoKmLXAnToan = e.SoKmLXAnToan,
							GiayCNSK = e.GiayCNSK,
							LyDoCapDoi = e.LyDoCapDoi,
							MucDichCapDoi = e.MucDichCapDoi,
							NoiDungSH = e.NoiDungSH,
							MaKhoaHoc = e.MaKhoaHoc,
							HangDaoTao = e.HangDaoTao,
							SoGiayCNTN = e.SoGiayCNTN,
							SoCCN = e.SoCCN,
							MaBC1 = e.MaBC1,
							BC1_TuoiTS = e.BC1_TuoiTS,
							BC1_ThamNien = e.BC1_ThamNien,
							MaBC2 = e.MaBC2,
							KetQuaBC2 = e.KetQuaBC2,
							MaLyDoTCBC2 = e.MaLyDoTCBC2,
							MaKySH = e.MaKySH,
							SoBD = e.SoBD,
							LanSH = e.LanSH,
							SoQDSH = e.SoQDSH,
							NgayQDSH = e.NgayQDSH,
							KetQua_LyThuyet = e.KetQua_LyThuyet,
							NhanXet_LyThuyet = e.NhanXet_LyThuyet,
							KetQua_Hinh = e.KetQua_Hinh,
							NhanXet_Hinh = e.NhanXet_Hinh,
							KetQua_Duong = e.KetQua_Duong,
							NhanXet_Duong = e.NhanXet_Duong,
							KetQuaSH = e.KetQuaSH,
							SoQDTT = e.SoQDTT,
							NgayQDTT = e.NgayQDTT,
							GhiChu = e.GhiChu,
							NguoiTao = e.NguoiTao,
							NguoiSua = e.NguoiSua,
							NgayTao = e.NgayTao,
							NgaySua = e.NgaySua,
							SoGPLXTmp = e.SoGPLXTmp,
							HoVaTen = e.HoVaTen,
							TenCSDT = e.TenCSDT,
							TenJaltaVo = e.TenJaltaVo,
							TenDVNhanHSo = e.TenDVNhanHSo,
							TenDVHocLX = e.TenDVHocLX,
							TenLoaiHS = e.TenLoaiHS,
							NgayHHGPLX = e.NgayHHGPLX,
							MoTaVN = "",
							MoTaEN = "",
							HoDemNLX = e.HoDemNLX,
							TenNLX = e.TenNLX,
							NgaySinh = e.NgaySinh,
							MaQuocTich = e.MaQuocTich,
							NoiCT = e.NoiCT,
							NoiCT_MaDVHC = e.NoiCT_MaDVHC,
							NoiCT_MaDVQL = e.NoiCT_MaDVQL,
							SoCMT = e.SoCMT,
							SO_CMND_CU = e.SO_CMND_CU,
							NgayCapCMT = e.NgayCapCMT,
							NoiCapCMT = e.NoiCapCMT,
							MaHTCap = e.MaHTCap,
							NguoiKy = e.NguoiKy,
							GioiTinh = e.GioiTinh.ToString(),
                            KetQuaDoiSanhTW = e.KetQuaDoiSanhTW,
                            NgayCapGPLX = e.NgayCapGPLX
                        });

                q = d.Select(func);

                // FirstOrDefault maps only the first row and ignores any further rows. With no
                // matching row it returns null, so callers must check for null before reading
                // properties.
                nlxEntity = q.FirstOrDefault();
                return nlxEntity;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Same lookup by MaDK and SoHoSo through a different procedure. Unlike
        /// SelectThongTinChiTietHSGPLX, it reads MoTaVN and MoTaEN from the row and adds HoVaTenIn,
        /// NgayTTGPLXDaCo and NamCapLanDau (into NamcapLandau). It does not fill SO_CMND_CU or
        /// KetQuaDoiSanhTW, so those keep their defaults.
        /// </summary>
        public NguoiLX_HoSoEntity usp_NguoiLX_HoSo_ThongTinChiTiet_PM5(NguoiLX_HoSoEntity obj)
        {
            ISingleResult<usp_NguoiLX_HoSo_ThongTinChiTiet_PM5Result> d;
            IEnumerable<NguoiLX_HoSoEntity> q;
            NguoiLX_HoSoEntity nlxEntity;
            try
            {
                d = ctx.usp_NguoiLX_HoSo_ThongTinChiTiet_PM5(obj.MaDK, obj.SoHoSo);
                System.Func<usp_NguoiLX_HoSo_ThongTinChiTiet_PM5Result, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_ThongTinChiTiet_PM5Result, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
                    {
                        MaDK = e.MaDK,
                        SoHoSo = e.SoHoSo,
                        MaCSDT = e.MaCSDT,
                        MaJaltaVo = e.MaJaltaVo,
                        MaDVNhanHSo = e.MaDVNhanHSo,
                        NgayNhanHSo = e.NgayNhanHSo,
                        NguoiNhanHSo = e.NguoiNhanHSo,
                        NgayHenTra = e.NgayHenTra,
                        MaLoaiHs = e.MaLoaiHs,
                        TT_XuLy = e.TT_XuLy,
                        DuongDanAnh = e.DuongDanAnh,
                        ChatLuongAnh = e.ChatLuongAnh,
                        NgayThuNhanAnh = e.NgayThuNhanAnh,
                        NguoiThuNhanAnh = e.NguoiThuNhanAnh,
                        SoGPLXDaCo = e.SoGPLXDaCo,
                        HangGPLXDaCo = e.HangGPLXDaCo,
                        DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                        NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                        NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                        NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                        DonViHocLX = e.DonViHocLX,
                        NamHocLX = e.NamHocLX,
                        HangGPLX = e.HangGPLX,
                        SoNamLX = e.SoNamLX,
                        SoKmLXAnToan = e.SoKmLXAnToan,
                        GiayCNSK = e.GiayCNSK,
                        LyDoCapDoi = e.LyDoCapDoi,
                        MucDichCapDoi = e.MucDichCapDoi,
                        NoiDungSH = e.NoiDungSH,
                        MaKhoaHoc = e.MaKhoaHoc,
                        HangDaoTao = e.HangDaoTao,
                        SoGiayCNTN = e.SoGiayCNTN,
                        SoCCN = e.SoCCN,
                        MaBC1 = e.MaBC1,
                        BC1_TuoiTS = e.BC1_TuoiTS,
                        BC1_ThamNien = e.BC1_ThamNien,
                        MaBC2 = e.MaBC2,
                        KetQuaBC2 = e.KetQuaBC2,
                        MaLyDoTCBC2 = e.MaLyDoTCBC2,
                        MaKySH = e.MaKySH,
                        SoBD = e.SoBD,
                        LanSH = e.LanSH,
                        SoQDSH = e.SoQDSH,
                        NgayQDSH = e.NgayQDSH,
                        KetQua_LyThuyet = e.KetQua_LyThuyet,
                        NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                        KetQua_Hinh = e.KetQua_Hinh,
                        NhanXet_Hinh = e.NhanXet_Hinh,
                        KetQua_Duong = e.KetQua_Duong,
                        NhanXet_Duong = e.NhanXet_Duong,
                        KetQuaSH = e.KetQuaSH,
                        SoQDTT = e.SoQDTT,
                        NgayQDTT = e.NgayQDTT,
                        GhiChu = e.GhiChu,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = e.NgayTao,
                        NgaySua = e.NgaySua,
                        SoGPLXTmp = e.SoGPLXTmp,
                        HoVaTen = e.HoVaTen,
                        TenCSDT = e.TenCSDT,
                        TenJaltaVo = e.TenJaltaVo,
                        TenDVNhanHSo = e.TenDVNhanHSo,
                        TenDVHocLX = e.TenDVHocLX,
                        TenLoaiHS = e.TenLoaiHS,
                        NgayHHGPLX = e.NgayHHGPLX,
                        MoTaVN = e.MoTaVN,
                        MoTaEN = e.MoTaEN,
                        HoDemNLX = e.HoDemNLX,
                        TenNLX = e.TenNLX,
                        NgaySinh = e.NgaySinh,
                        MaQuocTich = e.MaQuocTich,
                        NoiCT = e.NoiCT,
                        NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                        NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                        SoCMT = e.SoCMT,
                        NgayCapCMT = e.NgayCapCMT,
                        NoiCapCMT = e.NoiCapCMT,
                        MaHTCap = e.MaHTCap,
                        NguoiKy = e.NguoiKy,
                        GioiTinh = e.GioiTinh.ToString(),
                        NgayCapGPLX = e.NgayCapGPLX,
                        HoVaTenIn = e.HoVaTenIn,
                        NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
                        NamcapLandau = e.NamCapLanDau,
                    });
                q = d.Select(func);
                // Returns null when the procedure yields no row. Otherwise it returns the first
                // row mapped to a new entity.
                nlxEntity = q.FirstOrDefault();
                return nlxEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the procedure's own result type instead of an entity. The first row is copied
        /// into a new result object, so any column not named in the copy is left at its default on
        /// the returned value.
        /// </summary>
        public usp_BaBT_PheduyetCapdoi_DetailsResult DuyetHosoCapdoiDetails(string strMaDK)
        {
            ISingleResult<usp_BaBT_PheduyetCapdoi_DetailsResult> d;
            IEnumerable<usp_BaBT_PheduyetCapdoi_DetailsResult> q;
            usp_BaBT_PheduyetCapdoi_DetailsResult entity;
            try
            {
                // strMaDK alone selects the record. If the procedure returns no row,
                // FirstOrDefault gives null, and callers must handle that.
                d = ctx.usp_BaBT_PheduyetCapdoi_Details(strMaDK);
                System.Func<usp_BaBT_PheduyetCapdoi_DetailsResult, usp_BaBT_PheduyetCapdoi_DetailsResult> func;
                // The copy includes address and birth-place columns (DiachiHanhchinh, NOI_SINH,
                // NOI_SINH_TEXT), ANH_CHU_KY and NgayHHGplxNN, which no entity mapping in this
                // class carries.
                func = new System.Func<usp_BaBT_PheduyetCapdoi_DetailsResult, usp_BaBT_PheduyetCapdoi_DetailsResult>((e) => new usp_BaBT_PheduyetCapdoi_DetailsResult()
				            {
					            MaDK = e.MaDK,
					            SoHoSo = e.SoHoSo,
					            MaJaltaVo = e.MaJaltaVo,
					            NgayNhanHSo = e.NgayNhanHSo,
					            MaLoaiHs = e.MaLoaiHs,
					            TT_XuLy = e.TT_XuLy,
					            DuongDanAnh = e.DuongDanAnh,
					            SoGPLXDaCo = e.SoGPLXDaCo,
					            HangGPLXDaCo = e.HangGPLXDaCo,
					            DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
					            NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
					            NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
					            NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
					            NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
					            HangGPLX = e.HangGPLX,
					            LyDoCapDoi = e.LyDoCapDoi,
					            MucDichCapDoi = e.MucDichCapDoi,
					            NoiDungSH = e.NoiDungSH,
					            MaKySH = e.MaKySH,
					            LanSH = e.LanSH,
					            HoVaTen = e.HoVaTen,
					            HoVaTenIn = e.HoVaTenIn,
					            TenLoaiHS = e.TenLoaiHS,
					            HoDemNLX = e.HoDemNLX,
					            TenNLX = e.TenNLX,
					            NgaySinh = e.NgaySinh,
					            MaQuocTich = e.MaQuocTich,
					            TenQuocTich = e.TenQuocTich,
					            NoiCT = e.NoiCT,
					            NoiCT_MaDVHC = e.NoiCT_MaDVHC,
					            NoiCT_MaDVQL = e.NoiCT_MaDVQL,
					            DiachiHanhchinh = e.DiachiHanhchinh,
					            SoCMT = e.SoCMT,
					            GioiTinh = e.GioiTinh,
					            NamcapLandau = e.NamcapLandau,
                                NgayHHGplxNN = e.NgayHHGplxNN,
                                ANH_CHU_KY = e.ANH_CHU_KY,
                                NOI_SINH = e.NOI_SINH,
                                NOI_SINH_TEXT = e.NOI_SINH_TEXT
                            });
                q = d.Select(func);
				entity = q.FirstOrDefault();
				return entity;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public usp_BaBT_PheduyetIn_DetailsResult DuyetInDetails(string strMaDK, DateTime dtNgayKy)
		{
            ISingleResult<usp_BaBT_PheduyetIn_DetailsResult> d;
			IEnumerable<usp_BaBT_PheduyetIn_DetailsResult> q;
			usp_BaBT_PheduyetIn_DetailsResult entity;
			try
			{
                // dtNgayKy is a non-nullable DateTime, so a concrete signing date is always sent
                // along with the key.
                d = ctx.usp_BaBT_PheduyetIn_Details(strMaDK,dtNgayKy);
                System.Func<usp_BaBT_PheduyetIn_DetailsResult, usp_BaBT_PheduyetIn_DetailsResult> func;
                // Copies the name, nationality, address and validity-date columns (NgayTT, NgayHH,
                // NgayKy) from the first row into a new result object. Columns not listed here
                // stay at their defaults.
                func = new System.Func<usp_BaBT_PheduyetIn_DetailsResult, usp_BaBT_PheduyetIn_DetailsResult>((e)=>new usp_BaBT_PheduyetIn_DetailsResult() 
						{ 
							MaDK = e.MaDK,
							SoHoSo = e.SoHoSo,
							SoGPLXTmp = e.SoGPLXTmp,
							MaJaltaVo = e.MaJaltaVo,
							TT_XuLy = e.TT_XuLy,
							DuongDanAnh = e.DuongDanAnh,
							HangGPLX = e.HangGPLX,
							NgayTT = e.NgayTT,
							NgayHH = e.NgayHH,
							NgayKy = e.NgayKy,
							HoVaTen = e.HoVaTen,
							HoVaTenIn = e.HoVaTenIn,
							HoDemNLX = e.HoDemNLX,
							TenNLX = e.TenNLX,
							NgaySinh = e.NgaySinh,
							MaQuocTich = e.MaQuocTich,
							TenQuocTich = e.TenQuocTich,
							NoiCT = e.NoiCT,
							NoiCT_MaDVHC = e.NoiCT_MaDVHC,
							NoiCT_MaDVQL = e.NoiCT_MaDVQL,
							DiachiHanhchinh = e.DiachiHanhchinh,
							SoCMT = e.SoCMT,
							GioiTinh = e.GioiTinh,
							NamcapLandau = e.NamcapLandau
						});
                q = d.Select(func);
				entity = q.FirstOrDefault();
				return entity;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Takes an XMLNguoiLX object rather than an entity. MaDK comes from obj itself and the
		/// rest from obj.HoSo, so obj.HoSo must not be null or a NullReferenceException is thrown
		/// before the procedure runs.
		/// </summary>
		public bool usp_NguoiLX_HoSo_CapNhatKQSH(
			NORLELIO.GPLX.XML.XMLNguoiLX obj)
		{
			try
			{
				// The three part results are converted with Convert.ToInt32 while the argument
				// list is evaluated. A value that can't convert throws before anything is sent to
				// the database, and the overall KetQuaSH is passed through unconverted.
				ctx.usp_NguoiLX_HoSo_CapNhatKQSH(
					obj.MaDK,
					obj.HoSo.SoHoso,
					obj.HoSo.MaKySH,
					obj.HoSo.SoBaoDanh,
					obj.HoSo.KetQuaSH,
					Convert.ToInt32(obj.HoSo.KetQuaSHLyThuyet),
					Convert.ToInt32(obj.HoSo.KetQuaSHHinh),
					Convert.ToInt32(obj.HoSo.KetQuaSHDuong));

				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns one entity per row with only MaKhoaHoc set, filtered by obj.MaCSDT. Every other
		/// property is left at its default, so the list works only as a set of course codes.
		/// </summary>
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHS(NguoiLX_HoSoEntity obj)
		{
			ISingleResult<usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHSResult> result;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				result =  ctx.usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHS(obj.MaCSDT);
                System.Func<usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHSResult, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHSResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity() { MaKhoaHoc = e.MaKhoaHoc });
                q = result.Select(func);
				list = q.ToList();
				
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(int intLoaiDS, string strMaCSDT, string strMaKhoaHoc, string strMaKySH,
			string strHoVaTen, string strHangGPLX)
		{
			ISingleResult<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySHResult> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				// The filters arrive as separate arguments rather than an entity and go to the
				// procedure in declared order. intLoaiDS is passed through unchanged.
				d = ctx.usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(intLoaiDS, strMaCSDT, strMaKhoaHoc, strMaKySH, strHoVaTen, strHangGPLX);
                System.Func<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySHResult, NguoiLX_HoSoEntity> func;
                // Same column set as the unpaged list reads, including SoCMT and NgaySinh. STT is
                // read through PageNumber.Value, so every row must carry a non-null PageNumber.
                func = new System.Func<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySHResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
						{
							MaDK = e.MaDK,
							SoHoSo = e.SoHoSo,
							MaCSDT = e.MaCSDT,
							MaJaltaVo = e.MaJaltaVo,
							MaDVNhanHSo = e.MaDVNhanHSo,
							NgayNhanHSo = e.NgayNhanHSo,
							NguoiNhanHSo = e.NguoiNhanHSo,
							NgayHenTra = e.NgayHenTra,
							MaLoaiHs = e.MaLoaiHs,
							TT_XuLy = e.TT_XuLy,
							DuongDanAnh = e.DuongDanAnh,
							ChatLuongAnh = e.ChatLuongAnh,
							NgayThuNhanAnh = e.NgayThuNhanAnh,
							NguoiThuNhanAnh = e.NguoiThuNhanAnh,
							SoGPLXDaCo = e.SoGPLXDaCo,
							HangGPLXDaCo = e.HangGPLXDaCo,
							DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
							NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
							NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
							NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
							DonViHocLX = e.DonViHocLX,
							NamHocLX = e.NamHocLX,
							HangGPLX = e.HangGPLX,
							SoNamLX = e.SoNamLX,
							SoKmLXAnToan = e.SoKmLXAnToan,
							GiayCNSK = e.GiayCNSK,
							LyDoCapDoi = e.LyDoCapDoi,
							MucDichCapDoi = e.MucDichCapDoi,
							NoiDungSH = e.NoiDungSH,
							MaKhoaHoc = e.MaKhoaHoc,
							HangDaoTao = e.HangDaoTao,
							SoGiayCNTN = e.SoGiayCNTN,
							SoCCN = e.SoCCN,
							MaBC1 = e.MaBC1,
							BC1_TuoiTS = e.BC1_TuoiTS,
							BC1_ThamNien = e.BC1_ThamNien,
							MaBC2 = e.MaBC2,
							KetQuaBC2 = e.KetQuaBC2,
							MaLyDoTCBC2 = e.MaLyDoTCBC2,
							MaKySH = e.MaKySH,
							SoBD = e.SoBD,
							LanSH = e.LanSH,
							SoQDSH = e.SoQDSH,
							NgayQDSH = e.NgayQDSH,
							KetQua_LyThuyet = e.KetQua_LyThuyet,
							NhanXet_LyThuyet = e.NhanXet_LyThuyet,
							KetQua_Hinh = e.KetQua_Hinh,
							NhanXet_Hinh = e.NhanXet_Hinh,
							KetQua_Duong = e.KetQua_Duong,
							NhanXet_Duong = e.NhanXet_Duong,
							KetQuaSH = e.KetQuaSH,
							SoQDTT = e.SoQDTT,
							NgayQDTT = e.NgayQDTT,
							GhiChu = e.GhiChu,
							NguoiTao = e.NguoiTao,
							NguoiSua = e.NguoiSua,
							NgayTao = e.NgayTao,
							NgaySua = e.NgaySua,
							HoVaTen = e.HoVaTen,
							TenLoaiHS = e.TenLoaiHS,
							TenCSDT = e.TenCSDT,
							TenJaltaVo = e.TenJaltaVo,
							TenDVNhanHSo = e.TenDVNhanHSo,
							TenDVHocLX = e.TenDVHocLX,
							STT = (int)e.PageNumber.Value,
							SoCMT = e.SoCMT,
							NgaySinh = e.NgaySinh
						});
                q = d.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(string strMaKySH, string strTTXuLy)
		{
            ISingleResult<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChonResult> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				// Both filters are plain strings passed in declared order. strTTXuLy goes to the
				// procedure as text, not as a number.
				d = ctx.usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(strMaKySH, strTTXuLy);
                System.Func<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChonResult, NguoiLX_HoSoEntity> func;
                // The row's NoiDungSH is stored in NoiDungSHTen, not NoiDungSH, so on these
                // entities NoiDungSH keeps its default. TenNLX is added compared with
                // usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH.
                func = new System.Func<usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChonResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
						{
							MaDK = e.MaDK,
							SoHoSo = e.SoHoSo,
							MaCSDT = e.MaCSDT,
							MaJaltaVo = e.MaJaltaVo,
							MaDVNhanHSo = e.MaDVNhanHSo,
							NgayNhanHSo = e.NgayNhanHSo,
							NguoiNhanHSo = e.NguoiNhanHSo,
							NgayHenTra = e.NgayHenTra,
							MaLoaiHs = e.MaLoaiHs,
							TT_XuLy = e.TT_XuLy,
							DuongDanAnh = e.DuongDanAnh,
							ChatLuongAnh = e.ChatLuongAnh,
							NgayThuNhanAnh = e.NgayThuNhanAnh,
							NguoiThuNhanAnh = e.NguoiThuNhanAnh,
							SoGPLXDaCo = e.SoGPLXDaCo,
							HangGPLXDaCo = e.HangGPLXDaCo,
							DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
							NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
							NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
							NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
							DonViHocLX = e.DonViHocLX,
							NamHocLX = e.NamHocLX,
							HangGPLX = e.HangGPLX,
							SoNamLX = e.SoNamLX,
							SoKmLXAnToan = e.SoKmLXAnToan,
							GiayCNSK = e.GiayCNSK,
							LyDoCapDoi = e.LyDoCapDoi,
							MucDichCapDoi = e.MucDichCapDoi,
							NoiDungSHTen = e.NoiDungSH,
							MaKhoaHoc = e.MaKhoaHoc,
							HangDaoTao = e.HangDaoTao,
							SoGiayCNTN = e.SoGiayCNTN,
							SoCCN = e.SoCCN,
							MaBC1 = e.MaBC1,
							BC1_TuoiTS = e.BC1_TuoiTS,
							BC1_ThamNien = e.BC1_ThamNien,
							MaBC2 = e.MaBC2,
							KetQuaBC2 = e.KetQuaBC2,
							MaLyDoTCBC2 = e.MaLyDoTCBC2,
							MaKySH = e.MaKySH,
							SoBD = e.SoBD,
							LanSH = e.LanSH,
							SoQDSH = e.SoQDSH,
							NgayQDSH = e.NgayQDSH,
							KetQua_LyThuyet = e.KetQua_LyThuyet,
							NhanXet_LyThuyet = e.NhanXet_LyThuyet,
							KetQua_Hinh = e.KetQua_Hinh,
							NhanXet_Hinh = e.NhanXet_Hinh,
							KetQua_Duong = e.KetQua_Duong,
							NhanXet_Duong = e.NhanXet_Duong,
							KetQuaSH = e.KetQuaSH,
							SoQDTT = e.SoQDTT,
							NgayQDTT = e.NgayQDTT,
							GhiChu = e.GhiChu,
							NguoiTao = e.NguoiTao,
							NguoiSua = e.NguoiSua,
							NgayTao = e.NgayTao,
							NgaySua = e.NgaySua,
							HoVaTen = e.HoVaTen,
							TenLoaiHS = e.TenLoaiHS,
							TenCSDT = e.TenCSDT,
							TenJaltaVo = e.TenJaltaVo,
							TenDVNhanHSo = e.TenDVNhanHSo,
							TenDVHocLX = e.TenDVHocLX,
							STT = (int)e.PageNumber.Value,
							SoCMT = e.SoCMT,
							NgaySinh = e.NgaySinh,
							TenNLX = e.TenNLX 
						});
                q = d.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectChiTietKySatHach(NguoiLX_HoSoEntity obj)
		{
            ISingleResult<usp_NguoiLX_HoSo_SelectChiTietKySatHachResult> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				// Only obj.MaKySH is used. Each row returned carries both session-level columns
				// and one record's columns.
				d = ctx.usp_NguoiLX_HoSo_SelectChiTietKySatHach(obj.MaKySH);
                System.Func<usp_NguoiLX_HoSo_SelectChiTietKySatHachResult, NguoiLX_HoSoEntity> func;
                // The fields from MaKySH through TongSoDK repeat the same session values on every
                // entity in the list. Several columns go into differently named properties: SoQD
                // into SoQDSH, NgayQD into NgayQDSH, and NoiTT_MaDVHC and NoiTT_MaDVQL into
                // NoiCT_MaDVHC and NoiCT_MaDVQL. A change on one side must be checked against the
                // other by hand.
                func = new System.Func<usp_NguoiLX_HoSo_SelectChiTietKySatHachResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
					{
						MaKySH = e.MaKySH,
						MaTTSH = e.MaTTSH,
						NgaySH = e.NgaySH,
						GioSH = e.GioSH,
						SoQDSH = e.SoQD,
						NgayQDSH = e.NgayQD,
						NguoiQD = e.NguoiQD,
						ChuTich_HDSH = e.ChuTich_HDSH,
						PhoChuTich_HDSH = e.PhoChuTich_HDSH,
						UV_GD_TTSH = e.UV_GD_TTSH,
						UV_ToTruong = e.UV_ToTruong,
						UV_ThuKy = e.UV_ThuKy,
						TongSoDK = e.TongSoDK,
						//Hồ sơ
						MaDK = e.MaDK,
						HoDemNLX = e.HoDemNLX,
						TenNLX = e.TenNLX,
						HoVaTen = e.HoVaTen,
						GioiTinh = e.GioiTinh.ToString(),
						NgaySinh = e.NgaySinh,
						MaQuocTich = e.MaQuocTich,
						NoiCT = e.NoiCT,
						NoiCT_MaDVHC = e.NoiTT_MaDVHC,
						NoiCT_MaDVQL = e.NoiTT_MaDVQL,
						SoCMT = e.SoCMT,
						SoHoSo = e.SoHoSo,
						SoBD = e.SoBD,
						MaCSDT = e.MaCSDT,
						MaJaltaVo = e.MaJaltaVo,
						GiayCNSK = e.GiayCNSK,
						HangGPLX = e.HangGPLX,
						SoGPLXDaCo = e.SoGPLXDaCo,
						HangGPLXDaCo = e.HangGPLXDaCo,
						DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
						NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
						SoNamLX = e.SoNamLX,
						SoKmLXAnToan = e.SoKmLXAnToan,
						SoGiayCNTN = e.SoGiayCNTN,
						SoCCN = e.SoCCN,
						NoiDungSH = e.NoiDungSH,
						LyDoCapDoi = e.LyDoCapDoi,
						KetQuaSH = e.KetQuaSH,
						KetQua_LyThuyet = e.KetQua_LyThuyet,
						KetQua_Hinh = e.KetQua_Hinh,
						KetQua_Duong = e.KetQua_Duong,
						GhiChu = e.GhiChu,
						DuongDanAnh = e.DuongDanAnh,
						MaKhoaHoc = e.MaKhoaHoc,
						ChatLuongAnh = e.ChatLuongAnh
					});
                q = d.Select(func);
				list = q.ToList();

				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns a slim entity per row, filtered by course code and the two BC codes. Each entity
		/// holds the record keys plus the BC1 and BC2 check fields, and everything else is left at
		/// its default.
		/// </summary>
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_Select_By_MaKH(string strMaKhoaHoc, string sMaBC1, string sMaBC2)
		{
			ISingleResult<usp_NguoiLX_HoSo_Select_By_MaKHResult> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				d = ctx.usp_NguoiLX_HoSo_Select_By_MaKH(strMaKhoaHoc, sMaBC1, sMaBC2);
                System.Func<usp_NguoiLX_HoSo_Select_By_MaKHResult, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_Select_By_MaKHResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
					{
						MaDK = e.MaDK,
						SoHoSo = e.SoHoSo,
						BC1_ThamNien = e.BC1_ThamNien,
						BC1_TuoiTS = e.BC1_TuoiTS,
						KQ_BC1 = e.KQ_BC1,
						KQ_BC1_GhiChu = e.KQ_BC1_GhiChu,
						KetQuaBC2 = e.KetQuaBC2,
						MaLyDoTCBC2 = e.MaLyDoTCBC2
					});
                q = d.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same as usp_NguoiLX_HoSo_Select_By_MaKH but filtered by course code only, and without
		/// KetQuaBC2 or MaLyDoTCBC2 in the mapping.
		/// </summary>
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_Select_By_MaKH_BC1(string strMaKhoaHoc)
		{
            ISingleResult<usp_NguoiLX_HoSo_Select_By_MaKH_BC1Result> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				d = ctx.usp_NguoiLX_HoSo_Select_By_MaKH_BC1(strMaKhoaHoc);
                System.Func<usp_NguoiLX_HoSo_Select_By_MaKH_BC1Result, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_Select_By_MaKH_BC1Result, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity()
					{
						MaDK = e.MaDK,
						SoHoSo = e.SoHoSo,
						BC1_ThamNien = e.BC1_ThamNien,
						BC1_TuoiTS = e.BC1_TuoiTS,
						KQ_BC1 = e.KQ_BC1,
						KQ_BC1_GhiChu = e.KQ_BC1_GhiChu
					});
                q = d.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Returns course codes only, like usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHS, but filtered by
		/// strMaBC2 and sMaCSDT.
		/// </summary>
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectKH_By_MaBC2(string strMaBC2, string sMaCSDT)
		{
			ISingleResult<usp_NguoiLX_HoSo_SelectKH_By_MaBC2Result> d;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
                d = ctx.usp_NguoiLX_HoSo_SelectKH_By_MaBC2(strMaBC2, sMaCSDT);
                System.Func<usp_NguoiLX_HoSo_SelectKH_By_MaBC2Result, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_SelectKH_By_MaBC2Result, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity() { MaKhoaHoc = e.MaKhoaHoc });
                q = d.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
        // Lấy danh sách hồ sơ hợp lệ-không hợp lệ 
        public IList<usp_DanhsachhocvienhopleResult> SearchDSHVHL(string sMaBC2, string sMaCSDT)
        {
            // objLS starts as null and is replaced on success. On failure the bare throw rethrows,
            // so the null is never returned.
            IList<usp_DanhsachhocvienhopleResult> objLS = default(IList<usp_DanhsachhocvienhopleResult>);
            try
            {
                ISingleResult<usp_DanhsachhocvienhopleResult> result = ctx.usp_Danhsachhocvienhople(sMaBC2, sMaCSDT);
                System.Func<usp_DanhsachhocvienhopleResult, usp_DanhsachhocvienhopleResult> func;
                // Each row is copied into a new result object holding ten columns, including
                // HangDaoTao. Any other column of the result type stays at its default.
                func = new System.Func<usp_DanhsachhocvienhopleResult, usp_DanhsachhocvienhopleResult>((e) => new usp_DanhsachhocvienhopleResult
                    {
                        MaDK = e.MaDK,
                        SoHoSo = e.SoHoSo,
                        MaKhoaHoc = e.MaKhoaHoc,
                        HoVaTen = e.HoVaTen,
                        NgaySinh = e.NgaySinh,
                        SoCMT = e.SoCMT,
                        NoiTT = e.NoiTT,
                        TenLD = e.TenLD,
                        TenTT = e.TenTT,
                        HangDaoTao = e.HangDaoTao
                    });
                objLS = result.Select(func).ToList();
            }
            catch
            {
                throw;
            }

            return objLS;
        }

        public IList<usp_DanhSachInvalidResult> SearchDSHVKHL(string sMaBC2, string sMaCSDT)
        {
            // Counterpart of SearchDSHVHL, calling usp_DanhsachInvalid with the same two filters.
            // Its copy has no HangDaoTao column.
            IList<usp_DanhSachInvalidResult> objLS = default(IList<usp_DanhSachInvalidResult>);
            try
            {
                ISingleResult<usp_DanhSachInvalidResult> result = ctx.usp_DanhsachInvalid(sMaBC2, sMaCSDT);
                System.Func<usp_DanhSachInvalidResult, usp_DanhSachInvalidResult> func;
                func = new System.Func<usp_DanhSachInvalidResult, usp_DanhSachInvalidResult>((e) => new usp_DanhSachInvalidResult
                    {
                        MaDK = e.MaDK,
                        SoHoSo = e.SoHoSo,
                        MaKhoaHoc = e.MaKhoaHoc,
                        HoVaTen = e.HoVaTen,
                        NgaySinh = e.NgaySinh,
                        SoCMT = e.SoCMT,
                        NoiTT = e.NoiTT,
                        TenLD = e.TenLD,
                        TenTT = e.TenTT
                    });
                objLS = result.Select(func).ToList();
            }
            catch
            {
                throw;
            }

            return objLS;
        }

        public IList<DanhSachHoSoDaDuyetResult> DanhSachHoSoDaDuyet(string sMaBC2, string sMaCSDT)
        {
            IList<DanhSachHoSoDaDuyetResult> objLS = default(IList<DanhSachHoSoDaDuyetResult>);
            try
            {
                // Same copy pattern over a third procedure. This one adds MaBC1, MaBC2, TenKH and
                // NoiDungSH to the keys and identity columns.
                ISingleResult<DanhSachHoSoDaDuyetResult> result = ctx.DanhSachHoSoDaDuyet(sMaBC2, sMaCSDT);
                System.Func<DanhSachHoSoDaDuyetResult, DanhSachHoSoDaDuyetResult> func;
                func = new System.Func<DanhSachHoSoDaDuyetResult, DanhSachHoSoDaDuyetResult>((e) => new DanhSachHoSoDaDuyetResult
                    {
                        MaBC1 = e.MaBC1,
                        MaBC2 = e.MaBC2,
                        MaDK = e.MaDK,
                        MaKhoaHoc = e.MaKhoaHoc,
                        TenKH = e.TenKH,
                        SoHoSo = e.SoHoSo,
                        HoVaTen = e.HoVaTen,
                        NgaySinh = e.NgaySinh,
                        SoCMT = e.SoCMT,
                        NoiTT = e.NoiTT,
                        HangDaoTao = e.HangDaoTao,
                        NoiDungSH = e.NoiDungSH
                    });
                objLS = result.Select(func).ToList();
            }
            catch
            {
                throw;
            }

            return objLS;
        }



			public IList<usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result> CheckExits(string sMaBC1, string sHoVaTen, string sNgaySinh, string sSoCMT, string sMaDK, string sSoHoSo)
			{
				try
				{
					// All six filters are strings, including sNgaySinh, so any date format is
					// decided by the procedure. Only HoVaTen, NgaySinh and SoCMT are kept from
					// each row. Callers read the list's Count and these three fields, and an empty
					// list means the procedure returned nothing.
					ISingleResult<usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result> result = ctx.usp_NguoiLX_HoSo_CheckExitsBC2InBC1(sMaBC1, sHoVaTen, sNgaySinh, sSoCMT, sMaDK, sSoHoSo);
                    System.Func<usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result, usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result> func;
                    func = new System.Func<usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result, usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result>((e) => new usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result
                        {
						    HoVaTen = e.HoVaTen,
						    NgaySinh = e.NgaySinh,
						    SoCMT = e.SoCMT
					    });
                    return result.Select(func).ToList();
				}
				catch
				{
					throw;
				}
			}

		//38. usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySH
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySH()
		{
			ISingleResult<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySHResult> result;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				// Takes no filter arguments, so the procedure alone decides which rows come back.
				// Each entity has only MaKySH set.
				result = ctx.usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySH();
                System.Func<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySHResult, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySHResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity() 
					{ 
						MaKySH = e.MaKySH
					});
                q = result.Select(func);
				list = q.ToList();

				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		//39. usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLo
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLo()
		{
			ISingleResult<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLoResult> result;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				// Takes no arguments. Each entity carries only MaLo, so callers use the list as a
				// set of codes.
				result = ctx.usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLo();
                System.Func<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLoResult, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLoResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity() 
					{ 
						MaLo = e.MaLo
					});
                q = result.Select(func);
				list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		//40. usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH()
		{
			ISingleResult<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySHResult> result;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				// Takes no arguments. Each entity carries only MaKySH.
				result = ctx.usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH();
                System.Func<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySHResult, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySHResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity() 
					{ 
						MaKySH = e.MaKySH
					});
                q = result.Select(func);
				list = q.ToList();

				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		//41. usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL
		public IList<NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL()
		{
			ISingleResult<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDLResult> result;
			IEnumerable<NguoiLX_HoSoEntity> q;
			IList<NguoiLX_HoSoEntity> list;
			try
			{
				// Takes no arguments. It uses a separate procedure from
				// usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH, and each entity carries only MaKySH.
				result = ctx.usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL();
                System.Func<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDLResult, NguoiLX_HoSoEntity> func;
                func = new System.Func<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDLResult, NguoiLX_HoSoEntity>((e) => new NguoiLX_HoSoEntity() 
					{ 
						MaKySH = e.MaKySH
					});
                q = result.Select(func);
                list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        public int NguoiLX_HoSo_Update_KhiTiepNhanBC2(string sMaBC2, string sMaDK, string sSoHoSo, string sSoGPLXDC, string sHGPLXDC, int iNHLX, int iSNLX,
            int iSKLXAT, bool bGCNSK, string sGCNTN, string sSCNN, int sMaLDTCBC2, string sTT_XuLy)
        {
            try
            {
                // Unlike the other updates, this returns the integer the context method yields and
                // does not call SubmitChanges. Its thirteen arguments pass through in declared
                // order: bGCNSK is a bool and sMaLDTCBC2 is an int.
                return ctx.usp_NguoiLX_HoSo_Update_KhiTiepNhanBC2(sMaBC2, sMaDK, sSoHoSo, sSoGPLXDC, sHGPLXDC, iNHLX, iSNLX, iSKLXAT, bGCNSK, sGCNTN, sSCNN, sMaLDTCBC2, sTT_XuLy);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        
        #region "THÔNG TIN KÌ SÁT HẠCH" 
        /// <summary>
        /// Function : Kiểm tra Kỳ SH xem có hồ sơ nào hợp lệ chưa lập kỳ sát hạch không
        /// </summary>
        public bool usp_NguoiLX_HoSo_CheckKySH(string strMaKySH, ref int? intIsExist)
        {
            try
            {
                // intIsExist is passed by ref and holds the procedure's output value once the call
                // returns. The answer to the check is that value, not the bool this method
                // returns. A null means the procedure set no value.
                ctx.usp_NguoiLX_HoSo_CheckKySH(strMaKySH,ref intIsExist);
				// SubmitChanges does not touch intIsExist, which is already filled by the time
				// this line runs.
				ctx.SubmitChanges();
				return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool usp_NguoiLX_HoSo_CheckKySH_ThemTS(string strMaKySH, string strTT_XuLy, ref int? intIsExist)
        {
            try
            {
                // Same output pattern with strTT_XuLy added. The answer is in intIsExist, and the
                // return value is true whenever no exception occurs.
                ctx.usp_NguoiLX_HoSo_CheckKySH_ThemTS(strMaKySH, strTT_XuLy, ref intIsExist);
				ctx.SubmitChanges();
				return true;
			}
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool usp_NguoiLX_HoSo_SelectSoHocVien_KhoaHoc(string strMaKhoaHoc, string strMaKySH, ref int? intSoHV)
        {
            try
            {
                // The count comes back through intSoHV after the call. The bool result is always
                // true on success.
                ctx.usp_NguoiLX_HoSo_SelectSoHocVien_KhoaHoc(strMaKhoaHoc, strMaKySH, ref intSoHV);
				ctx.SubmitChanges();
				return true;
			}
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool usp_NguoiLX_HoSo_DemSoTSThemMoi(string strMaKySH, string strMaCSDT, string strMaKhoaHoc,ref int? intCountSoTS)
            {
            try
            {
                // The count is written to intCountSoTS. The three filters are sent in this
                // method's own parameter order.
                ctx.usp_NguoiLX_HoSo_DemSoTSThemMoi(strMaKySH, strMaCSDT, strMaKhoaHoc,ref intCountSoTS);
				ctx.SubmitChanges();
				return true;
			}
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD(string strMaKySH, string strMaCSDT, string strMaKhoaHoc, ref int? IsExistSoBD)
        {
            try
            {
                // The procedure takes strMaCSDT, strMaKhoaHoc and strMaKySH in that order, which
                // differs from this method's parameter order, so keep the arguments matched by
                // name when editing. The answer comes back through IsExistSoBD.
                ctx.usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD(strMaCSDT,strMaKhoaHoc,strMaKySH,ref IsExistSoBD);
				ctx.SubmitChanges();
				return true;
			}
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region xác minh
        /// <summary>
        /// Tìm kiếm Hồ sơ xác minh
        /// </summary>
        /// <returns>Danh sách Hồ sơ</returns>
        public IList<usp_XacMinh_SearchResult> SearXacMinh(int pageSize, int pageNumber, string sHoVaTen, DateTime? dNgaySinh, string sSoCMND)
        {
            ISingleResult<usp_XacMinh_SearchResult> result;
            IEnumerable<usp_XacMinh_SearchResult> q;
            
            IList<usp_XacMinh_SearchResult> list;
            try
            {
                // pageSize and pageNumber are wrapped as nullable ints, and a null dNgaySinh
                // reaches the procedure as a database null. The procedure chooses the page. The
                // RowNumber and TotalRows columns on each row give each row's position and the
                // overall count.
                result = ctx.usp_XacMinh_Search(new Nullable<int>(pageSize), new Nullable<int>(pageNumber), sHoVaTen, dNgaySinh,sSoCMND);
                System.Func<usp_XacMinh_SearchResult, usp_XacMinh_SearchResult> func;
                // Each row is copied into a new result object. Property names follow the generated
                // type's casing, such as lowercase hovaten, so they must be written exactly as
                // generated.
                func = new System.Func<usp_XacMinh_SearchResult, usp_XacMinh_SearchResult>((e) => new usp_XacMinh_SearchResult()
                    {
                        DonViCapGPLXDaCo=e.DonViCapGPLXDaCo ,
                        hovaten=e.hovaten,
                        NamHoc=e.NamHoc,
                        NgayCapCMT=e.NgayCapCMT,
                        NgayCapGPLXDaCo=e.NgayCapGPLXDaCo,
                        NgaySinh=e.NgaySinh,
                        NoiCapCMND=e.NoiCapCMND,
                        NoiCapGPLXDaCo=e.NoiCapGPLXDaCo,
                        NoiCT=e.NoiCT,
                        NoiHocGPLX=e.NoiHocGPLX,
                        NoiTT=e.NoiTT,
                        QuocTich=e.QuocTich,
                        RowNumber=e.RowNumber,
                        SoCMT=e.SoCMT,
                        SoGPLXDaCo=e.SoGPLXDaCo,
                        TotalRows=e.TotalRows,
                        MaDK=e.MaDK
					});
                q = result.Select(func);
			    // ToList reads all rows of the single-use result. An empty page gives an empty
			    // list.
			    list = q.ToList();
				return list;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }
        #endregion
    }
}
