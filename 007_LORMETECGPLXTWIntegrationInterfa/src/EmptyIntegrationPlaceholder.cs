/*
 * Declares an empty public class with no members in this namespace.
 */
namespace LORMETEC.GPLXTW.Integration.Interface
{
    public class EmptyIntegrationPlaceholder
    {
    }
}
