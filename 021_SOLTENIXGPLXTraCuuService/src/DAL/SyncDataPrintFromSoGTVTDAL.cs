/*
 * Validates a record's required fields, then passes all of its values to one stored procedure
 * through a LINQ to SQL context, reporting the outcome as a boolean plus a ref message string.
 * Insert checks nine required fields before opening any connection, so a rejected record never
 * reaches the database. Each call creates and disposes its own data context, so calls share no
 * state. CheckExsitsByMaDk reads an existence flag through a second procedure in the same way.
 */
using System;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;

namespace SOLTENIX.GPLX.TraCuu.Service.DAL
{
    public class SyncDataPrintFromSoGTVTDAL
    {
        /// <summary>
        /// Returns true only when validation passes and both the procedure call and SubmitChanges
        /// complete without throwing. Every path overwrites sMesage, with a success text, the
        /// message for the first missing field, or the exception text.
        /// </summary>
        public bool Insert(SyncDataPrintFromJaltaVoEntity obj, ref string sMesage)
        {
            try
            {
                // Checks run in a fixed order and stop at the first failure, so a record missing
                // both MaDangKy and SoGPLX reports only the MaDangKy message. Null and empty
                // strings fail, but whitespace-only values such as " " pass. A null obj throws
                // here and ends up in the catch with the runtime's message.
                if (obj.MaDangKy == null || string.IsNullOrEmpty(obj.MaDangKy))
                {
                    sMesage = "Thiếu thông tin mã đăng ký.";
                    return false;
                }
                if (string.IsNullOrEmpty(obj.SoGPLX))
                {
                    sMesage = "Thiếu thông tin số gplx.";
                    return false;
                }
                if (string.IsNullOrEmpty(obj.HangGPLX))
                {
                    sMesage = "Thiếu thông tin hạng gplx.";
                    return false;
                }
                if (string.IsNullOrEmpty(obj.SoHoSo))
                {
                    sMesage = "Thiếu thông tin số hồ sơ.";
                    return false;
                }
                if (string.IsNullOrEmpty(obj.MaHTCap))
                {
                    sMesage = "Thiếu thông tin mã hình thức cấp.";
                    return false;
                }
                if (string.IsNullOrEmpty(obj.HoVaTen))
                {
                    sMesage = "Thiếu thông tin họ và tên.";
                    return false;
                }
                // NgaySinh is checked only for presence, and its text is passed on without any
                // date parsing.
                if (string.IsNullOrEmpty(obj.NgaySinh))
                {
                    sMesage = "Thiếu thông tin ngày sinh.";
                    return false;
                }
                if (string.IsNullOrEmpty(obj.SoCMT))
                {
                    sMesage = "Thiếu thông tin số CMT.";
                    return false;
                }
                if (string.IsNullOrEmpty(obj.MaLo))
                {
                    sMesage = "Thiếu thông tin mã lô.";
                    return false;
                }
                // Fields not validated above, such as SoGPLXCu or SignedData, may be null and are
                // forwarded unchanged.
                using (DbTwDataContext db = new DbTwDataContext())
                {
                    // Argument order must match the generated method's parameter list exactly. A
                    // swap between two arguments of the same type would still compile but would
                    // send the values to the wrong parameters.
                    db.usp_GPLX_SyncDataPrintFromJaltaVo(
                                                        obj.MaDangKy,
                                                        obj.SoGPLX,
                                                        obj.HangGPLX,
                                                        obj.SoHoSo,
                                                        obj.SoGPLXCu,
                                                        obj.NoiCapGPLX,
                                                        obj.NgayCapGPLX,
                                                        obj.CoQuanQLGPLX,
                                                        obj.NgayHHGPLX,
                                                        obj.NgayTTGPLX,
                                                        obj.MoTaVN,
                                                        obj.MoTaEN,
                                                        obj.NguoiKy,
                                                        obj.MaHTCap,
                                                        obj.NoiHocGPLX,
                                                        obj.NamHocGPLX,
                                                        obj.DuongDanAnh,
                                                        obj.HoTenDem,
                                                        obj.TenNLX,
                                                        obj.HoVaTen,
                                                        obj.NgaySinh,
                                                        obj.MaQuocTich,
                                                        obj.NoiCT,
                                                        obj.NoiCT_MaDVHC,
                                                        obj.NoiCT_MaDVQL,
                                                        obj.SoCMT,
                                                        obj.NgayCapCMT,
                                                        obj.NoiCapCMT,
                                                        obj.MaViPham,
                                                        obj.NgayHHViPham,
                                                        obj.NgayBDViPham,
                                                        obj.GhiChu,
                                                        obj.NguoiTao,
                                                        obj.NguoiSua,
                                                        obj.NgayTao,
                                                        obj.NgaySua,
                                                        obj.GioiTinh,
                                                        obj.SoSeri,
                                                        obj.NgayTT_A1,
                                                        obj.NgayTT_A2,
                                                        obj.NgayTT_A3,
                                                        obj.NgayTT_A4,
                                                        obj.NgayTT_B1,
                                                        obj.NgayTT_B2,
                                                        obj.NgayTT_C,
                                                        obj.NgayTT_D,
                                                        obj.NgayTT_E,
                                                        obj.NgayTT_F,
                                                        obj.NgayTT_FB2,
                                                        obj.NgayTT_FC,
                                                        obj.NgayTT_FD,
                                                        obj.NgayTT_FE,
                                                        obj.MaLo,
                                                        obj.SignedData,
                                                        obj.VerifyKey
                                                        );
                    // In LINQ to SQL the procedure runs when it is called, and SubmitChanges then
                    // flushes any entity changes the context tracks. An exception from either step
                    // is caught below.
                    db.SubmitChanges();
                    sMesage = "Đồng bộ dữ liệu thành công.";
                    return true;
                }

            }
            catch (Exception ex)
            {
                // Any failure, including a database error, returns false with the raw exception
                // message instead of propagating the exception.
                sMesage = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Reports whether the procedure's output flag for sMaDK is positive. An output of 1 or 5
        /// gives true, while 0, a negative value or null gives false.
        /// </summary>
        private bool CheckExsitsByMaDk(string sMaDK)
        {
            try
            {
                using (DbTwDataContext db = new DbTwDataContext())
                {
                    // Starts at 0 so the ref argument has a defined value, and the procedure's
                    // output parameter then replaces it.
                    int? IsExists = 0;
                    db.usp_VerifyAccept_CheckExists(sMaDK,ref IsExists);
                    if (IsExists.HasValue && IsExists.Value > 0)
                        return true;
                    return false;
                    
                }

            }
            catch (Exception ex)
            {
                // A failed lookup returns false, the same result as "not found", so callers cannot
                // tell the two apart.
                return false;
            }
        }
    }
}
