/*
 * Carries one DichvuBuuchinhDTO record between layers as plain get/set properties over private
 * fields, with string constants naming the matching columns. The constructor gives every property
 * a non-null starting value, so a fresh object can be read without null checks until a caller
 * assigns null. Nothing in the class reads the constants itself.
 */
using System;

namespace NORLELIO.GPLX.BO.DTO
{
    public class DichvuBuuchinhDTO
    {
        public const String COLUMN_NAME_MADK = "MADK";
        public const String COLUMN_NAME_MADK_DVCC3 = "MADK_DVCC3";
        public const String COLUMN_NAME_TEN = "TEN";
        public const String COLUMN_NAME_DIEN_THOAI = "DIEN_THOAI";
        /// <summary>
        /// Unlike its neighbours, this constant's value is the property name ObjDonviHanhchinh
        /// rather than the text after COLUMN_NAME_, so it matches the nested-object property below
        /// instead of a plain column name.
        /// </summary>
        public const String COLUMN_NAME_MA_DVHC = "ObjDonviHanhchinh";
        public const String COLUMN_NAME_DIACHI = "DIACHI";
        public const String COLUMN_NAME_TRANG_THAI = "TRANG_THAI";
        public const String COLUMN_NAME_LYDO = "LYDO";
        public const String COLUMN_NAME_LASTUPDATED = "LASTUPDATED";

        private String _madk;
        public String MADK
        {
            get { return _madk; }
            set { _madk = value; }
        }

        private String _madk_dvcc3;
        public String MADK_DVCC3
        {
            get { return _madk_dvcc3; }
            set { _madk_dvcc3 = value; }
        }

        private String _ten;
        public String TEN
        {
            get { return _ten; }
            set { _ten = value; }
        }

        private String _dien_thoai;
        public String DIEN_THOAI
        {
            get { return _dien_thoai; }
            set { _dien_thoai = value; }
        }

        /// <summary>
        /// Holds a nested DiaChiBuuChinhDTO rather than a code string. The constructor creates a
        /// fresh instance, so separately constructed DTOs start with separate objects.
        /// </summary>
        private DiaChiBuuChinhDTO _objDonViHanhChinh;
        public DiaChiBuuChinhDTO ObjDonviHanhchinh
        {
            get { return _objDonViHanhChinh; }
            set { _objDonViHanhChinh = value; }
        }

        private String _diachi;
        public String DIACHI
        {
            get { return _diachi; }
            set { _diachi = value; }
        }

        private String _trang_thai;
        public String TRANG_THAI
        {
            get { return _trang_thai; }
            set { _trang_thai = value; }
        }

        private String _lydo;
        public String LYDO
        {
            get { return _lydo; }
            set { _lydo = value; }
        }

        /// <summary>
        /// DateTime is a value type, so this field can never be null; without the constructor's
        /// assignment it would hold DateTime.MinValue.
        /// </summary>
        private DateTime _lastupdated;
        public DateTime LASTUPDATED
        {
            get { return _lastupdated; }
            set { _lastupdated = value; }
        }

        public DichvuBuuchinhDTO()
        {
            this.MADK = String.Empty;
            this.MADK_DVCC3 = String.Empty;
            this.TEN = String.Empty;
            this.DIEN_THOAI = String.Empty;
            this.ObjDonviHanhchinh = new DiaChiBuuChinhDTO();
            this.DIACHI = String.Empty;
            this.TRANG_THAI = String.Empty;
            this.LYDO = String.Empty;
            // Stamps local time when the object is created, not when it is saved, and keeps that
            // value until a caller overwrites it.
            this.LASTUPDATED = DateTime.Now;
        }
    }
}
