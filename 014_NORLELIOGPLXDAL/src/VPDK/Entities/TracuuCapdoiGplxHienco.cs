using System;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// One licence already held by the person, listed in TracuuCapdoiGplx.ListGplxHienco. Its
    /// properties are plain get/set with no validation.
    /// </summary>
    public class TracuuCapdoiGplxHienco
    {
        /// <summary>
        /// Số GPLX
        /// </summary>
        private string _SoGplx;
        /// <summary>
        /// Số GPLX
        /// </summary>
        public string SoGplx
        {
            get { return _SoGplx; }
            set { _SoGplx = value; }
        }
        /// <summary>
        /// Đơn vị cấp: Mã tỉnh 2 ký tự
        /// </summary>
        private string _DonviCap;
        /// <summary>
        /// Đơn vị cấp: Mã tỉnh 2 ký tự
        /// </summary>
        public string DonviCap
        {
            // Described as a 2-character province code. Length is not enforced, so longer, shorter
            // or null values are stored as given.
            get { return _DonviCap; }
            set { _DonviCap = value; }
        }
        /// <summary>
        /// Hạng GPLX
        /// </summary>
        private string _HangGplx;
        /// <summary>
        /// Hạng GPLX
        /// </summary>
        public string HangGplx
        {
            get { return _HangGplx; }
            set { _HangGplx = value; }
        }
        /// <summary>
        /// Nơi cấp GPLX
        /// </summary>
        private string _NoicapNN;
        /// <summary>
        /// Nơi cấp GPLX
        /// </summary>
        public string NoicapNN
        {
            get { return _NoicapNN; }
            set { _NoicapNN = value; }
        }
        /// <summary>
        /// Ngày trúng tuyển
        /// </summary>
        private DateTime _NgayTT;
        /// <summary>
        /// Ngày trúng tuyển
        /// </summary>
        public DateTime NgayTT
        {
            // This is non-nullable. When unset it reads as DateTime.MinValue rather than as
            // missing.
            get { return _NgayTT; }
            set { _NgayTT = value; }
        }
        /// <summary>
        /// Ngày cấp
        /// </summary>
        private DateTime? _NgayCap;
        /// <summary>
        /// Ngày cấp
        /// </summary>
        public DateTime? NgayCap
        {
            // This is nullable, so null means no issue date. That differs from NgayTT and NgayHH,
            // which fall back to DateTime.MinValue.
            get { return _NgayCap; }
            set { _NgayCap = value; }
        }
        /// <summary>
        /// Ngày hết hạn
        /// </summary>
        private DateTime _NgayHH;
        /// <summary>
        /// Ngày hết hạn
        /// </summary>
        public DateTime NgayHH
        {
            // This is non-nullable. When unset it reads as DateTime.MinValue, so in a date
            // comparison an empty record looks like an expired licence.
            get { return _NgayHH; }
            set { _NgayHH = value; }
        }
    }
}
