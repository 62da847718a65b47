/*
 * Stored-procedure data access for the DM_HangDT_MonHoc table, keyed by the pair MaMH and
 * MaHangDT. The constructor builds one DMDataContext from the shared connection string, and every
 * method then calls its usp_DM_HangDT_MonHoc procedure on that context. Writes copy the entity's
 * fields into procedure parameters and report true once the call returns. Reads project result
 * rows back into DM_HangDT_MonHocEntity objects. Failures are rethrown rather than returned as
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
    public class DM_HangDT_MonHocDALBase
    {
        DMDataContext ctx = null;
        /// <summary>
        /// Read once per instance during field initialisation, before any constructor body runs, so
        /// derived classes can use this value when they build their own contexts.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public DM_HangDT_MonHocDALBase()
        {
            try
            {

                ctx = new DMDataContext(this.strConn);

            }
            catch { }
        }

        /// <summary>
        /// Passes every field of obj to the insert procedure as given, so fields the caller leaves
        /// unset go through as their defaults. True is returned only when no exception occurs,
        /// because any failure leaves through the catch.
        /// </summary>
        public bool InsertRecord(LINQDATA.Entities.DM_HangDT_MonHocEntity obj)
        {
            try
            {

                int? MaMH = obj.MaMH;
                ctx.usp_DM_HangDT_MonHoc_Insert(MaMH, obj.MaHangDT, obj.TenMH, obj.TongSoGio, obj.LyThuyet, obj.ThucHanhHinh, obj.ThucHanhDuong, obj.KiemTra, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
               throw ex;
            }

        }

        /// <summary>
        /// Takes the same parameter list as InsertRecord, including the key pair MaMH and MaHangDT,
        /// and sends it to the update procedure.
        /// </summary>
        public bool UpdateRecord(LINQDATA.Entities.DM_HangDT_MonHocEntity obj)
        {
            try
            {

                int? MaMH = obj.MaMH;
                ctx.usp_DM_HangDT_MonHoc_Update(MaMH, obj.MaHangDT, obj.TenMH, obj.TongSoGio, obj.LyThuyet, obj.ThucHanhHinh, obj.ThucHanhDuong, obj.KiemTra, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
               throw ex;
            }

        }

        /// <summary>
        /// Only MaMH and MaHangDT are sent, so the other fields of obj may be left empty.
        /// </summary>
        public bool DeleteRecord(LINQDATA.Entities.DM_HangDT_MonHocEntity obj)
        {
            try
            {

                int? MaMH = obj.MaMH;
                ctx.usp_DM_HangDT_MonHoc_Delete(MaMH, obj.MaHangDT);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
               throw ex;
            }

        }

        /// <summary>
        /// Only MaMH and MaHangDT of obj are read. The matching row is copied into a new entity,
        /// and FirstOrDefault yields null when the procedure returns no rows.
        /// </summary>
        public LINQDATA.Entities.DM_HangDT_MonHocEntity SelectById(LINQDATA.Entities.DM_HangDT_MonHocEntity obj)
        {
            try
            {

                int? MaMH = obj.MaMH;
                ISingleResult<LINQDATA.usp_DM_HangDT_MonHoc_SelectResult> results = ctx.usp_DM_HangDT_MonHoc_Select(MaMH, obj.MaHangDT);


                return (from e in results
                        select new LINQDATA.Entities.DM_HangDT_MonHocEntity
                        {
                            MaMH = e.MaMH,
                            MaHangDT = e.MaHangDT,
                            TenMH = e.TenMH,
                            TongSoGio = e.TongSoGio,
                            LyThuyet = e.LyThuyet,
                            ThucHanhHinh = e.ThucHanhHinh,
                            ThucHanhDuong = e.ThucHanhDuong,
                            KiemTra = e.KiemTra,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        }
                    ).FirstOrDefault();
            }
            catch (Exception ex)
            {
               throw ex;

            }
        }

        /// <summary>
        /// ToList reads the whole single-use procedure result before returning, so callers get a
        /// list they can enumerate more than once.
        /// </summary>
        public IList<LINQDATA.Entities.DM_HangDT_MonHocEntity> SelectAll()
        {
            try
            {

                ISingleResult<LINQDATA.usp_DM_HangDT_MonHoc_SelectAllResult> results = ctx.usp_DM_HangDT_MonHoc_SelectAll();


                return (from e in results
                        select new LINQDATA.Entities.DM_HangDT_MonHocEntity
                        {
                            MaMH = e.MaMH,
                            MaHangDT = e.MaHangDT,
                            TenMH = e.TenMH,
                            TongSoGio = e.TongSoGio,
                            LyThuyet = e.LyThuyet,
                            ThucHanhHinh = e.ThucHanhHinh,
                            ThucHanhDuong = e.ThucHanhDuong,
                            KiemTra = e.KiemTra,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua,
                        }
                    ).ToList();

            }
            catch (Exception ex)
            {
               throw ex;

            }
        }
    }
}
