/*
 * Maps rows of dbo.DM_TrichNgang to objects, with a required key MaTrichNang, a required title
 * TieuDe and an optional one-character UseFlag. Each property setter first compares the new value
 * with the stored one and does nothing if they match. On a real change it raises PropertyChanging,
 * writes the backing field, then raises PropertyChanged with the property's name, so listeners can
 * see the old state before the write and the new state after it.
 */
namespace LORMETEC.GPLX.DAL.DanhMuc.DAO
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;

    [Table(Name="dbo.DM_TrichNgang")]
    public class DM_TrichNgang : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private string _MaTrichNang;
        private string _TieuDe;
        private char? _UseFlag;
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so listeners learn that something is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        [Column(Storage="_MaTrichNang", DbType="NVarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string MaTrichNang
        {
            get
            {
                return this._MaTrichNang;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // events.
                if (this._MaTrichNang != value)
                {
                    // Raised before the assignment so that a listener still reads the old value.
                    this.SendPropertyChanging();
                    this._MaTrichNang = value;
                    this.SendPropertyChanged("MaTrichNang");
                }
            }
        }

        [Column(Storage="_TieuDe", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
        public string TieuDe
        {
            get
            {
                return this._TieuDe;
            }
            set
            {
                if (this._TieuDe != value)
                {
                    this.SendPropertyChanging();
                    this._TieuDe = value;
                    this.SendPropertyChanged("TieuDe");
                }
            }
        }

        [Column(Storage="_UseFlag", DbType="Char(1)")]
        public char? UseFlag
        {
            get
            {
                return this._UseFlag;
            }
            set
            {
                char? oldValue = this._UseFlag;
                // Checks both the character and whether a value exists. For example, going from
                // null to '\0' gives '\0' on both sides of the first test, but HasValue differs,
                // so the change is still raised.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()) || !(oldValue.HasValue == value.HasValue))
                {
                    this.SendPropertyChanging();
                    this._UseFlag = value;
                    this.SendPropertyChanged("UseFlag");
                }
            }
        }
    }
}
