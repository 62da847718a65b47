/*
 * Returns the distinct MaKySH values of NguoiLX_HoSos records in a given TT_XuLy state, optionally
 * limited to one receiving unit, joined to KySHes to give one KyShDto per code. The connection
 * string is read once in the constructor, and each call opens its own data context.
 */
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;

namespace LORMETEC.GPLX.DAL.TELVIREX.BO
{
    public class KyShBO
    {
        string ConnectionString = "";

        public KyShBO()
        {
            this.ConnectionString = LORMETEC.GPLX.DAL.Common.CommonBO.GetConnectionString();
        }

        /// <summary>
        /// Lay danh sach ky sat hach da tung cho den Sinh so GPLX
        /// </summary>
        /// <returns></returns>
        public List<KyShDto> GetListKySathachByTTXuly(string tTXuly, string maDonviNhanHoso)
        {
            List<KyShDto> result = null;
            try
            {
                using(TelvirexDbDataClassesDataContext db = new TelvirexDbDataClassesDataContext(ConnectionString))
                {
                    var query = from t1 in db.NguoiLX_HoSos
                                where t1.TT_XuLy == tTXuly
                                select new { t1.MaKySH, t1.MaDVNhanHSo };

                    // A null, empty or whitespace unit code skips this filter, so records of every
                    // unit are included.
                    if (!string.IsNullOrWhiteSpace(maDonviNhanHoso))
                        query = query.Where(x => x.MaDVNhanHSo == maDonviNhanHoso);

                    // Distinct keeps each MaKySH once, even when many records share it.
                    var distinctValues = (from t1 in query select new { t1.MaKySH }).Distinct();

                    // ToList runs the distinct query in the database first, so the join to KySHes
                    // happens in memory. Codes with no KySHes row are dropped, and TenKySH becomes
                    // "code|name", e.g. "K01|Ten" for code K01.
                    var items = from t1 in distinctValues.ToList()
                                join t2 in db.KySHes on t1.MaKySH equals t2.MaKySH
                                select new KyShDto { MaKySH = t1.MaKySH, TenKySH = $"{t1.MaKySH}|{t2.TenKySH}" };

                    result = items.ToList();
                }
                return result;
            }
            catch(Exception exx)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message, so the inner exception and its stack trace are not kept.
                throw new Exception($"KyShBO.GetListKySathachChoSinhSoGplx() => {exx.Message}");
            }
        }
    }
}
