using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for TRANS_SRV_HangDoi through the stored procedures of GPLX_PM10DataContext.
    /// </summary>
    public partial class TRANS_SRV_HangDoiDAL
    {
        #region Private Members
        private GPLX_PM10DataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public TRANS_SRV_HangDoiDAL()
        {
            ctx = new GPLX_PM10DataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                ctx.usp_TRANS_SRV_HangDoi_Insert(obj.Id, obj.NoiGui, obj.NoiNhan, obj.DuongDan, obj.KickThuocFile, obj.NguoiGui, obj.NgayGui, obj.KieuDuLieu, obj.TrangThai);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                ctx.usp_TRANS_SRV_HangDoi_Update(obj.Id, obj.NoiGui, obj.NoiNhan, obj.DuongDan, obj.KickThuocFile, obj.NguoiGui, obj.NgayGui, obj.KieuDuLieu, obj.TrangThai);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                ctx.usp_TRANS_SRV_HangDoi_Delete(obj.Id);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public TRANS_SRV_HangDoiEntity SelectById(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                return ctx.usp_TRANS_SRV_HangDoi_Select(obj.Id).Select(e => new TRANS_SRV_HangDoiEntity { Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, NguoiGui = e.NguoiGui, NgayGui = e.NgayGui, KieuDuLieu = e.KieuDuLieu, TrangThai = e.TrangThai }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<TRANS_SRV_HangDoiEntity> SelectAll()
        {
            try
            {
                return ctx.usp_TRANS_SRV_HangDoi_SelectAll().Select(e => new TRANS_SRV_HangDoiEntity { Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, NguoiGui = e.NguoiGui, NgayGui = e.NgayGui, KieuDuLieu = e.KieuDuLieu, TrangThai = e.TrangThai }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Search
        public List<TRANS_SRV_HangDoiEntity> Search(string searchKey, string maDonVi, string trangThai, int pageSize, int pageIndex)
        {
            try
            {
                return ctx.usp_TRANS_SRV_HangDoi_Search(pageSize, pageIndex, searchKey, maDonVi, (string.IsNullOrEmpty(trangThai) ? (char?)null : trangThai[0])).Select(e => new TRANS_SRV_HangDoiEntity { Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, NguoiGui = e.NguoiGui, NgayGui = e.NgayGui, KieuDuLieu = e.KieuDuLieu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
