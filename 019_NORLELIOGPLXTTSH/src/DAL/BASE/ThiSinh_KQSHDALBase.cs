/*
 * Data access for ThiSinh_KQSH rows, keyed by MaKySH, SoBaoDanh and LoaiSH together, through a
 * private GPLX_TTSHDataContext per instance. Write methods call a stored-procedure method on the
 * context, then SubmitChanges, and return true. Read methods copy each returned row into a new
 * ThiSinh_KQSHEntity. Outside the constructor, every failure is thrown again to the caller and
 * never turned into false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.DAL.BASE
{
    /// <summary>
    /// Unlike ThiSinhDALBase, this class keeps the context in a private field rather than a
    /// settable property, and strConn is a public field.
    /// </summary>
    public class ThiSinh_KQSHDALBase
    {
        private GPLX_TTSHDataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body. An exception from
        /// GetConnectionString here therefore escapes construction, unlike a failure while creating
        /// the context below.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

        /// <summary>
        /// Each instance gets its own context, so separate instances share no tracked state.
        /// </summary>
        public ThiSinh_KQSHDALBase()
        {
            // Only a failure while creating the context is swallowed. ctx then stays null, and the
            // first method call throws when it uses it.
            try
            {
                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch
            {
            }
        }

        #region Insert functions

        /// <summary>
        ///     Inserts a record into ThiSinh_KQSH table.
        /// </summary>
        public bool InsertRecord(ThiSinh_KQSHEntity obj)
        {
            try
            {
                // Thirteen fields go positionally to the context method, key fields first, so
                // their order must match its parameters.
                ctx.usp_ThiSinh_KQSH_Insert(obj.MaKySH, obj.SoBaoDanh, obj.LoaiSH, obj.NgaySH, obj.DiemSH, obj.DiemToiDa, obj.SatHachVien, obj.NhanXetSHV, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                // Runs after the procedure call, as in every write method here.
                ctx.SubmitChanges();
                // true signals only that neither call threw.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Update functions

        /// <summary>
        ///     Updates a record in ThiSinh_KQSH table.
        /// </summary>
        public bool UpdateRecord(ThiSinh_KQSHEntity obj)
        {
            try
            {
                // Takes the same thirteen arguments in the same order as InsertRecord.
                ctx.usp_ThiSinh_KQSH_Update(obj.MaKySH, obj.SoBaoDanh, obj.LoaiSH, obj.NgaySH, obj.DiemSH, obj.DiemToiDa, obj.SatHachVien, obj.NhanXetSHV, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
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
        ///     Deletes a record from ThiSinh_KQSH table.
        /// </summary>
        public bool DeleteRecord(ThiSinh_KQSHEntity obj)
        {
            try
            {
                // Only the three key fields are read from obj.
                ctx.usp_ThiSinh_KQSH_Delete(obj.MaKySH, obj.SoBaoDanh, obj.LoaiSH);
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
        ///     Selects a record by primary key from ThiSinh_KQSH table.
        /// </summary>
        public ThiSinh_KQSHEntity SelectById(ThiSinh_KQSHEntity obj)
        {
            try
            {
                // Looks up by the same three key fields as DeleteRecord. The query below is
                // deferred until FirstOrDefault runs it.
                var primaryKeyResults = ctx.usp_ThiSinh_KQSH_Select(obj.MaKySH, obj.SoBaoDanh, obj.LoaiSH);
                IEnumerable<ThiSinh_KQSHEntity> results = from e in primaryKeyResults
                                                        select new ThiSinh_KQSHEntity
                                                            {
                                                                // All thirteen columns are copied, the same set that
                                                                // InsertRecord sends.
                                                                MaKySH = e.MaKySH, 
                                                                SoBaoDanh = e.SoBaoDanh, 
                                                                LoaiSH = e.LoaiSH, 
                                                                NgaySH = e.NgaySH, 
                                                                DiemSH = e.DiemSH, 
                                                                DiemToiDa = e.DiemToiDa, 
                                                                SatHachVien = e.SatHachVien, 
                                                                NhanXetSHV = e.NhanXetSHV, 
                                                                GhiChu = e.GhiChu, 
                                                                NguoiTao = e.NguoiTao, 
                                                                NguoiSua = e.NguoiSua, 
                                                                NgayTao = e.NgayTao, 
                                                                NgaySua = e.NgaySua, 
                                                            };
                // Returns null when no row matches, and extra rows are ignored.
                return results.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///     Gets all records from ThiSinh_KQSH table.
        /// </summary>
        public IList<ThiSinh_KQSHEntity> SelectAll()
        {
            try
            {
                var allResults = ctx.usp_ThiSinh_KQSH_SelectAll();
                IEnumerable<ThiSinh_KQSHEntity> results =
                    from e in allResults
                    select new ThiSinh_KQSHEntity
                               {
                                   // SelectAll uses the same thirteen-column copy as SelectById,
                                   // so a column added to the entity must be mapped in both
                                   // places.
                                   MaKySH = e.MaKySH,
                                   SoBaoDanh = e.SoBaoDanh,
                                   LoaiSH = e.LoaiSH,
                                   NgaySH = e.NgaySH,
                                   DiemSH = e.DiemSH,
                                   DiemToiDa = e.DiemToiDa,
                                   SatHachVien = e.SatHachVien,
                                   NhanXetSHV = e.NhanXetSHV,
                                   GhiChu = e.GhiChu,
                                   NguoiTao = e.NguoiTao,
                                   NguoiSua = e.NguoiSua,
                                   NgayTao = e.NgayTao,
                                   NgaySua = e.NgaySua,
                               };
                // ToList materializes every row now. The list is empty rather than null when
                // nothing comes back.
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
