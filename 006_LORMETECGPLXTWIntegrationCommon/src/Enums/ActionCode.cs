/*
 * Status codes with explicit values, rising from 0 to 4000 in declaration order.
 */
namespace LORMETEC.GPLXTW.Integration.Common.Enums
{
    public enum ActionCode
    {
        tao_moi = 0,
        tiep_nhan = 1100,
        dang_xu_ly = 2000,
        hoan_thanh = 3000,
        hoan_thanh_data = 3100,        
        da_tra = 4000        
    }
}
