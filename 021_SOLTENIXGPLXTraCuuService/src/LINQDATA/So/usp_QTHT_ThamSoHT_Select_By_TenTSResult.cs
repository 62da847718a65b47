/*
 * Holds one row of usp_QTHT_ThamSoHT_Select_By_TenTS, which HoSoDVCC3DAL calls by TenTS before
 * saving images. That code reads GiaTriTS from the first row only and takes the portrait root, the
 * signature root and the international flag from it. Each ColumnAttribute names the private field
 * as Storage, so materialization fills the fields directly. The setters assign only on change.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So {
	public class usp_QTHT_ThamSoHT_Select_By_TenTSResult {

		private string _MaTS;

		private string _TenTS;

		private string _GiaTriTS;

		private string _GhiChu;

		private bool _TrangThai;

		private string _NguoiTao;

		private string _NguoiSua;

		private System.DateTime _NgayTao;

		private System.DateTime _NgaySua;

		public usp_QTHT_ThamSoHT_Select_By_TenTSResult() {
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTS", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string MaTS {
			get {
				return this._MaTS;
			}
			set {
				if ((this._MaTS != value)) {
					this._MaTS = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTS", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenTS {
			get {
				return this._TenTS;
			}
			set {
				if ((this._TenTS != value)) {
					this._TenTS = value;
				}
			}
		}

		/// <summary>
		/// GiaTriTS is NOT NULL and holds up to 500 Unicode characters, so a configured storage
		/// root must fit in 500 characters. An empty string still satisfies the column and is
		/// rejected later by the Save helpers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiaTriTS", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string GiaTriTS {
			get {
				return this._GiaTriTS;
			}
			set {
				if ((this._GiaTriTS != value)) {
					this._GiaTriTS = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
		public string GhiChu {
			get {
				return this._GhiChu;
			}
			set {
				if ((this._GhiChu != value)) {
					this._GhiChu = value;
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a plain bool, which is false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai {
			get {
				return this._TrangThai;
			}
			set {
				if ((this._TrangThai != value)) {
					this._TrangThai = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao {
			get {
				return this._NguoiTao;
			}
			set {
				if ((this._NguoiTao != value)) {
					this._NguoiTao = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua {
			get {
				return this._NguoiSua;
			}
			set {
				if ((this._NguoiSua != value)) {
					this._NguoiSua = value;
				}
			}
		}

		/// <summary>
		/// NgayTao and NgaySua are both non-nullable DateTime, so each holds DateTime.MinValue
		/// until assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao {
			get {
				return this._NgayTao;
			}
			set {
				if ((this._NgayTao != value)) {
					this._NgayTao = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua {
			get {
				return this._NgaySua;
			}
			set {
				if ((this._NgaySua != value)) {
					this._NgaySua = value;
				}
			}
		}
	}
}
