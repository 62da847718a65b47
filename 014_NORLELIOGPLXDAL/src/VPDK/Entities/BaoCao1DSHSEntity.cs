/*
 * Extends the usp_BaoCao1_DSHS result type with two nullable long properties and one string
 * property.
 */
using System;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class BaoCao1DSHSEntity : usp_BaoCao1_DSHSResult
    {
        public Nullable<long> TongSoBanGhi { get; set; }
        public Nullable<long> STT { get; set; }
        public string CNSH { get; set; }
    }
}
