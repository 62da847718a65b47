/*
 * Holds the details of a driving licence already held: number, serial, issuing place, class,
 * foreign issuing place and four optional dates. Each detail is a property over a private field,
 * and the setters do no checks, so any value, including null, is stored as given.
 */
using System;
namespace NORLELIO.GPLX.BO.VPDK
{
    public class GplxDaco
    {
        private string _SO_GPLX;
        public string SO_GPLX
        {
            get { return _SO_GPLX; }
            set { _SO_GPLX = value; }
        }
        private string _SO_SERI;
        public string SO_SERI
        {
            get { return _SO_SERI; }
            set { _SO_SERI = value; }
        }
        private string _NOI_CAP_GPLX;
        public string NOI_CAP_GPLX
        {
            get { return _NOI_CAP_GPLX; }
            set { _NOI_CAP_GPLX = value; }
        }
        private string _HANG_GPLX;
        public string HANG_GPLX
        {
            get { return _HANG_GPLX; }
            set { _HANG_GPLX = value; }
        }
        private string _NOI_CAP_GPLX_NN;
        public string NOI_CAP_GPLX_NN
        {
            get { return _NOI_CAP_GPLX_NN; }
            set { _NOI_CAP_GPLX_NN = value; }
        }
        /// <summary>
        /// The date fields are nullable, and null means the date was not given.
        /// </summary>
        private DateTime? _NGAY_TT;
        public DateTime? NGAY_TT
        {
            get { return _NGAY_TT; }
            set { _NGAY_TT = value;}
        }
        private DateTime? _NGAY_CAP;
        public DateTime? NGAY_CAP
        {
            get { return _NGAY_CAP; }
            set { _NGAY_CAP = value; }
        }
        private DateTime? _NGAY_HH;
        public DateTime? NGAY_HH
        {
            get { return _NGAY_HH; }
            set { _NGAY_HH = value; }
        }
        private DateTime? _NGAY_HH_GPLX_NN;
        public DateTime? NGAY_HH_GPLX_NN
        {
            get { return _NGAY_HH_GPLX_NN; }
            set { _NGAY_HH_GPLX_NN = value; }
        }
        /// <summary>
        /// Sets every value through its property. All five strings become empty and all four dates
        /// become null, so the string properties can be read without null checks until a caller
        /// assigns null.
        /// </summary>
        public GplxDaco()
        {
            SO_GPLX = string.Empty;
            SO_SERI = string.Empty;
            NOI_CAP_GPLX = string.Empty;
            NOI_CAP_GPLX_NN = string.Empty;
            HANG_GPLX = string.Empty;
            NGAY_TT = null;
            NGAY_CAP = null;
            NGAY_HH = null;
            NGAY_HH_GPLX_NN = null;
        }
    }
}
