/*
 * Reads and writes NguoiLX records through the NguoiLX stored procedures on a GPLX_VPDKDataContext
 * that the constructor builds from the shared connection string. Both the context and the
 * connection string are public properties, so a caller may swap in another context, and all later
 * calls then use it. Insert returns the MaDK value as it stands after the procedure call, while
 * update and delete return true. The select methods project procedure rows into NguoiLXEntity
 * objects. Errors from any call are rethrown to the caller.
 */
#region
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;
#endregion

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class NguoiLXDALBase
    {
         GPLX_VPDKDataContext _ctx;
         string _connectionString;

        
        /// <summary>
        /// Replacing this after construction redirects every later call; the setter does no null
        /// check.
        /// </summary>
        public GPLX_VPDKDataContext ctx
        {
            get { return _ctx; }
            set { _ctx = value; }
        }

        /// <summary>
        /// Read only by the constructor, so setting it afterwards leaves ctx on its old connection.
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        /// There is no try block here, so a failure to build the context propagates out of the
        /// constructor.
        /// </summary>
        public NguoiLXDALBase()
        {
            ConnectionString = Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }

        #region Insert, Update, Delete
        public String InsertRecord(NguoiLXEntity obj)
        {
             // maDK is a local copy of obj.MaDK that the ref parameter lets the procedure method
             // overwrite. obj.MaDK itself is not updated, so callers must use the returned string.
             string maDK = String.Empty;
            try
            {
                maDK = obj.MaDK;
                    ctx.usp_NguoiLX_Insert(ref maDK, obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT, obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT, obj.NoiCapCMT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.GioiTinh, obj.HoVaTenIn, obj.SO_CMND_CU);
                    ctx.SubmitChanges();
                return maDK;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Passes every field, including NguoiTao and NgayTao, so whatever obj holds for those is
        /// sent as well.
        /// </summary>
        public  Boolean UpdateRecord(NguoiLXEntity obj)
        {
            try
            {
                ctx.usp_NguoiLX_Update(obj.MaDK, obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT, obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT, obj.NoiCapCMT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.GioiTinh, obj.HoVaTenIn, obj.SO_CMND_CU);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        public Boolean DeleteRecord(NguoiLXEntity obj)
        {
            try
            {
                // Only MaDK identifies the row to delete.
                ctx.usp_NguoiLX_Delete(obj.MaDK);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion

        #region Select
        public NguoiLXEntity SelectById(NguoiLXEntity obj)
        {
           ISingleResult<usp_NguoiLX_SelectResult> data;
           IEnumerable<NguoiLXEntity> lst;
           NguoiLXEntity result;
           try
           {
               data = ctx.usp_NguoiLX_Select(obj.MaDK);
               lst = from e in data
                  select new NguoiLXEntity
                   {
                     MaDK = e.MaDK,
DonViNhanHSo = e.DonViNhanHSo,
HoDemNLX = e.HoDemNLX,
TenNLX = e.TenNLX,
HoVaTen = e.HoVaTen,
MaQuocTich = e.MaQuocTich,
NgaySinh = e.NgaySinh,
NoiTT = e.NoiTT,
NoiTT_MaDVHC = e.NoiTT_MaDVHC,
NoiTT_MaDVQL = e.NoiTT_MaDVQL,
NoiCT = e.NoiCT,
NoiCT_MaDVHC = e.NoiCT_MaDVHC,
NoiCT_MaDVQL = e.NoiCT_MaDVQL,
SoCMT = e.SoCMT,
NgayCapCMT = e.NgayCapCMT,
NoiCapCMT = e.NoiCapCMT,
GhiChu = e.GhiChu,
TrangThai = e.TrangThai,
NguoiTao = e.NguoiTao,
NguoiSua = e.NguoiSua,
NgayTao = e.NgayTao,
NgaySua = e.NgaySua,
GioiTinh = e.GioiTinh,
HoVaTenIn = e.HoVaTenIn,
SO_CMND_CU= e.SO_CMND_CU                     
                   };
               // FirstOrDefault returns null when no row matches MaDK, so callers must check for
               // null instead of catching an exception.
               result = lst.FirstOrDefault<NguoiLXEntity>();
           }
           catch (Exception ex)
           {

               throw ex;
           }
           return result;
        }

        public IList<NguoiLXEntity> SelectAll()
        {
           ISingleResult<usp_NguoiLX_SelectAllResult> data;
           IEnumerable<NguoiLXEntity> lst;
           IList<NguoiLXEntity> result;
           try
           {
               data = ctx.usp_NguoiLX_SelectAll();
               // This projection does not set SO_CMND_CU. Entities from SelectAll therefore carry
               // that property's default value, while SelectById fills it.
               lst = from e in data
                  select new NguoiLXEntity
                   {
                     MaDK = e.MaDK,
DonViNhanHSo = e.DonViNhanHSo,
HoDemNLX = e.HoDemNLX,
TenNLX = e.TenNLX,
HoVaTen = e.HoVaTen,
MaQuocTich = e.MaQuocTich,
NgaySinh = e.NgaySinh,
NoiTT = e.NoiTT,
NoiTT_MaDVHC = e.NoiTT_MaDVHC,
NoiTT_MaDVQL = e.NoiTT_MaDVQL,
NoiCT = e.NoiCT,
NoiCT_MaDVHC = e.NoiCT_MaDVHC,
NoiCT_MaDVQL = e.NoiCT_MaDVQL,
SoCMT = e.SoCMT,
NgayCapCMT = e.NgayCapCMT,
NoiCapCMT = e.NoiCapCMT,
GhiChu = e.GhiChu,
TrangThai = e.TrangThai,
NguoiTao = e.NguoiTao,
NguoiSua = e.NguoiSua,
NgayTao = e.NgayTao,
NgaySua = e.NgaySua,
GioiTinh = e.GioiTinh,
HoVaTenIn = e.HoVaTenIn
                   };
               // ToList reads the single-use result to the end and gives an empty list, not null,
               // when there are no rows.
               result = lst.ToList<NguoiLXEntity>();
           }
           catch (Exception ex)
           {

               throw ex;
           }
           return result;
        }
        #endregion
    }
}
