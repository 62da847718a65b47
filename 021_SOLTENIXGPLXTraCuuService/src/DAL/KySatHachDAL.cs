/*
 * Reads and updates KySH records through stored procedures on DbSoDataContext. TraCuuKySatHachSo
 * looks records up by three codes and maps the rows to ObjKySatHachSo. SelectById reloads one full
 * KySH by its MaKySH, and UpdateRecord writes every KySH field back. Each method opens and
 * disposes its own context, so a record returned by SelectById can be edited and passed to
 * UpdateRecord without shared state. Failures are reported differently: the lookup returns an
 * empty list, the update returns false, and SelectById throws.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So;
using System.Data.Linq;

namespace SOLTENIX.GPLX.TraCuu.Service.DAL
{
    public class KySatHachDAL
    {
        /// <summary>
        /// All three filter values go to usp_GPLX_TraCuu_KySatHach unchanged, and the procedure
        /// decides how null or empty filters match. Any failure gives an empty list, the same
        /// result as no match.
        /// </summary>
        public List<ObjKySatHachSo> TraCuuKySatHachSo(string sMaSo, string sMaKySathach, string sMaTTSH)
        {
            List<ObjKySatHachSo> objKH;
            try
            {
                using (DbSoDataContext dbContext = new DbSoDataContext())
                {
                    ISingleResult<usp_GPLX_TraCuu_KySatHachResult> results =
                        dbContext.usp_GPLX_TraCuu_KySatHach(sMaSo, sMaKySathach, sMaTTSH);

                    // Only these eight columns are copied. ToList materializes the rows while the
                    // context is still open, so the deferred query never runs after disposal.
                    IEnumerable<ObjKySatHachSo> lst = from e in results
                                                      select new ObjKySatHachSo
                                                          {
                                                              GioSH = e.GioSH,
                                                              MaKySH = e.MaKySH,
                                                              MaTTSH = e.MaTTSH,
                                                              NgayQD = e.NgayQD,
                                                              NgaySH = e.NgaySH,
                                                              NguoiQD = e.NguoiQD,
                                                              TrangThai = e.TrangThai,
                                                              TenKySH =e.TenKySH
                                                          };
                    objKH = lst.ToList();
                }
            }
            catch
            {
                objKH = new List<ObjKySatHachSo>();
            }
            return objKH;
        }


        /// <summary>
        /// Every field of obj is sent as it is, so a partly filled obj passes nulls or defaults for
        /// the rest. Filling obj from SelectById first keeps the untouched fields at their stored
        /// values.
        /// </summary>
        public bool UpdateRecord(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.KySH obj)
        {
            try
            {
                using (SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.DbSoDataContext dbContext = new LINQDATA.So.DbSoDataContext())
                {
                    // The arguments are positional and must match usp_KySH_Update's parameter
                    // order, including the trailing audit fields NguoiTao through NgaySua.
                    dbContext.usp_KySH_Update(obj.MaKySH, obj.MaTTSH, obj.NgaySH, obj.GioSH, obj.SoQD, obj.NgayQD, obj.NguoiQD, obj.ChuTich_HDSH, obj.PhoChuTich_HDSH, obj.UV_GD_TTSH, obj.UV_ToTruong, obj.UV_ThuKy, obj.TongSoDK, obj.SoDuSH, obj.SoDat, obj.SoKhongDat, obj.SoVang, obj.SoVangThiHinh, obj.SoVangThiDuong, obj.SoDuSHLanDau, obj.SoDatSHLanDau, obj.TyLeDat, obj.SoViPham, obj.SHHaiLan, obj.NX_ThucHien_QuyChe, obj.NX_TrinhDo_CBSH, obj.NX_CoSo_VCKT, obj.NX_DamBao_AnToan, obj.NX_VanDe_Khac, obj.NhanXet, obj.LePhi_LyThuyet, obj.LePhi_ThiHinh, obj.LePhi_ThiDuong, obj.LePhi_CapGPLX, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                    dbContext.SubmitChanges();
                    return true;
                }
            }
            catch (Exception)
            {
                // Any exception, from the connection or from the procedure, becomes false, so the
                // cause is not passed to the caller.
                return false;
            }
        }

        /// <summary>
        /// Only obj.MaKySH is read and the argument's other fields are ignored. The result is a new
        /// KySH built from the procedure's row, not obj updated in place.
        /// </summary>
        public SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.KySH SelectById(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.KySH obj)
        {
            try
            {
                using (SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.DbSoDataContext dbContext = new LINQDATA.So.DbSoDataContext())
                {
                    // The procedure result can be enumerated only once, and the First call below
                    // consumes it.
                    ISingleResult<usp_KySH_SelectResult> results = dbContext.usp_KySH_Select(obj.MaKySH);

                    IEnumerable<SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.KySH> lst = from e in results
                                                      select new SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.KySH
                                                      {
                                                          MaKySH = e.MaKySH,
                                                          MaTTSH = e.MaTTSH,
                                                          NgaySH = e.NgaySH,
                                                          GioSH = e.GioSH,
                                                          SoQD = e.SoQD,
                                                          NgayQD = e.NgayQD,
                                                          NguoiQD = e.NguoiQD,
                                                          ChuTich_HDSH = e.ChuTich_HDSH, 
                                                          PhoChuTich_HDSH = e.PhoChuTich_HDSH, 
                                                          UV_GD_TTSH = e.UV_GD_TTSH, 
                                                          UV_ToTruong = e.UV_ToTruong, 
                                                          UV_ThuKy = e.UV_ThuKy,
                                                          TongSoDK = e.TongSoDK, 
                                                          SoDuSH = e.SoDuSH, 
                                                          SoDat = e.SoDat, 
                                                          SoKhongDat = e.SoKhongDat, 
                                                          SoVang = e.SoVang, 
                                                          SoVangThiHinh = e.SoVangThiHinh, 
                                                          SoVangThiDuong = e.SoVangThiDuong, 
                                                          SoDuSHLanDau = e.SoDuSHLanDau, 
                                                          SoDatSHLanDau = e.SoDatSHLanDau, 
                                                          TyLeDat = e.TyLeDat, 
                                                          SoViPham = e.SoViPham, 
                                                          SHHaiLan = e.SHHaiLan, 
                                                          NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe, 
                                                          NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH, 
                                                          NX_CoSo_VCKT = e.NX_CoSo_VCKT, 
                                                          NX_DamBao_AnToan = e.NX_DamBao_AnToan, 
                                                          NX_VanDe_Khac = e.NX_VanDe_Khac, 
                                                          NhanXet = e.NhanXet, 
                                                          LePhi_LyThuyet = e.LePhi_LyThuyet, 
                                                          LePhi_ThiHinh = e.LePhi_ThiHinh, 
                                                          LePhi_ThiDuong = e.LePhi_ThiDuong, 
                                                          LePhi_CapGPLX = e.LePhi_CapGPLX, 
                                                          GhiChu = e.GhiChu, 
                                                          TrangThai = e.TrangThai, 
                                                          NguoiTao = e.NguoiTao, 
                                                          NguoiSua = e.NguoiSua, 
                                                          NgayTao = e.NgayTao, 
                                                          NgaySua = e.NgaySua 
                                                      };
                    // First throws InvalidOperationException when no row matches, and that
                    // exception is rethrown. A missing id therefore reaches the caller as an
                    // exception, never as null.
                    return lst.First<SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.KySH>();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
