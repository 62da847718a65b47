using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
   /// <summary>
    /// Class				:	DM_LyDoTCBC2DALBase
    /// File					:	DM_LyDoTCBC2DALBase.cs
	/// Description			:	Lý do từ chối biển còn 2 cho phép dùng 1 lần
    /// 							
    /// created date			:	4/20/2007 3:49:33 PM
    /// last update date		:	
    /// created by			:	
    /// reviewed by			:	
    /// Version				:	1.0.0.0
    /// 
    /// </summary>
    public class DM_LyDoTCBC2DALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

        public DM_LyDoTCBC2DALBase()
        {
			// Field initialisers run before the constructor body, so strConn is already set when
			// this context is created.
			ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public bool InsertRecord(DM_LyDoTCBC2Entity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục thêm
				ctx.usp_DM_LyDoTCBC2_Insert(obj.MaLD,obj.TenLD,obj.SoVBPL,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				// The procedure runs when it is called; SubmitChanges only flushes entity changes
				// that ctx tracks, if any.
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public bool UpdateRecord(DM_LyDoTCBC2Entity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục sửa
				ctx.usp_DM_LyDoTCBC2_Update(obj.MaLD,obj.TenLD,obj.SoVBPL,obj.GhiChu,obj.TrangThai,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        public bool DeleteRecord(DM_LyDoTCBC2Entity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục xóa
				ctx.usp_DM_LyDoTCBC2_Delete(obj.MaLD);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public DM_LyDoTCBC2Entity SelectById(DM_LyDoTCBC2Entity obj)
        {
			try
			{
				// A stored-procedure result can be enumerated only once, and First() below does
				// it. With no matching row, First() throws InvalidOperationException.
				var ret = ctx.usp_DM_LyDoTCBC2_Select(obj.MaLD);
				var data = from e in ret
					select new DM_LyDoTCBC2Entity
					{
						MaLD= e.MaLD,
						TenLD= e.TenLD,
						SoVBPL= e.SoVBPL,
						GhiChu= e.GhiChu,
						TrangThai= e.TrangThai,
						NguoiTao= e.NguoiTao,
						NguoiSua= e.NguoiSua,
						NgayTao= e.NgayTao,
						NgaySua= e.NgaySua
					};
		
				//Trả về đối tượng kiểu Entity
				return data.First();
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public IList<DM_LyDoTCBC2Entity> SelectAll()
        {
			try
			{
				// An empty result gives an empty list, not null.
				var ret = ctx.usp_DM_LyDoTCBC2_SelectAll();
				var data = from e in ret
					select new DM_LyDoTCBC2Entity
					{
						MaLD= e.MaLD,
						TenLD= e.TenLD,
						SoVBPL= e.SoVBPL,
						GhiChu= e.GhiChu,
						TrangThai= e.TrangThai,
						NguoiTao= e.NguoiTao,
						NguoiSua= e.NguoiSua,
						NgayTao= e.NgayTao,
						NgaySua= e.NgaySua
					};
		
				//Trả về đối tượng kiểu Entity
				return data.ToList();
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }
    }
}
