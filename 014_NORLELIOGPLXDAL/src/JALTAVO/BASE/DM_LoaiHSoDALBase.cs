/*
 * Inserts, updates, deletes and reads DM_LoaiHSoEntity rows through stored procedures on a private
 * GPLX_JALTAVODataContext created in the constructor from strConn. The write methods pass the
 * entity's fields to a procedure by position, call SubmitChanges and return true, and any
 * exception propagates. The read methods copy each result row into a new DM_LoaiHSoEntity.
 */
using System; 
using System.Collections.Generic; 
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
	public class DM_LoaiHSoDALBase
    {
        #region Contructors
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before constructor bodies, so strConn is already set when this
        /// constructor and a derived constructor such as DM_LoaiHSoDAL's use it.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public DM_LoaiHSoDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Function thực hiện thêm mới DM_LoaiHSoEntity
        /// </summary>
        /// <param name="obj"></param>
        public bool InsertRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                // Values bind by position, so this order must match the procedure's parameter
                // list.
                ctx.usp_DM_LoaiHSo_Insert
                (
					obj.MaLoaiHs
					,obj.TenLoaiHs
					,obj.ThoiHanTraKQ
					,obj.SoVBPL
					,obj.DieuKien
					,obj.YeuCauDTSHLai
					,obj.GhiChu
					,obj.TrangThai
					,obj.NguoiTao
					,obj.NguoiSua
					,obj.NgayTao
					,obj.NgaySua
				);
				ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function thực hiện update DM_LoaiHSoEntity
        /// </summary>
        /// <param name="obj"></param>
        public bool UpdateRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
				// Sends the same twelve values as InsertRecord, in the same order, with the
				// creator fields included.
				ctx.usp_DM_LoaiHSo_Update
                (
					obj.MaLoaiHs
					,obj.TenLoaiHs
					,obj.ThoiHanTraKQ
					,obj.SoVBPL
					,obj.DieuKien
					,obj.YeuCauDTSHLai
					,obj.GhiChu
					,obj.TrangThai
					,obj.NguoiTao
					,obj.NguoiSua
					,obj.NgayTao
					,obj.NgaySua
				);
				ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function thực hiện delete DM_LoaiHSoEntity
        /// </summary>
        /// <param name="obj"></param>
		public bool DeleteRecord(DM_LoaiHSoEntity obj)
        {
            try
            {
                // Only the key MaLoaiHs is read from obj; the other fields are ignored.
                ctx.usp_DM_LoaiHSo_Delete(obj.MaLoaiHs);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function thực hiện tìm kiếm và trả về DM_LoaiHSoEntity
        /// </summary>
        public DM_LoaiHSoEntity SelectById(DM_LoaiHSoEntity obj)
        {
            try
            {
                // Looks up by MaLoaiHs alone; First throws InvalidOperationException when the
                // procedure returns no row and keeps only the first row when it returns several.
                var retList = (from e in ctx.usp_DM_LoaiHSo_Select(obj.MaLoaiHs) 
								select new DM_LoaiHSoEntity{
									MaLoaiHs = e.MaLoaiHs
									,TenLoaiHs = e.TenLoaiHs
									,ThoiHanTraKQ = e.ThoiHanTraKQ
									,SoVBPL = e.SoVBPL
									,DieuKien = e.DieuKien
									,YeuCauDTSHLai = e.YeuCauDTSHLai
									,GhiChu = e.GhiChu
									,TrangThai = e.TrangThai
									,NguoiTao = e.NguoiTao
									,NguoiSua = e.NguoiSua
									,NgayTao = e.NgayTao
									,NgaySua = e.NgaySua
				}).First();
                return retList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function thực hiện tìm kiếm và trả về tất các DM_LoaiHSoEntity
        /// </summary>
        public IList<DM_LoaiHSoEntity> SelectAll()
        {
            try
            {
                // When there are no rows, the result is an empty list rather than null.
                var retList = from e in ctx.usp_DM_LoaiHSo_SelectAll() 
								select new DM_LoaiHSoEntity{
									MaLoaiHs = e.MaLoaiHs
									,TenLoaiHs = e.TenLoaiHs
									,ThoiHanTraKQ = e.ThoiHanTraKQ
									,SoVBPL = e.SoVBPL
									,DieuKien = e.DieuKien
									,YeuCauDTSHLai = e.YeuCauDTSHLai
									,GhiChu = e.GhiChu
									,TrangThai = e.TrangThai
									,NguoiTao = e.NguoiTao
									,NguoiSua = e.NguoiSua
									,NgayTao = e.NgayTao
									,NgaySua = e.NgaySua
				};
                return retList.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	#endregion 
    }
}
