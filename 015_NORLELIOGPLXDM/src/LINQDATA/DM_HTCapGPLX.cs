/*
 * Maps each row of the dbo.DM_HTCapGPLX table to an object for LINQ to SQL, with one property for
 * each of its eight columns and MaHTCap as the primary key. Every setter follows the same
 * sequence: it compares the new value with the stored field, raises PropertyChanging, assigns the
 * field, then raises PropertyChanged with the property name. Both events come through the two
 * protected virtual Send methods at the end of the class, which subclasses can override.
 */
namespace NORLELIO.GPLX.DM.LINQDATA {
    using System;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;
    
    /// <summary>
    /// Table: DM_HTCapGPLX
    /// </summary>
    [Table(Name = "dbo.DM_HTCapGPLX")]
    public partial class DM_HTCapGPLX : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// One shared instance with an empty property name is reused for every changing
        /// notification, so a setter allocates nothing for this event, and listeners learn only
        /// that the object is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private string _MaHTCap;
        private string _TenHTCap;
        private string _GhiChu;
        private bool _TrangThai;
        private string _NguoiTao;
        private string _NguoiSua;
        private DateTime _NgayTao;
        private DateTime _NgaySua;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public DM_HTCapGPLX() {
        }

        #region Properties
        /// <summary>
        /// The primary key, at most five non-Unicode characters and never null; LINQ to SQL uses
        /// the key to identify the row in updates and deletes.
        /// </summary>
        [Column(Storage = "_MaHTCap", DbType = "VarChar(5) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string MaHTCap {
            get { return _MaHTCap; }
            set {
                // The string inequality operator compares contents, so assigning an equal value
                // raises no events and the object is not reported as modified.
                if (_MaHTCap != value) {
                    // This is raised before the field is written so that a change tracker
                    // listening to it can still read the old values.
                    SendPropertyChanging();
                    _MaHTCap = value;
                    SendPropertyChanged("MaHTCap");
                }
            }
        }

        [Column(Storage = "_TenHTCap", DbType = "NVarChar(70)")]
        public string TenHTCap {
            get { return _TenHTCap; }
            set {
                if (_TenHTCap != value) {
                    SendPropertyChanging();
                    _TenHTCap = value;
                    SendPropertyChanged("TenHTCap");
                }
            }
        }

        [Column(Storage = "_GhiChu", DbType = "NVarChar(255)")]
        public string GhiChu {
            get { return _GhiChu; }
            set {
                if (_GhiChu != value) {
                    SendPropertyChanging();
                    _GhiChu = value;
                    SendPropertyChanged("GhiChu");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a newly constructed object holds false
        /// until it is set.
        /// </summary>
        [Column(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
        public bool TrangThai {
            get { return _TrangThai; }
            set {
                if (_TrangThai != value) {
                    SendPropertyChanging();
                    _TrangThai = value;
                    SendPropertyChanged("TrangThai");
                }
            }
        }

        [Column(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
        public string NguoiTao {
            get { return _NguoiTao; }
            set {
                if (_NguoiTao != value) {
                    SendPropertyChanging();
                    _NguoiTao = value;
                    SendPropertyChanged("NguoiTao");
                }
            }
        }

        [Column(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
        public string NguoiSua {
            get { return _NguoiSua; }
            set {
                if (_NguoiSua != value) {
                    SendPropertyChanging();
                    _NguoiSua = value;
                    SendPropertyChanged("NguoiSua");
                }
            }
        }

        /// <summary>
        /// A new object holds default(DateTime), which is below the range of the SQL datetime type,
        /// so this and NgaySua need real values before the row is written.
        /// </summary>
        [Column(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
        public DateTime NgayTao {
            get { return _NgayTao; }
            set {
                if (_NgayTao != value) {
                    SendPropertyChanging();
                    _NgayTao = value;
                    SendPropertyChanged("NgayTao");
                }
            }
        }

        [Column(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
        public DateTime NgaySua {
            get { return _NgaySua; }
            set {
                if (_NgaySua != value) {
                    SendPropertyChanging();
                    _NgaySua = value;
                    SendPropertyChanged("NgaySua");
                }
            }
        }
        #endregion

        /// <summary>
        /// The null check skips raising the event when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if (PropertyChanging != null) {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, a new argument object is created on each call so that it can
        /// carry the name of the changed property.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
