/*
 * Adds queries over KeHoachSH_CSDT records to KeHoachSH_CSDTDALBase, each one a single stored
 * procedure call on a context this class builds from the base's strConn. Three methods copy
 * procedure rows into KeHoachSH_CSDTEntity lists, filling only the fields each procedure returns
 * and leaving the rest at their defaults. The fourth hands a ref value to a procedure that writes
 * its answer back into it. Errors are caught and thrown again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class KeHoachSH_CSDTDAL : KeHoachSH_CSDTDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public KeHoachSH_CSDTDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        public IList<KeHoachSH_CSDTEntity> usp_KeHoachSH_CSDT_CoSoDaoTao(string strMaKHSH)
        {
            try
            {
                var query = ctx.usp_KeHoachSH_CSDT_CoSoDaoTao(strMaKHSH);
                // The facility name arrives as TenDV and is stored in TenCSDT; this is the only
                // query here that also fills SoLuongThiSinh.
                IList<KeHoachSH_CSDTEntity> list_KeHoachSH_CSDT = query.Select(e => new KeHoachSH_CSDTEntity
                {
                    MaKHSH = e.MaKHSH,
                    MaCSDT = e.MaCSDT,
                    MaKhoaHoc = e.MaKhoaHoc,
                    MaHangBang = e.MaHangBang,
                    SoLuongThiSinh = e.SoLuongThiSinh,
                    TenCSDT = e.TenDV
                }).ToList<KeHoachSH_CSDTEntity>();

                return list_KeHoachSH_CSDT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public IList<KeHoachSH_CSDTEntity> usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(string strMaKHSH)
        {
            try
            {
                var query = ctx.usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(strMaKHSH);
                // Only the plan code, facility code and facility name are filled; MaKhoaHoc,
                // MaHangBang and SoLuongThiSinh keep their defaults in each entity.
                IList<KeHoachSH_CSDTEntity> list_KeHoachSH_CSDT = query.Select(e => new KeHoachSH_CSDTEntity
                {
                    MaKHSH = e.MaKHSH,
                    MaCSDT = e.MaCSDT,
                    TenCSDT = e.TenDV
                }).ToList<KeHoachSH_CSDTEntity>();

                return list_KeHoachSH_CSDT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool usp_KeHoachSH_CSDT_CheckDaTonTai(KeHoachSH_CSDTEntity obj, ref Nullable<int> IsExistCheckKHSH_CSDT)
        {
            try
            {
                // The result comes back through IsExistCheckKHSH_CSDT, which the procedure fills
                // as an output parameter; the bool return only says the call finished, because a
                // failure throws.
                ctx.usp_KeHoachSH_CSDT_CheckDaTonTai(obj.MaKHSH, obj.MaCSDT, obj.MaKhoaHoc, ref IsExistCheckKHSH_CSDT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Description: Lấy thông tin về Cơ sở đào tạo
        /// </summary>
        public IList<KeHoachSH_CSDTEntity> usp_KeHoachSH_CSDT_SelectKhoaHoc(KeHoachSH_CSDTEntity obj)
        {
            try
            {
                // Filters by both plan and facility code; TenCSDT and SoLuongThiSinh are left
                // unset in the results.
                var query = ctx.usp_KeHoachSH_CSDT_SelectKhoaHoc(obj.MaKHSH, obj.MaCSDT);
                IList<KeHoachSH_CSDTEntity> list_KeHoachSH_CSDT = query.Select(e => new KeHoachSH_CSDTEntity
                {
                    MaKHSH = e.MaKHSH,
                    MaCSDT = e.MaCSDT,
                    MaKhoaHoc = e.MaKhoaHoc,
                    MaHangBang = e.MaHangBang,
                }).ToList<KeHoachSH_CSDTEntity>();

                return list_KeHoachSH_CSDT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
