using System;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    /// <summary>
    /// Represents Log dong bo GPLX len TW entity.
    /// </summary>
    public class LoiDongBoGPLXLenTWEntity
    {
        #region private variables

        /// <summary>
        /// Plain holder with no mapping attributes, so it is filled by hand rather than by the data
        /// context.
        /// </summary>
        private string _maDK;
        /// <summary>
        /// MaDKIdx is an int beside the string MaDK; the two are independent fields and nothing
        /// here keeps them in step.
        /// </summary>
        private int _maDKIdx;
        private string _soHoSo;
        private string _soGPLX;
        private string _soSeri;
        private string _hangGPLX;
        private string _hoVaTen;
        /// <summary>
        /// NgaySinh is kept as text, as in the trainee rows, so no date parsing happens here.
        /// </summary>
        private string _ngaySinh;
        private string _quocTich;
        private string _noiDungLoi;
        /// <summary>
        /// ThoiGianDongBo is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _thoiGianDongBo;

        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets MaDK.
        /// </summary>
        public string MaDK
        {
            get { return _maDK; }
            set { _maDK = value; }
        }
        /// <summary>
        /// Gets or sets MaDKIdx.
        /// </summary>
        public int MaDKIdx
        {
            get { return _maDKIdx; }
            set { _maDKIdx = value; }
        }
        /// <summary>
        /// Gets or sets SoHoSo.
        /// </summary>
        public string SoHoSo
        {
            get { return _soHoSo; }
            set { _soHoSo = value; }
        }
        /// <summary>
        /// Gets or sets SoGPLX.
        /// </summary>
        public string SoGPLX
        {
            get { return _soGPLX; }
            set { _soGPLX = value; }
        }
        /// <summary>
        /// Gets or sets SoSeri.
        /// </summary>
        public string SoSeri
        {
            get { return _soSeri; }
            set { _soSeri = value; }
        }
        /// <summary>
        /// Gets or sets HangGPLX.
        /// </summary>
        public string HangGPLX
        {
            get { return _hangGPLX; }
            set { _hangGPLX = value; }
        }
        /// <summary>
        /// Gets or sets HoVaTen.
        /// </summary>
        public string HoVaTen
        {
            get { return _hoVaTen; }
            set { _hoVaTen = value; }
        }
        /// <summary>
        /// Gets or sets NgaySinh.
        /// </summary>
        public string NgaySinh
        {
            get { return _ngaySinh; }
            set { _ngaySinh = value; }
        }
        /// <summary>
        /// Gets or sets QuocTich.
        /// </summary>
        public string QuocTich
        {
            get { return _quocTich; }
            set { _quocTich = value; }
        }
        /// <summary>
        /// Gets or sets NoiDungLoi.
        /// </summary>
        public string NoiDungLoi
        {
            get { return _noiDungLoi; }
            set { _noiDungLoi = value; }
        }
        /// <summary>
        /// Gets or sets ThoiGianDongBo.
        /// </summary>
        public DateTime ThoiGianDongBo
        {
            get { return _thoiGianDongBo; }
            set { _thoiGianDongBo = value; }
        }
        #endregion

    }
}
