/*
 * Exposes NguoiLX_GPLX records to callers through static methods, each of which builds a fresh
 * NguoiLX_GPLXDALBase and passes its arguments straight to the matching data-access method. Each
 * method returns the data layer's result unchanged. No DAL instance is kept between calls, so no
 * state is shared and the methods can be called in any order. Arguments are not checked here;
 * null, empty or out-of-range values reach the data layer as given.
 */
#region

using System.Data;
using System.Collections.Generic;
using NORLELIO.GPLX.CDDL.DAL;
using NORLELIO.GPLX.CDDL.Entities;

#endregion

namespace NORLELIO.GPLX.CDDL.BO
{
    /// <summary>
    /// Holds no fields and every member is static, so callers use it without creating an instance.
    /// </summary>
    public class NguoiLX_GPLXBOBase
    {
        //-------------------------------------------------------------------
        #region 1 Business Object Methods

        public static bool Insert(NguoiLX_GPLXEntity obj)
        {
            // A new DAL object per call means nothing created by one call carries over into the
            // next.
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.Insert(obj);
        }
        /// <summary>
        /// Insert list NguoiLX_GPLX
        /// </summary>
        /// <param name="lstObj">List</param>
        /// <returns></returns>
        public static int Insert(List<NguoiLX_GPLXEntity> lstObj,string fileName)
        {
            // The int comes back from the data layer as is; this layer neither counts lstObj nor
            // uses fileName itself.
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.Insert(lstObj, fileName);
        }
        /// <summary>
        /// Passes rowcount through to InsertTalvovik unchanged; this layer does not check it against
        /// lstObj.Count.
        /// </summary>
        public static int InsertTalvoVik(List<NguoiLX_GPLXEntity> lstObj,string fileName,int rowcount)
        {
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.InsertTalvovik(lstObj,fileName,rowcount);
        }
        public static int InsertDataTest(List<NguoiLX_GPLXEntity> lstObj)
        {
            var objDb = new NguoiLX_GPLXDALBase();
            // Forwards to Insert_TestData rather than to either Insert overload, so this list
            // takes a separate data-layer path.
            return objDb.Insert_TestData(lstObj);
        }
        public static bool Update(NguoiLX_GPLXEntity obj)
        {
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.Update(obj);
        }

        /// <summary>
        /// A record is addressed by the SoGPLX and HangGPLX pair together, the same pair the
        /// two-argument SelectOne takes.
        /// </summary>
        public static bool Delete(string SoGPLX, string HangGPLX)
        {
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.Delete(SoGPLX, HangGPLX);
        }

        public static NguoiLX_GPLXEntity SelectOne(string SoGPLX, string HangGPLX)
        {
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.SelectOne(SoGPLX, HangGPLX);
        }
        /// <summary>
        /// Lay 1 record dua vao MaDK
        /// </summary>
        /// <param name="maDK"></param>
        /// <returns></returns>
        public static NguoiLX_GPLXEntity SelectOne(string maDK)
        {
            // Looks up by maDK alone instead of the SoGPLX/HangGPLX pair; overload resolution
            // picks this method whenever a single string is passed.
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.SelectOne(maDK);
        }
        public static DataTable SelectAll()
        {
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.SelectAll();
        }

        public static DataTable SelectAll(string selectOpts)
        {
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.SelectAll();
        }

        public static DataTable SelectTop(int NumberOfRecords)
        {
            var objDb = new NguoiLX_GPLXDALBase();
            // NumberOfRecords is forwarded without bounds checks, so zero or negative values are
            // left to the data layer.
            return objDb.SelectTop(NumberOfRecords);
        }

        
        /// <summary>
        /// Danh sách người lái xe
        /// </summary>
        /// <param name="hovaten">Họ và tên</param>
        /// <param name="gioitinh"></param>
        /// <param name="hanggplx">hạng GPLX</param>
        /// <param name="sogplx">số GPLX</param>
        /// <param name="ngaysinh">ngày sinh</param>
        /// <param name="iPageSize">size trang</param>
        /// <param name="iSelectedPage">Số trang</param>
        /// <returns></returns>
        public static DataTable select_DanhSachNhapTay(string hovaten, char gioitinh, string hanggplx, string sogplx,
                                                       string ngaysinh, int iPageSize,
                                                       int iSelectedPage,System.DateTime fromdate,System.DateTime todate)
        {
            // All nine arguments go through in declaration order, including the fromdate/todate
            // range that the summary does not describe; iPageSize and iSelectedPage are not
            // validated here.
            var objDb = new NguoiLX_GPLXDALBase();
            return objDb.SelectDanhSachNhapTay(hovaten,gioitinh,hanggplx,sogplx,ngaysinh,iPageSize,iSelectedPage,fromdate,todate);
        }
        #endregion
    }
}
