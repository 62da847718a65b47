/*
 * Describes one code-mapping row, pairing a Gplx code and name with an Mcdt code and name under a
 * CodeKey and SystemId; Ids is 64-bit and only UsedFlag is nullable.
 */
using System;

namespace LORMETEC.GPLXTW.Integration.Models
{
    public class MappingCodeModel
    {
        public Int64 Ids { get; set; }
        public Int32 SystemId { get; set; }
        public string CodeKey { get; set; }
        public string GplxCode { get; set; }
        public string GplxCodeName { get; set; }
        public string McdtCode { get; set; }
        public string McdtCodeName { get; set; }
        public string TemplateNo { get; set; }
        public string GplxFunction { get; set; }
        public int? UsedFlag { get; set; }
    }
}
