/*
 * Reads and writes KeHoachSH data in two ways. Most methods call stored procedures through one
 * shared data context, `ctx`, and copy each result row into a new KeHoachSHEntity. Each list is
 * materialised before it is returned. InsertKeHoachSH is the exception: it uses a separate
 * LinqHelper transaction to write one KeHoachSH header row and its KeHoachSH_CSDT child rows
 * together. That method disposes `linqHelper` in its finally block, and this class never recreates
 * it, so only the first insert call on an instance has a live helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.CRLTool.DAL;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class KeHoachSHDAL : KeHoachSHDALBase
    {
        #region Data members
        /// <summary>
        /// Created once per instance and shared by every query and stored-procedure method. Its
        /// connection string `strConn` is not declared in this class, so it comes from
        /// KeHoachSHDALBase.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Opened on the same connection string as `ctx`, but used only by InsertKeHoachSH, so its
        /// transaction does not cover work done through `ctx`.
        /// </summary>
        LinqHelper<GPLX_JALTAVODataContext> linqHelper = null;
        #endregion

        #region Constructor
        public KeHoachSHDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
            linqHelper = new LinqHelper<GPLX_JALTAVODataContext>(strConn);
        }
        #endregion

        #region Member Function
        /// <summary>
        /// Runs the procedure through `ctx`, then calls SubmitChanges, which also flushes any
        /// changes still pending on the shared context. It returns true on success; any failure is
        /// rethrown, so false is never returned.
        /// </summary>
        public bool XoaKHSH(string strMaKHSH)
        {
            try
            {
                ctx.XoaKHSH(strMaKHSH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes five filter fields of `obj` to the procedure. The projection runs at ToList, so
        /// every row is read before returning. Null database values get defaults: SoLuongThiSinh
        /// becomes 0 and LoaiTTSH becomes 1. For example, a row with LoaiTTSH null and
        /// SoLuongThiSinh 12 yields an entity with LoaiTTSH 1 and SoLuongThiSinh 12.
        /// </summary>
        public IList<KeHoachSHEntity> Search(KeHoachSHEntity obj)
        {
            try
            {
                var result = ctx.usp_KeHoachSH_Search(obj.MaCSDT, obj.MaKySH, obj.MaTTSH, obj.ThangNam, obj.NgaySH);

                var list = from e in result
                           select new KeHoachSHEntity
                           {
                               MaKHSH = e.MaKHSH,
                               MaKySH = e.MaKySH,
                               MaTTSH = e.MaTTSH,
                               ThangNam = e.ThangNam,
                               NgayLap = e.NgayLap,
                               NguoiKy = e.NguoiKy,
                               ChucVuNguoiKy = e.ChucVuNguoiKy,
                               NgayTrongThang = e.NgayTrongThang,
                               ThuTrongTuan = e.ThuTrongTuan,
                               SoLuongThiSinh = e.SoLuongThiSinh.HasValue ? e.SoLuongThiSinh.Value : 0,
                               NgaySH = e.NgaySH,
                               PhuTrachHSoCD = e.PhuTrachHSoCD,
                               PhuTrachHSoSH = e.PhuTrachHSoSH,
                               ChuTichHDSH = e.ChuTichHDSH,
                               ToTruongToSH = e.ToTruongToSH,
                               MaCSDT = e.MaCSDT,
                               TenCSDT = e.TenCSDT,
                               TenTTSH = e.TenTTSH,
                               MaKhoaHoc = e.MaKhoaHoc,
                               LoaiTTSH = e.LoaiTTSH.HasValue ? e.LoaiTTSH.Value : 1
                           };

                return list.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works like Search, with strTenKySH passed as a sixth procedure argument and TenKySH
        /// copied into each entity. The same null defaults of 0 and 1 apply.
        /// </summary>
        public IList<KeHoachSHEntity> Search_KySH(KeHoachSHEntity obj, string strTenKySH)
        {
            try
            {
                var result = ctx.usp_KeHoachSH_Search_KySH(obj.MaCSDT, obj.MaKySH, obj.MaTTSH, obj.ThangNam, obj.NgaySH, strTenKySH);

                var list = from e in result
                           select new KeHoachSHEntity
                           {
                               MaKHSH = e.MaKHSH,
                               MaKySH = e.MaKySH,
                               MaTTSH = e.MaTTSH,
                               ThangNam = e.ThangNam,
                               NgayLap = e.NgayLap,
                               NguoiKy = e.NguoiKy,
                               ChucVuNguoiKy = e.ChucVuNguoiKy,
                               NgayTrongThang = e.NgayTrongThang,
                               ThuTrongTuan = e.ThuTrongTuan,
                               SoLuongThiSinh = e.SoLuongThiSinh.HasValue ? e.SoLuongThiSinh.Value : 0,
                               NgaySH = e.NgaySH,
                               PhuTrachHSoCD = e.PhuTrachHSoCD,
                               PhuTrachHSoSH = e.PhuTrachHSoSH,
                               ChuTichHDSH = e.ChuTichHDSH,
                               ToTruongToSH = e.ToTruongToSH,
                               MaCSDT = e.MaCSDT,
                               TenCSDT = e.TenCSDT,
                               TenTTSH = e.TenTTSH,
                               MaKhoaHoc = e.MaKhoaHoc,
                               LoaiTTSH = e.LoaiTTSH.HasValue ? e.LoaiTTSH.Value : 1,
                               TenKySH = e.TenKySH
                           };

                return list.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts the header row first, then one KeHoachSH_CSDT row per list element, all inside
        /// one transaction that is committed only after the loop. An empty list writes only the
        /// header. A null list throws inside the try, so the header insert is rolled back. Each
        /// child takes MaKHSH from its own list element, not from objKH. Only the header fields
        /// assigned below are written, so objKH's MaCSDT, MaKhoaHoc and LoaiTTSH are not stored
        /// here.
        /// </summary>
        public void InsertKeHoachSH(KeHoachSHEntity objKH, List<KeHoachSH_CSDTEntity> lstKHSH, ref string sUpdateError)
        {
            try
            {
                linqHelper.BeginTransaction();

                KeHoachSH khsh = new KeHoachSH();
                khsh.ChucVuNguoiKy = objKH.ChucVuNguoiKy;
                khsh.ChuTichHDSH = objKH.ChuTichHDSH;
                khsh.MaKHSH = objKH.MaKHSH;
                khsh.MaKySH = objKH.MaKySH;
                khsh.MaTTSH = objKH.MaTTSH;
                khsh.NgayLap = objKH.NgayLap;
                khsh.NgaySH = objKH.NgaySH;
                khsh.NgayTrongThang = objKH.NgayTrongThang;
                khsh.NguoiKy = objKH.NguoiKy;
                khsh.PhuTrachHSoCD = objKH.PhuTrachHSoCD;
                khsh.PhuTrachHSoSH = objKH.PhuTrachHSoSH;
                khsh.SoLuongThiSinh = objKH.SoLuongThiSinh;
                khsh.ThangNam = objKH.ThangNam;
                khsh.ThuTrongTuan = objKH.ThuTrongTuan;
                khsh.ToTruongToSH = objKH.ToTruongToSH;

                linqHelper.Insert<KeHoachSH>(khsh);

                KeHoachSH_CSDT obSHCSDT;
                foreach (KeHoachSH_CSDTEntity objKHSHCSDT in lstKHSH)
                {
                    obSHCSDT = null;

                    obSHCSDT = new KeHoachSH_CSDT();
                    obSHCSDT.MaKHSH = objKHSHCSDT.MaKHSH;
                    obSHCSDT.SoLuongThiSinh = objKHSHCSDT.SoLuongThiSinh;
                    obSHCSDT.MaCSDT = objKHSHCSDT.MaCSDT;
                    obSHCSDT.MaHangBang = objKHSHCSDT.MaHangBang;
                    obSHCSDT.MaKhoaHoc = objKHSHCSDT.MaKhoaHoc;

                    linqHelper.Insert<KeHoachSH_CSDT>(obSHCSDT);
                }

                linqHelper.Transaction.CommitAndDispose();
            }
            catch (Exception ex)
            {
                // The ref parameter hands the failure text back to the caller, and the exception
                // is still rethrown after the rollback.
                sUpdateError = ex.Message;

                // The transaction may be null if the failure happened before or inside
                // BeginTransaction, so a rollback is attempted only when one exists.
                if (linqHelper.Transaction != null)
                {
                    linqHelper.Transaction.RollbackAndDispose();
                }

                throw ex;
            }
            finally
            {
                // Runs on both success and failure. Because the helper is never recreated, a
                // second InsertKeHoachSH on the same instance reuses the disposed helper.
                linqHelper.Dispose();
            }
        }

        /// <summary>
        /// Fills a different set of entity fields from Search, such as PhuTrachHoSoCapDoi and
        /// DanhSachKehoachVien. SoLuongThiSinh is copied as returned, with no null default.
        /// </summary>
        public IList<KeHoachSHEntity> SelectKeHoachByDay(string strTrungTamSatHach, string strKySatHach, DateTime dNgayTruyVan, string strNguoiThucHien)
        {
            try
            {
                var result = ctx.usp_SelectKeHoachSHByDay(strTrungTamSatHach, strKySatHach, dNgayTruyVan, strNguoiThucHien);

                var list = from e in result
                           select new KeHoachSHEntity
                           {
                               MaKHSH = e.MaKHSH,
                               MaKySH = e.MaKySH,
                               MaTTSH = e.MaTTSH,
                               NguoiKy = e.NguoiKy,
                               NgayLap = e.NgayLap,
                               ChucVuNguoiKy = e.ChucVuNguoiKy,
                               SoLuongThiSinh = e.SoLuongThiSinh,
                               PhuTrachHoSoCapDoi = e.PhuTrachHoSoCapDoi,
                               TrungTamSatHach = e.TrungTamSatHach,
                               ChuTichHoiDongSatHach = e.ChuTichHoiDongSatHach,
                               ToTruongToSatHach = e.ToTruongToSatHach,
                               DanhSachKehoachVien = e.DanhSachKeHoachVien,
                               PhuTrachHoSoSatHach = e.PhuTrachHoSoSatHach
                           };

                return list.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Filters by MaCSDT as well as centre, period and day. Each row fills only the plan keys,
        /// signer fields, count, MaCSDT, TrungTamSatHach and MaKhoaHoc.
        /// </summary>
        public IList<KeHoachSHEntity> SelectKeHoachSHDKByDay(string strTrungTamSatHach, string strKySatHach, DateTime dNgayTruyVan, string strMaCSDT)
        {
            try
            {
                var result = ctx.usp_SelectKeHoachSHDKByDay(strTrungTamSatHach, strKySatHach, dNgayTruyVan, strMaCSDT);

                var list = from e in result
                           select new KeHoachSHEntity
                           {
                               MaKHSH = e.MaKHSH,
                               MaKySH = e.MaKySH,
                               MaTTSH = e.MaTTSH,
                               NguoiKy = e.NguoiKy,
                               NgayLap = e.NgayLap,
                               ChucVuNguoiKy = e.ChucVuNguoiKy,
                               SoLuongThiSinh = e.SoLuongThiSinh,
                               MaCSDT = e.MaCSDT,
                               TrungTamSatHach = e.TrungTamSatHach,
                               MaKhoaHoc = e.MaKhoaHoc
                           };

                return list.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends only MaKHSH and SoLuongThiSinh from `obj` to the procedure. It returns true or
        /// rethrows, the same as XoaKHSH.
        /// </summary>
        public bool usp_KeHoachSH_Update_SoLuongTS_KySH(KeHoachSHEntity obj)
        {
            try
            {
                ctx.usp_KeHoachSH_Update_SoLuongTS_KySH(obj.MaKHSH, obj.SoLuongThiSinh);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The answer comes back through the ref IsExistKHSH value, which the procedure fills. The
        /// bool return only means the call finished without an exception.
        /// </summary>
        public bool usp_KeHoachSH_CheckDaTonTai(string strMaTTSH, DateTime dtNgaySH, int intGioSH, ref int? IsExistKHSH)
        {
            try
            {
                ctx.usp_KeHoachSH_CheckDaTonTai(strMaTTSH, dtNgaySH, intGioSH, ref IsExistKHSH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
