/*
 * Adds a search to PhongHocDALBase. The code and name from the given entity go to
 * usp_PhongHoc_Search, and each result row is copied into a PhongHocEntity. In that copy,
 * duTrangThietBi holds the text "Có" or "Không", taken from the row's TrangThietBi flag. Errors
 * are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;


namespace NORLELIO.GPLX.DAL.CSDT
{
    public class PhongHocDAL : PhongHocDALBase
    {
        private GPLX_CSDTDataContext ctx = null;
        public PhongHocDAL()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }

        public IList<PhongHocEntity> Search(PhongHocEntity obj)
        {
            try
            {
                var lst = ctx.usp_PhongHoc_Search(obj.MaPH, obj.TenPH);
                IList<PhongHocEntity> mode = (from e in lst
                    select new PhongHocEntity
                    {
                        MaPH=e.MaPH, 
                        TenPH=e.TenPH, 
                        DienTich=e.DienTich, 
                        TrangThietBi=e.TrangThietBi, 
                        GhiChu=e.GhiChu,
                        duTrangThietBi = setTrangThietBi((bool)e.TrangThietBi)
                    }).ToList();
                return mode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Turns the flag into display text: true gives "Có" and false gives "Không", so the
        /// starting value is always overwritten.
        /// </summary>
        private string setTrangThietBi(bool trangthietbi)
        {
            string trangThietBi = "Có";
            if (trangthietbi == true)
            {
                trangThietBi = "Có";
            }
            else
            {
                trangThietBi = "Không";
            }
            return trangThietBi;
        }   
    }
}
