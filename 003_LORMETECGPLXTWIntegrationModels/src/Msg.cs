/*
 * Pairs an int HttpCode with a Message string, with no logic.
 */
namespace LORMETEC.GPLXTW.Integration.Models
{
    public class Msg
    {
        public int HttpCode { get; set; }
        public string Message { get; set; }
    }
}
