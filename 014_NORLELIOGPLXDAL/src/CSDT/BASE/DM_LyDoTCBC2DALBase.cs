/*
 * Provides insert, update, delete, single-row and all-row access to DM_LyDoTCBC2 records by
 * calling the matching methods on a GPLX_CSDTDataContext that each instance creates from the
 * connection string. Writes hand the entity's nine fields to the context, call SubmitChanges and
 * report true. Reads project each returned row into a fresh DM_LyDoTCBC2Entity, and any exception
 * reaches the caller.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class DM_LyDoTCBC2DALBase
    {
        public bool InsertRecord(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                // The nine values are passed by position, in the same order for insert and update,
                // with MaLD first as the key.
                ctx.usp_DM_LyDoTCBC2_Insert(obj.MaLD, obj.TenLD, obj.SoVBPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                ctx.usp_DM_LyDoTCBC2_Update(obj.MaLD, obj.TenLD, obj.SoVBPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                // Delete needs only MaLD from the entity.
                ctx.usp_DM_LyDoTCBC2_Delete(obj.MaLD);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DM_LyDoTCBC2Entity SelectById(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                // The projection copies all nine columns name for name. A column added to the
                // record has to be added here, in SelectAll and in both write calls. First()
                // throws when MaLD matches no row.
                return (from e in ctx.usp_DM_LyDoTCBC2_Select(obj.MaLD)
                    select new DM_LyDoTCBC2Entity
    {
        MaLD = e.MaLD,
        
        TenLD = e.TenLD,
        
        SoVBPL = e.SoVBPL,
        
        GhiChu = e.GhiChu,
        
        TrangThai = e.TrangThai,
        
        NguoiTao = e.NguoiTao,
        
        NguoiSua = e.NguoiSua,
        
        NgayTao = e.NgayTao,
        
        NgaySua = e.NgaySua
    }).First();
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }

        public IList<DM_LyDoTCBC2Entity> SelectAll()
        {
            try
            {
                // ToList() enumerates the result at once; an empty result set yields an empty
                // list, not null.
                return (from e in ctx.usp_DM_LyDoTCBC2_SelectAll()
                    select new DM_LyDoTCBC2Entity
    {
        MaLD = e.MaLD,
        
        TenLD = e.TenLD,
        
        SoVBPL = e.SoVBPL,
        
        GhiChu = e.GhiChu,
        
        TrangThai = e.TrangThai,
        
        NguoiTao = e.NguoiTao,
        
        NguoiSua = e.NguoiSua,
        
        NgayTao = e.NgayTao,
        
        NgaySua = e.NgaySua
    }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Constructors

        /// <summary>
        /// Shared by all five data methods of this instance and assigned only in the constructor.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        public string strConn = Common.GetConnectionString();
        public DM_LyDoTCBC2DALBase()
            {
                try
                {
                    this.ctx = new GPLX_CSDTDataContext(strConn);
                }

    catch (Exception)
    {
    }
        }
        #endregion Constructors

    }
}
