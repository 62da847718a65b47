/*
 * Inserts, updates, deletes, looks up by key and lists DM_NoiDungSH records through stored
 * procedures on the GPLX_VPDK LINQ to SQL context. The constructor reads the connection string
 * first and builds the context from it. Every method then goes through the public ctx property, so
 * assigning a different context redirects all later calls. Keys are supplied by the caller in
 * MaNoiDungSH, not generated. Failures are rethrown, so the bool methods either return true or
 * throw.
 */
namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;
    using System.Data.Linq;
    using System.Collections;
    using NORLELIO.GPLX.DAL.VPDK.Entities;
    using NORLELIO.GPLX.DAL.VPDK.LINQDATA;


    public class DM_NoiDungSHDALBase
    {
        /// <summary>
        /// Backing field for ctx. If a caller assigns null here, every method throws a
        /// NullReferenceException, which its catch block rethrows.
        /// </summary>
        private GPLX_VPDKDataContext _ctx;
        
        /// <summary>
        /// LINQ to SQL DataContext for the database 
        /// </summary>
        public GPLX_VPDKDataContext ctx
        {
            get { return _ctx; }
            set { _ctx = value; }
        }

        /// <summary>
        /// Gets or sets the database connection string
        /// </summary>
        private string _connectionString;
        /// <summary>
        /// Gets or sets the database connection string
        /// </summary>
        public string ConnectionString
        {
            // Changing this after construction does not rebuild ctx, which keeps the string it was
            // created with.
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public DM_NoiDungSHDALBase()
        {
            // Must run before the next line, which builds the context from this property. With the
            // order swapped, the context would receive null.
            this.ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(this.ConnectionString);
        }

        public bool InsertRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // The caller supplies MaNoiDungSH, so the method returns only true and no
                // generated key.
                ctx.usp_DM_NoiDungSH_Insert(obj.MaNoiDungSH, obj.TenNoiDungSH, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // Creator and creation date are sent along with the edit fields, so load the full
                // entity before changing and passing it.
                ctx.usp_DM_NoiDungSH_Update(obj.MaNoiDungSH, obj.TenNoiDungSH, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_NoiDungSHEntity obj)
        {
            try
            {
                // Only MaNoiDungSH is read from obj.
                ctx.usp_DM_NoiDungSH_Delete(obj.MaNoiDungSH);
                ctx.SubmitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DM_NoiDungSHEntity SelectById(DM_NoiDungSHEntity obj)
        {
            try
            {
                // Only obj.MaNoiDungSH is used, and the single-use procedure result is read once
                // by First below.
                var data = from e
                            in ctx.usp_DM_NoiDungSH_Select(obj.MaNoiDungSH)
                          select new DM_NoiDungSHEntity
                           {
                                MaNoiDungSH=e.MaNoiDungSH,
                                TenNoiDungSH=e.TenNoiDungSH,
                                GhiChu=e.GhiChu,
                                TrangThai=e.TrangThai,
                                NguoiTao=e.NguoiTao,
                                NguoiSua=e.NguoiSua,
                                NgayTao=e.NgayTao,
                                NgaySua=e.NgaySua
                           };
                // Throws InvalidOperationException when no row has this MaNoiDungSH, rather than
                // returning null.
                return data.First();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_NoiDungSHEntity> SelectAll()
        {
            try
            {
                var data = from e
                            in ctx.usp_DM_NoiDungSH_SelectAll()
                          select new DM_NoiDungSHEntity
                          {
                              MaNoiDungSH = e.MaNoiDungSH,
                              TenNoiDungSH = e.TenNoiDungSH,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua
                          };
                // Copies the procedure rows into a list while the context is live. With no rows
                // the list is empty.
                return data.ToList();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    
    }
}
