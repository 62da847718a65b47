using System;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK
{
    /// <summary>
    /// This clas implemantes methods to interact with the database. 
    /// It has general methods to support CRUD operations. 
    /// All new added methods should be implemented here
    /// </summary>
    public class DM_LoaiHSoDAL : DM_LoaiHSoDALBase
    {
        #region Interface Methods
        /// <summary>
        /// Select List record by Primary Key from the database
        /// </summary> 
        public List<DM_LoaiHSoEntity> SelectByVPDK(string sMaVPDK,int NhomHS)
        {
            try
            {
                // Rows are filtered by the office code sMaVPDK and the group number NhomHS, using
                // the inherited context. The result is an empty list when nothing matches.
                var record = from e in (ctx.usp_DM_LoaiHSo_SelectByVPDK(sMaVPDK, NhomHS))
                             select new DM_LoaiHSoEntity
                             {
                                 MaLoaiHs = e.MaLoaiHs,
                                 TenLoaiHs = e.TenLoaiHs,
                                 ThoiHanTraKQ = e.ThoiHanTraKQ,
                                 SoVBPL = e.SoVBPL,
                                 DieuKien = e.DieuKien,
                                 YeuCauDTSHLai = e.YeuCauDTSHLai,
                                 GhiChu = e.GhiChu,
                                 TrangThai = e.TrangThai,
                                 NguoiTao = e.NguoiTao,
                                 NguoiSua = e.NguoiSua,
                                 NgayTao = e.NgayTao,
                                 NgaySua = e.NgaySua,
                                 MaHTCap = e.MaHTCap,
                                 MaNoiDungSH = e.MaNoiDungSH,
                                 Nhom = e.Nhom
                             };
                return record.ToList();
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        #endregion Interface Methods
    }
}
