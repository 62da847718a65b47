/*
 * Offers one static lookup that passes the dossier and earlier-license fields unchanged to the
 * database function udf_BaBT_GplxInfoForPrint and returns its string result.
 */
using System.Data.Linq;

using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;

namespace LORMETEC.GPLX.DAL.TELVIREX.BO
{
    public class HosoGplxBO : DalBase
    {
        /// <summary>
        /// Tự tính toán hạng sẽ in trên GPLX dựa vào [Tăng Hạng], [Đã cấp GPLX đợt trước]
        /// </summary>
        public static string GetHangInTrenGplx(string maDk, string gioiTinh, string ngaySinh, string maHtCap,
                                               string soGplxDaco, string hangGplxDaco, string ngayTTGplxDaco,
                                               string ngayCapGplxDaco, string ngayHHGplxDaco, string hangGplx,
                                               string ngayTT, string ngayCap)
        {
            // ConnectionString comes from DalBase, and this static method can reach it only
            // because it is a static member there.
            using (TelvirexDbDataClassesDataContext dtbase = new TelvirexDbDataClassesDataContext(ConnectionString))
            {
                // The final "HangGplx" argument selects which value the function returns; the
                // result is read before the using block disposes the context.
                return dtbase.udf_BaBT_GplxInfoForPrint(maDk, gioiTinh, ngaySinh, maHtCap, soGplxDaco,
                                                                 hangGplxDaco, ngayTTGplxDaco, ngayCapGplxDaco,
                                                                 ngayHHGplxDaco, hangGplx, ngayTT, ngayCap, "HangGplx");
            }
        }

    }
}
