/*
 * Declares a class holding no state, with only an empty parameterless constructor.
 */
using System.Data.Common;
using System.Data.SqlClient;

using System.Data.SqlTypes;
using NORLELIO.GPLX.QTHT;

namespace LORMETEC.GPLX.DAL.VPDK.BO
{
    public class KyShBO
    {
        public KyShBO()
        { }
    }
}
