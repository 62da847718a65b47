/*
 * Holds one candidate's test record as plain settable strings, next to string constants whose
 * values repeat their own names, and checks whether a result code fits a test type. Callers fill
 * the properties themselves and call ValidateKQSH once for each result they want checked.
 */
using System;

namespace NORLELIO.GPLX.XML.Gplx2Others
{
    public class FromGplxToOtherEntity
    {
        /// <summary>
        /// Each value matches its identifier exactly, including case; the last three end in L, H
        /// and D, the same letters ValidateKQSH accepts as test types.
        /// </summary>
        public const String DULIEU_SATHACH = "DULIEU_SATHACH";
        public const String THI_SINH = "THI_SINH";

        public const String MA_DANG_KY = "MA_DANG_KY";
        public const String HO_TEN = "HO_TEN";
        public const String HO_TEN_IN = "HO_TEN_IN";
        public const String NGAY_SINH = "NGAY_SINH";
        public const String SO_CMT = "SO_CMT";
        public const String ANH_CHAN_DUNG = "ANH_CHAN_DUNG";
        public const String QUOC_TICH = "QUOC_TICH";
        public const String NOI_CT = "NOI_CT";
        public const String HANG_GPLX = "HANG_GPLX";
        public const String KY_SAT_HACH = "KY_SAT_HACH";
        public const String TEN_KY_SAT_HACH = "TEN_KY_SAT_HACH";
        public const String SO_BAO_DANH = "SO_BAO_DANH";
        public const String NGAY_SAT_HACH = "NGAY_SAT_HACH";
        public const String KETQUA_SATHACH_L = "KETQUA_SATHACH_L";
        public const String KETQUA_SATHACH_H = "KETQUA_SATHACH_H";
        public const String KETQUA_SATHACH_D = "KETQUA_SATHACH_D";

        /// <summary>
        /// No property checks its value, so dates and codes are kept as whatever text the caller
        /// stores.
        /// </summary>
        public String MaDangKy { get; set; }
        public String HoTen { get; set; }
        public String HoTenIn { get; set; }
        public String NgaySinh { get; set; }
        public String SoCMT { get; set; }
        public String AnhChanDung { get; set; }
        public String QuocTich { get; set; }
        public String NoiCT { get; set; }
        public String HangGplx { get; set; }
        public String KySatHach { get; set; }
        public String TenKySatHach { get; set; }
        public String SoBaoDanh { get; set; }
        public String NgaySatHach { get; set; }
        public string KetquaSathachLythuyet { get; set; }
        public string KetquaSathachHinh { get; set; }
        public string KetquaSathachDuong { get; set; }

        /// <summary>
        /// Returns true only when strLoaiSH is exactly "L", "H" or "D" and strKQSH is one of the
        /// three codes listed under that type; "DA" is accepted under all three. string.Equals is
        /// ordinal and case-sensitive, so ("va", "L") gives false, and any other type such as "X"
        /// falls through every branch to false.
        /// </summary>
        public bool ValidateKQSH(string strKQSH, string strLoaiSH)
        { 
            bool bctl = false;

            // A null strLoaiSH, or a null strKQSH under a known type, throws
            // NullReferenceException on .Equals; the catch turns that into false.
            try
            {
                if (strLoaiSH.Equals("L"))
                {
                    if (strKQSH.Equals("VA") || strKQSH.Equals("RO")
                        || strKQSH.Equals("DA"))
                    { 
                        bctl = true; 
                    }
                }
                else if (strLoaiSH.Equals("H"))
                {
                     if (strKQSH.Equals("VH") || strKQSH.Equals("RH")
                        || strKQSH.Equals("DA"))
                    { 
                        bctl = true; 
                    }
                }
                else if (strLoaiSH.Equals("D"))
                {
                     if (strKQSH.Equals("VD") || strKQSH.Equals("RD")
                        || strKQSH.Equals("DA"))
                    { 
                        bctl = true; 
                    }
                }
            }
            catch { bctl = false; }

            return bctl;
        }
    }
}
