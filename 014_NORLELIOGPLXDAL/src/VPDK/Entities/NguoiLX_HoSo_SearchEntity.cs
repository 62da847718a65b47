/*
 * Declares an internal subclass of usp_NguoiLX_HoSo_SearchResult that adds no members of its own.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    class NguoiLX_HoSo_SearchEntity : usp_NguoiLX_HoSo_SearchResult
    {
        public NguoiLX_HoSo_SearchEntity()
        {

        }
    }
}
