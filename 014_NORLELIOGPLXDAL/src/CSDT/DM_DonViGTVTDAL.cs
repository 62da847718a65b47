/*
 * Extends DM_DonViGTVTDALBase with three more reads: a single DM_DonViGTVT row with all its
 * fields, one general-information row, and a short list filtered by LoaiDV. Both this class and
 * its base build a data context in their constructors, so each instance holds two contexts. The
 * inherited insert, update, delete and select methods use the base one, and the three methods here
 * use the field declared in this class. The single-row reads use First and so throw when nothing
 * is returned, and all exceptions are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_DonViGTVTDAL:DM_DonViGTVTDALBase
    {
         //tạo contructor để kết nối tới csdl  
        private GPLX_CSDTDataContext ctx = null;

        public DM_DonViGTVTDAL()
        {
            try
            {
                string connection = QTHT.Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(connection);
            }
            catch { }
        }

        /// <summary>
        /// Looks up by sMaDV and maps all twenty-four fields, including the four that SelectAll
        /// leaves out. It uses First, so a missing row throws InvalidOperationException instead of
        /// returning null as SelectById does.
        /// </summary>
        public DM_DonViGTVTEntity DM_DonViGTVT_Select_ByLoaiDT(string sMaDV,string sMaDVQL)
        {
            try
            {
                var result = ctx.usp_DM_DonViGTVT_Select_ByLoaiDT(sMaDV);
                DM_DonViGTVTEntity objresult = (from e in result
                                                select new DM_DonViGTVTEntity()
                                                {
                                                    MaDV = e.MaDV,
                                                    MaDVQL = e.MaDVQL,
                                                    LoaiDV = e.LoaiDV,
                                                    TenDV = e.TenDV,
                                                    CoQuanQL = e.CoQuanQL,
                                                    LoaiTTSH = e.LoaiTTSH,
                                                    CacHangGPLX = e.CacHangGPLX,
                                                    DienThoai = e.DienThoai,
                                                    Fax = e.Fax,
                                                    DiaChi = e.DiaChi,
                                                    LuuLuongDT = e.LuuLuongDT,
                                                    SoGP = e.SoGP,
                                                    NgayGP = e.NgayGP,
                                                    LanhDao = e.LanhDao,
                                                    GhiChu = e.GhiChu,
                                                    TrangThai = e.TrangThai,
                                                    NguoiTao = e.NguoiTao,
                                                    NguoiSua = e.NguoiSua,
                                                    NgayTao = e.NgayTao,
                                                    NgaySua = e.NgaySua,
                                                    NgayHHGP = e.NgayHHGP,
                                                    Website = e.Website,
                                                    DiaDiemDaoTao = e.DiaDiemDaoTao,
                                                    DienTichSanTap = e.DienTichSanTap
                                                }).First();
                return objresult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns the generated procedure result type rather than an entity, copying five fields
        /// into a new instance. First throws if the procedure returns no row, and any further rows
        /// are ignored.
        /// </summary>
        public usp_CSDT_ThongTinChung_SelectResult CSDT_ThongTinChung_Select()
        {
            try
            {
                var result = ctx.usp_CSDT_ThongTinChung_Select();
                usp_CSDT_ThongTinChung_SelectResult objresult = (from e in result
                                                select new usp_CSDT_ThongTinChung_SelectResult()
                                                {
                                                    MaCSDT=e.MaCSDT,
                                                    TenCSDT = e.TenCSDT,
                                                    LuuLuongDT=e.LuuLuongDT,
                                                    MaSo=e.MaSo,
                                                    TenSo=e.TenSo
                                                }).First();
                return objresult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Copies only MaDV and TenDV for each row, leaving the other entity properties unset. An
        /// empty result gives an empty list.
        /// </summary>
        public IList<DM_DonViGTVTEntity> SearchDonViGTVT(string strLoaiDV)
        {
            try
            {
                var result = ctx.usp_DM_DonViGTVT_SearchLoaiDV(strLoaiDV);
                IList<DM_DonViGTVTEntity> listResult = (from e in result
                                                        select new DM_DonViGTVTEntity()
                                                        {
                                                            MaDV = e.MaDV,
                                                            TenDV = e.TenDV
                                                        }).ToList();
                return listResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
