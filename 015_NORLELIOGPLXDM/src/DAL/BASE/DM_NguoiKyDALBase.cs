/*
 * Wraps the DM_NguoiKy stored procedures behind insert, update, delete and select calls, all going
 * through one DMDataContext built in the constructor. Each write passes the entity's fields
 * straight to a procedure and then calls SubmitChanges. Each read copies the rows the procedure
 * returns into new DM_NguoiKyEntity objects. InsertRecord turns any failure into an empty key,
 * while the other methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using System.Transactions;
using System.Data.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.Controls;
namespace NORLELIO.GPLX.DM.DAL.BASE
{
    public class DM_NguoiKyDALBase
    {
        /// <summary>
        /// Shared by every method of this instance, so one DAL object reuses a single context
        /// across its calls.
        /// </summary>
        private DMDataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public DM_NguoiKyDALBase()
        {
            try
            {
                // The connection string comes from the strConn field initializer, which has
                // already run when this constructor body starts.
                ctx = new DMDataContext(strConn);
            }
            catch { }
        }
        /// <summary>
        /// Returns the key the procedure generates, or an empty string when anything fails, so
        /// callers test the result for emptiness rather than catching.
        /// </summary>
        public string InsertRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                // Starts empty and is filled by the insert procedure through the ref parameter.
                // obj.MaNguoiKy is not sent, because the key comes back from the procedure.
                string newMaNK = string.Empty;
                ctx.usp_DM_NguoiKy_Insert(ref newMaNK, obj.MaDonVi, obj.HoTenNguoiKy, obj.ChucVuNguoiKy, obj.AnhChuKy, obj.AnhConDau, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua,
                    obj.NgayTao, obj.NgaySua, obj.ChuKy, obj.ChuKy_SignedData, obj.ConDau, obj.ConDau_SignedData, obj.VerifyKey, obj.TokenSerial, obj.TokenName, obj.ThongTinNguoiDuocKyThay);
                ctx.SubmitChanges();
                return newMaNK;
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Identifies the row by obj.MaNguoiKy and sends every other field as the entity holds it,
        /// so properties the caller left unset are written too.
        /// </summary>
        public bool UpdateRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                ctx.usp_DM_NguoiKy_Update(obj.MaNguoiKy, obj.MaDonVi, obj.HoTenNguoiKy, obj.ChucVuNguoiKy, obj.AnhChuKy, obj.AnhConDau, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua,
                    obj.NgayTao, obj.NgaySua, obj.ChuKy, obj.ChuKy_SignedData, obj.ConDau, obj.ConDau_SignedData, obj.VerifyKey, obj.TokenSerial, obj.TokenName, obj.ThongTinNguoiDuocKyThay);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Only obj.MaNguoiKy is read, so the other fields of obj may be left empty.
        /// </summary>
        public bool DeleteRecord(DM_NguoiKyEntity obj)
        {
            try
            {
                ctx.usp_DM_NguoiKy_Delete(obj.MaNguoiKy);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up the row by obj.MaNguoiKy alone and returns the first projected row, or null
        /// when the procedure returns none.
        /// </summary>
        public DM_NguoiKyEntity SelectById(DM_NguoiKyEntity obj)
        {
            try
            {
                var result = ctx.usp_DM_NguoiKy_Select(obj.MaNguoiKy);
                IEnumerable<DM_NguoiKyEntity> rs = from e in result
                                                   select new DM_NguoiKyEntity()
                                               {
                                                     MaNguoiKy=e.MaNguoiKy,
	MaDonVi=e.MaDonVi,
	HoTenNguoiKy=e.HoTenNguoiKy,
	ChucVuNguoiKy=e.ChucVuNguoiKy,
	AnhChuKy=e.AnhChuKy,
	AnhConDau=e.AnhConDau,
	GhiChu=e.GhiChu,
	TrangThai=e.TrangThai,
	NguoiTao=e.NguoiTao,
	NguoiSua=e.NguoiSua,
	NgayTao=e.NgayTao,
	NgaySua=e.NgaySua,
	ChuKy=e.ChuKy,
	ChuKy_SignedData=e.ChuKy_SignedData,
	ConDau=e.ConDau,
	ConDau_SignedData=e.ConDau_SignedData,
	VerifyKey=e.VerifyKey,
	TokenSerial=e.TokenSerial,
	TokenName=e.TokenName,
	ThongTinNguoiDuocKyThay=e.ThongTinNguoiDuocKyThay
                                               };
                return rs.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public IList<DM_NguoiKyEntity> SelectAll()
        {
            try
            {
                var result = ctx.usp_DM_NguoiKy_SelectAll();
                IEnumerable<DM_NguoiKyEntity> rs = from e in result
                                                   select new DM_NguoiKyEntity()
                                               {
                                                     MaNguoiKy=e.MaNguoiKy,
	MaDonVi=e.MaDonVi,
	HoTenNguoiKy=e.HoTenNguoiKy,
	ChucVuNguoiKy=e.ChucVuNguoiKy,
	AnhChuKy=e.AnhChuKy,
	AnhConDau=e.AnhConDau,
	GhiChu=e.GhiChu,
	TrangThai=e.TrangThai,
	NguoiTao=e.NguoiTao,
	NguoiSua=e.NguoiSua,
	NgayTao=e.NgayTao,
	NgaySua=e.NgaySua,
	ChuKy=e.ChuKy,
	ChuKy_SignedData=e.ChuKy_SignedData,
	ConDau=e.ConDau,
	ConDau_SignedData=e.ConDau_SignedData,
	VerifyKey=e.VerifyKey,
	TokenSerial=e.TokenSerial,
	TokenName=e.TokenName,
	ThongTinNguoiDuocKyThay=e.ThongTinNguoiDuocKyThay
                                               };
                // ToList runs the projection here, so the caller gets a filled list rather than a
                // deferred query over the context.
                return rs.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
