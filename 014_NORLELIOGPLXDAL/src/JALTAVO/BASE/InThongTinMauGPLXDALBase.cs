using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    /// <summary>
    /// Wraps the InThongTinMauGPLX stored procedures (licence print templates, keyed by MaMau).
    /// </summary>
    public class InThongTinMauGPLXDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public string strConn = QTHT.Common.GetConnectionString();

        public InThongTinMauGPLXDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        #region Octopus Generated

        public bool InsertRecord(InThongTinMauGPLXEntity obj)
        {
            try
            {
                ctx.usp_InThongTinMauGPLX_Insert(obj.MaMau, obj.TenMau, obj.NgayKy, obj.NgayHieuLuc, obj.KichThuoc, obj.UseFlag, obj.Ghichu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        public bool UpdateRecord(InThongTinMauGPLXEntity obj)
        {
            try
            {
                ctx.usp_InThongTinMauGPLX_Update(obj.MaMau, obj.TenMau, obj.NgayKy, obj.NgayHieuLuc, obj.KichThuoc, obj.UseFlag, obj.Ghichu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        public bool DeleteRecord(InThongTinMauGPLXEntity obj)
        {
            try
            {
                ctx.usp_InThongTinMauGPLX_Delete(obj.MaMau);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        public InThongTinMauGPLXEntity SelectById(InThongTinMauGPLXEntity obj)
        {
            try
            {
                return (from e in ctx.usp_InThongTinMauGPLX_Select(obj.MaMau)
                        select new InThongTinMauGPLXEntity
                        {
                            MaMau = e.MaMau,
                            TenMau = e.TenMau,
                            NgayKy = e.NgayKy,
                            NgayHieuLuc = e.NgayHieuLuc,
                            KichThuoc = e.KichThuoc,
                            UseFlag = e.UseFlag,
                            Ghichu = e.Ghichu
                        }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<InThongTinMauGPLXEntity> SelectAll()
        {
            try
            {
                return (from e in ctx.usp_InThongTinMauGPLX_SelectAll()
                        select new InThongTinMauGPLXEntity
                        {
                            MaMau = e.MaMau,
                            TenMau = e.TenMau,
                            NgayKy = e.NgayKy,
                            NgayHieuLuc = e.NgayHieuLuc,
                            KichThuoc = e.KichThuoc,
                            UseFlag = e.UseFlag,
                            Ghichu = e.Ghichu
                        }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Octopus Generated
    }
}
