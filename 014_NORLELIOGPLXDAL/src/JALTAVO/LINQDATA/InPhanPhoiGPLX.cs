/*
 * Maps one row of dbo.InPhanPhoiGPLX for LINQ to SQL, with MaPhanPhoi as its key and an EntitySet
 * of InPhanPhoiGPLXChild rows joined on that same key. Every column setter follows one protocol:
 * compare with the stored value, and only when it differs raise PropertyChanging, write the field
 * and raise PropertyChanged with the property name, which is what lets a DataContext detect edits.
 * Most columns are nullable, so a fresh object holds null for them, and the key also starts as
 * null and must be filled before insert. The child set's attach and detach callbacks keep each
 * child's InPhanPhoiGPLX reference in step with membership.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    [Table(Name = "dbo.InPhanPhoiGPLX")]
    public class InPhanPhoiGPLX : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances; every PropertyChanging event carries an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _MaPhanPhoi;
        private string _TenPhanPhoi;
        private string _NguoiBanGiao;
        private string _BoPhanBanGiao;
        private string _NguoiNhan;
        private string _BoPhanNhan;
        private Nullable<int> _SoLuong;
        private string _DaiSoGPLX;
        private Nullable<DateTime> _NgayChuyen;
        private string _TrangThai;
        private Nullable<bool> _TrangThai_InBienNhan;
        private Nullable<bool> _TrangThai_XuatXML;
        private string _GhiChu;
        private EntitySet<InPhanPhoiGPLXChild> _InPhanPhoiGPLXChilds;

        public InPhanPhoiGPLX()
        {
            // Creating the set here means the association property never returns null, and adding
            // a child to it runs attach_InPhanPhoiGPLXChilds.
            this._InPhanPhoiGPLXChilds = new EntitySet<InPhanPhoiGPLXChild>(new Action<InPhanPhoiGPLXChild>(this.attach_InPhanPhoiGPLXChilds), new Action<InPhanPhoiGPLXChild>(this.detach_InPhanPhoiGPLXChilds));
        }

        /// <summary>
        /// Key of up to ten Unicode characters; CanBeNull = false marks null as invalid, and it is
        /// also the ThisKey of the child association.
        /// </summary>
        [Column(Storage = "_MaPhanPhoi", DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string MaPhanPhoi
        {
            get
            {
                return this._MaPhanPhoi;
            }
            set
            {
                // Uses string value equality, so reassigning an equal key raises nothing.
                if ((this._MaPhanPhoi != value))
                {
                    this.SendPropertyChanging();
                    this._MaPhanPhoi = value;
                    this.SendPropertyChanged("MaPhanPhoi");
                }
            }
        }

        [Column(Storage = "_TenPhanPhoi", DbType = "NVarChar(100)")]
        public string TenPhanPhoi
        {
            get
            {
                return this._TenPhanPhoi;
            }
            set
            {
                if ((this._TenPhanPhoi != value))
                {
                    this.SendPropertyChanging();
                    this._TenPhanPhoi = value;
                    this.SendPropertyChanged("TenPhanPhoi");
                }
            }
        }

        [Column(Storage = "_NguoiBanGiao", DbType = "NVarChar(50)")]
        public string NguoiBanGiao
        {
            get
            {
                return this._NguoiBanGiao;
            }
            set
            {
                if ((this._NguoiBanGiao != value))
                {
                    this.SendPropertyChanging();
                    this._NguoiBanGiao = value;
                    this.SendPropertyChanged("NguoiBanGiao");
                }
            }
        }

        [Column(Storage = "_BoPhanBanGiao", DbType = "NVarChar(80)")]
        public string BoPhanBanGiao
        {
            get
            {
                return this._BoPhanBanGiao;
            }
            set
            {
                if ((this._BoPhanBanGiao != value))
                {
                    this.SendPropertyChanging();
                    this._BoPhanBanGiao = value;
                    this.SendPropertyChanged("BoPhanBanGiao");
                }
            }
        }

        [Column(Storage = "_NguoiNhan", DbType = "NVarChar(50)")]
        public string NguoiNhan
        {
            get
            {
                return this._NguoiNhan;
            }
            set
            {
                if ((this._NguoiNhan != value))
                {
                    this.SendPropertyChanging();
                    this._NguoiNhan = value;
                    this.SendPropertyChanged("NguoiNhan");
                }
            }
        }

        [Column(Storage = "_BoPhanNhan", DbType = "NVarChar(80)")]
        public string BoPhanNhan
        {
            get
            {
                return this._BoPhanNhan;
            }
            set
            {
                if ((this._BoPhanNhan != value))
                {
                    this.SendPropertyChanging();
                    this._BoPhanNhan = value;
                    this.SendPropertyChanged("BoPhanNhan");
                }
            }
        }

        /// <summary>
        /// Nullable because the Int column allows NULL; a new object holds null rather than 0.
        /// </summary>
        [Column(Storage = "_SoLuong", DbType = "Int")]
        public Nullable<int> SoLuong
        {
            get
            {
                return this._SoLuong;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null against null is equal and raises
                // nothing, while changing null to 0 gives null != 0 as true and raises both
                // events.
                if ((this._SoLuong != value))
                {
                    this.SendPropertyChanging();
                    this._SoLuong = value;
                    this.SendPropertyChanged("SoLuong");
                }
            }
        }

        [Column(Storage = "_DaiSoGPLX", DbType = "NVarChar(50)")]
        public string DaiSoGPLX
        {
            get
            {
                return this._DaiSoGPLX;
            }
            set
            {
                if ((this._DaiSoGPLX != value))
                {
                    this.SendPropertyChanging();
                    this._DaiSoGPLX = value;
                    this.SendPropertyChanged("DaiSoGPLX");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime, so an unset value is sent as NULL rather than as DateTime.MinValue.
        /// </summary>
        [Column(Storage = "_NgayChuyen", DbType = "DateTime")]
        public Nullable<DateTime> NgayChuyen
        {
            get
            {
                return this._NgayChuyen;
            }
            set
            {
                if ((this._NgayChuyen != value))
                {
                    this.SendPropertyChanging();
                    this._NgayChuyen = value;
                    this.SendPropertyChanged("NgayChuyen");
                }
            }
        }

        /// <summary>
        /// String status of at most two non-Unicode characters; longer values exceed the column
        /// size when submitted.
        /// </summary>
        [Column(Storage = "_TrangThai", DbType = "VarChar(2)")]
        public string TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                if ((this._TrangThai != value))
                {
                    this.SendPropertyChanging();
                    this._TrangThai = value;
                    this.SendPropertyChanged("TrangThai");
                }
            }
        }

        /// <summary>
        /// Three-state flag: null, false and true are all distinct, and moving between any two of
        /// them raises the change events.
        /// </summary>
        [Column(Storage = "_TrangThai_InBienNhan", DbType = "Bit")]
        public Nullable<bool> TrangThai_InBienNhan
        {
            get
            {
                return this._TrangThai_InBienNhan;
            }
            set
            {
                if ((this._TrangThai_InBienNhan != value))
                {
                    this.SendPropertyChanging();
                    this._TrangThai_InBienNhan = value;
                    this.SendPropertyChanged("TrangThai_InBienNhan");
                }
            }
        }

        /// <summary>
        /// Same three-state Bit mapping as TrangThai_InBienNhan.
        /// </summary>
        [Column(Storage = "_TrangThai_XuatXML", DbType = "Bit")]
        public Nullable<bool> TrangThai_XuatXML
        {
            get
            {
                return this._TrangThai_XuatXML;
            }
            set
            {
                if ((this._TrangThai_XuatXML != value))
                {
                    this.SendPropertyChanging();
                    this._TrangThai_XuatXML = value;
                    this.SendPropertyChanged("TrangThai_XuatXML");
                }
            }
        }

        /// <summary>
        /// Longest text column of this row, up to 500 Unicode characters.
        /// </summary>
        [Column(Storage = "_GhiChu", DbType = "NVarChar(500)")]
        public string GhiChu
        {
            get
            {
                return this._GhiChu;
            }
            set
            {
                if ((this._GhiChu != value))
                {
                    this.SendPropertyChanging();
                    this._GhiChu = value;
                    this.SendPropertyChanged("GhiChu");
                }
            }
        }

        /// <summary>
        /// Child rows whose MaPhanPhoi equals this row's MaPhanPhoi; the MaPhanPhoi setter changes
        /// only this row's field, not the children's keys.
        /// </summary>
        [Association(Name = "InPhanPhoiGPLX_InPhanPhoiGPLXChild", Storage = "_InPhanPhoiGPLXChilds", ThisKey = "MaPhanPhoi", OtherKey = "MaPhanPhoi")]
        public EntitySet<InPhanPhoiGPLXChild> InPhanPhoiGPLXChilds
        {
            get
            {
                return this._InPhanPhoiGPLXChilds;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of swapping in the
                // given collection, so the constructor's callbacks remain attached.
                this._InPhanPhoiGPLXChilds.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before every field write; does nothing when no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the write with the property's name, so a bound view can refresh just that
        /// property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a child is added to InPhanPhoiGPLXChilds: signals this parent as changing,
        /// then sets the child's back-reference to this row.
        /// </summary>
        private void attach_InPhanPhoiGPLXChilds(InPhanPhoiGPLXChild entity)
        {
            this.SendPropertyChanging();
            entity.InPhanPhoiGPLX = this;
        }

        /// <summary>
        /// Runs when a child is removed: signals a change, then clears the child's back-reference
        /// so it no longer points at this row.
        /// </summary>
        private void detach_InPhanPhoiGPLXChilds(InPhanPhoiGPLXChild entity)
        {
            this.SendPropertyChanging();
            entity.InPhanPhoiGPLX = null;
        }
    }
}
