using System.Linq;

namespace LORMETEC.GPLX.DAL.DanhMuc.DAO
{
    /// <summary>Scalar functions of the catalogue database that the edit forms call.</summary>
    public static class DanhMucDbFunctions
    {
        /// <summary>Issue form code (MaHTCap) of an application, from its type and MaDK (dbo.usf_GetMaHTCapByLoaiHso).</summary>
        public static string usf_GetMaHTCapByLoaiHso(this DanhMucDbDataClassesDataContext db, int? paramMaLoaiHso, string paramMaDK)
        {
            return db.ExecuteQuery<string>("SELECT dbo.usf_GetMaHTCapByLoaiHso({0}, {1})", paramMaLoaiHso, paramMaDK).FirstOrDefault();
        }
    }
}
