/*
 * Kinds of Dvcc4Hoso record kept in LoaiHosoId: new issue or exchange.
 */
namespace Lormetec.Gplx.Dvcm4.BO
{
    public enum LoaiHosoDvcc4
    {
        cap_moi_1 = 1,
        cap_doi_2 = 2,
    }
}
