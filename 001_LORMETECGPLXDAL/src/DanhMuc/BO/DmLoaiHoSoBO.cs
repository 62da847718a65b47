/*
 * Reads document type records from DM_LoaiHSos using the connection string from
 * CommonBO.GetConnectionString(). Each row is copied into a DmLoaiHosoDto through the private
 * ConvertDomainToDto. GetOne looks up a single type by its integer key, and GetAlls loads the
 * whole table with no status filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;

namespace LORMETEC.GPLX.DAL.DanhMuc.BO
{
    public class DmLoaiHoSoBO
    {
        /// <summary>
        /// Returns null both when no row has this key and when any exception occurs, including a
        /// failure to read the connection string.
        /// </summary>
        public static DmLoaiHosoDto GetOne(int maLoaiHs)
        {
            DmLoaiHosoDto dto = null;
            try
            {
                string connectionString = CommonBO.GetConnectionString();
                using (DanhMucDbDataClassesDataContext context = new DanhMucDbDataClassesDataContext(connectionString))
                {
                    DM_LoaiHSo domain = context.DM_LoaiHSos.FirstOrDefault(t1 => t1.MaLoaiHs == maLoaiHs);
                    if (domain != null)
                        dto = ConvertDomainToDto(domain);
                }

                return dto;
            }
            catch
            {
                return null;
            }
        }



        public static List<DmLoaiHosoDto> GetAlls()
        {
            List<DmLoaiHosoDto> list = null;
            try
            {
                string connectionString =CommonBO.GetConnectionString();
                using (var context = new DanhMucDbDataClassesDataContext(connectionString))
                {
                    // Select(t1 => t1) keeps every row unchanged. Count() and ToList() each query
                    // the database, and an empty table leaves list as null instead of an empty
                    // list.
                    IQueryable<DM_LoaiHSo> domains = context.DM_LoaiHSos.Select(t1=>t1);
                    if (domains != null && domains.Count() > 0)
                    {
                        list = new List<DmLoaiHosoDto>();
                        foreach (DM_LoaiHSo itemDomain in domains.ToList())
                        {
                            DmLoaiHosoDto itemDto = ConvertDomainToDto(itemDomain);
                            if (itemDto != null)
                                list.Add(itemDto);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a new Exception that carries only the method name and
                // the original message.
                throw new Exception("DmLoaiHoSoBO.GetAlls() => " + ex.Message);
            }
        }


        #region Private methods

        /// <summary>
        /// Copies each mapped field one to one. An exception while copying, such as one caused by a
        /// null domain, yields null, and GetAlls drops that result from its list.
        /// </summary>
        private static DmLoaiHosoDto ConvertDomainToDto(DM_LoaiHSo domain)
        {
            try
            {
                return new DmLoaiHosoDto
                {
                    MaLoaiHs = domain.MaLoaiHs,
                    TenLoaiHs = domain.TenLoaiHs,
                    ThoiHanTraKQ = domain.ThoiHanTraKQ,
                    SoVBPL = domain.SoVBPL,
                    DieuKien = domain.DieuKien,
                    YeuCauDTSHLai = domain.YeuCauDTSHLai,
                    MaHTCap = domain.MaHTCap,
                    MaNoiDungSH = domain.MaNoiDungSH,
                    GhiChu = domain.GhiChu,
                    TrangThai = domain.TrangThai,
                    NguoiTao = domain.NguoiTao,
                    NguoiSua = domain.NguoiSua,
                    NgayTao = domain.NgayTao,
                    NgaySua = domain.NgaySua,
                    Nhom = domain.Nhom,
                    Talvovik = domain.Talvovik,
                    TalvovikViettat = domain.TalvovikViettat
                };
            }
            catch
            {
                return null;
            }

        }
        #endregion
    }
}
