using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.DAL
{
    /// <summary>
    /// Data access for TRANS_SRV_TaiKhoan through the stored procedures of GPLX_PM10DataContext.
    /// </summary>
    public partial class TRANS_SRV_TaiKhoanDAL
    {
        #region Private Members
        private GPLX_PM10DataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public TRANS_SRV_TaiKhoanDAL()
        {
            ctx = new GPLX_PM10DataContext(strConn);
        }
        #endregion

        #region InsertRecord
        public bool InsertRecord(TRANS_SRV_TaiKhoanEntity obj)
        {
            try
            {
                ctx.usp_TRANS_SRV_TaiKhoan_Insert(obj.UserName, obj.Password, obj.MaDV, obj.DuongDanThumucSuDung, obj.TrangThai);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateRecord
        public bool UpdateRecord(TRANS_SRV_TaiKhoanEntity obj)
        {
            try
            {
                ctx.usp_TRANS_SRV_TaiKhoan_Update(obj.UserName, obj.Password, obj.MaDV, obj.DuongDanThumucSuDung, obj.TrangThai);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteRecord
        public bool DeleteRecord(TRANS_SRV_TaiKhoanEntity obj)
        {
            try
            {
                ctx.usp_TRANS_SRV_TaiKhoan_Delete(obj.UserName);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectById
        public TRANS_SRV_TaiKhoanEntity SelectById(TRANS_SRV_TaiKhoanEntity obj)
        {
            try
            {
                return ctx.usp_TRANS_SRV_TaiKhoan_Select(obj.UserName).Select(e => new TRANS_SRV_TaiKhoanEntity { UserName = e.UserName, Password = e.Password, MaDV = e.MaDV, DuongDanThumucSuDung = e.DuongDanThumucSuDung, TrangThai = e.TrangThai }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SelectAll
        public List<TRANS_SRV_TaiKhoanEntity> SelectAll()
        {
            try
            {
                return ctx.usp_TRANS_SRV_TaiKhoan_SelectAll().Select(e => new TRANS_SRV_TaiKhoanEntity { UserName = e.UserName, Password = e.Password, MaDV = e.MaDV, DuongDanThumucSuDung = e.DuongDanThumucSuDung, TrangThai = e.TrangThai }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            #region Search
        public List<TRANS_SRV_TaiKhoanEntity> Search(string userName, string maDV, string trangThai, int pageSize, int pageIndex)
        {
            try
            {
                return ctx.usp_TRANS_SRV_TaiKhoan_Search(pageSize, pageIndex, userName, maDV, (string.IsNullOrEmpty(trangThai) ? (char?)null : trangThai[0])).Select(e => new TRANS_SRV_TaiKhoanEntity { UserName = e.UserName, Password = e.Password, MaDV = e.MaDV, DuongDanThumucSuDung = e.DuongDanThumucSuDung, TrangThai = e.TrangThai }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
