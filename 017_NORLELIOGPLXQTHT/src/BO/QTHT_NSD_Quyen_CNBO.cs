/*
 * Adds a key-based delete on top of the inherited record operations.
 */
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.BO.BASE;

namespace NORLELIO.GPLX.QTHT.BO
{
    public class QTHT_NSD_Quyen_CNBO : QTHT_NSD_Quyen_CNBOBase
    {
        public static bool DeleteRecord(string username, string idfunction)
        {
            try
            {
                // Builds an entity with only UserName and IdFunction set and calls the inherited
                // DeleteRecord, and any exception becomes false.
                return DeleteRecord(new QTHT_NSD_Quyen_CNEntity() { UserName = username, IdFunction = idfunction });
            }
            catch
            {
                return false;
            }

        }
    }
}
