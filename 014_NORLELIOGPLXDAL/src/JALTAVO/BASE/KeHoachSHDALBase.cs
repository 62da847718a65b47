/**
 * Lớp DAL sinh mã tự động
*/
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    /// <summary>
    /// Wraps the KeHoachSH stored procedures. Each instance owns one data context, created in the
    /// constructor, which every method below reuses. The Insert, Update and Delete methods either
    /// return true or throw, so they never report failure with false.
    /// </summary>
    public class KeHoachSHDALBase
    {
        /// <summary>
        /// Built once per instance and shared by all methods, so an instance carries its context's
        /// state from call to call.
        /// </summary>
        GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so this connection string is already
        /// set when the context is created below.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        /// <summary>
        /// Constructor
        /// </summary>
        public KeHoachSHDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        /// <summary>
        /// Chèn một bản ghi vào bảng
        /// </summary>
        /// <param name="obj">Đối tượng</param>
        /// <returns>true|false</returns>
        public bool InsertRecord(KeHoachSHEntity obj)
        {
            try
            {
                // The 15 entity fields go to the procedure by position, so their order must match
                // the generated method's parameter list exactly.
                ctx.usp_KeHoachSH_Insert(obj.MaKHSH, obj.MaKySH, obj.MaTTSH, obj.ThangNam, obj.NgayLap, obj.NguoiKy, obj.ChucVuNguoiKy, obj.NgayTrongThang, obj.ThuTrongTuan, obj.SoLuongThiSinh, obj.NgaySH, obj.PhuTrachHSoCD, obj.PhuTrachHSoSH, obj.ChuTichHDSH, obj.ToTruongToSH);
                // The procedure has already run on the line above; SubmitChanges only sends any
                // tracked entity changes still pending on this shared context.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Cập nhât thông tin một bản ghi trong bảng
        /// </summary>
        /// <param name="obj">Đối tượng</param>
        /// <returns>true|false</returns>
        public bool UpdateRecord(KeHoachSHEntity obj)
        {
            try
            {
                // Passes the same 15 fields, in the same order as the insert, with MaKHSH
                // included.
                ctx.usp_KeHoachSH_Update(obj.MaKHSH, obj.MaKySH, obj.MaTTSH, obj.ThangNam, obj.NgayLap, obj.NguoiKy, obj.ChucVuNguoiKy, obj.NgayTrongThang, obj.ThuTrongTuan, obj.SoLuongThiSinh, obj.NgaySH, obj.PhuTrachHSoCD, obj.PhuTrachHSoSH, obj.ChuTichHDSH, obj.ToTruongToSH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Xoá một bản ghi trong bảng dựa vào điều kiện
        /// </summary>
        /// <param name="obj">Đối tượng</param>
        /// <returns>true|false</returns>
        public bool DeleteRecord(KeHoachSHEntity obj)
        {
            try
            {
                // Only MaKHSH is read from the object; all its other fields are ignored.
                ctx.usp_KeHoachSH_Delete(obj.MaKHSH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Lấy một bản ghi theo điều kiện
        /// </summary>
        /// <param name="obj">Đối tượng</param>
        /// <returns>i Obj</returns>
        public KeHoachSHEntity SelectById(KeHoachSHEntity obj)
        {
            try
            {
                // Only MaKHSH is used for the lookup; the returned entity is a new object built
                // from the result row, not the one passed in.
                ISingleResult<usp_KeHoachSH_SelectResult> result = ctx.usp_KeHoachSH_Select(obj.MaKHSH);
                var query = from e in result
                            select new KeHoachSHEntity()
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
                                SoLuongThiSinh = e.SoLuongThiSinh,
                                NgaySH = e.NgaySH,
                                PhuTrachHSoCD = e.PhuTrachHSoCD,
                                PhuTrachHSoSH = e.PhuTrachHSoSH,
                                ChuTichHDSH = e.ChuTichHDSH,
                                ToTruongToSH = e.ToTruongToSH
                            };
                // First throws InvalidOperationException when the procedure returns no row, and
                // the catch rethrows it. Extra rows beyond the first are dropped.
                return query.First();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Lấy tất cả các bản ghi
        /// </summary>
        /// <returns>IList</returns>
        public IList<KeHoachSHEntity> SelectAll()
        {
            try
            {
                // A LINQ to SQL procedure result can be enumerated only once, so it is read here
                // and turned into a list before it is returned.
                ISingleResult<usp_KeHoachSH_SelectAllResult> result = ctx.usp_KeHoachSH_SelectAll();
                var query = from e in result
                            select new KeHoachSHEntity()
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
                                SoLuongThiSinh = e.SoLuongThiSinh,
                                NgaySH = e.NgaySH,
                                PhuTrachHSoCD = e.PhuTrachHSoCD,
                                PhuTrachHSoSH = e.PhuTrachHSoSH,
                                ChuTichHDSH = e.ChuTichHDSH,
                                ToTruongToSH = e.ToTruongToSH
                            };
                return (query).ToList();
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
