/*
 * Holds one row returned by the account search procedure, with one property per result column plus
 * RowNumber and TotalRows. As in the other result class, each property is backed by the field
 * named in its Column Storage, and LINQ to SQL writes that field directly. The setters store a
 * value only when it differs, with no other effect. No property computes anything, so name columns
 * such as DonViTen and TrangThaiTen come straight from the procedure.
 */
namespace NORLELIO.GPLX.QTHT.LINQDATA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;

    public class usp_TRANS_SRV_TaiKhoan_SearchResult
    {
        /// <summary>
        /// Only RowNumber and TotalRows are nullable. A null in the TrangThai column cannot be
        /// stored in the char field.
        /// </summary>
        private Nullable<long> _RowNumber;
        private string _UserName;
        private string _Password;
        private string _MaDV;
        private string _DuongDanThumucSuDung;
        private char _TrangThai;
        private string _DonViTen;
        private string _TrangThaiTen;
        private Nullable<long> _TotalRows;

        public usp_TRANS_SRV_TaiKhoan_SearchResult()
        {
        }

        [Column(Storage="_RowNumber", DbType="BigInt")]
        public Nullable<long> RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                if ((this._RowNumber != value))
                {
                    this._RowNumber = value;
                }
            }
        }

        [Column(Storage="_UserName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this._UserName = value;
                }
            }
        }

        /// <summary>
        /// Password is returned as VarChar(172) text and held as a plain string here. Nothing in
        /// this class transforms it.
        /// </summary>
        [Column(Storage="_Password", DbType="VarChar(172) NOT NULL", CanBeNull=false)]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if ((this._Password != value))
                {
                    this._Password = value;
                }
            }
        }

        [Column(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string MaDV
        {
            get
            {
                return this._MaDV;
            }
            set
            {
                if ((this._MaDV != value))
                {
                    this._MaDV = value;
                }
            }
        }
        
        /// <summary>
        /// DuongDanThumucSuDung is NVarChar, so it can hold Unicode text, up to 255 characters. It
        /// is marked NOT NULL.
        /// </summary>
        [Column(Storage="_DuongDanThumucSuDung", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string DuongDanThumucSuDung
        {
            get
            {
                return this._DuongDanThumucSuDung;
            }
            set
            {
                if ((this._DuongDanThumucSuDung != value))
                {
                    this._DuongDanThumucSuDung = value;
                }
            }
        }

        /// <summary>
        /// The VarChar(1) column is read into a single char, so compare it with character literals
        /// rather than strings.
        /// </summary>
        [Column(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
        public char TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }

        /// <summary>
        /// DonViTen may be null, but TrangThaiTen is NOT NULL. A row can therefore carry a status
        /// name while DonViTen is null.
        /// </summary>
        [Column(Storage="_DonViTen", DbType="NVarChar(100)")]
        public string DonViTen
        {
            get
            {
                return this._DonViTen;
            }
            set
            {
                if ((this._DonViTen != value))
                {
                    this._DonViTen = value;
                }
            }
        }

        [Column(Storage="_TrangThaiTen", DbType="NVarChar(13) NOT NULL", CanBeNull=false)]
        public string TrangThaiTen
        {
            get
            {
                return this._TrangThaiTen;
            }
            set
            {
                if ((this._TrangThaiTen != value))
                {
                    this._TrangThaiTen = value;
                }
            }
        }
        
        /// <summary>
        /// TotalRows is a nullable BigInt repeated on each row, so read it from any row rather than
        /// counting the rows returned.
        /// </summary>
        [Column(Storage="_TotalRows", DbType="BigInt")]
        public Nullable<long> TotalRows
        {
            get
            {
                return this._TotalRows;
            }
            set
            {
                if ((this._TotalRows != value))
                {
                    this._TotalRows = value;
                }
            }
        }
    }
}
