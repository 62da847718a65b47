using System;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.DM
{
    /// <summary>
    /// The catalogue module's Common: GetConnectionString, CheckFunction and WriteLog are QTHT's;
    /// EnabledEditDm is the catalogues' own.
    /// </summary>
    public class Common : NORLELIO.GPLX.QTHT.Common
    {
        /// <summary>
        /// Catalogues are editable only when system parameter SUA_DANH_MUC equals "1"; any error,
        /// including a missing value, disables editing.
        /// </summary>
        public static bool EnabledEditDm()
        {
            try
            {
                var setting = QTHT_ThamSoHTBO.GetGiaTriThamSo("SUA_DANH_MUC");
                if (setting.Equals("1"))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
