/*
 * Gives DM_TrangThai records the same stored-procedure access as the other VPDK base classes:
 * insert, update, delete, lookup by MaTT and list all. One GPLX_VPDK context is built from the
 * configured connection string in the constructor. It is exposed through a settable ctx property
 * that every method reads on each call. Results are copied into new DM_TrangThaiEntity objects,
 * and any failure is rethrown to the caller.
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


    public class DM_TrangThaiDALBase
    {
        /// <summary>
        /// Holds the context that all methods use. Assigning ctx replaces it for every subsequent
        /// call on this instance.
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
            // Only stored here. The context keeps the string it was given in the constructor, even
            // if this property changes later.
            get { return _connectionString; }
            set { _connectionString = value; }
        }

      
        public DM_TrangThaiDALBase()
        {
            // Set before the context is built on the next line, because the context reads this
            // property.
            this.ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(this.ConnectionString);
        }

        public bool InsertRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                // MaTT is supplied by the caller, so duplicate keys are left to the procedure and
                // database to handle.
                ctx.usp_DM_TrangThai_Insert(obj.MaTT, obj.TenTT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                // Because the catch rethrows, true is the only value this method can return.
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                // Sends every column, including NguoiTao and NgayTao, so a partly filled entity
                // would overwrite those values with whatever it holds.
                ctx.usp_DM_TrangThai_Update(obj.MaTT, obj.TenTT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_TrangThaiEntity obj)
        {
            try
            {
                // Deletes by MaTT alone. Other properties of obj are ignored.
                ctx.usp_DM_TrangThai_Delete(obj.MaTT);
                ctx.SubmitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DM_TrangThaiEntity SelectById(DM_TrangThaiEntity obj)
        {
            try
            {
                var data = from e
                            in ctx.usp_DM_TrangThai_Select(obj.MaTT)
                          select new DM_TrangThaiEntity
                           {
                             MaTT=e.MaTT,
                             TenTT=e.TenTT,
                             GhiChu=e.GhiChu,
                             TrangThai=e.TrangThai,
                             NguoiTao=e.NguoiTao,
                             NguoiSua=e.NguoiSua,
                             NgayTao=e.NgayTao,
                             NgaySua=e.NgaySua
                           };
                // No matching MaTT makes First throw InvalidOperationException instead of
                // returning null.
                return data.First();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_TrangThaiEntity> SelectAll()
        {
            try
            {
                var data = from e
                            in ctx.usp_DM_TrangThai_SelectAll()
                            select new DM_TrangThaiEntity
                            {
                                MaTT = e.MaTT,
                                TenTT = e.TenTT,
                                GhiChu = e.GhiChu,
                                TrangThai = e.TrangThai,
                                NguoiTao = e.NguoiTao,
                                NguoiSua = e.NguoiSua,
                                NgayTao = e.NgayTao,
                                NgaySua = e.NgaySua
                            };
                // Materialises the single-use result into a list, which is empty when there are no
                // rows.
                return data.ToList();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    
    }
}
