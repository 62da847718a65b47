using System;
using System.Linq;

namespace NORLELIO.GPLX.COMMON
{
    public class ChuyenDoiNgayAmDuong
    {
        /**
         Return Julius from day, month, year
         **/

        public long GetJulius(int intNgay, int intThang, int intNam)
        {
            // Integer division gives 1 for January and February, 0 otherwise, moving those months
            // to the end of the previous year.
            int intA = (14 - intThang)/12;

            int intY = intNam + 4800 - intA;

            int intM = intThang + 12*intA - 3;

            int Julday = intNgay + (153*intM + 2)/5 + 365*intY + intY/4 - intY/100 + intY/400 - 32045;
            // Dates before the Gregorian switch use the Julian-calendar formula instead.
            if (Julday < 2299161) Julday = intNgay + (153*intM + 2)/5 + 365*intY + intY/4 - 32083;
            return Julday;
        }

        /**
         * Return date string from julius number
         **/

        public string JdToDate(int jd)
        {
            int a, b, c;
            // 2299160 is the last Julian-calendar day; above it the Gregorian century terms apply.
            if (jd > 2299160)
            {
                // After 5/10/1582, Gregorian calendar
                a = jd + 32044;
                b = (4*a + 3)/146097;
                c = a - (b*146097)/4;
            }
            else
            {
                b = 0;
                c = jd + 32082;
            }
            int d = (4*c + 3)/1461;
            int e = c - (1461*d)/4;
            int m = (5*e + 2)/153;
            int intN = e - (153*m + 2)/5 + 1;
            int intM = m + 3 - 12*(m/10);
            int intY = b*100 + d - 4800 + m/10;
            // Formats as day/month/year without zero padding, e.g. "5/10/1582".
            return intN + "/" + intM + "/" + intY;
        }

        // Returns the Julian day number of the k-th new moon in the local time zone

        public int GetNewMoonDay(int k)
        {
            double T = k/1236.85; // Time in Julian centuries from 1900 January 0.5

            double T2 = T*T;
            double T3 = T2*T;
            double dr = Math.PI/180;
            double Jd1 = 2415020.75933 + 29.53058868*k + 0.0001178*T2 - 0.000000155*T3;
            Jd1 = Jd1 + 0.00033*Math.Sin((166.56 + 132.87*T - 0.009173*T2)*dr);
            // Mean new moon
            double M = 359.2242 + 29.10535608*k - 0.0000333*T2 - 0.00000347*T3;
            // Sun's mean anomaly
            double Mpr = 306.0253 + 385.81691806*k + 0.0107306*T2 + 0.00001236*T3;
            // Moon's mean anomaly
            double F = 21.2964 + 390.67050646*k - 0.0016528*T2 - 0.00000239*T3;
            // Moon's argument of latitude
            double C1 = (0.1734 - 0.000393*T)*Math.Sin(M*dr) + 0.0021*Math.Sin(2*dr*M);
            C1 = C1 - 0.4068*Math.Sin(Mpr*dr) + 0.0161*Math.Sin(dr*2*Mpr);
            C1 = C1 - 0.0004*Math.Sin(dr*3*Mpr);
            C1 = C1 + 0.0104*Math.Sin(dr*2*F) - 0.0051*Math.Sin(dr*(M + Mpr));
            C1 = C1 - 0.0074*Math.Sin(dr*(M - Mpr)) + 0.0004*Math.Sin(dr*(2*F + M));
            C1 = C1 - 0.0004*Math.Sin(dr*(2*F - M)) - 0.0006*Math.Sin(dr*(2*F + Mpr));
            C1 = C1 + 0.0010*Math.Sin(dr*(2*F - Mpr)) + 0.0005*Math.Sin(dr*(2*Mpr + M));
            double delta;
            if (T < -11)
                delta = 0.001 + 0.000839*T + 0.0002261*T2 - 0.00000845*T3 - 0.000000081*T*T3;
            else {
                delta = -0.000278 + 0.000265*T + 0.000262*T2;
            }
            double JdNew = Jd1 + C1 - delta;
            // Adds 0.5 and the time-zone offset in days before truncating, so the result is the
            // local civil day.
            return (int)(JdNew + 0.5 + timeZone/24);
        }

        // Compute the longitude of the sun at any time.
        // Parameter: jdn, the Julian day number in the local time zone.
        // The function returns a number between 0 and 11.

        public int GetSunLongitude(int jdn)
        {
            // Shifts the local day back by the time zone to reach universal time before computing.
            double T = (jdn - 2451545.5 - timeZone/24)/36525;
            // Time in Julian centuries from 2000-01-01 12:00:00 GMT
            double T2 = T*T;
            double dr = Math.PI/180; // degree to radian
            double M = 357.52910 + 35999.05030*T - 0.0001559*T2 - 0.00000048*T*T2;
            // mean anomaly, degree
            double L0 = 280.46645 + 36000.76983*T + 0.0003032*T2; // mean longitude, degree
            double DL = (1.914600 - 0.004817*T - 0.000014*T2)*Math.Sin(dr*M);
            DL = DL + (0.019993 - 0.000101*T)*Math.Sin(dr*2*M) + 0.000290*Math.Sin(dr*3*M);
            double L = L0 + DL; // true longitude, degree
            L = L*dr;
            L = L - Math.PI*2*(int)(L/(Math.PI*2)); // Normalize to (0, 2*PI)
            // Maps the longitude in radians to 30-degree sectors, giving 0 to 11.
            return (int)(L/Math.PI*6);
        }

        public int GetLunarMonthll(int intNam)
        {
            // Tra ve ngay Soc (trang mo dau) cua thang 11 (AL) cua nam
            double jd;
            // Counts days from the 1900 epoch to 31 December of the year to estimate the last new
            // moon index.
            double jd1 = GetJulius(31, 12, intNam) - 2415021;
            jd = (int)(jd1/29.530588853);
            double off = GetNewMoonDay((int)jd);
            double b = GetSunLongitude((int)off);

            // A sun sector of 9 or above means this new moon falls too late, so the previous one
            // starts month 11.
            if (b >= 9)
            {
                off = GetNewMoonDay((int)jd - 1);
            }

            return (int)off;
        }

        // Find the index of the leap month after the month starting on the day a11.

        public int GetLeapMonthOffset(double a11)
        {
            double last;
            // Rounded lunation index of the new moon at a11.
            int k = (int)((a11 - 2415021.076998695)/29.530588853 + 0.5);
            last = 0;
            int i = 1;
            var arc = GetSunLongitude(GetNewMoonDay(k + i));
            do
            {
                last = arc;
                i++;
                arc = GetSunLongitude(GetNewMoonDay(k + i));
            } while (arc != last && i < 14);
            return i - 1;
        }

        // Convert solar date dd/mm/yyyy to the corresponding lunar date

        public string ConvertSolar2Lunar(int intNgay, int intThang, int intNam)
        {
            double jd = GetJulius(intNgay, intThang, intNam);
            double newMoonDay;
            double intLunarNam, intLunarThang, intLunarNgay, intLunarLeap;
            double newMoon;
            int k = (int)((jd - 2415021.076998695)/29.530588853);
            newMoon = GetNewMoonDay(k + 1);
            // Steps back one lunation when the estimated new moon lies after the date, so newMoon
            // is the start of the date's month.
            if (newMoon > jd) newMoon = GetNewMoonDay(k);
            newMoonDay = GetLunarMonthll(intNam);
            double nextNewMoonDay = newMoonDay;
            // When month 11 of this year starts on or after the current month, the date belongs to
            // the cycle beginning at month 11 of the previous year.
            if (newMoonDay >= newMoon) {
                intLunarNam = intNam;
                newMoonDay = GetLunarMonthll(intNam - 1);
            } else {
                intLunarNam = intNam + 1;
                nextNewMoonDay = GetLunarMonthll(intNam + 1);
            }
            intLunarNgay = jd - newMoon + 1;
            // Whole months since month 11 start; dividing by 29 keeps the rounding down correct
            // for month lengths of 29 to 30 days.
            int diff = (int)((newMoon - newMoonDay)/29);
            intLunarLeap = diff + 11;

            // A gap of more than 365 days between two month-11 starts means the span holds 13
            // months.
            if (nextNewMoonDay - newMoonDay > 365)
            {
                // In leap year
                int leapMonth = GetLeapMonthOffset(newMoonDay);
                // Months at or after the leap month are numbered one lower.
                if (diff >= leapMonth) {
                    intLunarLeap = diff + 10;
                }
            }
            if (intLunarLeap > 12) intLunarLeap = intLunarLeap - 12;

            // Months 11 and 12 reached within the first four months since month 11 still belong to
            // the previous lunar year.
            if (intLunarLeap >= 11 && diff < 4)
            {
                intLunarNam--;
            }
            string intNgayTra = intLunarNgay.ToString();
            string intThangTra = intLunarLeap.ToString();
            string intNamTra = intLunarNam.ToString();

            // Returns only day/month; the lunar year is computed but not included.
            return intNgayTra + "/" + intThangTra;
        }

        /// <summary>
        /// Time zone in hours, used as UTC+7 in both the new-moon and sun-longitude calculations.
        /// </summary>
        private double timeZone = 7;
    }
}
