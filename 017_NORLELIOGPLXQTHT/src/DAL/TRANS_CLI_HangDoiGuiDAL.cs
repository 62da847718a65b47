using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for TRANS_CLI_HangDoiGui through the stored procedures of GPLX_PM10DataContext.
    /// </summary>
    public partial class TRANS_CLI_HangDoiGuiDAL
    {
        #region Private Members
        private GPLX_PM10DataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public TRANS_CLI_HangDoiGuiDAL()
        {
            ctx = new GPLX_PM10DataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                ctx.usp_TRANS_CLI_HangDoiGui_Insert(obj.Id, obj.NoiGui, obj.NoiNhan, obj.DuongDan, obj.KickThuocFile, obj.TrangThai, obj.NguoiTao, obj.NgayTao, obj.KieuDuLieu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                ctx.usp_TRANS_CLI_HangDoiGui_Update(obj.Id, obj.NoiGui, obj.NoiNhan, obj.DuongDan, obj.KickThuocFile, obj.TrangThai, obj.NguoiTao, obj.NgayTao, obj.KieuDuLieu);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                ctx.usp_TRANS_CLI_HangDoiGui_Delete(obj.Id);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public TRANS_CLI_HangDoiGuiEntity SelectById(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                return ctx.usp_TRANS_CLI_HangDoiGui_Select(obj.Id).Select(e => new TRANS_CLI_HangDoiGuiEntity { Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NgayTao = e.NgayTao, KieuDuLieu = e.KieuDuLieu }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<TRANS_CLI_HangDoiGuiEntity> SelectAll()
        {
            try
            {
                return ctx.usp_TRANS_CLI_HangDoiGui_SelectAll().Select(e => new TRANS_CLI_HangDoiGuiEntity { Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NgayTao = e.NgayTao, KieuDuLieu = e.KieuDuLieu }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Search
        public List<TRANS_CLI_HangDoiGuiEntity> Search(string searchKey, string trangThai, int pageSize, int pageIndex)
        {
            try
            {
                return ctx.usp_TRANS_CLI_HangDoiGui_Search_v1_0(pageSize, pageIndex, searchKey, (string.IsNullOrEmpty(trangThai) ? (char?)null : trangThai[0])).Select(e => new TRANS_CLI_HangDoiGuiEntity { RowNumber = e.RowNumber, Id = e.Id, NoiGui = e.NoiGui, NoiNhan = e.NoiNhan, DuongDan = e.DuongDan, KickThuocFile = e.KickThuocFile, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NgayTao = e.NgayTao, KieuDuLieu = e.KieuDuLieu, NgayTaoString = e.NgayTaoString, NoiGuiString = e.NoiGuiString, NoiNhanString = e.NoiNhanString, KieuDuLieuString = e.KieuDuLieuString, TotalRows = e.TotalRows }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
