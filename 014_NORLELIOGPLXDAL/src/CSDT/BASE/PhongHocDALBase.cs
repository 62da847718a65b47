using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
   /// <summary>
    /// Class				:	PhongHocDALBase
    /// File					:	PhongHocDALBase.cs
	/// Description			:	Danh mục phòng học tại trung tâm
    /// 							
    /// created date			:	7/3/2007 3:19:28 PM
    /// last update date		:	
    /// created by			:	
    /// reviewed by			:	
    /// Version				:	1.0.0.0
    /// 
    /// </summary>
    public class PhongHocDALBase
    {
        private GPLX_CSDTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

        public PhongHocDALBase()
        {
			try
			{
				// strConn comes from a field initialiser, so it is set before this line. One
				// context serves every call on this instance.
				ctx = new GPLX_CSDTDataContext(strConn);
			}
			catch { }
        }

        public bool InsertRecord(PhongHocEntity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục thêm
				ctx.usp_PhongHoc_Insert(obj.MaPH,obj.TenPH,obj.DienTich,obj.TrangThietBi,obj.GhiChu);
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

        public bool UpdateRecord(PhongHocEntity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục sửa
				ctx.usp_PhongHoc_Update(obj.MaPH, obj.TenPH, obj.DienTich, obj.TrangThietBi, obj.GhiChu);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        public bool DeleteRecord(PhongHocEntity obj)
        {
			try
			{
				//Thực hiện gọi thủ tục xóa
				ctx.usp_PhongHoc_Delete(obj.MaPH);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public PhongHocEntity SelectById(PhongHocEntity obj)
        {
			try
			{
				// FirstOrDefault returns null when no room matches MaPH, so callers must check for
				// null.
				var ret = ctx.usp_PhongHoc_Select(obj.MaPH);
				var data = from e in ret
					select new PhongHocEntity
					{
						MaPH= e.MaPH,
						TenPH= e.TenPH,
						DienTich= e.DienTich,
						TrangThietBi= e.TrangThietBi,
						GhiChu= e.GhiChu
					};
		
				//Trả về đối tượng kiểu Entity
				return data.FirstOrDefault();
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public IList<PhongHocEntity> SelectAll()
        {
			try
			{
				// An empty result gives an empty list, not null.
				var ret = ctx.usp_PhongHoc_SelectAll();
				var data = from e in ret
					select new PhongHocEntity
					{
						MaPH= e.MaPH,
						TenPH= e.TenPH,
						DienTich= e.DienTich,
						TrangThietBi= e.TrangThietBi,
						GhiChu= e.GhiChu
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
