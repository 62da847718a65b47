/*
 * Reads and writes NguoiLX_HoSo records through stored procedures on a LINQ to SQL data context.
 * The constructor builds one context from the connection string that Common supplies, and every
 * method then goes through that shared context. Insert, update and delete each pass the entity's
 * fields to a procedure and then call SubmitChanges. The two select methods copy procedure result
 * rows into new NguoiLX_HoSoEntity objects. Any exception is caught and thrown again to the
 * caller.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.QTHT;
using System.Linq;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    /// <summary>
    /// Instances are independent: each one owns its own context and connection string, so separate
    /// instances do not share pending changes or connections.
    /// </summary>
    public class NguoiLX_HoSoDALBase
    {
        #region "Data member"
        /// <summary>
        /// The context that all five public methods call their stored procedures on; it is set once
        /// in the constructor and can be replaced through the ctx property.
        /// </summary>
        private GPLX_VPDKDataContext _ctx;
        /// <summary>
        /// Holds the string the constructor passed to the context; it is kept here only for
        /// reading, and the context does not read it again.
        /// </summary>
        private string _ConnectionString;
        #endregion

        #region "Public Properties"
        /// <summary>
        /// Assigning a new context redirects every later insert, update, delete and select to it,
        /// including its connection and any pending changes it holds.
        /// </summary>
        public GPLX_VPDKDataContext ctx
        {
            get
            {
                return _ctx;
            }
            set
            {
                _ctx = value;
            }
        }
        /// <summary>
        /// Setting this after construction does not rebuild ctx, so the existing context keeps the
        /// connection it was created with; assign a new ctx as well to switch databases.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _ConnectionString;
            }
            set
            {
                _ConnectionString = value;
            }
        }
        #endregion
        #region "Contructors"
        /// <summary>
        /// The connection string must be read before the context is created, because the context
        /// constructor takes it as its only argument.
        /// </summary>
        public NguoiLX_HoSoDALBase()
        {
            ConnectionString = Common.GetConnectionString();
            // The context is built here, so any failure in reading the connection string or
            // creating the context surfaces from the constructor, before any method can be called.
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }
        #endregion

        #region "Public methods"
		
        /// <summary>
        /// Write a new record to the NguoiLX_HoSo
        /// </summary>
        /// <returns>string</returns>
        public string InsertRecord(NguoiLX_HoSoEntity obj)
        {
            // Starts empty but is replaced at once by the caller's SoHoSo, so the procedure
            // receives the caller's value as its input.
            string retValue = string.Empty;
            try
            {
                // Seeding from obj.SoHoSo matters because the parameter is passed by ref: the
                // procedure reads this value and can write a new one back into retValue. For
                // example, if obj.SoHoSo is "A" and the procedure sets its output to "B", the
                // method returns "B" while obj.SoHoSo stays "A".
                retValue = obj.SoHoSo;
                // The argument order must match the generated procedure signature exactly, since
                // every argument is positional. MaDK is first and the ref SoHoSo second, and the
                // list ends with TrangThai, MaHTCap and NguoiKy. A null obj throws here and is
                // rethrown by the catch below.
                this.ctx.usp_NguoiLX_HoSo_Insert(obj.MaDK,  ref retValue, obj.MaCSDT,obj.MaJaltaVo,obj.MaDVNhanHSo,obj.NgayNhanHSo,obj.NguoiNhanHSo,obj.NgayHenTra,obj.MaLoaiHs,obj.TT_XuLy,obj.DuongDanAnh,obj.ChatLuongAnh,obj.NgayThuNhanAnh,obj.NguoiThuNhanAnh,obj.SoGPLXDaCo,obj.HangGPLXDaCo,obj.DonViCapGPLXDaCo,obj.NoiCapGPLXDaCo,obj.NgayCapGPLXDaCo,obj.NgayHHGPLXDaCo,obj.NgayTTGPLXDaCo,obj.DonViHocLX,obj.NamHocLX,obj.HangGPLX,obj.SoNamLX,obj.SoKmLXAnToan,obj.GiayCNSK,obj.LyDoCapDoi,obj.MucDichCapDoi,obj.NoiDungSH,obj.MaKhoaHoc,obj.HangDaoTao,obj.SoGiayCNTN,obj.SoCCN,obj.MaBC1,obj.BC1_TuoiTS,obj.BC1_ThamNien,obj.MaBC2,obj.KetQuaBC2,obj.MaLyDoTCBC2,obj.MaKySH,obj.SoBD,obj.LanSH,obj.SoQDSH,obj.NgayQDSH,obj.KetQua_LyThuyet,obj.NhanXet_LyThuyet,obj.KetQua_Hinh,obj.NhanXet_Hinh,obj.KetQua_Duong,obj.NhanXet_Duong,obj.KetQuaSH,obj.SoQDTT,obj.NgayQDTT,obj.GhiChu,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua,obj.SoGPLXTmp,obj.NgayKTBC1,obj.NguoiKTBC1,obj.NgayKTBC2,obj.NguoiKTBC2,obj.MaIn,obj.KetQuaDoiSanhTW,obj.GhiChuKQDSTW,obj.ChuKy,obj.TrangThai, obj.MaHTCap,obj.NguoiKy );
                // A LINQ to SQL procedure method runs as soon as it is called, so this call only
                // sends any other tracked changes still pending on the shared context.
                this.ctx.SubmitChanges();
                // Returns the record number as it stands after the procedure, not the entity's own
                // field, which this method never updates.
                return retValue;
            }
            catch (Exception Ex)
            {
                //Throw exception
                throw Ex;
            }
        }
        /// <summary>
        /// Update the NguoiLX_HoSo record
        /// </summary>
        /// <returns>Boolean</returns>
        public bool UpdateRecord(NguoiLX_HoSoEntity obj)
        {
            // Any failure, from a null obj to a database error, goes to the catch and reaches the
            // caller as an exception rather than as a false result.
            try
            {
                // Uses the same positional argument order as the insert call, but SoHoSo is passed
                // by value here, so the procedure cannot change the caller's record number. MaDK
                // and SoHoSo identify the row.
                this.ctx.usp_NguoiLX_HoSo_Update(obj.MaDK, obj.SoHoSo, obj.MaCSDT, obj.MaJaltaVo,obj.MaDVNhanHSo,obj.NgayNhanHSo,obj.NguoiNhanHSo,obj.NgayHenTra,obj.MaLoaiHs,obj.TT_XuLy,obj.DuongDanAnh,obj.ChatLuongAnh,obj.NgayThuNhanAnh,obj.NguoiThuNhanAnh,obj.SoGPLXDaCo,obj.HangGPLXDaCo,obj.DonViCapGPLXDaCo,obj.NoiCapGPLXDaCo,obj.NgayCapGPLXDaCo,obj.NgayHHGPLXDaCo,obj.NgayTTGPLXDaCo,obj.DonViHocLX,obj.NamHocLX,obj.HangGPLX,obj.SoNamLX,obj.SoKmLXAnToan,obj.GiayCNSK,obj.LyDoCapDoi,obj.MucDichCapDoi,obj.NoiDungSH,obj.MaKhoaHoc,obj.HangDaoTao,obj.SoGiayCNTN,obj.SoCCN,obj.MaBC1,obj.BC1_TuoiTS,obj.BC1_ThamNien,obj.MaBC2,obj.KetQuaBC2,obj.MaLyDoTCBC2,obj.MaKySH,obj.SoBD,obj.LanSH,obj.SoQDSH,obj.NgayQDSH,obj.KetQua_LyThuyet,obj.NhanXet_LyThuyet,obj.KetQua_Hinh,obj.NhanXet_Hinh,obj.KetQua_Duong,obj.NhanXet_Duong,obj.KetQuaSH,obj.SoQDTT,obj.NgayQDTT,obj.GhiChu,obj.NguoiTao,obj.NguoiSua,obj.NgayTao,obj.NgaySua,obj.SoGPLXTmp, obj.NgayKTBC1, obj.NguoiKTBC1,obj.NgayKTBC2,obj.NguoiKTBC2,obj.MaIn, obj.KetQuaDoiSanhTW, obj.GhiChuKQDSTW,obj.ChuKy,obj.TrangThai, obj.MaHTCap, obj.NguoiKy);
                // Sends any other tracked changes pending on the shared context; the update itself
                // already ran when the procedure method was called.
                this.ctx.SubmitChanges();
                // True means only that no exception occurred, not that a matching row was found or
                // changed.
                return true;
            }
            catch (Exception Ex)
            {
                //Throw exception
                throw Ex;
            }
        }
        /// <summary>
        /// Deletea the NguoiLX_HoSo record
        /// </summary>
        /// <returns>Boolean</returns>
        public bool DeleteRecord(NguoiLX_HoSoEntity obj)
        {

            // No other field of obj is read, so callers only need to fill MaDK and SoHoSo before
            // deleting.
            try
            {
                 // The row to delete is identified only by the pair MaDK and SoHoSo.
                 this.ctx.usp_NguoiLX_HoSo_Delete(obj.MaDK, obj.SoHoSo );
                 this.ctx.SubmitChanges();
                 // Returns true whenever the procedure raises no error, so deleting a key that
                 // does not exist still returns true.
                 return true;
             }
            catch (Exception Ex)
            {
                 //Throw exception
               throw Ex;
            }
        }
        /// <summary>
        /// Select Record from the NguoiLX_HoSo by Id
        /// </summary>
        /// <returns>NguoiLX_HoSoEntity</returns>
        public NguoiLX_HoSoEntity SelectById(NguoiLX_HoSoEntity obj )
        {
            // Declared outside the try so it can be returned after the block; the catch always
            // rethrows, so it is definitely assigned when control reaches the return.
            NguoiLX_HoSoEntity entity;
            try
            {
                // Only obj.MaDK and obj.SoHoSo are used as the lookup key, so a partly filled
                // entity works as the query argument.
                System.Data.Linq.ISingleResult<usp_NguoiLX_HoSo_SelectResult> results = this.ctx.usp_NguoiLX_HoSo_Select(obj.MaDK, obj.SoHoSo );
                // This is a deferred in-memory projection over the procedure's result rows:
                // nothing is copied until the sequence is read. Because a single procedure result
                // can be enumerated only once, templist must be read only once. A second pass
                // throws.
                IEnumerable<NguoiLX_HoSoEntity> templist = results.Select(e => new NguoiLX_HoSoEntity
                {
					                                MaDK = e.MaDK,
					                                SoHoSo = e.SoHoSo,
					                                MaCSDT = e.MaCSDT,
					                                MaJaltaVo = e.MaJaltaVo,
					                                MaDVNhanHSo = e.MaDVNhanHSo,
					                                NgayNhanHSo = e.NgayNhanHSo,
					                                NguoiNhanHSo = e.NguoiNhanHSo,
					                                NgayHenTra = e.NgayHenTra,
					                                MaLoaiHs = e.MaLoaiHs,
					                                TT_XuLy = e.TT_XuLy,
					                                DuongDanAnh = e.DuongDanAnh,
					                                ChatLuongAnh = e.ChatLuongAnh,
					                                NgayThuNhanAnh = e.NgayThuNhanAnh,
					                                NguoiThuNhanAnh = e.NguoiThuNhanAnh,
					                                SoGPLXDaCo = e.SoGPLXDaCo,
					                                HangGPLXDaCo = e.HangGPLXDaCo,
					                                DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
					                                NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
					                                NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
					                                NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
					                                NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
					                                DonViHocLX = e.DonViHocLX,
					                                NamHocLX = e.NamHocLX,
					                                HangGPLX = e.HangGPLX,
					                                SoNamLX = e.SoNamLX,
					                                SoKmLXAnToan = e.SoKmLXAnToan,
					                                GiayCNSK = e.GiayCNSK,
					                                LyDoCapDoi = e.LyDoCapDoi,
					                                MucDichCapDoi = e.MucDichCapDoi,
					                                NoiDungSH = e.NoiDungSH,
					                                MaKhoaHoc = e.MaKhoaHoc,
					                                HangDaoTao = e.HangDaoTao,
					                                SoGiayCNTN = e.SoGiayCNTN,
					                                SoCCN = e.SoCCN,
					                                MaBC1 = e.MaBC1,
					                                BC1_TuoiTS = e.BC1_TuoiTS,
					                                BC1_ThamNien = e.BC1_ThamNien,
					                                MaBC2 = e.MaBC2,
					                                KetQuaBC2 = e.KetQuaBC2,
					                                MaLyDoTCBC2 = e.MaLyDoTCBC2,
					                                MaKySH = e.MaKySH,
					                                SoBD = e.SoBD,
					                                LanSH = e.LanSH,
					                                SoQDSH = e.SoQDSH,
					                                NgayQDSH = e.NgayQDSH,
					                                KetQua_LyThuyet = e.KetQua_LyThuyet,
					                                NhanXet_LyThuyet = e.NhanXet_LyThuyet,
					                                KetQua_Hinh = e.KetQua_Hinh,
					                                NhanXet_Hinh = e.NhanXet_Hinh,
					                                KetQua_Duong = e.KetQua_Duong,
					                                NhanXet_Duong = e.NhanXet_Duong,
					                                KetQuaSH = e.KetQuaSH,
					                                SoQDTT = e.SoQDTT,
					                                NgayQDTT = e.NgayQDTT,
					                                GhiChu = e.GhiChu,
					                                NguoiTao = e.NguoiTao,
					                                NguoiSua = e.NguoiSua,
					                                NgayTao = e.NgayTao,
					                                NgaySua = e.NgaySua,
					                                SoGPLXTmp = e.SoGPLXTmp,
					                                NgayKTBC1 = e.NgayKTBC1,
					                                NguoiKTBC1 = e.NguoiKTBC1,
					                                NgayKTBC2 = e.NgayKTBC2,
					                                NguoiKTBC2 = e.NguoiKTBC2,
					                                MaIn = e.MaIn,
                                                    KetQuaDoiSanhTW = e.KetQuaDoiSanhTW,
                                                    GhiChuKQDSTW = e.GhiChuKQDSTW,
                                                    ChuKy = e.ChuKy,
                                                    TrangThai = e.TrangThai,
                                                    MaHTCap =  e.MaHTCap,
                                                    NguoiKy = e.NguoiKy,
                                                    NamcapLandau= e.NamcapLandau,
                                                    IN_GPLX = e.IN_GPLX
                                                ,
                    
                });
                // Reads at most the first row and returns null when the procedure returns no rows,
                // so callers must check for null. Any rows after the first are ignored.
                entity = templist.FirstOrDefault();
            }

            catch (Exception Ex)
            {
                //Throw exception
                throw Ex;
            }
                // Returns either the mapped first row or null; a failure never reaches this line
                // because the catch rethrows it.
                return entity;
        }
        /// <summary>
        /// Select all records from the NguoiLX_HoSo
        /// </summary>
        /// <returns>IList of NguoiLX_HoSoEntity</returns>
        public IList<NguoiLX_HoSoEntity> SelectAll()
        {
             // Errors from running the procedure and from reading its rows both occur inside this
             // block, because ToList reads the whole result before the return.
             try
             {
                // Takes no filter, so every row the procedure returns is mapped into the list.
                System.Data.Linq.ISingleResult<usp_NguoiLX_HoSo_SelectAllResult> results = this.ctx.usp_NguoiLX_HoSo_SelectAll();
                // This projection copies the same fields as SelectById except NamcapLandau and
                // IN_GPLX. Those two properties are left unset on every entity in the list, so
                // callers that need them must load each record through SelectById.
                IEnumerable<NguoiLX_HoSoEntity> templist = results.Select(e => new NguoiLX_HoSoEntity
                {
                                                                MaDK = e.MaDK,
                                                                SoHoSo = e.SoHoSo,
                                                                MaCSDT = e.MaCSDT,
                                                                MaJaltaVo = e.MaJaltaVo,
                                                                MaDVNhanHSo = e.MaDVNhanHSo,
                                                                NgayNhanHSo = e.NgayNhanHSo,
                                                                NguoiNhanHSo = e.NguoiNhanHSo,
                                                                NgayHenTra = e.NgayHenTra,
                                                                MaLoaiHs = e.MaLoaiHs,
                                                                TT_XuLy = e.TT_XuLy,
                                                                DuongDanAnh = e.DuongDanAnh,
                                                                ChatLuongAnh = e.ChatLuongAnh,
                                                                NgayThuNhanAnh = e.NgayThuNhanAnh,
                                                                NguoiThuNhanAnh = e.NguoiThuNhanAnh,
                                                                SoGPLXDaCo = e.SoGPLXDaCo,
                                                                HangGPLXDaCo = e.HangGPLXDaCo,
                                                                DonViCapGPLXDaCo = e.DonViCapGPLXDaCo,
                                                                NoiCapGPLXDaCo = e.NoiCapGPLXDaCo,
                                                                NgayCapGPLXDaCo = e.NgayCapGPLXDaCo,
                                                                NgayHHGPLXDaCo = e.NgayHHGPLXDaCo,
                                                                NgayTTGPLXDaCo = e.NgayTTGPLXDaCo,
                                                                DonViHocLX = e.DonViHocLX,
                                                                NamHocLX = e.NamHocLX,
                                                                HangGPLX = e.HangGPLX,
                                                                SoNamLX = e.SoNamLX,
                                                                SoKmLXAnToan = e.SoKmLXAnToan,
                                                                GiayCNSK = e.GiayCNSK,
                                                                LyDoCapDoi = e.LyDoCapDoi,
                                                                MucDichCapDoi = e.MucDichCapDoi,
                                                                NoiDungSH = e.NoiDungSH,
                                                                MaKhoaHoc = e.MaKhoaHoc,
                                                                HangDaoTao = e.HangDaoTao,
                                                                SoGiayCNTN = e.SoGiayCNTN,
                                                                SoCCN = e.SoCCN,
                                                                MaBC1 = e.MaBC1,
                                                                BC1_TuoiTS = e.BC1_TuoiTS,
                                                                BC1_ThamNien = e.BC1_ThamNien,
                                                                MaBC2 = e.MaBC2,
                                                                KetQuaBC2 = e.KetQuaBC2,
                                                                MaLyDoTCBC2 = e.MaLyDoTCBC2,
                                                                MaKySH = e.MaKySH,
                                                                SoBD = e.SoBD,
                                                                LanSH = e.LanSH,
                                                                SoQDSH = e.SoQDSH,
                                                                NgayQDSH = e.NgayQDSH,
                                                                KetQua_LyThuyet = e.KetQua_LyThuyet,
                                                                NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                                                                KetQua_Hinh = e.KetQua_Hinh,
                                                                NhanXet_Hinh = e.NhanXet_Hinh,
                                                                KetQua_Duong = e.KetQua_Duong,
                                                                NhanXet_Duong = e.NhanXet_Duong,
                                                                KetQuaSH = e.KetQuaSH,
                                                                SoQDTT = e.SoQDTT,
                                                                NgayQDTT = e.NgayQDTT,
                                                                GhiChu = e.GhiChu,
                                                                NguoiTao = e.NguoiTao,
                                                                NguoiSua = e.NguoiSua,
                                                                NgayTao = e.NgayTao,
                                                                NgaySua = e.NgaySua,
                                                                SoGPLXTmp = e.SoGPLXTmp,
                                                                NgayKTBC1 = e.NgayKTBC1,
                                                                NguoiKTBC1 = e.NguoiKTBC1,
                                                                NgayKTBC2 = e.NgayKTBC2,
                                                                NguoiKTBC2 = e.NguoiKTBC2,
                                                                MaIn = e.MaIn,
                                                                
                                                                    KetQuaDoiSanhTW = e.KetQuaDoiSanhTW,
                                                                    GhiChuKQDSTW = e.GhiChuKQDSTW,
                                                                    ChuKy = e.ChuKy,
                                                                    TrangThai = e.TrangThai,
                                                                    MaHTCap = e.MaHTCap,
                                                                    NguoiKy = e.NguoiKy

                                                                
                    
                });
                // ToList reads the single-use result exactly once and returns an independent list
                // that stays valid after the reader is gone. When there are no rows, the result is
                // an empty list, not null.
                return templist.ToList<NguoiLX_HoSoEntity>();
            }

            catch (Exception Ex)
            {
                //Throw exception
                throw Ex;
            }
         }
        #endregion

    }
}
