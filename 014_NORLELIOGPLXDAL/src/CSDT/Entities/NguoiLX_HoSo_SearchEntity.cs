/*
 * Internal empty subclass of the generated search-result type; it adds no members.
 */
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.DAL.CSDT;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    class NguoiLX_HoSo_SearchEntity : NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_NguoiLX_HoSo_SearchResult
    {
    }
}
