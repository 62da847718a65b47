/*
 * Reads and writes report data through stored procedures on a GPLX_CSDTDataContext that each
 * instance builds once from Common.GetConnectionString. The two search methods run a paged
 * procedure and copy each result row into a new entity. They turn flags into display text through
 * LayTrangThai and LayKetQua. UpdateKQ calls an update procedure and then SubmitChanges. Every
 * method works on the shared ctx field, so the constructor must have set it before any call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT
{
	public class BaoCaoIDAL : BaoCaoIDALBase
	{
		#region Contructors			
		private GPLX_CSDTDataContext ctx = null;
        
		public BaoCaoIDAL()
        {
            try
            {
                string strConn = Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch 
            { }
        }
		#endregion
		#region Methods
		/// <summary>
		/// Function thực hiện tìm kiếm và trả về Danh sách các hồ sơ thi sát hạch của một khóa học.
		/// </summary>
		public IList<BaoCao1DSHSEntity> SearchDSHS(string MaKhoaHoc, int? PageSize, int? PageIndex, int LoaiBC)
		{
			try
			{
				var retList = from e in ctx.usp_BaoCao1_DSHS(PageSize, PageIndex, MaKhoaHoc, LoaiBC)
							  select new BaoCao1DSHSEntity()
							  {
								   HoVaTen = e.HoVaTen
								  ,NgaySinh = e.NgaySinh
								  ,SoCMT = e.SoCMT
								  ,NoiCT = e.NoiCT
								  ,CNSH = e.GiayCNSK==true?"x":""
								  ,HangGPLXDaCo = e.HangGPLXDaCo
								  ,SoNamLX = e.SoNamLX
								  ,SoKmLXAnToan = e.SoKmLXAnToan
								  ,CCTN = e.CCTN
								  ,GhiChu = e.GhiChu
								  ,STT = e.RowNumber
								  ,TongSoBanGhi = e.TotalRows
								  ,MaDK = e.MaDK
								  ,GiayCNSK = e.GiayCNSK
								  ,RowNumber = e.RowNumber
								  ,TotalRows = e.TotalRows								 
							  };

				// ToList runs the procedure and the mapping here, inside the try, rather than
				// later when the caller enumerates.
				return retList.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Function thực hiện tìm kiếm và trả về Báo cáo I
		/// </summary>
        /// <param name="obj">Các trường tìm kiếm</param>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="trangthai">chưa gửi(0), đã gửi(1), tất cả(4)</param>
		public IList<BaoCaoIEntity> SearchBC1(BaoCaoIEntity obj, int? PageSize, int? PageIndex, int trangthai)
		{
			try
			{
				// Only MaCSDT, MaBCI, MaKH, NgayBCTu and NgayBCDen are read from obj as filters;
				// the arguments bind by position, with trangthai last.
				var retList = from e in ctx.usp_BaoCaoI_Search(PageSize, PageIndex, obj.MaCSDT, obj.MaBCI, obj.MaKH, obj.NgayBCTu, obj.NgayBCDen, trangthai)
							  select new BaoCaoIEntity()
							  {
                                  MaBCI =e.MaBCI,
                                  MaKH=e.MaKH,
                                  SoBaoCao=e.SoBaoCao,
                                  NgayBaoCao=e.NgayBaoCao,
                                  KQThoiGianDaoTao=LayKetQua(e.ThoiGianDaoTao),
                                  dagui=LayTrangThai(e.TrangThai),
                                  KQLuuLuong=LayKetQua(e.LuuLuong),
                                  KQBoTriHocVienXeTap=LayKetQua(e.BoTriHocVienXeTap),
                                  GhiChu=e.GhiChu,
								  STT = e.RowNumber,
								  TongSoBanGhi = e.TotalRows,								 
							  };

				return retList.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Function thực hiện cập nhật kết quả báo cáo 1 của học viên
		/// </summary>	
		public bool UpdateKQ(string MaDK, string SoHoSo, string MaBC1,
            bool KetQuaBC1,
            bool KetQuaBC1TuoiHV,
            bool KetQuaBC1ThamNien,
            string KetQuaBC1GhiChu)
		{
			try
			{
				// The procedure does the update; SubmitChanges then flushes any changes the
				// context is tracking.
				ctx.usp_BaoCao1_KetQua_update(MaDK, SoHoSo, MaBC1, KetQuaBC1,KetQuaBC1TuoiHV,KetQuaBC1ThamNien,KetQuaBC1GhiChu);
				ctx.SubmitChanges();
				// The only value returned is true; a failure leaves through the catch as an
				// exception.
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }
        /// <summary>
        /// Turns a flag into a check mark: true gives "x" and false gives an empty string.
        /// </summary>
        public string LayTrangThai(bool trangthai)
        {
            string kq ="";
            if (trangthai)
            {
                kq = "x";
            }
            return kq;
        }
        /// <summary>
        /// Maps a nullable result to a label; the two checks are exclusive, so null passes both and
        /// returns an empty string.
        /// </summary>
        public string LayKetQua(bool? trangthai)
        {
            string kq = "";
            if(trangthai==true)
            {
                kq = "Đạt";
            }
            if (trangthai == false)
            {
                kq = "Không đạt";
            }
            return kq;
        }
		#endregion

	}
}
