/*
 * Carries one inbox message; ids, dates and the body are strings, while StatusId and TransferId
 * are non-nullable ints that read 0 when unset.
 */
namespace LORMETEC.GPLXTW.Integration.Models
{
    public class MsgInboxModel
    {
        public string MsgInboxId { get; set; }
        public string MaDK { get; set; }
        public int StatusId { get; set; }
        public string MsgBodyValue { get; set; }
        public string ReceivedDate { get; set; }
        public int TransferId { get; set; }
        public string DataVersion { get; set; }
    }
}
