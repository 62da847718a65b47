using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for QTHT_ThamSoHT through the stored procedures of QTHTDataContext.
    /// </summary>
    public partial class QTHT_ThamSoHTDAL
    {
        #region Private Members
        private QTHTDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public QTHT_ThamSoHTDAL()
        {
            ctx = new QTHTDataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(QTHT_ThamSoHTEntity obj)
        {
            try
            {
                ctx.usp_QTHT_ThamSoHT_Insert(obj.MaTS, obj.TenTS, obj.GiaTriTS, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(QTHT_ThamSoHTEntity obj)
        {
            try
            {
                ctx.usp_QTHT_ThamSoHT_Update(obj.MaTS, obj.TenTS, obj.GiaTriTS, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(QTHT_ThamSoHTEntity obj)
        {
            try
            {
                ctx.usp_QTHT_ThamSoHT_Delete(obj.MaTS);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public QTHT_ThamSoHTEntity SelectById(QTHT_ThamSoHTEntity obj)
        {
            try
            {
                return ctx.usp_QTHT_ThamSoHT_Select(obj.MaTS).Select(e => new QTHT_ThamSoHTEntity { MaTS = e.MaTS, TenTS = e.TenTS, GiaTriTS = e.GiaTriTS, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<QTHT_ThamSoHTEntity> SelectAll()
        {
            try
            {
                return ctx.usp_QTHT_ThamSoHT_SelectAll().Select(e => new QTHT_ThamSoHTEntity { MaTS = e.MaTS, TenTS = e.TenTS, GiaTriTS = e.GiaTriTS, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region GetThamSoByTen
        public QTHT_ThamSoHTEntity GetThamSoByTen(string tenTS)
        {
            try
            {
                return ctx.usp_QTHT_ThamSoHT_Select_By_TenTS(tenTS).Select(e => new QTHT_ThamSoHTEntity { MaTS = e.MaTS, TenTS = e.TenTS, GiaTriTS = e.GiaTriTS, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
