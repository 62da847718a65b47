/*
 * Gives create, read, update and delete access to XeTap records through stored procedures on a
 * LINQ to SQL data context that the constructor builds. Insert and update pass every field of a
 * XeTapEntity to their procedures. Delete and the single-row lookup use only BienSoXe. Reads map
 * each result row into a new XeTapEntity. All methods use the one private context, so it must have
 * been created before any of them is called, and errors from these methods reach the caller as
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class XeTapDALBase
    {
        /// <summary>
        /// The field initializer runs before any constructor body, so derived classes such as
        /// XeTapDAL can already use this value in their own constructors.
        /// </summary>
        public string strConn = Common.GetConnectionString();

        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public XeTapDALBase()
        {
            // Any exception while creating the context is discarded. ctx then stays null, and the
            // first data method called fails instead.
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }

        /// <summary>
        /// This field is private, so a derived class cannot reach this context and has to create
        /// its own from strConn.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        public bool InsertRecord(XeTapEntity obj)
        {
            try
            {
                // Arguments are passed by position, so their order must match the generated
                // usp_XeTap_Insert signature. A new column means changing this call and the entity
                // together.
                ctx.usp_XeTap_Insert(obj.BienSoXe, obj.MaJaltaVo, obj.MaCSDT, obj.SoDK, obj.SoHuu, obj.NhanHieu, obj.LoaiXe
                , obj.MacXe, obj.HangXe, obj.MauXe, obj.SoDongCo, obj.SoKhung, obj.GiayPhepXTL, obj.SoGPXTL, obj.CoQuanCapGPXTL
                , obj.NgayCapGPXTL, obj.NgayHHGPXTL, obj.NamSX, obj.HeThongPP, obj.NgayCapGCNKD, obj.NgayHHGCNKD, obj.BaoHiem
                , obj.TuyenDuong, obj.ChatLuong, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao
                , obj.NgaySua, obj.DuongDanAnh);
                // The procedure runs as soon as it is called. SubmitChanges then flushes only the
                // object changes this context tracks.
                ctx.SubmitChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // This line runs only when neither step threw. Success therefore returns true, and a
            // failure surfaces as an exception, never as false.
            return true;
        }
        public bool UpdateRecord(XeTapEntity obj)
        {
            try
            {
                // The argument order is the same as in InsertRecord, so the two calls must change
                // together.
                ctx.usp_XeTap_Update(obj.BienSoXe, obj.MaJaltaVo, obj.MaCSDT, obj.SoDK, obj.SoHuu, obj.NhanHieu, obj.LoaiXe
                , obj.MacXe, obj.HangXe, obj.MauXe, obj.SoDongCo, obj.SoKhung, obj.GiayPhepXTL, obj.SoGPXTL, obj.CoQuanCapGPXTL
                , obj.NgayCapGPXTL, obj.NgayHHGPXTL, obj.NamSX, obj.HeThongPP, obj.NgayCapGCNKD, obj.NgayHHGCNKD, obj.BaoHiem
                , obj.TuyenDuong, obj.ChatLuong, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao
                , obj.NgaySua, obj.DuongDanAnh);
                ctx.SubmitChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }
        public bool DeleteRecord(XeTapEntity obj)
        {
            try
            {
                // Only BienSoXe is read from obj, so every other field may be left unset.
                ctx.usp_XeTap_Delete(obj.BienSoXe);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public XeTapEntity SelectById(XeTapEntity obj)
        {
            try
            {
                var re = ctx.usp_XeTap_Select(obj.BienSoXe);

                // This mapping fills DuongDanAnh too, so the image path that insert and update
                // store is returned on entities read here.
                var records = re.Select(e => new XeTapEntity
                {
                    BienSoXe = e.BienSoXe, MaJaltaVo = e.MaJaltaVo, MaCSDT = e.MaCSDT, SoDK = e.SoDK, SoHuu = e.SoHuu, NhanHieu = e.NhanHieu, LoaiXe = e.LoaiXe, MacXe = e.MacXe, HangXe = e.HangXe, MauXe = e.MauXe, SoDongCo = e.SoDongCo, SoKhung = e.SoKhung, GiayPhepXTL = e.GiayPhepXTL, SoGPXTL = e.SoGPXTL, CoQuanCapGPXTL = e.CoQuanCapGPXTL, NgayCapGPXTL = e.NgayCapGPXTL, NgayHHGPXTL = e.NgayHHGPXTL, NamSX = e.NamSX, HeThongPP = e.HeThongPP, NgayCapGCNKD = e.NgayCapGCNKD, NgayHHGCNKD = e.NgayHHGCNKD, BaoHiem = e.BaoHiem, TuyenDuong = e.TuyenDuong, ChatLuong = e.ChatLuong, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua, DuongDanAnh = e.DuongDanAnh
                });

                // First throws InvalidOperationException when the procedure returns no row, so an
                // unknown BienSoXe reaches the caller as an exception. XeTapDAL.SelectByBienSoXe
                // gives a true or false check instead.
                return records.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public IList<XeTapEntity> SelectAll()
        {
            try
            {
                var re = ctx.usp_XeTap_SelectAll();
                var records = re.Select(e => new XeTapEntity
                {
                    BienSoXe = e.BienSoXe, MaJaltaVo = e.MaJaltaVo, MaCSDT = e.MaCSDT, SoDK = e.SoDK, SoHuu = e.SoHuu, NhanHieu = e.NhanHieu, LoaiXe = e.LoaiXe, MacXe = e.MacXe, HangXe = e.HangXe, MauXe = e.MauXe, SoDongCo = e.SoDongCo, SoKhung = e.SoKhung, GiayPhepXTL = e.GiayPhepXTL, SoGPXTL = e.SoGPXTL, CoQuanCapGPXTL = e.CoQuanCapGPXTL, NgayCapGPXTL = e.NgayCapGPXTL, NgayHHGPXTL = e.NgayHHGPXTL, NamSX = e.NamSX, HeThongPP = e.HeThongPP, NgayCapGCNKD = e.NgayCapGCNKD, NgayHHGCNKD = e.NgayHHGCNKD, BaoHiem = e.BaoHiem, TuyenDuong = e.TuyenDuong, ChatLuong = e.ChatLuong, GhiChu = e.GhiChu, TrangThai = e.TrangThai, NguoiTao = e.NguoiTao, NguoiSua = e.NguoiSua, NgayTao = e.NgayTao, NgaySua = e.NgaySua, DuongDanAnh = e.DuongDanAnh
                });

                // ToList runs the mapping once and returns a list the caller can enumerate again
                // and again. An empty result gives an empty list.
                return records.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
