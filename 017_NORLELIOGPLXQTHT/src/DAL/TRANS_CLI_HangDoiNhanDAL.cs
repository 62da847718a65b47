using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for TRANS_CLI_HangDoiNhan through the stored procedures of GPLX_PM10DataContext.
    /// </summary>
    public partial class TRANS_CLI_HangDoiNhanDAL
    {
        #region Private Members
        private GPLX_PM10DataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public TRANS_CLI_HangDoiNhanDAL()
        {
            ctx = new GPLX_PM10DataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                ctx.usp_TRANS_CLI_HangDoiNhan_Insert(obj.Id, obj.NoiGui, obj.NoiNhan, obj.DuongDan, obj.KickThuocFile, obj.TrangThai, obj.NguoiGui, obj.NguoiNhan, obj.NgayNhan, obj.KieuDuLieu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                ctx.usp_TRANS_CLI_HangDoiNhan_Update(obj.Id, obj.NoiGui, obj.NoiNhan, obj.DuongDan, obj.KickThuocFile, obj.TrangThai, obj.NguoiGui, obj.NguoiNhan, obj.NgayNhan, obj.KieuDuLieu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                ctx.usp_TRANS_CLI_HangDoiNhan_Delete(obj.Id);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public TRANS_CLI_HangDoiNhanEntity SelectById(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                return ctx.usp_TRANS_CLI_HangDoiNhan_Select(obj.Id).Select(e => new TRANS_CLI_HangDoiNhanEntity { Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, TrangThai = e.TrangThai, NguoiGui = e.NguoiGui, NguoiNhan = e.NguoiNhan, NgayNhan = e.NgayNhan, KieuDuLieu = e.KieuDuLieu }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<TRANS_CLI_HangDoiNhanEntity> SelectAll()
        {
            try
            {
                return ctx.usp_TRANS_CLI_HangDoiNhan_SelectAll().Select(e => new TRANS_CLI_HangDoiNhanEntity { Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, TrangThai = e.TrangThai, NguoiGui = e.NguoiGui, NguoiNhan = e.NguoiNhan, NgayNhan = e.NgayNhan, KieuDuLieu = e.KieuDuLieu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Search
        public List<TRANS_CLI_HangDoiNhanEntity> Search(string keySearch, string trangThai, int pageSize, int pageIndex)
        {
            try
            {
                return ctx.usp_TRANS_CLI_HangDoiNhan_Search_v1_0(pageSize, pageIndex, keySearch, (string.IsNullOrEmpty(trangThai) ? (char?)null : trangThai[0])).Select(e => new TRANS_CLI_HangDoiNhanEntity { RowNumber = e.RowNumber, Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, TrangThai = e.TrangThai, NguoiGui = e.NguoiGui, NguoiNhan = e.NguoiNhan, NgayNhan = e.NgayNhan, KieuDuLieu = e.KieuDuLieu, KieuDuLieuString = e.KieuDuLieuString, NoiGuiString = e.NoiGuiString, NoiNhanString = e.NoiNhanString, NgayNhanString = e.NgayNhanString, TotalRows = e.TotalRows }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
