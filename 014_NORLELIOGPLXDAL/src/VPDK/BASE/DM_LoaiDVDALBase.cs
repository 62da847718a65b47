/*
 * Data access for DM_LoaiDV records through a GPLX_VPDK LINQ to SQL context. Both the context and
 * the connection string sit behind public properties. Write methods call a stored procedure and
 * then SubmitChanges, while select methods map result rows to DM_LoaiDVEntity. Each method returns
 * true or the mapped data, and otherwise rethrows the exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    #region DM_LoaiDVDALBase
    public class DM_LoaiDVDALBase
    {
        #region Declare Variables
        private GPLX_VPDKDataContext _ctx = null;
        private string _connectionString = null;

        /// <summary>
        /// Public setter lets a caller swap in another context. All later calls on this instance
        /// then use that one.
        /// </summary>
        public GPLX_VPDKDataContext ctx
        {
            set { _ctx = value; }
            get { return _ctx; }
        }
        /// <summary>
        /// Assigning this after construction does not rebuild ctx. The existing context keeps the
        /// connection it was created with.
        /// </summary>
        public string ConnectionString
        {
            set { _connectionString = value; }
            get { return _connectionString; }
        }

        #endregion
        #region Constructors

        public DM_LoaiDVDALBase()
        {
            // The connection string is assigned first because the context on the next line is
            // built from it.
            ConnectionString = Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }


        #endregion

        #region Custom Methods

        /// <summary>
        /// Insert New Record
        /// </summary>
        public bool InsertRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                // Parameters are passed by position in the procedure's order: key, name, type,
                // note, status, creator, editor, then the two dates.
                ctx.usp_DM_LoaiDV_Insert(
                            obj.MaLoaiDV,
                            obj.TenLoaiDV,
                            obj.LoaiDV,
                            obj.GhiChu,
                            obj.TrangThai,
                            obj.NguoiTao,
                            obj.NguoiSua,
                            obj.NgayTao,
                            obj.NgaySua);
                // Applies any pending context changes after the procedure. Any failure throws, so
                // the method never returns false.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Update Record
        /// </summary>
        public bool UpdateRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiDV_Update(
                            obj.MaLoaiDV,
                            obj.TenLoaiDV,
                            obj.LoaiDV,
                            obj.GhiChu,
                            obj.TrangThai,
                            obj.NguoiTao,
                            obj.NguoiSua,
                            obj.NgayTao,
                            obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Delete Record By Id
        /// </summary>
        public bool DeleteRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                // Only MaLoaiDV is read from obj. The other entity fields do not affect which row
                // is removed.
                ctx.usp_DM_LoaiDV_Delete(obj.MaLoaiDV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Select Record By Id
        /// </summary>
        public DM_LoaiDVEntity SelectById(DM_LoaiDVEntity obj)
        {
            try
            {
                // First throws when no row has this MaLoaiDV. With several rows, only the first is
                // returned.
                var list = ctx.usp_DM_LoaiDV_Select(obj.MaLoaiDV).Select(e =>
                    new DM_LoaiDVEntity
                    {
                        MaLoaiDV = e.MaLoaiDV,
                        TenLoaiDV = e.TenLoaiDV,
                        LoaiDV = e.LoaiDV,
                        GhiChu = e.GhiChu,
                        TrangThai = e.TrangThai,
                        NguoiTao = e.NguoiTao,
                        NguoiSua = e.NguoiSua,
                        NgayTao = e.NgayTao,
                        NgaySua = e.NgaySua,

                    }).First();

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Select All Record
        /// </summary>
        public IList<DM_LoaiDVEntity> SelectAll()
        {
            try
            {
                // Materialises all rows at once. An empty table gives an empty list.
                var list = ctx.usp_DM_LoaiDV_SelectAll().Select(e =>
                        new DM_LoaiDVEntity
                        {
                            MaLoaiDV = e.MaLoaiDV,
                            TenLoaiDV = e.TenLoaiDV,
                            LoaiDV = e.LoaiDV,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua,
                        }).ToList();

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
        }
        #endregion
    } // end class DM_LoaiDVDALBase 
    #endregion
}
