/*
 * Holds the string fields of one status action, keyed by groupId and referenceUid; the constructor
 * sets payment to null, which is already a string's default.
 */
namespace LORMETEC.GPLXTW.Integration.Models
{
    public class DossiersUpdateStatus
    {
        public DossiersUpdateStatus()
        {
            payment = null;
        }

        public string groupId { get; set; }

        public string actionCode { get; set; }

        public string actionUser { get; set; }

        public string actionNote { get; set; }

        public string payment { get; set; }

        public string referenceUid { get; set; }
    }
}
