/*
 * Declares UtilMsg, an internal class with no members.
 */
namespace NORLELIO.GPLX.QTHT
{
    class UtilMsg
    {
    }
}
