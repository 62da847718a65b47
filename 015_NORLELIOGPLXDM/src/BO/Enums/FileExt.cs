/*
 * Names Xml and Xls file kinds; Xml, as 0, is default.
 */
namespace NORLELIO.GPLX.DM.BO.Enums
{
    public enum FileExt {
        Xml = 0,
        Xls = 1 }
}
