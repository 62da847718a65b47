using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for QTHT_NhatKyLoi through the stored procedures of QTHTDataContext.
    /// </summary>
    public partial class QTHT_NhatKyLoiDAL
    {
        #region Private Members
        private QTHTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public QTHT_NhatKyLoiDAL()
        {
            ctx = new QTHTDataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(QTHT_NhatKyLoiEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NhatKyLoi_Insert(obj.MaNK, obj.NguoiSuDung, obj.NgayThucHien, obj.TenChucNang, obj.ThaoTac, obj.ThongBaoLoi);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(QTHT_NhatKyLoiEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NhatKyLoi_Update(obj.MaNK, obj.NguoiSuDung, obj.NgayThucHien, obj.TenChucNang, obj.ThaoTac, obj.ThongBaoLoi);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(QTHT_NhatKyLoiEntity obj)
        {
            try
            {
                ctx.usp_QTHT_NhatKyLoi_Delete(obj.MaNK);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public QTHT_NhatKyLoiEntity SelectById(QTHT_NhatKyLoiEntity obj)
        {
            try
            {
                return ctx.usp_QTHT_NhatKyLoi_Select(obj.MaNK).Select(e => new QTHT_NhatKyLoiEntity { MaNK = e.MaNK, NguoiSuDung = e.NguoiSuDung, NgayThucHien = e.NgayThucHien, TenChucNang = e.TenChucNang, ThaoTac = e.ThaoTac, ThongBaoLoi = e.ThongBaoLoi }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<QTHT_NhatKyLoiEntity> SelectAll()
        {
            try
            {
                return ctx.usp_QTHT_NhatKyLoi_SelectAll().Select(e => new QTHT_NhatKyLoiEntity { MaNK = e.MaNK, NguoiSuDung = e.NguoiSuDung, NgayThucHien = e.NgayThucHien, TenChucNang = e.TenChucNang, ThaoTac = e.ThaoTac, ThongBaoLoi = e.ThongBaoLoi }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Tim kiem
        public bool DeleteRecordByTime(DateTime dFrom, DateTime dTo)
        {
            try
            {
                ctx.usp_QTHT_NhatKyLoi_Delete_Time(dFrom, dTo);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<QTHT_NhatKyLoiEntity> Search(DateTime? dateFrom, DateTime? dateTo, string nguoiDung, string chucNang, int? pageSize, int? pageIndex)
        {
            try
            {
                return ctx.usp_QTHT_NhatKyLoi_Search(pageSize, pageIndex, dateFrom, dateTo, nguoiDung, chucNang).Select(e => new QTHT_NhatKyLoiEntity { MaNK = e.MaNK, NguoiSuDung = e.NguoiSuDung, NgayThucHien = e.NgayThucHien, TenChucNang = e.TenChucNang, ThaoTac = e.ThaoTac, ThongBaoLoi = e.ThongBaoLoi }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
