/*
 * Reads DM_DonViGTVT catalogue rows and the CSDT summary by calling stored procedures on the
 * inherited ctx and copying each row's columns into new objects. The two result types aliased
 * below come from the CSDT LINQDATA namespace, so the matching procedure methods on this context
 * return those classes rather than VPDK ones. The single-row methods use First, so an empty result
 * throws InvalidOperationException, which is caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using usp_DM_DonViGTVT_Select_ByLoaiDTResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_DonViGTVT_Select_ByLoaiDTResult;
using usp_DM_DonViGTVT_SearchLoaiDVResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_DonViGTVT_SearchLoaiDVResult;

using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.CRLTool.DAL;
using System.Data.Linq;



namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_DonViGTVTDAL : DM_DonViGTVTDALBase
    {
        /// <summary>
        /// The procedure is called with sMaDV alone, and all twenty mapped columns are copied from
        /// the first row it returns.
        /// </summary>
        public DM_DonViGTVTEntity DM_DonViGTVT_Select_ByLoaiDT(string sMaDV, string sMaDVQL)
        {
            try
            {
                ISingleResult<usp_DM_DonViGTVT_Select_ByLoaiDTResult> busp_DM_DonViGTVT_Select_ByLoaiDTResult = ctx.usp_DM_DonViGTVT_Select_ByLoaiDT((System.String)sMaDV);
                // First reads the single-use result only up to row one; any further rows are
                // ignored.
                DM_DonViGTVTEntity obj = (from Mapping in busp_DM_DonViGTVT_Select_ByLoaiDTResult
                                          select new DM_DonViGTVTEntity
                                          {
                                              MaDV = Mapping.MaDV,
                                              MaDVQL = Mapping.MaDVQL,
                                              LoaiDV = Mapping.LoaiDV,
                                              TenDV = Mapping.TenDV,
                                              CoQuanQL = Mapping.CoQuanQL,
                                              LoaiTTSH = Mapping.LoaiTTSH,
                                              CacHangGPLX = Mapping.CacHangGPLX,
                                              DienThoai = Mapping.DienThoai,
                                              Fax = Mapping.Fax,
                                              DiaChi = Mapping.DiaChi,
                                              LuuLuongDT = Mapping.LuuLuongDT,
                                              SoGP = Mapping.SoGP,
                                              NgayGP = Mapping.NgayGP,
                                              LanhDao = Mapping.LanhDao,
                                              GhiChu = Mapping.GhiChu,
                                              TrangThai = Mapping.TrangThai,
                                              NguoiTao = Mapping.NguoiTao,
                                              NguoiSua = Mapping.NguoiSua,
                                              NgayTao = Mapping.NgayTao,
                                              NgaySua = Mapping.NgaySua
                                          }).First<DM_DonViGTVTEntity>();
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Takes no arguments and copies the first row's five columns into a new result object,
        /// separate from the procedure's own result set.
        /// </summary>
        public usp_CSDT_ThongTinChung_SelectResult CSDT_ThongTinChung_Select()
        {
            try
            {
                ISingleResult<usp_CSDT_ThongTinChung_SelectResult> busp_CSDT_ThongTinChung_SelectResult = ctx.usp_CSDT_ThongTinChung_Select();
                usp_CSDT_ThongTinChung_SelectResult obj = (from Mapping in busp_CSDT_ThongTinChung_SelectResult
                                                           select new usp_CSDT_ThongTinChung_SelectResult
                                                           {
                                                               MaCSDT = Mapping.MaCSDT,
                                                               TenCSDT = Mapping.TenCSDT,
                                                               LuuLuongDT = Mapping.LuuLuongDT,
                                                               MaSo = Mapping.MaSo,
                                                               TenSo = Mapping.TenSo
                                                           }).First<usp_CSDT_ThongTinChung_SelectResult>();
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A lightweight lookup list: only MaDV and TenDV are filled, and an empty result gives an
        /// empty list rather than an exception.
        /// </summary>
        public IList<DM_DonViGTVTEntity> SearchDonViGTVT(string strLoaiDV)
        {
            try
            {
                ISingleResult<usp_DM_DonViGTVT_SearchLoaiDVResult> busp_DM_DonViGTVT_SearchLoaiDVResult = ctx.usp_DM_DonViGTVT_SearchLoaiDV(strLoaiDV);
                IList<DM_DonViGTVTEntity> lst = (from Mapping in busp_DM_DonViGTVT_SearchLoaiDVResult
                                               select new DM_DonViGTVTEntity
                                               {
                                                   MaDV = Mapping.MaDV,
                                                   TenDV = Mapping.TenDV
                                               }).ToList<DM_DonViGTVTEntity>();
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
