/*
 * Checks, builds and stores twelve-character driving-licence numbers. Each number has two code
 * characters, a century-and-gender digit, two birth-year digits, six characters not checked here,
 * and a check digit equal to the sum of the first eleven mod 10. IsSoMoi validates an existing
 * number and Create assembles a new one from its parts. The remaining methods forward to a new
 * SinhSoDAL per call. Most of them turn a failure into false, 1, an empty string or an empty list.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO;
namespace NORLELIO.GPLX.BO.JALTAVO  
{
    public static class SinhSoBO
    {
        /// <summary>
        /// Returns true only for a twelve-character number whose layout matches the two records.
        /// Any other length, any mismatch, or any exception (a non-digit character, a null field, a
        /// short NgaySinh) gives false.
        /// </summary>
        public static bool IsSoMoi(NguoiLX_HoSoEntity obj, NguoiLXEntity objNL)
        {
            try
            {
                string sSoGPLXDaCap = obj.SoGPLXDaCo;

                if (sSoGPLXDaCap.Length == 12)
                {
                    #region Ma so Giay phep lai xe da cho
                    // Positions 0 and 1 must equal the record's MaJaltaVo.
                    string sMaJaltaVo = sSoGPLXDaCap.Substring(0, 2);
                    if(sMaJaltaVo != obj.MaJaltaVo)
                        return false;

                    string sGender = objNL.GioiTinh.ToString();
                    // Takes the birth year (first four characters of NgaySinh), divides by 100 and
                    // adds one. For 1985 this gives 19+1=20; the last digit 0 times 2 gives 0, or 1
                    // for gender "F".
                    int iGender = int.Parse(objNL.NgaySinh.Substring(0, 4)) / 100 + 1;
                    string sCentury = iGender.ToString();
                    sCentury = sCentury.Substring(sCentury.Length - 1, 1);
                    iGender = int.Parse(sCentury) * 2;
                    if (sGender.ToUpper() == "F")
                    {
                        iGender++;
                    }
                    sGender = iGender.ToString();
                    // Position 2 must hold the century/gender digit computed above. Births in the
                    // 1900s give 0 or 1, and births in the 2000s give 2 or 3 (2005: 20+1=21,
                    // 1*2=2, or 3 for F).
                    if( sGender != sSoGPLXDaCap.Substring(2, 1))
                        return false;
                    
                    // Positions 3 and 4 must equal characters 2 and 3 of NgaySinh, so a date
                    // starting "1985" requires "85".
                    string sBirthYear = sSoGPLXDaCap.Substring(3, 2);
                    if(sBirthYear != objNL.NgaySinh.Substring(2,2))
                        return false;

                    // Positions 5 to 10 are not compared. Position 11 must equal the sum of the
                    // first eleven digits mod 10.
                    string sDigitDecade = sSoGPLXDaCap.Substring(11, 1);
                    int iDigit = 0;
                    for (int i = 0; i < 11; i++)
                    {
                        iDigit += int.Parse(sSoGPLXDaCap[i].ToString());
                    }

                    if (sDigitDecade != (iDigit % 10).ToString())
                        return false;
                    #endregion Ma so Giay phep lai xe da cho
                    
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the data layer's value, or 1 when that call throws.
        /// </summary>
        public static int UpdateSoQuanLy(string sMaDk, string sSoHS, string sSoQuanLy, ref int? iThanhCong, ref string sThongBao)
        {
            try
            {
                return new SinhSoDAL().UpdateSoQuanLy(sMaDk, sSoHS, sSoQuanLy, ref iThanhCong, ref sThongBao);
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Unpacks the SearchSinhSo fields into positional arguments. A null obj or any data-layer
        /// failure yields an empty list instead of an exception.
        /// </summary>
        public static IList<SinhSoGiayPhepLaiXe> Search(int PageSize, int PageIndex, SearchSinhSo obj)
        {
            try
            {
                return new SinhSoDAL().Search(PageSize, PageIndex, obj.DvSinhSo, obj.DVNhanHs, obj.HTCap, obj.MaDk, obj.TrangThai, obj.SoCMND, obj.HoTen);
            }
            catch
            {
                return new List<SinhSoGiayPhepLaiXe>();
            }
        }
        /// <summary>
        /// A failure returns an empty string, which is the same value the retry loop below treats
        /// as no number yet.
        /// </summary>
        public static string CreateSoGPLX(NguoiLX_HoSoEntity obj, NguoiLXEntity objNL, int iTry ) 
        {
            try
            {
                return new SinhSoDAL().CreateSoGPLX(obj, objNL, iTry);
            }
            catch 
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// An existing number is kept only if it passes IsSoMoi. Otherwise the overload taking iTry
        /// is called with a growing iTry until it returns a non-empty string, at most 1000 times.
        /// </summary>
        public static string CreateSoGPLX(NguoiLX_HoSoEntity objHs, NguoiLXEntity objNL, ref string Mesage)
        {
            try
            {
                // A null SoGPLXDaCo throws here and ends in the catch, which puts the exception
                // text into Mesage.
                if (objHs.SoGPLXDaCo.Length > 0)
                {
                    if (IsSoMoi(objHs, objNL))
                        return objHs.SoGPLXDaCo;
                }

                string SoLoThu = string.Empty;
                int iTry = 0;
                // The data layer returns empty both for a number already taken and on a failure,
                // so the loop stops after 1000 tries, as ups_SinhSoGPLX_Update does.
                while (SoLoThu.Length <= 0 && iTry < 1000)
                {
                    SoLoThu = CreateSoGPLX(objHs, objNL, iTry);
                    iTry++;
                }
                // Mesage is written only when every try fails. On success it keeps the value the
                // caller passed in.
                if (SoLoThu.Length <= 0)
                    Mesage = "Không sinh được số GPLX";

                return SoLoThu;
            }
            catch(Exception ex)
            {
                Mesage = ex.Message.ToString();
                return string.Empty;
            }
        }
        /// <summary>
        /// Any exception is turned into false.
        /// </summary>
        public static bool CreateAndUpdateSoGPLX(NguoiLX_HoSoEntity objHs, NguoiLXEntity objNL)
        {
           try
            {
                return new SinhSoDAL().CreateAndUpdateSoGPLX(objHs, objNL);
            }
            catch 
            {
                return false;
            }
        }
        /// <summary>
        /// Builds MaJaltaVo, then a gender digit ('0' for M, '1' otherwise), then the two
        /// birth-year digits, then sMMMMMM, and appends the sum of the first eleven characters mod
        /// 10. Example: "79", M, born 1985 and "123456" give 7+9+0+8+5+1+2+3+4+5+6=50, so the check
        /// digit is 0 and the result is "790851234560". Fewer than eleven characters, or a
        /// non-digit among them, gives an empty string.
        /// </summary>
        public static string Create(NguoiLX_HoSoEntity objHs, NguoiLXEntity objNL, string sMMMMMM)
        {
            try
            {
                string sSoGPLX = string.Empty;

                string sMsGTVT = objHs.MaJaltaVo;
                string sGioiTinh = objNL.GioiTinh.ToString().ToUpper()=="M"? "0":"1";
                string sNgayThangSinh = objNL.NgaySinh.Substring(2, 2);
                sSoGPLX = string.Format(@"{0}{1}{2}{3}", sMsGTVT, sGioiTinh, sNgayThangSinh, sMMMMMM);
                int iSumDigit = 0;
                for (int i = 0; i < 11; i++)
                {
                    iSumDigit += int.Parse(sSoGPLX[i].ToString());
                }
                string sSum = (iSumDigit % 10).ToString();
                sSoGPLX += sSum;

                return sSoGPLX;
            }
            catch 
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// A data-layer failure returns false, the same value as a negative answer.
        /// </summary>
        public static bool CheckNotExists(string sSoGPLX)
        {
            try
            {
                return new SinhSoDAL().CheckNotExists(sSoGPLX);
            }
            catch 
            {
                return false;
            }
        }
        public static IList<SoDep> GetSoDep(string sMaDk, string sSoHs, decimal dStart)
        {
            try
            {
                return new List<SoDep>();
            }
            catch 
            {
                return new List<SoDep>();
            }
        }
        /// <summary>
        /// Failures propagate to the caller.
        /// </summary>
        public static void SinhSoGPLX(string sMaDk, string sSoHs)
        {
            try
            {
                new SinhSoDAL().SinhSoGPLX(sMaDk,sSoHs);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This method has no try block, so data-layer exceptions reach the caller.
        /// </summary>
        public static string GetVVGNN(string sMaDk, string sSoHs)
        {
            return new SinhSoDAL().GetVVGNN(sMaDk, sSoHs);
        }
    }
}
