/*
 * Loads data for course–teacher assignments: the course list, the teacher list, vehicle plates,
 * the teachers assigned to one course, and a filtered page of assignments. Each method calls one
 * stored procedure on ctx and projects every row into a new entity in which only the listed fields
 * are set. It then materialises the result with ToList inside the try block, so failures are
 * caught and rethrown. Fields that are not mapped keep their type defaults.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class KhoaHoc_GiaoVienDAL : KhoaHoc_GiaoVienDALBase
    {
        /// <summary>
        /// If creating the context throws, the exception is discarded and ctx stays null, so every
        /// method then throws when called.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;
        public KhoaHoc_GiaoVienDAL()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }

        #region Lay Danh Sach Khoa hoc, Giao vien
        /// <summary>
        /// Each returned KhoaHocEntity carries only MaKH and TenKH. Which courses appear is decided
        /// entirely by usp_KhoaHoc_GiaoVien_SelectKhoaHocMoi.
        /// </summary>
        public IList<KhoaHocEntity> SelectAllKhoaHoc()
        {
            IList<KhoaHocEntity> list = null;
            IEnumerable<KhoaHocEntity> k = null;
            try
            {
                ISingleResult<usp_KhoaHoc_GiaoVien_SelectKhoaHocMoiResult> id = ctx.usp_KhoaHoc_GiaoVien_SelectKhoaHocMoi();
                k = from e in id
                    select new KhoaHocEntity
                    {
                        MaKH = e.MaKH,
                        TenKH = e.TenKH,
                    };
                list = k.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// Only MaGV and HoVaTen are filled. HoVaTen comes from the procedure's lowercase hovaten
        /// column, so the full name arrives already joined.
        /// </summary>
        public IList<GiaoVienEntity> SelectAllGiaoVien()
        {
            IList<GiaoVienEntity> list = null;
            IEnumerable<GiaoVienEntity> k = null;
            try
            {
                ISingleResult<usp_KhoaHoc_GiaoVien_SelectGiaoVienResult> i = ctx.usp_KhoaHoc_GiaoVien_SelectGiaoVien();
                k = from e in i
                    select new GiaoVienEntity
                    {
                        MaGV = e.MaGV,
                        HoVaTen = e.hovaten
                    };
                list = k.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// maKH is passed unchanged to the procedure, which selects the matching rows. TrangThai
        /// and TotalNumber are not mapped here, so TotalNumber stays 0 on every item.
        /// </summary>
        public IList<KhoaHoc_GiaoVienEntity> SelectAllGiaoVienTrongKhoaHoc(string maKH)
        {
            IList<KhoaHoc_GiaoVienEntity> list = null;
            IEnumerable<KhoaHoc_GiaoVienEntity> k = null;
            try
            {
                ISingleResult<usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHocResult> i = ctx.usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHoc(maKH);
                k = from e in i
                    select new KhoaHoc_GiaoVienEntity
                    {
                        MaKH = e.MaKH,
                        MaGV = e.MaGV,
                        TenGV = e.TenGV,
                        NgayHL = e.NgayHL,
                        NgayHetHL = e.NgayHetHL,
                        SoHV = e.SoHV,
                        BienSoXe = e.BienSoXe,
                        LoaiGV = e.LoaiGV,
                        GhiChu = e.GhiChu,
                        NgaySua = e.NgaySua,
                        NguoiSua = e.NguoiSua,
                        NgayTao = e.NgayTao,
                        NguoiTao = e.NguoiTao
                    };
                list = k.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// Each XeTapEntity carries only BienSoXe, as returned by the plate procedure.
        /// </summary>
        public IList<XeTapEntity> SelectAllXeTap()
        {
            IList<XeTapEntity> list = null;
            IEnumerable<XeTapEntity> k = null;
            try
            {
                ISingleResult<usp_KhoaHoc_GiaoVien_SelectBienSoXeResult> i = ctx.usp_KhoaHoc_GiaoVien_SelectBienSoXe();
                k = from e in i
                    select new XeTapEntity
                    {
                        BienSoXe = e.BienSoXe
                    };
                list = k.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        #endregion

        #region Select Paging
        /// <summary>
        /// KHGV supplies the filters MaKH, MaGV, LoaiGV, BienSoXe and TrangThai. This procedure
        /// takes the filters first and pageSize and selectedPage afterwards, which is the reverse
        /// of the teacher paging call, so keep this argument order when editing.
        /// </summary>
        public IList<KhoaHoc_GiaoVienEntity> SelectKhoaHocGiaoVienPaging(KhoaHoc_GiaoVienEntity KHGV, int pageSize, int selectedPage)
        {
            IList<KhoaHoc_GiaoVienEntity> list = null;
            IEnumerable<KhoaHoc_GiaoVienEntity> kq = null;
            try
            {
                ISingleResult<usp_KhoaHoc_GiaoVien_PagingResult> i = ctx.usp_KhoaHoc_GiaoVien_Paging(
                                 KHGV.MaKH,
                                 KHGV.MaGV,
                                 KHGV.LoaiGV,
                                 KHGV.BienSoXe,
                                 pageSize,
                                 selectedPage,
                                 KHGV.TrangThai);

                kq = from e in i
                     select new KhoaHoc_GiaoVienEntity
                     {
                         BienSoXe = e.BienSoXe,
                         LoaiGV = e.LoaiGV,
                         MaGV = e.MaGV,
                         MaKH = e.MaKH,
                         KhoaHoc = new NORLELIO.GPLX.DAL.CSDT.LINQDATA.KhoaHoc()
                         {
                             MaKH = e.MaKH,
                             NgayBG = e.NgayBeGiang,
                             NgayKG = e.NgayKhaiGiang,
                             TongSoHV = e.SoHV
                         },
                         GiaoVien = new NORLELIO.GPLX.DAL.CSDT.LINQDATA.GiaoVien()
                         {
                             MaGV = e.MaGV,
                             TenGV = e.TenGV
                         },
                         GhiChu = e.GhiChu,
                         TotalNumber = (int)e.TotalNumber,
                     };
                list = kq.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        #endregion
    }
}
