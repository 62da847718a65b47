/*
 * Loads every system parameter row whose TrangThai flag is true and copies each into a
 * QthtThamSoDto. GetAlls opens the context with the connection string from CommonBO, runs the
 * query and passes each entity through ConvertDomainToDto, skipping any that fail to convert.
 * Query errors are rethrown with the method name prefixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.QTHT.DAO;
using LORMETEC.GPLX.DAL.QTHT.DTO;

namespace LORMETEC.GPLX.DAL.QTHT.BO
{
    public class QthtThamSoBO
    {

        public static List<QthtThamSoDto> GetAlls()
        {
            // Stays null when no active rows exist, so callers get null rather than an empty list.
            List<QthtThamSoDto> lst = null;
            try
            {
                var connectionString = Common.CommonBO.GetConnectionString();
                using (QthtDbDataClassesDataContext dbContext = new QthtDbDataClassesDataContext(connectionString))
                {
                    var datas = from t1 in dbContext.QTHT_ThamSoHTs
                                where t1.TrangThai == true
                                select t1;

                    // Count() sends its own count query, and ToList() then fetches the rows in a
                    // second query.
                    if (datas != null && datas.Count() > 0)
                    {
                        lst = new List<QthtThamSoDto>();
                        foreach (var it in datas.ToList())
                        {
                            var lstTmp = ConvertDomainToDto(it);
                            // A null from ConvertDomainToDto means mapping threw, so that row is
                            // dropped and the list can be shorter than the count.
                            if (lstTmp != null) lst.Add(lstTmp);
                        }
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                // Only the message text is kept, prefixed with the method name; the original
                // exception is not attached.
                throw new Exception("QthtThamSoBO.GetAlls() => " + ex.Message);
            }
        }

        /// <summary>
        /// A field-by-field copy; a null entity makes the property access throw, which is caught
        /// and returned as null.
        /// </summary>
        private static QthtThamSoDto ConvertDomainToDto(QTHT_ThamSoHT domain)
        {
            try
            {
                return new QthtThamSoDto
                {
                    MaTS = domain.MaTS,
                    DonViSuDung = domain.DonViSuDung,
                    TenTS = domain.TenTS,
                    GiaTriTS = domain.GiaTriTS,
                    GhiChu = domain.GhiChu,
                    TrangThai = domain.TrangThai,
                    NguoiTao = domain.NguoiTao,
                    NguoiSua = domain.NguoiSua,
                    NgayTao = domain.NgayTao,
                    NgaySua = domain.NgaySua,
                    IsUpdate = domain.IsUpdate
                };
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
