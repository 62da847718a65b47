/*
 * Adds operations on KeHoachSH_SHV records to KeHoachSH_SHVDALBase, each one a single call on a
 * context that the constructor builds from strConn. The select methods copy result rows into
 * KeHoachSH_SHVEntity lists and put the examiner's name into TenSatHachVien. ClearSHV and
 * InsertRecord2 change data through procedures keyed by the plan code. Errors are caught and
 * thrown again, except in GetDSSatHachVien, which has no handler, so its exceptions pass straight
 * to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class KeHoachSH_SHVDAL : KeHoachSH_SHVDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public KeHoachSH_SHVDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        /// <summary>
        /// Takes only the plan code, so what the procedure clears is selected by that value alone.
        /// </summary>
        public bool ClearSHV(string strMaKHSH)
        {

            try
            {
                int i = ctx.usp_KeHoachSH_SHV_ClearSHV(strMaKHSH);

                ctx.SubmitChanges();
            }
            catch (Exception ex) { throw ex; }
            return false;
        }
        public IList<KeHoachSH_SHVEntity> usp_KeHoachSH_SHV_SelectSHV(string strMaKHSH)
        {
            try
            {
                var query = ctx.usp_KeHoachSH_SHV_SelectSHV(strMaKHSH);
                // The name column HoTenSHV becomes TenSatHachVien; ChucVuSatHachVien is not filled
                // by this query, unlike in SelectByMaKH.
                IList<KeHoachSH_SHVEntity> list_keHoachSH = query.Select(e => new KeHoachSH_SHVEntity
                {
                    MaKHSH = e.MaKHSH,
                    MaSHV = e.MaSHV,
                    MaChucVuSHV = e.MaChucVuSHV,
                    NhiemVuSHV = e.NhiemVuSHV,
                    TenSatHachVien = e.HoTenSHV
                }).ToList<KeHoachSH_SHVEntity>();

                return list_keHoachSH;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Hàm lấy DS Tên Sát hạch viên cho KHSH theo MaKHSH
        /// </summary>
        /// <param name="strMaKHSH">Mã KHSH cần cung cấp</param>
        /// <returns>Chuỗi DS tên sát hạch viên</returns>
        public string GetDSSatHachVien(string strMaKHSH)
        {
            // Returns the string from the context method unchanged, and without a try block any
            // database exception reaches the caller directly.
            return ctx.GetDsSatHachVien(strMaKHSH);
        }

        public IList<KeHoachSH_SHVEntity> SelectByMaKH(string strMaKH)
        {
            try
            {
                var query = ctx.usp_KeHoachSH_SHV_SelectByMaKH(strMaKH);
                // Unlike usp_KeHoachSH_SHV_SelectSHV, this copies the name and the role text from
                // the result's own TenSatHachVien and ChucVuSatHachVien columns.
                IList<KeHoachSH_SHVEntity> list_keHoachSH_SHV = query.Select(e => new KeHoachSH_SHVEntity
                {
                    MaKHSH = e.MaKHSH,
                    MaSHV = e.MaSHV,
                    MaChucVuSHV = e.MaChucVuSHV,
                    TenSatHachVien = e.TenSatHachVien,
                    ChucVuSatHachVien = e.ChucVuSatHachVien,
                    NhiemVuSHV = e.NhiemVuSHV,
                }).ToList<KeHoachSH_SHVEntity>();

                return list_keHoachSH_SHV;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Thực hiện lưu text

        /// <summary>
        /// Function Insert into the database a record
        /// </summary>
        /// <param name="obj">KeHoachSH_SHVEntity</param>
        /// <example>
        /// <code>
        /// KeHoachSH_SHVEntity objKeHoachSH_SHV = new KeHoachSH_SHVEntity();
        /// KeHoachSH_SHVDAL objKeHoachSH_SHV_Proc = new KeHoachSH_SHVDAL();
        /// objKeHoachSH_SHV_Proc.InsertRecord2(objKeHoachSH_SHV);
        /// </code>
        /// </example>
        public bool InsertRecord2(KeHoachSH_SHVEntity obj)
        {
            try
            {
                // Only these four fields are sent, so any other values set on obj play no part in
                // the insert.
                ctx.usp_KeHoachSH_SHV_Insert2(obj.MaKHSH, obj.MaSHV, obj.MaChucVuSHV, obj.NhiemVuSHV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
