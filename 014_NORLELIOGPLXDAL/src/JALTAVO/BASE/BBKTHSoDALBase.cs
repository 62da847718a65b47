/*
 * Reads and writes the BBKTHSo records through stored procedures on a LINQ to SQL data context,
 * which each instance creates in its constructor and keeps for its lifetime. Insert, update and
 * delete pass the entity's fields to the matching procedure and then call SubmitChanges. The two
 * select methods turn each result row into a BBKTHSoEntity through one of two static mapping
 * delegates. Every method lets exceptions reach the caller, so a returned true only means no
 * exception occurred. The class is partial, so further members may be declared elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public partial class BBKTHSoDALBase
    {
        #region For Optimization

        /// <summary>
        /// Held in a static field, so one delegate is created once and reused by every SelectById
        /// call on any instance; it copies the fourteen columns of a single-record row into a new
        /// entity.
        /// </summary>
        private static Func<usp_BBKTHSo_SelectResult, BBKTHSoEntity> CreateBBKTHSoEntity = r_usp_BBKTHSo_Select =>
            new BBKTHSoEntity()
            {
                MaBB = r_usp_BBKTHSo_Select.MaBB,
                MaCSDT = r_usp_BBKTHSo_Select.MaCSDT,
                NgayKiemTra = r_usp_BBKTHSo_Select.NgayKiemTra,
                GioKiemTra = r_usp_BBKTHSo_Select.GioKiemTra,
                ChuyenVien = r_usp_BBKTHSo_Select.ChuyenVien,
                DaiDienCSDT = r_usp_BBKTHSo_Select.DaiDienCSDT,
                SoHSoXinSH = r_usp_BBKTHSo_Select.SoHSoXinSH,
                SoHSoHopLe = r_usp_BBKTHSo_Select.SoHSoHopLe,
                SoHSoThiMoi = r_usp_BBKTHSo_Select.SoHSoThiMoi,
                SoHSoThiLaiVang = r_usp_BBKTHSo_Select.SoHSoThiLaiVang,
                SoHSoKhongHopLe = r_usp_BBKTHSo_Select.SoHSoKhongHopLe,
                NgaySH = r_usp_BBKTHSo_Select.NgaySH,
                GioSH = r_usp_BBKTHSo_Select.GioSH,
                NgayTraGPLX = r_usp_BBKTHSo_Select.NgayTraGPLX
            };

        /// <summary>
        /// Does the same field-by-field copy as above, but the select-all procedure returns its own
        /// result type, so it needs a second delegate.
        /// </summary>
        private static Func<usp_BBKTHSo_SelectAllResult, BBKTHSoEntity> CreateBBKTHSoEntityAll = r_usp_BBKTHSo_SelectAll =>
            new BBKTHSoEntity()
            {
                MaBB = r_usp_BBKTHSo_SelectAll.MaBB,
                MaCSDT = r_usp_BBKTHSo_SelectAll.MaCSDT,
                NgayKiemTra = r_usp_BBKTHSo_SelectAll.NgayKiemTra,
                GioKiemTra = r_usp_BBKTHSo_SelectAll.GioKiemTra,
                ChuyenVien = r_usp_BBKTHSo_SelectAll.ChuyenVien,
                DaiDienCSDT = r_usp_BBKTHSo_SelectAll.DaiDienCSDT,
                SoHSoXinSH = r_usp_BBKTHSo_SelectAll.SoHSoXinSH,
                SoHSoHopLe = r_usp_BBKTHSo_SelectAll.SoHSoHopLe,
                SoHSoThiMoi = r_usp_BBKTHSo_SelectAll.SoHSoThiMoi,
                SoHSoThiLaiVang = r_usp_BBKTHSo_SelectAll.SoHSoThiLaiVang,
                SoHSoKhongHopLe = r_usp_BBKTHSo_SelectAll.SoHSoKhongHopLe,
                NgaySH = r_usp_BBKTHSo_SelectAll.NgaySH,
                GioSH = r_usp_BBKTHSo_SelectAll.GioSH,
                NgayTraGPLX = r_usp_BBKTHSo_SelectAll.NgayTraGPLX
            };

        #endregion

        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so the connection string is already
        /// set when the context is created below.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public BBKTHSoDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
		/// <summary>
        /// Insert: BBKT hồ sơ
        /// </summary>
		/// <returns>bool</returns>
        public bool InsertRecord(BBKTHSoEntity obj)
		{
			try
			{
				// Arguments follow the procedure's parameter order, and MaBB is passed as
				// supplied, so the caller must provide the key.
				ctx.usp_BBKTHSo_Insert(obj.MaBB, obj.MaCSDT, obj.NgayKiemTra, obj.GioKiemTra, obj.ChuyenVien, obj.DaiDienCSDT, obj.SoHSoXinSH, obj.SoHSoHopLe, obj.SoHSoThiMoi, obj.SoHSoThiLaiVang, obj.SoHSoKhongHopLe, obj.NgaySH, obj.GioSH, obj.NgayTraGPLX);
				// The procedure call has already run; SubmitChanges then sends any changes the
				// shared context is tracking.
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				// Rethrows to the caller, so this method never returns false.
				throw ex;
			}
		}
		/// <summary>
        /// Update : BBKT hồ sơ
        /// </summary>
		/// <returns>bool</returns>
        public bool UpdateRecord(BBKTHSoEntity obj)
		{
			try
			{
				ctx.usp_BBKTHSo_Update(obj.MaBB, obj.MaCSDT, obj.NgayKiemTra, obj.GioKiemTra, obj.ChuyenVien, obj.DaiDienCSDT, obj.SoHSoXinSH, obj.SoHSoHopLe, obj.SoHSoThiMoi, obj.SoHSoThiLaiVang, obj.SoHSoKhongHopLe, obj.NgaySH, obj.GioSH, obj.NgayTraGPLX);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)

			{
				throw ex;
			}
		}
		/// <summary>
        /// Delete : BBKT hồ sơ
        /// </summary>
		/// <returns>bool</returns>
        public bool DeleteRecord(BBKTHSoEntity obj)
		{
			try
			{
				// Only the key is sent; the other fields of the entity are ignored.
				ctx.usp_BBKTHSo_Delete(obj.MaBB);
				ctx.SubmitChanges();
				return true;

			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
		/// <summary>
        /// Select : BBKT hồ sơ
        /// </summary>
		/// <returns>BBKTHSoEntity</returns>
		public BBKTHSoEntity SelectById(BBKTHSoEntity obj)
		{
			try
			{
				var query = ctx.usp_BBKTHSo_Select(obj.MaBB);            
                 // First throws InvalidOperationException when no row matches MaBB, and that
                 // exception is rethrown rather than turned into a null result.
                 return query.Select(CreateBBKTHSoEntity).First();
            }
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Select All : BBKT hồ sơ
		/// </summary>
		/// <returns>IList<BBKTHSoEntity></returns>
		public IList<BBKTHSoEntity> SelectAll()
		{
			try
			{
				var query = ctx.usp_BBKTHSo_SelectAll();
                // ToList reads every row immediately, and an empty result gives an empty list
                // rather than null.
                return query.Select(CreateBBKTHSoEntityAll).ToList();
            }
			catch (Exception ex)
			{
				throw ex;
			}
		}		
    }
}
