/*
 * Reads and writes KySH_BBTH rows through stored procedures exposed on a LINQ to SQL data context.
 * The constructor builds one context from strConn, and every method here goes through that single
 * context for the life of the instance. Rows are identified by MaKySH, HangGPLX and NoiDungSH, the
 * three values the delete and single-row select pass to their procedures, while insert and update
 * pass all twenty-three fields. Results are copied field by field into KySH_BBTHEntity objects,
 * and any exception is caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Collections;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using DataLinqEngine = NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    /// <summary>
    /// KySH_BBTHDAL derives from this class and builds its own separate context from the same
    /// strConn, so the methods here and the ones added there run on different context instances.
    /// </summary>
    public class KySH_BBTHDALBase
    {

        /// <summary>
        /// Private, so subclasses cannot reach it; it stays null until the constructor body runs.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// The field initializer runs before the constructor body, so strConn is already filled
        /// when the context is created from it; changing this public field later does not affect a
        /// context that already exists.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public KySH_BBTHDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }


        #region Insert

        /// <summary>
        /// Function insert a record
        /// </summary>
        /// <param name="obj">KySH_BBTHEntity</param>
        /// <example>
        /// <code>
        /// KySH_BBTHEntity obj=new KySH_BBTHEntity();
        /// KySH_BBTHDAL objKySH_BBTH_DAL = new KySH_BBTHDAL();
        /// objKySH_BBTH_DAL.InsertRecord(obj);
        /// </code>
        /// </example>

        public bool InsertRecord(KySH_BBTHEntity obj)
        {
            try
            {

                // Arguments must follow the parameter order of the generated procedure method; the
                // update sends the same values in the same order, ending with creator, editor and
                // the two dates.
                ctx.usp_KySH_BBTH_Insert(obj.MaKySH, obj.HangGPLX, obj.NoiDungSH, obj.TongSoDK, obj.TongSoDuSH, obj.TongSoVang,
                    obj.SHLT_TongSo, obj.SHLT_Dat, obj.SHLT_Rot, obj.SHH_TongSo, obj.SHH_Dat, obj.SHH_Rot, obj.SHH_ChuaSH,
                    obj.SHD_TongSo, obj.SHD_Dat, obj.SHD_Rot, obj.SHD_ChuaSH, obj.TongSoDat, obj.GhiChu,
                    obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // The procedure call above runs its statement when it is made; SubmitChanges
                // follows it on the same context.
                ctx.SubmitChanges();
                // A failed call surfaces as an exception rather than as false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Insert

        #region Update

        /// <summary>
        /// Fucntion update a record
        /// </summary>
        /// <param name="obj">KySH_BBTHEntity</param>
        /// <example>
        /// <code>
        /// KySH_BBTHEntity obj = new KySH_BBTHEntity();
        /// KySH_BBTHDAL objKySH_BBTH_DAL = new KySH_BBTHDAL();
        /// objKySH_BBTH_DAL.UpdateRecord(obj);
        /// </code>
        /// </example>

        public bool UpdateRecord(KySH_BBTHEntity obj)
        {
            try
            {

                // Same argument list as the insert, so NguoiTao and NgayTao are sent on every
                // update as well.
                ctx.usp_KySH_BBTH_Update(obj.MaKySH, obj.HangGPLX, obj.NoiDungSH, obj.TongSoDK, obj.TongSoDuSH, obj.TongSoVang,
                obj.SHLT_TongSo, obj.SHLT_Dat, obj.SHLT_Rot, obj.SHH_TongSo, obj.SHH_Dat, obj.SHH_Rot, obj.SHH_ChuaSH,
                obj.SHD_TongSo, obj.SHD_Dat, obj.SHD_Rot, obj.SHD_ChuaSH, obj.TongSoDat, obj.GhiChu,
                obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        #endregion Update

        #region Delete

        /// <summary>
        /// Function delete a record
        /// </summary>
        /// <param name="obj">KySH_BBTHEntity</param>
        /// <example>
        /// <code>
        ///  KySH_BBTHEntity obj = new KySH_BBTHEntity();
        ///  KySH_BBTHDAL objKySH_BBTH_DAl = new KySH_BBTHDAL();
        ///  objKySH_BBTH_DAl.DeleteRecord(obj);
        /// </code>
        /// </example>
        /// 
        public bool DeleteRecord(KySH_BBTHEntity obj)
        {
            try
            {

                // Only the three key fields are read from obj, so its other fields may be left
                // unset.
                ctx.usp_KySH_BBTH_Delete(obj.MaKySH, obj.HangGPLX, obj.NoiDungSH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Delete


        #region Procedure SelectByID

        ///<summary>
        /// Lay thong tin KySH_BBTH theo ID
        ///	</summary>
        /// <param name="obj">ID</param>
        public KySH_BBTHEntity SelectById(KySH_BBTHEntity obj)
        {
            try
            {
                var query = ctx.usp_KySH_BBTH_Select(obj.MaKySH, obj.HangGPLX, obj.NoiDungSH);
                // First throws InvalidOperationException when the procedure returns no rows, and
                // that exception reaches the caller through the catch below; if two rows matched,
                // only the first in the procedure's order would be returned.
                KySH_BBTHEntity kysh_bbthObj = query.Select(e => new KySH_BBTHEntity
                {
                    MaKySH = e.MaKySH,
                    HangGPLX = e.HangGPLX,
                    NoiDungSH = e.NoiDungSH,
                    TongSoDK = e.TongSoDK,
                    TongSoDuSH = e.TongSoDuSH,
                    TongSoVang = e.TongSoVang,
                    SHLT_TongSo = e.SHLT_TongSo,
                    SHLT_Dat = e.SHLT_Dat,
                    SHLT_Rot = e.SHLT_Rot,
                    SHH_TongSo = e.SHH_TongSo,
                    SHH_Dat = e.SHH_Dat,
                    SHH_Rot = e.SHH_Rot,
                    SHH_ChuaSH = e.SHH_ChuaSH,
                    SHD_TongSo = e.SHD_TongSo,
                    SHD_Dat = e.SHD_Dat,
                    SHD_Rot = e.SHD_Rot,
                    SHD_ChuaSH = e.SHD_ChuaSH,
                    TongSoDat = e.TongSoDat,
                    GhiChu = e.GhiChu,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua
                }).First<KySH_BBTHEntity>();

                return kysh_bbthObj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion

        #region Procedure SelectAll

        ///<summary>
        /// Lay tat ca KySH_BBTH
        ///	</summary>
        public IList<KySH_BBTHEntity> SelectAll()
        {
            try
            {
                // ToList runs the query and copies every row into a new list; a procedure with no
                // rows gives an empty list, not null.
                var query = ctx.usp_KySH_BBTH_SelectAll();
                IList<KySH_BBTHEntity> list_kysh_bbth = query.Select(e => new KySH_BBTHEntity
                {

                    MaKySH = e.MaKySH,
                    HangGPLX = e.HangGPLX,
                    NoiDungSH = e.NoiDungSH,
                    TongSoDK = e.TongSoDK,
                    TongSoDuSH = e.TongSoDuSH,
                    TongSoVang = e.TongSoVang,
                    SHLT_TongSo = e.SHLT_TongSo,
                    SHLT_Dat = e.SHLT_Dat,
                    SHLT_Rot = e.SHLT_Rot,
                    SHH_TongSo = e.SHH_TongSo,
                    SHH_Dat = e.SHH_Dat,
                    SHH_Rot = e.SHH_Rot,
                    SHH_ChuaSH = e.SHH_ChuaSH,
                    SHD_TongSo = e.SHD_TongSo,
                    SHD_Dat = e.SHD_Dat,
                    SHD_Rot = e.SHD_Rot,
                    SHD_ChuaSH = e.SHD_ChuaSH,
                    TongSoDat = e.TongSoDat,
                    GhiChu = e.GhiChu,
                    NguoiTao = e.NguoiTao,
                    NguoiSua = e.NguoiSua,
                    NgayTao = e.NgayTao,
                    NgaySua = e.NgaySua
                }).ToList<KySH_BBTHEntity>();

                return list_kysh_bbth;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
