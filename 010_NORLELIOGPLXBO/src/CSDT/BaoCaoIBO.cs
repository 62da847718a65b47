/*
 * Adds report searches and a result update to the static record operations inherited from
 * BaoCaoIBOBase; each method creates a new BaoCaoIDAL for its one call and returns that call's
 * value unchanged.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT;
namespace NORLELIO.GPLX.BO.CSDT
{
    public class BaoCaoIBO : BaoCaoIBOBase
    {
        /// <summary>
        /// pageSize, pageIndex and loaiBC are not checked here and reach BaoCaoIDAL.SearchDSHS as
        /// given.
        /// </summary>
        public static IList<BaoCao1DSHSEntity> SearchDSHS(string maKhoaHoc, int pageSize, int pageIndex, int loaiBC)
        {
            try
            {
                return new BaoCaoIDAL().SearchDSHS(maKhoaHoc, pageSize, pageIndex, loaiBC);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static IList<BaoCaoIEntity> SearchBC1(BaoCaoIEntity obj, int pageSize, int pageIndex, int trangthai)
        {
            try
            {
                return new BaoCaoIDAL().SearchBC1(obj, pageSize, pageIndex, trangthai);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The three bool arguments sit side by side, so swapping two of them at a call site still
        /// compiles.
        /// </summary>
        public static bool UpdateKQ(string MaDK, string SoHoSo, string MaBC1, bool KetQuaBC1, bool KetQuaBC1TuoiHV, bool KetQuaBC1ThamNien, string KetQuaBC1GhiChu)
        {
            try
            {
                return new BaoCaoIDAL().UpdateKQ(MaDK, SoHoSo, MaBC1, KetQuaBC1, KetQuaBC1TuoiHV, KetQuaBC1ThamNien, KetQuaBC1GhiChu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
