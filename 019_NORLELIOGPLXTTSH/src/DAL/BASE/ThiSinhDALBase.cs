/*
 * Data access for ThiSinh rows through one GPLX_TTSHDataContext per instance, which the
 * constructor builds from the configured connection string. Each method calls one stored-procedure
 * method on that context. Write methods call the procedure, then SubmitChanges, and return true.
 * Read methods copy each returned row into a new ThiSinhEntity. Apart from the constructor, no
 * method swallows an error or returns false: every exception is thrown again to the caller.
 */
using NORLELIO.GPLX.TTSH.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORLELIO.GPLX.TTSH.DAL.BASE
{
    /// <summary>
    /// ctx and ConnectionString have public setters. Assigning ConnectionString after construction
    /// does not rebuild ctx.
    /// </summary>
    public class ThiSinhDALBase
    {
        /// <summary>
        /// Every method uses this context. It is null if the constructor failed before assigning
        /// it.
        /// </summary>
        public GPLX_TTSHDataContext ctx { get; set; }
        /// <summary>
        /// Read only in the constructor, to build ctx.
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Takes no arguments, because the connection comes entirely from
        /// QTHT.Common.GetConnectionString.
        /// </summary>
        public ThiSinhDALBase()
        {
            // Any exception here is caught and discarded, so construction itself never fails. If
            // the failure comes before ctx is set, ctx stays null and the first method call throws
            // when it uses it.
            try
            {
                // Must be read first, because the context below is built from this value.
                ConnectionString = QTHT.Common.GetConnectionString();
                // Created once here and reused by every later call on this instance.
                ctx = new GPLX_TTSHDataContext(ConnectionString);
            }
            catch
            {
            }
        }

        #region Insert functions

        /// <summary>
        ///     Inserts a record into ThiSinh table.
        /// </summary>
        public bool InsertRecord(ThiSinhEntity obj)
        {
            try
            {
                // Passes all 42 fields positionally, from MaKySH through MaKhoaHoc. Their order
                // must match the context method's parameters, and the same order must be kept in
                // UpdateRecord. NgayTao and NgaySua are taken from the entity as they are, not set
                // here.
                ctx.usp_ThiSinh_Insert(obj.MaKySH, obj.SoBaoDanh, obj.MaDK, obj.SoHoSo, obj.MaCSDT, obj.MaJaltaVo, obj.MaTTSH, obj.HoVaTenDem, obj.TenTS, obj.NgaySinh, obj.GioiTinh, obj.QuocTich, obj.SoCMT, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.GiayCNSK, obj.HangGPLX, obj.HangGPLX_HienCo, obj.SoGPLX_HienCo, obj.CoQuanQLGPLX_HienCo, obj.NgayHH_HienCo, obj.NgayTT_HienCo, obj.SoNamLX, obj.SoKmLX, obj.SoCCN, obj.SoGiayCNTN, obj.LyDoSH, obj.NoiDungSH, obj.GhiChu, obj.KetQuaSH, obj.KetQuaSHLT, obj.NhanXet_LyThuyet, obj.KetQuaSHTH, obj.NhanXet_Hinh, obj.KetQuaSHD, obj.NhanXet_Duong, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.MaKhoaHoc);
                // Called after the procedure call, so the method's outcome depends only on whether
                // either call throws.
                ctx.SubmitChanges();
                // true is the only value returned; a failure shows up only as an exception.
                return true;
            }
            catch (Exception e)
            {
                // The caught exception is thrown again, so the caller sees the failure from the
                // context.
                throw e;
            }
        }
        #endregion

        #region Update functions

        /// <summary>
        ///     Updates a record in ThiSinh table.
        /// </summary>
        public bool UpdateRecord(ThiSinhEntity obj)
        {
            try
            {
                // Takes the same 42 arguments in the same order as InsertRecord, so both calls
                // must change together when the entity changes. NgayTao is sent as well, with
                // whatever value the entity holds.
                ctx.usp_ThiSinh_Update(obj.MaKySH, obj.SoBaoDanh, obj.MaDK, obj.SoHoSo, obj.MaCSDT, obj.MaJaltaVo, obj.MaTTSH, obj.HoVaTenDem, obj.TenTS, obj.NgaySinh, obj.GioiTinh, obj.QuocTich, obj.SoCMT, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.GiayCNSK, obj.HangGPLX, obj.HangGPLX_HienCo, obj.SoGPLX_HienCo, obj.CoQuanQLGPLX_HienCo, obj.NgayHH_HienCo, obj.NgayTT_HienCo, obj.SoNamLX, obj.SoKmLX, obj.SoCCN, obj.SoGiayCNTN, obj.LyDoSH, obj.NoiDungSH, obj.GhiChu, obj.KetQuaSH, obj.KetQuaSHLT, obj.NhanXet_LyThuyet, obj.KetQuaSHTH, obj.NhanXet_Hinh, obj.KetQuaSHD, obj.NhanXet_Duong, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.MaKhoaHoc);
                ctx.SubmitChanges();
                // As in InsertRecord, true means only that nothing threw, not that a row was
                // changed.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Delete functions

        /// <summary>
        ///     Deletes a record from ThiSinh table.
        /// </summary>
        public bool DeleteRecord(ThiSinhEntity obj)
        {
            try
            {
                // Only MaKySH and SoBaoDanh are read from obj, and every other field is ignored.
                ctx.usp_ThiSinh_Delete(obj.MaKySH, obj.SoBaoDanh);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Selection Functions

        /// <summary>
        ///     Selects a record by primary key from ThiSinh table.
        /// </summary>
        public ThiSinhEntity SelectById(ThiSinhEntity obj)
        {
            try
            {
                // Uses the same two key fields as DeleteRecord.
                var primaryKeyResults = ctx.usp_ThiSinh_Select(obj.MaKySH, obj.SoBaoDanh);
                // The query is deferred: rows are read and projected only when FirstOrDefault
                // enumerates it below.
                IEnumerable<ThiSinhEntity> results = from e in primaryKeyResults
                                                        select new ThiSinhEntity
                                                            {
                                                                // Each column is copied by name into a new entity,
                                                                // so the caller gets no reference to the procedure's
                                                                // row type.
                                                                MaKySH = e.MaKySH, 
                                                                SoBaoDanh = e.SoBaoDanh, 
                                                                MaDK = e.MaDK, 
                                                                SoHoSo = e.SoHoSo, 
                                                                MaCSDT = e.MaCSDT, 
                                                                MaJaltaVo = e.MaJaltaVo, 
                                                                MaTTSH = e.MaTTSH, 
                                                                HoVaTenDem = e.HoVaTenDem, 
                                                                TenTS = e.TenTS, 
                                                                NgaySinh = e.NgaySinh, 
                                                                GioiTinh = e.GioiTinh, 
                                                                QuocTich = e.QuocTich, 
                                                                SoCMT = e.SoCMT, 
                                                                NoiCT = e.NoiCT, 
                                                                NoiCT_MaDVHC = e.NoiCT_MaDVHC, 
                                                                NoiCT_MaDVQL = e.NoiCT_MaDVQL, 
                                                                GiayCNSK = e.GiayCNSK, 
                                                                HangGPLX = e.HangGPLX, 
                                                                HangGPLX_HienCo = e.HangGPLX_HienCo, 
                                                                SoGPLX_HienCo = e.SoGPLX_HienCo, 
                                                                CoQuanQLGPLX_HienCo = e.CoQuanQLGPLX_HienCo, 
                                                                NgayHH_HienCo = e.NgayHH_HienCo, 
                                                                NgayTT_HienCo = e.NgayTT_HienCo, 
                                                                SoNamLX = e.SoNamLX, 
                                                                SoKmLX = e.SoKmLX,
                                                                SoCCN = e.SoCCN, 
                                                                SoGiayCNTN = e.SoGiayCNTN, 
                                                                LyDoSH = e.LyDoSH, 
                                                                NoiDungSH = e.NoiDungSH, 
                                                                GhiChu = e.GhiChu, 
                                                                KetQuaSH = e.KetQuaSH, 
                                                                KetQuaSHLT = e.KetQuaSHLT, 
                                                                NhanXet_LyThuyet = e.NhanXet_LyThuyet, 
                                                                KetQuaSHTH = e.KetQuaSHTH, 
                                                                NhanXet_Hinh = e.NhanXet_Hinh, 
                                                                KetQuaSHD = e.KetQuaSHD, 
                                                                NhanXet_Duong = e.NhanXet_Duong, 
                                                                NguoiTao = e.NguoiTao, 
                                                                NguoiSua = e.NguoiSua, 
                                                                NgayTao = e.NgayTao, 
                                                                NgaySua = e.NgaySua, 
                                                            };
                // Returns the first projected row, or null when the procedure yields none. Any
                // further rows are not projected.
                return results.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///     Gets all records from ThiSinh table.
        /// </summary>
        public IList<ThiSinhEntity> SelectAll()
        {
            try
            {
                var allResults = ctx.usp_ThiSinh_SelectAll();
                IEnumerable<ThiSinhEntity> results =
                    from e in allResults
                    select new ThiSinhEntity
                               {
                                   // Like SelectById, this projection leaves MaKhoaHoc
                                   // unset.
                                   MaKySH = e.MaKySH,
                                   SoBaoDanh = e.SoBaoDanh,
                                   MaDK = e.MaDK,
                                   SoHoSo = e.SoHoSo,
                                   MaCSDT = e.MaCSDT,
                                   MaJaltaVo = e.MaJaltaVo,
                                   MaTTSH = e.MaTTSH,
                                   HoVaTenDem = e.HoVaTenDem,
                                   TenTS = e.TenTS,
                                   NgaySinh = e.NgaySinh,
                                   GioiTinh = e.GioiTinh,
                                   QuocTich = e.QuocTich,
                                   SoCMT = e.SoCMT,
                                   NoiCT = e.NoiCT,
                                   NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                                   NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                                   GiayCNSK = e.GiayCNSK,
                                   HangGPLX = e.HangGPLX,
                                   HangGPLX_HienCo = e.HangGPLX_HienCo,
                                   SoGPLX_HienCo = e.SoGPLX_HienCo,
                                   CoQuanQLGPLX_HienCo = e.CoQuanQLGPLX_HienCo,
                                   NgayHH_HienCo = e.NgayHH_HienCo,
                                   NgayTT_HienCo = e.NgayTT_HienCo,
                                   SoNamLX = e.SoNamLX,
                                   SoKmLX = e.SoKmLX,
                                   SoCCN = e.SoCCN,
                                   SoGiayCNTN = e.SoGiayCNTN,
                                   LyDoSH = e.LyDoSH,
                                   NoiDungSH = e.NoiDungSH,
                                   GhiChu = e.GhiChu,
                                   KetQuaSH = e.KetQuaSH,
                                   KetQuaSHLT = e.KetQuaSHLT,
                                   NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                                   KetQuaSHTH = e.KetQuaSHTH,
                                   NhanXet_Hinh = e.NhanXet_Hinh,
                                   KetQuaSHD = e.KetQuaSHD,
                                   NhanXet_Duong = e.NhanXet_Duong,
                                   NguoiTao = e.NguoiTao,
                                   NguoiSua = e.NguoiSua,
                                   NgayTao = e.NgayTao,
                                   NgaySua = e.NgaySua,
                               };
                // ToList runs the projection over every row now, so the returned list is complete.
                // It is empty, not null, when there are no rows.
                return results.ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
