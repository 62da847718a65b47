using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL
{
    /// <summary>
    /// Data access for the transport units and departments (DM_DonViGTVT) through the
    /// usp_DM_DonViGTVT_* procedures; Search pages in the procedure (usp_DM_DonViGTVT_Search2), each
    /// row carrying the match count in TongSoBanGhi.
    /// </summary>
    public class DM_DonViGTVTDAL
    {
        private DMDataContext ctx = null;

        public string strConn = Common.GetConnectionString();

        public DM_DonViGTVTDAL()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch { }
        }

        /// <summary>
        /// Inserts with the code the procedure gives (usp_DM_DonViGTVT_Insert2) and returns it.
        /// </summary>
        public string InsertRecord(string strMaDVGTVT, DM_DonViGTVTEntity obj)
        {
            try
            {
                string maDVReturn = strMaDVGTVT;
                ctx.usp_DM_DonViGTVT_Insert2(ref maDVReturn, obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.SoGP, obj.NgayGP, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return maDVReturn;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool InsertRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Insert(obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.SoGP, obj.NgayGP, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool UpdateRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Update(obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.SoGP, obj.NgayGP, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public bool DeleteRecord(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_DM_DonViGTVT_Delete(obj.MaDV);
                return true;
            }
            catch (Exception ex) { throw ex; }
        }

        public DM_DonViGTVTEntity SelectById(DM_DonViGTVTEntity obj)
        {
            try
            {
                return ctx.usp_DM_DonViGTVT_Select(obj.MaDV).Select(e => Copy(e)).FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<DM_DonViGTVTEntity> SelectAll()
        {
            try
            {
                return ctx.usp_DM_DonViGTVT_SelectAll().Select(e => Copy(e)).ToList();
            }
            catch (Exception ex) { throw ex; }
        }

        public DM_DonViGTVTEntity SelectJaltaVo(string sMaDV, string sLoaiDV)
        {
            try
            {
                return ctx.usp_DM_DonViGTVT_SelectJaltaVo(sMaDV, sLoaiDV).Select(e => Copy(e)).FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        public IList<DM_DonViGTVTEntity> Search(int PageSize, int PageIndex, string _MaDVGTVT, string _MaDVQL, string _TenDVGTVT, string _TenDVQL, string _LoaiDV, bool _TrangThai)
        {
            try
            {
                return ctx.usp_DM_DonViGTVT_Search2(PageSize, PageIndex, _MaDVGTVT, _MaDVQL, _TenDVGTVT, _TenDVQL, _LoaiDV, _TrangThai)
                    .Select(e =>
                    {
                        DM_DonViGTVTEntity x = Copy(e);
                        x.SoTT = e.RowNumber;
                        x.TenDVQL = e.TenDVQL;
                        x.TenLoaiDV = e.TenLoaiDV;
                        x.TongSoBanGhi = e.TotalRows;
                        x.UseFlag = e.TrangThai ? "Hiệu lực" : "Không hiệu lực";
                        return x;
                    }).ToList();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Inserts the unit, or updates it when its code exists (usp_BaBT_DM_DonviGTVT_InsertOrUpdate):
        /// the import of the signed catalogue file.
        /// </summary>
        public void InsertOrUpdate(DM_DonViGTVTEntity obj)
        {
            try
            {
                ctx.usp_BaBT_DM_DonviGTVT_InsertOrUpdate(obj.MaDV, obj.MaDVQL, obj.LoaiDV, obj.TenDV, obj.CoQuanQL, obj.LoaiTTSH, obj.CacHangGPLX, obj.DienThoai, obj.Fax, obj.DiaChi, obj.LuuLuongDT, obj.SoGP, obj.NgayGP, obj.LanhDao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, obj.Website, obj.DienTichSanTap, obj.NgayHHGP, obj.DiaDiemDaoTao);
            }
            catch { throw; }
        }

        /// <summary>
        /// The procedures' result rows carry the table's columns under the same names.
        /// </summary>
        private static DM_DonViGTVTEntity Copy(object row)
        {
            DM_DonViGTVTEntity x = new DM_DonViGTVTEntity();
            foreach (System.Reflection.PropertyInfo p in typeof(DM_DonViGTVT).GetProperties())
            {
                System.Reflection.PropertyInfo src = row.GetType().GetProperty(p.Name);
                if (src != null && p.CanWrite) p.SetValue(x, src.GetValue(row, null), null);
            }
            return x;
        }
    }
}
