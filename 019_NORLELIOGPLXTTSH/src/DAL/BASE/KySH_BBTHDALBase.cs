/*
 * Maps KySH_BBTH records to and from KySH_BBTHEntity through the usp_KySH_BBTH_* stored
 * procedures, with one data context per instance built in the constructor. A record is identified
 * by the three values MaKySH, HangGPLX and NoiDungSH together: delete and single-row select pass
 * exactly those three. Insert and update send all twenty-three properties, then call SubmitChanges
 * and return true. Any exception is rethrown, and SelectById throws when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.DAL.BASE
{
    /// <summary>
    /// Class thao tác bảng 'KySH_BBTH'
    /// </summary>
    public class KySH_BBTHDALBase
    {
        #region Property

        /// <summary>
        /// Shared by all methods. It is null if the constructor's attempt failed, which makes each
        /// later call throw a NullReferenceException.
        /// </summary>
        GPLX_TTSHDataContext ctx = null;
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        #endregion

        #region Constructors
        public KySH_BBTHDALBase()
        {
            try
            {
                // Errors are swallowed here, so a failed context only shows up on the first method
                // call.
                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch
            { }
        }

        #endregion

        #region Insert / Update / Delete

        public bool InsertRecord(KySH_BBTHEntity obj)
        {
            try
            {
                // Positional arguments must follow the procedure's parameter order. The counts are
                // sent as given, with no check that they agree: SHLT_TongSo = 10, SHLT_Dat = 7 and
                // SHLT_Rot = 4 reach the procedure unchanged.
                ctx.usp_KySH_BBTH_Insert(obj.MaKySH, obj.HangGPLX, obj.NoiDungSH, obj.TongSoDK, obj.TongSoDuSH, obj.TongSoVang, obj.SHLT_TongSo, obj.SHLT_Dat, obj.SHLT_Rot, obj.SHH_TongSo, obj.SHH_Dat, obj.SHH_Rot, obj.SHH_ChuaSH, obj.SHD_TongSo, obj.SHD_Dat, obj.SHD_Rot, obj.SHD_ChuaSH, obj.TongSoDat, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(KySH_BBTHEntity obj)
        {
            try
            {
                // Sends every property, including the three identifying values and the creation
                // fields NguoiTao and NgayTao. To change one count, the caller should start from a
                // complete entity, such as one returned by SelectById.
                ctx.usp_KySH_BBTH_Update(obj.MaKySH, obj.HangGPLX, obj.NoiDungSH, obj.TongSoDK, obj.TongSoDuSH, obj.TongSoVang, obj.SHLT_TongSo, obj.SHLT_Dat, obj.SHLT_Rot, obj.SHH_TongSo, obj.SHH_Dat, obj.SHH_Rot, obj.SHH_ChuaSH, obj.SHD_TongSo, obj.SHD_Dat, obj.SHD_Rot, obj.SHD_ChuaSH, obj.TongSoDat, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(KySH_BBTHEntity obj)
        {
            try
            {
                // All three values are needed. Rows that share MaKySH but differ in HangGPLX or
                // NoiDungSH are separate records, and only the row matching all three is targeted.
                ctx.usp_KySH_BBTH_Delete(obj.MaKySH, obj.HangGPLX, obj.NoiDungSH);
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

        public KySH_BBTHEntity SelectById(KySH_BBTHEntity obj)
        {
            try
            {
                // The lookup uses only the three identifying properties; the other properties of
                // obj are not read.
                var primaryKeyResults = ctx.usp_KySH_BBTH_Select(obj.MaKySH, obj.HangGPLX, obj.NoiDungSH);
                // First throws InvalidOperationException when the procedure returns no row for the
                // three values, so callers must catch it rather than test for null.
                return (from e in primaryKeyResults
                                       select new KySH_BBTHEntity
                                       {
                                           // Each column is copied to the property of the same
                                           // name. A column that is not listed here is left at its
                                           // default in the entity.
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
                                       }).First();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<KySH_BBTHEntity> SelectAll()
        {
            try
            {
                var allResults = ctx.usp_KySH_BBTH_SelectAll();

                // ToList reads every returned row into a new list, which is empty rather than null
                // when there are no records.
                return (from e in allResults
                                                            select new KySH_BBTHEntity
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
                                                            }).ToList();

            }
            catch (Exception ex)
            {
                // Passed on to the caller; SelectAll has no empty-result fallback for failures.
                throw ex;
            }
        }

        #endregion
    }
}
