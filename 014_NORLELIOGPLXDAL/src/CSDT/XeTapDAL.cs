/*
 * Extends XeTapDALBase with paged search, status updates, existence checks and per-unit lookups
 * for XeTap records, plus a list of DM_DonViGTVT units. It builds a second data context from the
 * inherited strConn. Methods declared here use that context, while the inherited insert, update,
 * delete and select calls use the base one. Most methods rethrow errors, but XeTapHetHan and
 * GetXeTapByDV return an empty value instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class XeTapDAL : XeTapDALBase
    {
        /// <summary>
        /// This context is separate from the base class's private one, so the two do not share
        /// tracked changes.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;

        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public XeTapDAL()
        {
            // As in the base constructor, a failure here is discarded and leaves this ctx null.
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }

        public IList<XeTapEntity> SelectPaging(int pageSize, int selectedPage, XeTapEntity obj)
        {
            try
            {
                // The page size and page index go first. From obj, only BienSoXe, MaJaltaVo,
                // MaCSDT and TrangThai are passed on.
                var re = ctx.usp_XeTap_Paging(pageSize, selectedPage, obj.BienSoXe
                    , obj.MaJaltaVo, obj.MaCSDT, obj.TrangThai);
                // Rows carry only the listed columns, and the other entity properties keep their
                // defaults. PageNumber falls back to 0 when null. TotalNumber has no fallback, so
                // a null there makes .Value throw, and the catch rethrows it.
                var records = re.Select(e => new XeTapEntity
                {
                    BienSoXe = e.BienSoXe
                    , MaJaltaVo = e.MaJaltaVo
                    , MaCSDT = e.MaCSDT
                    , MacXe = e.MacXe
                    , GhiChu = e.GhiChu
                    , TrangThai = e.TrangThai
                    , SoTT = e.PageNumber.HasValue ? Convert.ToInt32(e.PageNumber.Value) : 0
                    , TotalNumber = Convert.ToInt32(e.TotalNumber.Value)
                });

                return records.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_DonViGTVTEntity> SelectAllDonViGTVT(string loaiDV)
        {
            try
            {
                // loaiDV is passed unchanged to the procedure, and only MaDV and TenDV are copied
                // into each entity.
                var re = ctx.usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDV(loaiDV);
                var records = re.Select(e => new DM_DonViGTVTEntity
                {
                    MaDV = e.MaDV,
                    TenDV = e.TenDV,
                });

                return records.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool UpdateTrangThaiByBienSoXe(XeTapEntity obj)
        {
            try
            {
                // Only BienSoXe, TrangThai, NguoiSua and NgaySua are sent. The procedure's integer
                // result decides the outcome: 1 gives true, while 0 or a negative value gives
                // false.
                int iRowsEff = ctx.usp_XeTap_Update_TrangThai(obj.BienSoXe, obj.TrangThai, obj.NguoiSua, obj.NgaySua);
                ctx.SubmitChanges();
                return iRowsEff > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool SelectByBienSoXe(string strBienSoXe)
        {
            try
            {
                var re = ctx.usp_XeTap_Select(strBienSoXe);
                // This uses the same procedure as SelectById, but Count turns an empty result into
                // false rather than an exception.
                return re.Count() > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string XeTapHetHan(string sMaDVQL)
        {
            try
            {
                string iTongSoXe = string.Empty;
                // The total comes back through the ref parameter as a string, which starts as
                // string.Empty.
                ctx.usp_XeTap_TongSoXeHetHan(ref iTongSoXe,sMaDVQL);
                return iTongSoXe;
            }
            catch
            {
                // Any error also yields string.Empty, so a failure and an empty output look the
                // same to the caller.
                return string.Empty;
            }
        }

        public void ExportXeTapByDV(string sMaDV,string sFullPath)
        {
            try
            {
                
            }
            catch (Exception ex)
            {    
                throw ex;
            }
        }
        public IList<XeTapEntity> GetXeTapByDV(string strMaDv)
        {
            try
            {
                var re = ctx.usp_XeTap_By_DonVi(strMaDv);
                var records = re.Select(e => new XeTapEntity 
                { 
                BienSoXe = e.BienSoXe, MaJaltaVo = e.MaJaltaVo, MaCSDT = e.MaCSDT, SoDK = e.SoDK, SoHuu = e.SoHuu, NhanHieu = e.NhanHieu, LoaiXe = e.LoaiXe, MacXe = e.MacXe, HangXe = e.HangXe, MauXe = e.MauXe, SoDongCo = e.SoDongCo, SoKhung = e.SoKhung, GiayPhepXTL = e.GiayPhepXTL, SoGPXTL = e.SoGPXTL, CoQuanCapGPXTL = e.CoQuanCapGPXTL, NgayCapGPXTL = e.NgayCapGPXTL, NgayHHGPXTL = e.NgayHHGPXTL, NamSX = e.NamSX, HeThongPP = e.HeThongPP, NgayCapGCNKD = e.NgayCapGCNKD, NgayHHGCNKD = e.NgayHHGCNKD, BaoHiem = e.BaoHiem, TuyenDuong = e.TuyenDuong, ChatLuong = e.ChatLuong, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua,DuongDanAnh=e.DuongDanAnh
                });

                return records.ToList();
            }
            catch (Exception)
            {
                // Unlike the other reads in this class, errors are swallowed here and an empty
                // list is returned.
                return new List<XeTapEntity>();
            }
        }
    }
}
