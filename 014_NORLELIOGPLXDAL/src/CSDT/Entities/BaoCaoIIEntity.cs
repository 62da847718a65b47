/*
 * Extends the generated BaoCaoII data class in two ways: string constants that hold its table name
 * and column names, and four nullable properties stored only in this class's private fields. Other
 * code can then use the constants instead of literal text. The constants are plain strings that
 * nothing checks against the schema, so they must match the database spelling exactly.
 */
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class BaoCaoIIEntity : NORLELIO.GPLX.DAL.CSDT.LINQDATA.BaoCaoII
    {
      //Tên bảng
      public const string tblBAOCAOII = "BAOCAOII";

      //Tên cột tương ứng với Field trong DataBase
      public const string fnMABCII = "MaBCII";

      public const string fnMABCI = "MaBCI";

      public const string fnMACSDT = "MaCSDT";

      public const string fnSOBAOCAO = "SoBaoCao";

      public const string fnNGAYBAOCAO = "NgayBaoCao";

      public const string fnTONGSOTHISINH = "TongSoThiSinh";

      public const string fnGHICHU = "GhiChu";

      public const string fnTRANGTHAI = "TrangThai";

      public const string fnNGUOITAO = "NguoiTao";

      public const string fnNGUOISUA = "NguoiSua";

      public const string fnNGAYTAO =  "NgayTao";

      public const string fnNGAYSUA =  "NgaySua";



      //Properties's Custom On Client
          private System.Nullable<System.DateTime> _NgayBCTu;
          private System.Nullable<System.DateTime> _NgayBCDen;
          private System.Nullable<long> _TongSoBanGhi;
          private System.Nullable<long> _STT;
          /// <summary>
          /// None of these four properties has a column mapping attribute here. Each stays null
          /// until a caller sets it.
          /// </summary>
          public System.Nullable<System.DateTime> NgayBCTu
          {
              get { return _NgayBCTu;}
              set { _NgayBCTu= value;}
          }

          public System.Nullable<System.DateTime> NgayBCDen
          {
              get { return _NgayBCDen; }
              set { _NgayBCDen = value; }
          }

          public System.Nullable<long> TongSoBanGhi
          {
              get { return _TongSoBanGhi; }
              set { _TongSoBanGhi = value; }
          }

          public System.Nullable<long> STT
          {
              get { return _STT; }
              set { _STT = value; }
          }

    }
}
