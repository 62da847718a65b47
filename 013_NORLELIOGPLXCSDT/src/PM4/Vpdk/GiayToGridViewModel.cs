/*
 * Plain data holder for one grid row: four settable string properties, with no logic or
 * validation.
 */
namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    internal class GiayToGridViewModel
    {
        public string MaDK { get; set; }
        public string MaGT { get; set; }
        public string TenGT { get; set; }
        public string IsChecked { get; set; }
    }
}
