/*
 * Holds fixed display names for the direct image capture devices as static strings.
 */
namespace NORLELIO.GPLX.COMMON
{
    public class ThietBiThuNhanAnh
    {
        public class ThuNhanTrucTiep
        {
            public static string CanonPS = "Canon PowerShot";
            public static string CanonEOS = "Canon EOS";
            public static string Webcam = "Webcam";
        }
    }

}
