/*
 * Maps one row of the dbo.DM_HTCapGPLX table for LINQ to SQL and reports column edits through
 * INotifyPropertyChanging and INotifyPropertyChanged so a DataContext can track them. Each column
 * setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. Two
 * EntitySet collections hold the NguoiLX_HoSo and NguoiLX_GPLX rows sharing this row's MaHTCap,
 * and their attach and detach callbacks keep each child's back-reference in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    [Table(Name = "dbo.DM_HTCapGPLX")]
    public class DM_HTCapGPLX : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared empty-name args object is reused for every PropertyChanging event, avoiding
        /// an allocation per edit; handlers therefore cannot learn from it which property is about
        /// to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _MaHTCap;
        private string _TenHTCap;
        private string _GhiChu;
        private bool _TrangThai;
        private string _NguoiTao;
        private string _NguoiSua;
        private DateTime _NgayTao;
        private DateTime _NgaySua;
        private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;
        private EntitySet<NguoiLX_GPLX> _NguoiLX_GPLXes;

        /// <summary>
        /// Wires each EntitySet to the attach and detach methods at the end of the class, so adding
        /// or removing a child runs them; the sets exist from construction, so the association
        /// properties never return null.
        /// </summary>
        public DM_HTCapGPLX()
        {
            this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(new Action<NguoiLX_HoSo>(this.attach_NguoiLX_HoSos), new Action<NguoiLX_HoSo>(this.detach_NguoiLX_HoSos));
            this._NguoiLX_GPLXes = new EntitySet<NguoiLX_GPLX>(new Action<NguoiLX_GPLX>(this.attach_NguoiLX_GPLXes), new Action<NguoiLX_GPLX>(this.detach_NguoiLX_GPLXes));
        }

        /// <summary>
        /// Primary key of up to five non-Unicode characters; CanBeNull = false marks null as
        /// invalid for this column.
        /// </summary>
        [Column(Storage = "_MaHTCap", DbType = "VarChar(5) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string MaHTCap
        {
            get
            {
                return this._MaHTCap;
            }
            set
            {
                // Strings compare by value: assigning an equal string, e.g. "A" over "A", raises
                // no events and leaves the row unmodified.
                if ((this._MaHTCap != value))
                {
                    // Changing is raised before the field is written so a tracker can capture the
                    // original value; raising it afterwards would record the new value as the
                    // original.
                    this.SendPropertyChanging();
                    this._MaHTCap = value;
                    this.SendPropertyChanged("MaHTCap");
                }
            }
        }

        [Column(Storage = "_TenHTCap", DbType = "NVarChar(70)")]
        public string TenHTCap
        {
            get
            {
                return this._TenHTCap;
            }
            set
            {
                if ((this._TenHTCap != value))
                {
                    this.SendPropertyChanging();
                    this._TenHTCap = value;
                    this.SendPropertyChanged("TenHTCap");
                }
            }
        }

        [Column(Storage = "_GhiChu", DbType = "NVarChar(255)")]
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
        /// Bit NOT NULL maps to a plain bool, which is false on a new object.
        /// </summary>
        [Column(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
        public bool TrangThai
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

        [Column(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
        public string NguoiTao
        {
            get
            {
                return this._NguoiTao;
            }
            set
            {
                if ((this._NguoiTao != value))
                {
                    this.SendPropertyChanging();
                    this._NguoiTao = value;
                    this.SendPropertyChanged("NguoiTao");
                }
            }
        }

        [Column(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
        public string NguoiSua
        {
            get
            {
                return this._NguoiSua;
            }
            set
            {
                if ((this._NguoiSua != value))
                {
                    this.SendPropertyChanging();
                    this._NguoiSua = value;
                    this.SendPropertyChanged("NguoiSua");
                }
            }
        }

        /// <summary>
        /// A new object's NgayTao is DateTime.MinValue, which is earlier than a SQL Server datetime
        /// column can store, so it must be set before the row is inserted.
        /// </summary>
        [Column(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
        public DateTime NgayTao
        {
            get
            {
                return this._NgayTao;
            }
            set
            {
                if ((this._NgayTao != value))
                {
                    this.SendPropertyChanging();
                    this._NgayTao = value;
                    this.SendPropertyChanged("NgayTao");
                }
            }
        }

        /// <summary>
        /// Same requirement as NgayTao: its default is DateTime.MinValue, so set it before
        /// submitting.
        /// </summary>
        [Column(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
        public DateTime NgaySua
        {
            get
            {
                return this._NgaySua;
            }
            set
            {
                if ((this._NgaySua != value))
                {
                    this.SendPropertyChanging();
                    this._NgaySua = value;
                    this.SendPropertyChanged("NgaySua");
                }
            }
        }

        /// <summary>
        /// Links child rows whose MaHTCap equals this row's MaHTCap, through the set built in the
        /// constructor.
        /// </summary>
        [Association(Name = "DM_HTCapGPLX_NguoiLX_HoSo", Storage = "_NguoiLX_HoSos", ThisKey = "MaHTCap", OtherKey = "MaHTCap")]
        public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
        {
            get
            {
                return this._NguoiLX_HoSos;
            }
            set
            {
                // Assign replaces the contents of the existing set rather than the set object, so
                // it keeps the callbacks wired in the constructor.
                this._NguoiLX_HoSos.Assign(value);
            }
        }

        [Association(Name = "DM_HTCapGPLX_NguoiLX_GPLX", Storage = "_NguoiLX_GPLXes", ThisKey = "MaHTCap", OtherKey = "MaHTCap")]
        public EntitySet<NguoiLX_GPLX> NguoiLX_GPLXes
        {
            get
            {
                return this._NguoiLX_GPLXes;
            }
            set
            {
                this._NguoiLX_GPLXes.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how notifications are sent; with no subscriber nothing
        /// is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object carrying the property name is built for each change, unlike the shared
        /// changing args.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanging on this parent, then points the added child's DM_HTCapGPLX
        /// reference back at this object.
        /// </summary>
        private void attach_NguoiLX_HoSos(NguoiLX_HoSo entity)
        {
            this.SendPropertyChanging();
            entity.DM_HTCapGPLX = this;
        }

        /// <summary>
        /// Mirror of attach: raises PropertyChanging, then sets the removed child's reference to
        /// null.
        /// </summary>
        private void detach_NguoiLX_HoSos(NguoiLX_HoSo entity)
        {
            this.SendPropertyChanging();
            entity.DM_HTCapGPLX = null;
        }

        private void attach_NguoiLX_GPLXes(NguoiLX_GPLX entity)
        {
            this.SendPropertyChanging();
            entity.DM_HTCapGPLX = this;
        }

        private void detach_NguoiLX_GPLXes(NguoiLX_GPLX entity)
        {
            this.SendPropertyChanging();
            entity.DM_HTCapGPLX = null;
        }
    }
}
