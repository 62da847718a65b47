/*
 * Loads one NguoiLX row by MaDK and copies it field by field into a NguoiLxDto. The constructor
 * fills the inherited ConnectionString from CommonBO.GetConnectionString(), so callers must create
 * an instance before calling NguoiLxGetOneByMaDk. Each call then opens and disposes its own data
 * context. A missing row gives null, and any error is rethrown as a plain Exception whose message
 * prefixes a method label to the original message.
 */
using System;
using System.Linq;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;

namespace LORMETEC.GPLX.DAL.TELVIREX.BO
{
    public class NguoiLxBO : DalBase
    {
        public NguoiLxBO()
        {
            ConnectionString = CommonBO.GetConnectionString();
        }

        public NguoiLxDto NguoiLxGetOneByMaDk(string strMaDK)
        {
            NguoiLxDto objDto = null;
            try
            {
                using (TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(ConnectionString))
                {
                    // FirstOrDefault returns null when no row has this MaDK, and
                    // ConvertDomainToDto passes that null through.
                    NguoiLX objDomain = db.NguoiLXes.FirstOrDefault(x => x.MaDK == strMaDK);
                    // Conversion runs inside the using block so the entity is read while its
                    // context is still open.
                    objDto = ConvertDomainToDto(objDomain);
                }

                return objDto;
            }
            catch (Exception ex)
            {
                throw new Exception("HosoGplxBO.NguoiLxGetOneByMaDk() => " + ex.Message);
            }
        }

        /// <summary>
        /// Copies every listed column one to one without reformatting; a null entity returns null.
        /// </summary>
        private NguoiLxDto ConvertDomainToDto(NguoiLX domain)
        {
            if (domain == null) return null;

            return new NguoiLxDto()
            {
                MaDK = domain.MaDK,
                DonViNhanHSo = domain.DonViNhanHSo,
                HoDemNLX = domain.HoDemNLX,
                TenNLX = domain.TenNLX,
                HoVaTen = domain.HoVaTen,
                MaQuocTich = domain.MaQuocTich,
                NgaySinh = domain.NgaySinh,
                NoiTT = domain.NoiTT,
                NoiTT_MaDVHC = domain.NoiTT_MaDVHC,
                NoiTT_MaDVQL = domain.NoiTT_MaDVQL,
                NoiCT = domain.NoiCT,
                NoiCT_MaDVHC = domain.NoiCT_MaDVHC,
                NoiCT_MaDVQL = domain.NoiCT_MaDVQL,
                SoCMT = domain.SoCMT,
                NgayCapCMT = domain.NgayCapCMT,
                NoiCapCMT = domain.NoiCapCMT,
                GhiChu = domain.GhiChu,
                TrangThai = domain.TrangThai,
                NguoiTao = domain.NguoiTao,
                NguoiSua = domain.NguoiSua,
                NgayTao = domain.NgayTao,
                NgaySua = domain.NgaySua,
                GioiTinh = domain.GioiTinh,
                HoVaTenIn = domain.HoVaTenIn,
                SO_CMND_CU = domain.SO_CMND_CU,
                MaDK2 = domain.MaDK2
            };
        }
    }
}
