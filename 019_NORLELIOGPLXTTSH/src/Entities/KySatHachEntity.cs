/*
 * Plain class with two string properties and two constants whose values equal the property names,
 * so code can refer to those columns by name without any base type.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    using System;

    public class KySatHachEntity
    {
        public const string fnMaKySatHach = "MaKySatHach";       
        public const string fnTenKySatHach = "TenKySatHach";
        /// <summary>
        /// MaKySatHach
        /// </summary>
        public String MaKySatHach { get; set; }
        /// <summary>
        /// TenKySatHach
        /// </summary>
        public String TenKySatHach { get; set; }    
    }
}
