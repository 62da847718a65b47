/*
 * Holds one Csdt value and one KhoaHoc value together as a settable pair.
 */
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
      /// <summary>
      /// Both properties stay null until a caller sets them.
      /// </summary>
      class CsdtKhoaHoc
    {
        public string Csdt { get; set; }
        public string KhoaHoc { get; set; }
    }
}
