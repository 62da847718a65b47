/*
 * Carries one row of a result set read through LINQ to SQL, spread over 130 string columns that
 * form 26 numbered groups of five: thang, tungay, denngay, giaidoan and kiemtra, each followed by
 * the group number. Each public property carries a ColumnAttribute whose Storage names its private
 * field. Because of that, the mapper fills the fields directly, and the property bodies run only
 * when other code reads or assigns them. Instances share no state with each other and need no call
 * order. A fresh object holds null in every field until the mapper or a caller sets it.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq.Mapping;

	public class ups_BaoCao_LichHocResult
	{
		
		/// <summary>
		/// Group 1 opens the field list. Every group declares its five fields in the same order,
		/// thang, tungay, denngay, giaidoan, kiemtra, and the property section mirrors that order,
		/// so adding a group means five fields and five properties sharing one suffix.
		/// </summary>
		private string _thang1;
		
		/// <summary>
		/// Holds null until something writes it: the constructor assigns nothing, and a database
		/// NULL in the mapped column also lands here as null, since string is a reference type.
		/// </summary>
		private string _tungay1;
		
		private string _denngay1;
		
		private string _giaidoan1;
		
		private string _kiemtra1;
		
		/// <summary>
		/// Group 2 differs from group 1 only by its suffix. That number has to agree in three
		/// places, the field name, the Storage text and the property name, because each link
		/// between them is made by spelling alone.
		/// </summary>
		private string _thang2;
		
		private string _tungay2;
		
		private string _denngay2;
		
		private string _giaidoan2;
		
		private string _kiemtra2;
		
		private string _thang3;
		
		private string _tungay3;
		
		/// <summary>
		/// Nothing in the class reads these fields except their own getters, so each value stands
		/// alone: there is no cached, derived or combined value to keep in step when one of them
		/// changes.
		/// </summary>
		private string _denngay3;
		
		private string _giaidoan3;
		
		private string _kiemtra3;
		
		/// <summary>
		/// Suffixes run from 1 to 26 with no gaps, giving 130 fields in all, each paired with
		/// exactly one property below.
		/// </summary>
		private string _thang4;
		
		private string _tungay4;
		
		private string _denngay4;
		
		private string _giaidoan4;
		
		private string _kiemtra4;
		
		private string _thang5;
		
		/// <summary>
		/// Typed as string, so callers who want a number must parse it themselves; int.Parse throws
		/// on null and on an empty string, both of which this field can hold.
		/// </summary>
		private string _tungay5;
		
		private string _denngay5;
		
		private string _giaidoan5;
		
		private string _kiemtra5;
		
		/// <summary>
		/// Fields carry no attributes; the mapping lives on the property and reaches back here only
		/// through the Storage text.
		/// </summary>
		private string _thang6;
		
		private string _tungay6;
		
		private string _denngay6;
		
		private string _giaidoan6;
		
		private string _kiemtra6;
		
		private string _thang7;
		
		private string _tungay7;
		
		private string _denngay7;
		
		private string _giaidoan7;
		
		private string _kiemtra7;
		
		private string _thang8;
		
		private string _tungay8;
		
		private string _denngay8;
		
		/// <summary>
		/// A getter read on a freshly constructed object returns null for this field, not an empty
		/// string, so callers cannot assume a non-null value.
		/// </summary>
		private string _giaidoan8;
		
		private string _kiemtra8;
		
		private string _thang9;
		
		private string _tungay9;
		
		private string _denngay9;
		
		private string _giaidoan9;
		
		private string _kiemtra9;
		
		/// <summary>
		/// Two-digit suffixes follow the same rule as single digits: the field name is an
		/// underscore followed by the exact property name, with no zero padding.
		/// </summary>
		private string _thang10;
		
		private string _tungay10;
		
		private string _denngay10;
		
		private string _giaidoan10;
		
		private string _kiemtra10;
		
		private string _thang11;
		
		private string _tungay11;
		
		private string _denngay11;
		
		private string _giaidoan11;
		
		private string _kiemtra11;
		
		private string _thang12;
		
		private string _tungay12;
		
		/// <summary>
		/// Independent of the tungay12 field above; setting one member of a group never touches
		/// another, and the class enforces no ordering or pairing between them.
		/// </summary>
		private string _denngay12;
		
		private string _giaidoan12;
		
		private string _kiemtra12;
		
		private string _thang13;
		
		private string _tungay13;
		
		private string _denngay13;
		
		private string _giaidoan13;
		
		private string _kiemtra13;
		
		private string _thang14;
		
		private string _tungay14;
		
		private string _denngay14;
		
		private string _giaidoan14;
		
		/// <summary>
		/// Like every field here this is private and has no initializer, so its only ways in are
		/// the kiemtra14 setter and the mapper writing through Storage.
		/// </summary>
		private string _kiemtra14;
		
		private string _thang15;
		
		private string _tungay15;
		
		private string _denngay15;
		
		private string _giaidoan15;
		
		private string _kiemtra15;
		
		private string _thang16;
		
		/// <summary>
		/// Declaration order of fields and properties plays no part in which column a property
		/// reads, since the mapper matches columns to properties by name; reordering these lines
		/// leaves the mapping as it is.
		/// </summary>
		private string _tungay16;
		
		private string _denngay16;
		
		private string _giaidoan16;
		
		private string _kiemtra16;
		
		private string _thang17;
		
		private string _tungay17;
		
		private string _denngay17;
		
		private string _giaidoan17;
		
		private string _kiemtra17;
		
		private string _thang18;
		
		private string _tungay18;
		
		private string _denngay18;
		
		/// <summary>
		/// No locking guards this or any field; the class does nothing to coordinate writes from
		/// several threads to one instance.
		/// </summary>
		private string _giaidoan18;
		
		private string _kiemtra18;
		
		private string _thang19;
		
		private string _tungay19;
		
		private string _denngay19;
		
		private string _giaidoan19;
		
		private string _kiemtra19;
		
		/// <summary>
		/// Group 20 starts. Each group's columns are declared as VarChar(2) in the mapping, but the
		/// field itself places no limit on the length of the string it holds.
		/// </summary>
		private string _thang20;
		
		private string _tungay20;
		
		private string _denngay20;
		
		private string _giaidoan20;
		
		private string _kiemtra20;
		
		private string _thang21;
		
		private string _tungay21;
		
		private string _denngay21;
		
		private string _giaidoan21;
		
		private string _kiemtra21;
		
		private string _thang22;
		
		private string _tungay22;
		
		private string _denngay22;
		
		private string _giaidoan22;
		
		/// <summary>
		/// Last field of group 22; like the others it can hold an empty string, which the setter
		/// treats as a value distinct from null.
		/// </summary>
		private string _kiemtra22;
		
		private string _thang23;
		
		private string _tungay23;
		
		private string _denngay23;
		
		private string _giaidoan23;
		
		private string _kiemtra23;
		
		private string _thang24;
		
		private string _tungay24;
		
		/// <summary>
		/// Named by the Storage text of the denngay24 property below; deleting or renaming this
		/// field without that text would leave the attribute naming a member the class no longer
		/// has.
		/// </summary>
		private string _denngay24;
		
		private string _giaidoan24;
		
		private string _kiemtra24;
		
		private string _thang25;
		
		private string _tungay25;
		
		private string _denngay25;
		
		private string _giaidoan25;
		
		private string _kiemtra25;
		
		/// <summary>
		/// Final group. A group 27 would need five new fields here, five new attributed properties,
		/// and result columns named to match, since mapping goes by name.
		/// </summary>
		private string _thang26;
		
		private string _tungay26;
		
		private string _denngay26;
		
		private string _giaidoan26;
		
		private string _kiemtra26;
		
		/// <summary>
		/// Public, parameterless and empty. LINQ to SQL builds result objects through such a
		/// constructor before writing the mapped fields, so giving it required parameters would
		/// stop the type from being materialized; after it runs every field is null.
		/// </summary>
		public ups_BaoCao_LichHocResult()
		{
		}
		
		/// <summary>
		/// Only Storage and DbType are set. With no Name, the mapper expects a result column called
		/// thang1, the property name, and writes its value straight into _thang1, so renaming this
		/// property changes which column it reads.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang1", DbType="VarChar(2)")]
		public string thang1
		{
			get
			{
				// Returns the stored reference unchanged, with no trimming or conversion; strings
				// are immutable, so a caller cannot alter the field through it.
				return this._thang1;
			}
			set
			{
				// The != on strings compares values ordinally, not references. Worked case: field
				// "03", value "03" gives false and no write; value "3" gives true and the field
				// becomes "3"; null against null is false as well.
				if ((this._thang1 != value))
				{
					// Reached only when the value differs. There is no change notification,
					// validation or length check, so the guard saves a redundant write and nothing
					// more; a three-character string is stored as given.
					this._thang1 = value;
				}
			}
		}
		
		/// <summary>
		/// DbType VarChar(2) records the declared column type for the mapper; no code in this class
		/// measures length, so a longer value assigned in code is kept in full.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay1", DbType="VarChar(2)")]
		public string tungay1
		{
			get
			{
				return this._tungay1;
			}
			set
			{
				if ((this._tungay1 != value))
				{
					this._tungay1 = value;
				}
			}
		}
		
		/// <summary>
		/// Storage must spell _denngay1 exactly; it is resolved by name, so renaming the field
		/// without updating this text leaves the attribute pointing at a member that is gone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay1", DbType="VarChar(2)")]
		public string denngay1
		{
			get
			{
				return this._denngay1;
			}
			set
			{
				if ((this._denngay1 != value))
				{
					this._denngay1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan1", DbType="VarChar(2)")]
		public string giaidoan1
		{
			get
			{
				return this._giaidoan1;
			}
			set
			{
				if ((this._giaidoan1 != value))
				{
					this._giaidoan1 = value;
				}
			}
		}
		
		/// <summary>
		/// Last column of group 1; the next attribute starts group 2, and this block of five mapped
		/// properties repeats in the same shape through group 26.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra1", DbType="VarChar(2)")]
		public string kiemtra1
		{
			get
			{
				return this._kiemtra1;
			}
			set
			{
				if ((this._kiemtra1 != value))
				{
					this._kiemtra1 = value;
				}
			}
		}
		
		/// <summary>
		/// Matched to a column named thang2 because no Name is given; a result column spelled any
		/// other way is not delivered to this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang2", DbType="VarChar(2)")]
		public string thang2
		{
			get
			{
				return this._thang2;
			}
			set
			{
				// Case matters here: with "ab" stored, assigning "AB" makes != true and overwrites
				// the field, since the comparison is ordinal.
				if ((this._thang2 != value))
				{
					this._thang2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay2", DbType="VarChar(2)")]
		public string tungay2
		{
			get
			{
				return this._tungay2;
			}
			set
			{
				if ((this._tungay2 != value))
				{
					this._tungay2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay2", DbType="VarChar(2)")]
		public string denngay2
		{
			get
			{
				return this._denngay2;
			}
			set
			{
				if ((this._denngay2 != value))
				{
					this._denngay2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan2", DbType="VarChar(2)")]
		public string giaidoan2
		{
			get
			{
				return this._giaidoan2;
			}
			set
			{
				// Assigning null over a stored "x1" makes the test true and clears the field; the
				// setter takes null like any other string and never rejects a value.
				if ((this._giaidoan2 != value))
				{
					this._giaidoan2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra2", DbType="VarChar(2)")]
		public string kiemtra2
		{
			get
			{
				return this._kiemtra2;
			}
			set
			{
				if ((this._kiemtra2 != value))
				{
					this._kiemtra2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang3", DbType="VarChar(2)")]
		public string thang3
		{
			get
			{
				return this._thang3;
			}
			set
			{
				if ((this._thang3 != value))
				{
					this._thang3 = value;
				}
			}
		}
		
		/// <summary>
		/// Setting tungay3 leaves denngay3 and every other member untouched; no rule in this class
		/// ties the five columns of a group together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay3", DbType="VarChar(2)")]
		public string tungay3
		{
			get
			{
				return this._tungay3;
			}
			set
			{
				if ((this._tungay3 != value))
				{
					this._tungay3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay3", DbType="VarChar(2)")]
		public string denngay3
		{
			get
			{
				// Returns exactly what the mapper or the last setter call stored; reads have no
				// side effects and can be repeated freely.
				return this._denngay3;
			}
			set
			{
				if ((this._denngay3 != value))
				{
					this._denngay3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan3", DbType="VarChar(2)")]
		public string giaidoan3
		{
			get
			{
				return this._giaidoan3;
			}
			set
			{
				if ((this._giaidoan3 != value))
				{
					this._giaidoan3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra3", DbType="VarChar(2)")]
		public string kiemtra3
		{
			get
			{
				return this._kiemtra3;
			}
			set
			{
				if ((this._kiemtra3 != value))
				{
					this._kiemtra3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang4", DbType="VarChar(2)")]
		public string thang4
		{
			get
			{
				return this._thang4;
			}
			set
			{
				// Because Storage is set, values read from the database never pass through this
				// test; only code that assigns thang4 after creation does, so logic added here
				// would not see database rows.
				if ((this._thang4 != value))
				{
					this._thang4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay4", DbType="VarChar(2)")]
		public string tungay4
		{
			get
			{
				return this._tungay4;
			}
			set
			{
				if ((this._tungay4 != value))
				{
					this._tungay4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay4", DbType="VarChar(2)")]
		public string denngay4
		{
			get
			{
				return this._denngay4;
			}
			set
			{
				if ((this._denngay4 != value))
				{
					this._denngay4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan4", DbType="VarChar(2)")]
		public string giaidoan4
		{
			get
			{
				return this._giaidoan4;
			}
			set
			{
				if ((this._giaidoan4 != value))
				{
					this._giaidoan4 = value;
				}
			}
		}
		
		/// <summary>
		/// Every column in the class is declared VarChar(2); if the database width changes, this
		/// DbType text has to be edited by hand, as nothing derives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra4", DbType="VarChar(2)")]
		public string kiemtra4
		{
			get
			{
				return this._kiemtra4;
			}
			set
			{
				if ((this._kiemtra4 != value))
				{
					this._kiemtra4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang5", DbType="VarChar(2)")]
		public string thang5
		{
			get
			{
				return this._thang5;
			}
			set
			{
				if ((this._thang5 != value))
				{
					this._thang5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay5", DbType="VarChar(2)")]
		public string tungay5
		{
			get
			{
				return this._tungay5;
			}
			set
			{
				if ((this._tungay5 != value))
				{
					this._tungay5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay5", DbType="VarChar(2)")]
		public string denngay5
		{
			get
			{
				return this._denngay5;
			}
			set
			{
				if ((this._denngay5 != value))
				{
					this._denngay5 = value;
				}
			}
		}
		
		/// <summary>
		/// The attribute sets no CanBeNull, IsPrimaryKey or other option, so giaidoan5 is an
		/// ordinary nullable string column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan5", DbType="VarChar(2)")]
		public string giaidoan5
		{
			get
			{
				return this._giaidoan5;
			}
			set
			{
				if ((this._giaidoan5 != value))
				{
					this._giaidoan5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra5", DbType="VarChar(2)")]
		public string kiemtra5
		{
			get
			{
				return this._kiemtra5;
			}
			set
			{
				// Whitespace counts: a stored "5 " and an incoming "5" differ, so the setter
				// writes; nothing in the class trims values before or after storing them.
				if ((this._kiemtra5 != value))
				{
					this._kiemtra5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang6", DbType="VarChar(2)")]
		public string thang6
		{
			get
			{
				return this._thang6;
			}
			set
			{
				if ((this._thang6 != value))
				{
					this._thang6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay6", DbType="VarChar(2)")]
		public string tungay6
		{
			get
			{
				return this._tungay6;
			}
			set
			{
				if ((this._tungay6 != value))
				{
					this._tungay6 = value;
				}
			}
		}
		
		/// <summary>
		/// The suffix in the Storage text, the field name and the property name must all read 6
		/// here; each link is matched only by text, so a mismatch breaks the mapping for this
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay6", DbType="VarChar(2)")]
		public string denngay6
		{
			get
			{
				return this._denngay6;
			}
			set
			{
				if ((this._denngay6 != value))
				{
					this._denngay6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan6", DbType="VarChar(2)")]
		public string giaidoan6
		{
			get
			{
				return this._giaidoan6;
			}
			set
			{
				if ((this._giaidoan6 != value))
				{
					this._giaidoan6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra6", DbType="VarChar(2)")]
		public string kiemtra6
		{
			get
			{
				return this._kiemtra6;
			}
			set
			{
				if ((this._kiemtra6 != value))
				{
					this._kiemtra6 = value;
				}
			}
		}
		
		/// <summary>
		/// Worked trace for group 7: a row whose thang7 column is "07" leads the mapper to write
		/// "07" into _thang7 directly; a later read of thang7 returns "07" though the setter never
		/// ran.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang7", DbType="VarChar(2)")]
		public string thang7
		{
			get
			{
				return this._thang7;
			}
			set
			{
				if ((this._thang7 != value))
				{
					this._thang7 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay7", DbType="VarChar(2)")]
		public string tungay7
		{
			get
			{
				return this._tungay7;
			}
			set
			{
				// Same guard as the other setters: equal strings skip the write, while a change in
				// either direction between null and a value stores the new one.
				if ((this._tungay7 != value))
				{
					this._tungay7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay7", DbType="VarChar(2)")]
		public string denngay7
		{
			get
			{
				return this._denngay7;
			}
			set
			{
				if ((this._denngay7 != value))
				{
					this._denngay7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan7", DbType="VarChar(2)")]
		public string giaidoan7
		{
			get
			{
				return this._giaidoan7;
			}
			set
			{
				if ((this._giaidoan7 != value))
				{
					this._giaidoan7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra7", DbType="VarChar(2)")]
		public string kiemtra7
		{
			get
			{
				return this._kiemtra7;
			}
			set
			{
				if ((this._kiemtra7 != value))
				{
					this._kiemtra7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang8", DbType="VarChar(2)")]
		public string thang8
		{
			get
			{
				return this._thang8;
			}
			set
			{
				if ((this._thang8 != value))
				{
					this._thang8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay8", DbType="VarChar(2)")]
		public string tungay8
		{
			get
			{
				return this._tungay8;
			}
			set
			{
				if ((this._tungay8 != value))
				{
					this._tungay8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay8", DbType="VarChar(2)")]
		public string denngay8
		{
			get
			{
				return this._denngay8;
			}
			set
			{
				if ((this._denngay8 != value))
				{
					this._denngay8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan8", DbType="VarChar(2)")]
		public string giaidoan8
		{
			get
			{
				return this._giaidoan8;
			}
			set
			{
				if ((this._giaidoan8 != value))
				{
					this._giaidoan8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra8", DbType="VarChar(2)")]
		public string kiemtra8
		{
			get
			{
				return this._kiemtra8;
			}
			set
			{
				// Worked case: field null, value "" makes null != "" true, so the empty string is
				// stored and the getter returns "" from then on rather than null.
				if ((this._kiemtra8 != value))
				{
					this._kiemtra8 = value;
				}
			}
		}
		
		/// <summary>
		/// With no IsPrimaryKey on any member of this type, rows carry no key; each object is just
		/// the values of one row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang9", DbType="VarChar(2)")]
		public string thang9
		{
			get
			{
				return this._thang9;
			}
			set
			{
				if ((this._thang9 != value))
				{
					this._thang9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay9", DbType="VarChar(2)")]
		public string tungay9
		{
			get
			{
				return this._tungay9;
			}
			set
			{
				if ((this._tungay9 != value))
				{
					this._tungay9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay9", DbType="VarChar(2)")]
		public string denngay9
		{
			get
			{
				return this._denngay9;
			}
			set
			{
				if ((this._denngay9 != value))
				{
					this._denngay9 = value;
				}
			}
		}
		
		/// <summary>
		/// Assigning giaidoan9 on an object that came from the database changes only this in-memory
		/// copy; the class contains no code that writes values back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan9", DbType="VarChar(2)")]
		public string giaidoan9
		{
			get
			{
				return this._giaidoan9;
			}
			set
			{
				if ((this._giaidoan9 != value))
				{
					this._giaidoan9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra9", DbType="VarChar(2)")]
		public string kiemtra9
		{
			get
			{
				return this._kiemtra9;
			}
			set
			{
				if ((this._kiemtra9 != value))
				{
					this._kiemtra9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang10", DbType="VarChar(2)")]
		public string thang10
		{
			get
			{
				return this._thang10;
			}
			set
			{
				if ((this._thang10 != value))
				{
					this._thang10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay10", DbType="VarChar(2)")]
		public string tungay10
		{
			get
			{
				return this._tungay10;
			}
			set
			{
				if ((this._tungay10 != value))
				{
					this._tungay10 = value;
				}
			}
		}
		
		/// <summary>
		/// Same two-character declared type as the rest; the mapper reads the column text into
		/// _denngay10 without passing through the property body.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay10", DbType="VarChar(2)")]
		public string denngay10
		{
			get
			{
				return this._denngay10;
			}
			set
			{
				if ((this._denngay10 != value))
				{
					this._denngay10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan10", DbType="VarChar(2)")]
		public string giaidoan10
		{
			get
			{
				return this._giaidoan10;
			}
			set
			{
				// Repeated assignment of the same text costs little: after the first write, each
				// later call with an equal string stops at this comparison.
				if ((this._giaidoan10 != value))
				{
					this._giaidoan10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra10", DbType="VarChar(2)")]
		public string kiemtra10
		{
			get
			{
				return this._kiemtra10;
			}
			set
			{
				if ((this._kiemtra10 != value))
				{
					this._kiemtra10 = value;
				}
			}
		}
		
		/// <summary>
		/// Group 11 starts. Its column is found by the property name thang11; the attribute alone
		/// decides that link, not the field name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang11", DbType="VarChar(2)")]
		public string thang11
		{
			get
			{
				return this._thang11;
			}
			set
			{
				if ((this._thang11 != value))
				{
					this._thang11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay11", DbType="VarChar(2)")]
		public string tungay11
		{
			get
			{
				return this._tungay11;
			}
			set
			{
				// The string != operator accepts null on either side without throwing, so this
				// setter never fails because the field or the value is null.
				if ((this._tungay11 != value))
				{
					this._tungay11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay11", DbType="VarChar(2)")]
		public string denngay11
		{
			get
			{
				return this._denngay11;
			}
			set
			{
				if ((this._denngay11 != value))
				{
					this._denngay11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan11", DbType="VarChar(2)")]
		public string giaidoan11
		{
			get
			{
				return this._giaidoan11;
			}
			set
			{
				if ((this._giaidoan11 != value))
				{
					this._giaidoan11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra11", DbType="VarChar(2)")]
		public string kiemtra11
		{
			get
			{
				return this._kiemtra11;
			}
			set
			{
				if ((this._kiemtra11 != value))
				{
					this._kiemtra11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang12", DbType="VarChar(2)")]
		public string thang12
		{
			get
			{
				return this._thang12;
			}
			set
			{
				if ((this._thang12 != value))
				{
					this._thang12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay12", DbType="VarChar(2)")]
		public string tungay12
		{
			get
			{
				return this._tungay12;
			}
			set
			{
				if ((this._tungay12 != value))
				{
					this._tungay12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay12", DbType="VarChar(2)")]
		public string denngay12
		{
			get
			{
				return this._denngay12;
			}
			set
			{
				if ((this._denngay12 != value))
				{
					this._denngay12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan12", DbType="VarChar(2)")]
		public string giaidoan12
		{
			get
			{
				return this._giaidoan12;
			}
			set
			{
				if ((this._giaidoan12 != value))
				{
					this._giaidoan12 = value;
				}
			}
		}
		
		/// <summary>
		/// kiemtra12 maps through Storage to _kiemtra12 with the same VarChar(2) declaration; like
		/// all 130 properties here it is public for both reading and writing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra12", DbType="VarChar(2)")]
		public string kiemtra12
		{
			get
			{
				return this._kiemtra12;
			}
			set
			{
				if ((this._kiemtra12 != value))
				{
					this._kiemtra12 = value;
				}
			}
		}
		
		/// <summary>
		/// Group 13 starts; its five properties map the columns thang13 through kiemtra13 by name,
		/// each into the field with the same name plus a leading underscore.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang13", DbType="VarChar(2)")]
		public string thang13
		{
			get
			{
				return this._thang13;
			}
			set
			{
				if ((this._thang13 != value))
				{
					this._thang13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay13", DbType="VarChar(2)")]
		public string tungay13
		{
			get
			{
				return this._tungay13;
			}
			set
			{
				if ((this._tungay13 != value))
				{
					this._tungay13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay13", DbType="VarChar(2)")]
		public string denngay13
		{
			get
			{
				return this._denngay13;
			}
			set
			{
				if ((this._denngay13 != value))
				{
					this._denngay13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan13", DbType="VarChar(2)")]
		public string giaidoan13
		{
			get
			{
				return this._giaidoan13;
			}
			set
			{
				// Worked case: field "A1", value "a1" gives true under ordinal comparison, so the
				// lower-case text replaces it.
				if ((this._giaidoan13 != value))
				{
					this._giaidoan13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra13", DbType="VarChar(2)")]
		public string kiemtra13
		{
			get
			{
				return this._kiemtra13;
			}
			set
			{
				if ((this._kiemtra13 != value))
				{
					this._kiemtra13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang14", DbType="VarChar(2)")]
		public string thang14
		{
			get
			{
				return this._thang14;
			}
			set
			{
				if ((this._thang14 != value))
				{
					this._thang14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay14", DbType="VarChar(2)")]
		public string tungay14
		{
			get
			{
				return this._tungay14;
			}
			set
			{
				if ((this._tungay14 != value))
				{
					this._tungay14 = value;
				}
			}
		}
		
		/// <summary>
		/// denngay14 is a separate column from tungay14; the class holds both as plain text and
		/// does not compare or order them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay14", DbType="VarChar(2)")]
		public string denngay14
		{
			get
			{
				return this._denngay14;
			}
			set
			{
				if ((this._denngay14 != value))
				{
					this._denngay14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan14", DbType="VarChar(2)")]
		public string giaidoan14
		{
			get
			{
				return this._giaidoan14;
			}
			set
			{
				if ((this._giaidoan14 != value))
				{
					this._giaidoan14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra14", DbType="VarChar(2)")]
		public string kiemtra14
		{
			get
			{
				return this._kiemtra14;
			}
			set
			{
				if ((this._kiemtra14 != value))
				{
					this._kiemtra14 = value;
				}
			}
		}
		
		/// <summary>
		/// Group 15 starts; like every thang property it shares the guarded-setter body with its
		/// four neighbours, differing only in the field it names.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang15", DbType="VarChar(2)")]
		public string thang15
		{
			get
			{
				return this._thang15;
			}
			set
			{
				if ((this._thang15 != value))
				{
					this._thang15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay15", DbType="VarChar(2)")]
		public string tungay15
		{
			get
			{
				return this._tungay15;
			}
			set
			{
				if ((this._tungay15 != value))
				{
					this._tungay15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay15", DbType="VarChar(2)")]
		public string denngay15
		{
			get
			{
				return this._denngay15;
			}
			set
			{
				if ((this._denngay15 != value))
				{
					this._denngay15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan15", DbType="VarChar(2)")]
		public string giaidoan15
		{
			get
			{
				return this._giaidoan15;
			}
			set
			{
				if ((this._giaidoan15 != value))
				{
					this._giaidoan15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra15", DbType="VarChar(2)")]
		public string kiemtra15
		{
			get
			{
				return this._kiemtra15;
			}
			set
			{
				// The guard reads the current field before writing; if the stored and new strings
				// are equal in content but are different objects, the test is still false and the
				// old reference is kept.
				if ((this._kiemtra15 != value))
				{
					this._kiemtra15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang16", DbType="VarChar(2)")]
		public string thang16
		{
			get
			{
				return this._thang16;
			}
			set
			{
				if ((this._thang16 != value))
				{
					this._thang16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay16", DbType="VarChar(2)")]
		public string tungay16
		{
			get
			{
				return this._tungay16;
			}
			set
			{
				if ((this._tungay16 != value))
				{
					this._tungay16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay16", DbType="VarChar(2)")]
		public string denngay16
		{
			get
			{
				return this._denngay16;
			}
			set
			{
				if ((this._denngay16 != value))
				{
					this._denngay16 = value;
				}
			}
		}
		
		/// <summary>
		/// giaidoan16 is filled straight into its field when rows are read; any check placed in its
		/// setter applies only to later assignments made in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan16", DbType="VarChar(2)")]
		public string giaidoan16
		{
			get
			{
				return this._giaidoan16;
			}
			set
			{
				if ((this._giaidoan16 != value))
				{
					this._giaidoan16 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra16", DbType="VarChar(2)")]
		public string kiemtra16
		{
			get
			{
				return this._kiemtra16;
			}
			set
			{
				if ((this._kiemtra16 != value))
				{
					this._kiemtra16 = value;
				}
			}
		}
		
		/// <summary>
		/// Group 17 starts; nothing distinguishes its columns from those of other groups apart from
		/// the suffix 17 in each name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang17", DbType="VarChar(2)")]
		public string thang17
		{
			get
			{
				return this._thang17;
			}
			set
			{
				if ((this._thang17 != value))
				{
					this._thang17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay17", DbType="VarChar(2)")]
		public string tungay17
		{
			get
			{
				return this._tungay17;
			}
			set
			{
				if ((this._tungay17 != value))
				{
					this._tungay17 = value;
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(2) like its neighbours; the C# side keeps no maximum, so values longer
		/// than two characters set in code are held without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay17", DbType="VarChar(2)")]
		public string denngay17
		{
			get
			{
				return this._denngay17;
			}
			set
			{
				if ((this._denngay17 != value))
				{
					this._denngay17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan17", DbType="VarChar(2)")]
		public string giaidoan17
		{
			get
			{
				return this._giaidoan17;
			}
			set
			{
				if ((this._giaidoan17 != value))
				{
					this._giaidoan17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra17", DbType="VarChar(2)")]
		public string kiemtra17
		{
			get
			{
				return this._kiemtra17;
			}
			set
			{
				if ((this._kiemtra17 != value))
				{
					this._kiemtra17 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang18", DbType="VarChar(2)")]
		public string thang18
		{
			get
			{
				return this._thang18;
			}
			set
			{
				if ((this._thang18 != value))
				{
					this._thang18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay18", DbType="VarChar(2)")]
		public string tungay18
		{
			get
			{
				return this._tungay18;
			}
			set
			{
				// Worked case: stored "12", value "12 " with a trailing space gives true, so the
				// padded text is stored as is.
				if ((this._tungay18 != value))
				{
					this._tungay18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay18", DbType="VarChar(2)")]
		public string denngay18
		{
			get
			{
				return this._denngay18;
			}
			set
			{
				if ((this._denngay18 != value))
				{
					this._denngay18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan18", DbType="VarChar(2)")]
		public string giaidoan18
		{
			get
			{
				return this._giaidoan18;
			}
			set
			{
				if ((this._giaidoan18 != value))
				{
					this._giaidoan18 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra18", DbType="VarChar(2)")]
		public string kiemtra18
		{
			get
			{
				return this._kiemtra18;
			}
			set
			{
				if ((this._kiemtra18 != value))
				{
					this._kiemtra18 = value;
				}
			}
		}
		
		/// <summary>
		/// Group 19 starts. Reading thang19 before the mapper or a caller has written it returns
		/// null, because the field is never initialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang19", DbType="VarChar(2)")]
		public string thang19
		{
			get
			{
				return this._thang19;
			}
			set
			{
				if ((this._thang19 != value))
				{
					this._thang19 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay19", DbType="VarChar(2)")]
		public string tungay19
		{
			get
			{
				return this._tungay19;
			}
			set
			{
				if ((this._tungay19 != value))
				{
					this._tungay19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay19", DbType="VarChar(2)")]
		public string denngay19
		{
			get
			{
				return this._denngay19;
			}
			set
			{
				if ((this._denngay19 != value))
				{
					this._denngay19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan19", DbType="VarChar(2)")]
		public string giaidoan19
		{
			get
			{
				return this._giaidoan19;
			}
			set
			{
				if ((this._giaidoan19 != value))
				{
					this._giaidoan19 = value;
				}
			}
		}
		
		/// <summary>
		/// kiemtra19 closes group 19; its Storage and DbType follow the same pattern as every
		/// kiemtra column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra19", DbType="VarChar(2)")]
		public string kiemtra19
		{
			get
			{
				return this._kiemtra19;
			}
			set
			{
				if ((this._kiemtra19 != value))
				{
					this._kiemtra19 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang20", DbType="VarChar(2)")]
		public string thang20
		{
			get
			{
				return this._thang20;
			}
			set
			{
				if ((this._thang20 != value))
				{
					this._thang20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay20", DbType="VarChar(2)")]
		public string tungay20
		{
			get
			{
				return this._tungay20;
			}
			set
			{
				if ((this._tungay20 != value))
				{
					this._tungay20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay20", DbType="VarChar(2)")]
		public string denngay20
		{
			get
			{
				return this._denngay20;
			}
			set
			{
				// Worked case: stored null, value null gives false, so nothing happens and the
				// field stays null; only a real change reaches the assignment.
				if ((this._denngay20 != value))
				{
					this._denngay20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan20", DbType="VarChar(2)")]
		public string giaidoan20
		{
			get
			{
				return this._giaidoan20;
			}
			set
			{
				if ((this._giaidoan20 != value))
				{
					this._giaidoan20 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra20", DbType="VarChar(2)")]
		public string kiemtra20
		{
			get
			{
				return this._kiemtra20;
			}
			set
			{
				if ((this._kiemtra20 != value))
				{
					this._kiemtra20 = value;
				}
			}
		}
		
		/// <summary>
		/// Group 21 starts. Because Storage is set, a materialized row's thang21 holds the database
		/// text exactly, with no processing from the property body.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang21", DbType="VarChar(2)")]
		public string thang21
		{
			get
			{
				return this._thang21;
			}
			set
			{
				if ((this._thang21 != value))
				{
					this._thang21 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay21", DbType="VarChar(2)")]
		public string tungay21
		{
			get
			{
				return this._tungay21;
			}
			set
			{
				if ((this._tungay21 != value))
				{
					this._tungay21 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay21", DbType="VarChar(2)")]
		public string denngay21
		{
			get
			{
				return this._denngay21;
			}
			set
			{
				if ((this._denngay21 != value))
				{
					this._denngay21 = value;
				}
			}
		}
		
		/// <summary>
		/// Renaming the giaidoan21 property would change the expected column name to the new name,
		/// since no Name on the attribute pins it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan21", DbType="VarChar(2)")]
		public string giaidoan21
		{
			get
			{
				return this._giaidoan21;
			}
			set
			{
				if ((this._giaidoan21 != value))
				{
					this._giaidoan21 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra21", DbType="VarChar(2)")]
		public string kiemtra21
		{
			get
			{
				return this._kiemtra21;
			}
			set
			{
				if ((this._kiemtra21 != value))
				{
					this._kiemtra21 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang22", DbType="VarChar(2)")]
		public string thang22
		{
			get
			{
				return this._thang22;
			}
			set
			{
				if ((this._thang22 != value))
				{
					this._thang22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay22", DbType="VarChar(2)")]
		public string tungay22
		{
			get
			{
				return this._tungay22;
			}
			set
			{
				// An empty string and null are different values to this comparison, so switching
				// tungay22 between them always writes.
				if ((this._tungay22 != value))
				{
					this._tungay22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay22", DbType="VarChar(2)")]
		public string denngay22
		{
			get
			{
				return this._denngay22;
			}
			set
			{
				if ((this._denngay22 != value))
				{
					this._denngay22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan22", DbType="VarChar(2)")]
		public string giaidoan22
		{
			get
			{
				return this._giaidoan22;
			}
			set
			{
				if ((this._giaidoan22 != value))
				{
					this._giaidoan22 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra22", DbType="VarChar(2)")]
		public string kiemtra22
		{
			get
			{
				return this._kiemtra22;
			}
			set
			{
				if ((this._kiemtra22 != value))
				{
					this._kiemtra22 = value;
				}
			}
		}
		
		/// <summary>
		/// Group 23 starts; the same column rules hold: name taken from the property, field from
		/// Storage, declared type VarChar(2).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang23", DbType="VarChar(2)")]
		public string thang23
		{
			get
			{
				return this._thang23;
			}
			set
			{
				if ((this._thang23 != value))
				{
					this._thang23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay23", DbType="VarChar(2)")]
		public string tungay23
		{
			get
			{
				return this._tungay23;
			}
			set
			{
				if ((this._tungay23 != value))
				{
					this._tungay23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay23", DbType="VarChar(2)")]
		public string denngay23
		{
			get
			{
				return this._denngay23;
			}
			set
			{
				if ((this._denngay23 != value))
				{
					this._denngay23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan23", DbType="VarChar(2)")]
		public string giaidoan23
		{
			get
			{
				return this._giaidoan23;
			}
			set
			{
				// Unequal text of any length passes the test, including values longer than the
				// declared two characters; the setter has no other condition.
				if ((this._giaidoan23 != value))
				{
					this._giaidoan23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra23", DbType="VarChar(2)")]
		public string kiemtra23
		{
			get
			{
				return this._kiemtra23;
			}
			set
			{
				if ((this._kiemtra23 != value))
				{
					this._kiemtra23 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang24", DbType="VarChar(2)")]
		public string thang24
		{
			get
			{
				return this._thang24;
			}
			set
			{
				if ((this._thang24 != value))
				{
					this._thang24 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay24", DbType="VarChar(2)")]
		public string tungay24
		{
			get
			{
				return this._tungay24;
			}
			set
			{
				if ((this._tungay24 != value))
				{
					this._tungay24 = value;
				}
			}
		}
		
		/// <summary>
		/// Storage points at _denngay24 declared above; the getter and setter use the same field,
		/// so code and mapper always see one shared value for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay24", DbType="VarChar(2)")]
		public string denngay24
		{
			get
			{
				return this._denngay24;
			}
			set
			{
				if ((this._denngay24 != value))
				{
					this._denngay24 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan24", DbType="VarChar(2)")]
		public string giaidoan24
		{
			get
			{
				return this._giaidoan24;
			}
			set
			{
				if ((this._giaidoan24 != value))
				{
					this._giaidoan24 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra24", DbType="VarChar(2)")]
		public string kiemtra24
		{
			get
			{
				return this._kiemtra24;
			}
			set
			{
				if ((this._kiemtra24 != value))
				{
					this._kiemtra24 = value;
				}
			}
		}
		
		/// <summary>
		/// Group 25 starts; the getter and setter of thang25 act only on _thang25 and touch no
		/// other member of the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang25", DbType="VarChar(2)")]
		public string thang25
		{
			get
			{
				return this._thang25;
			}
			set
			{
				if ((this._thang25 != value))
				{
					this._thang25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay25", DbType="VarChar(2)")]
		public string tungay25
		{
			get
			{
				return this._tungay25;
			}
			set
			{
				if ((this._tungay25 != value))
				{
					this._tungay25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay25", DbType="VarChar(2)")]
		public string denngay25
		{
			get
			{
				return this._denngay25;
			}
			set
			{
				if ((this._denngay25 != value))
				{
					this._denngay25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan25", DbType="VarChar(2)")]
		public string giaidoan25
		{
			get
			{
				return this._giaidoan25;
			}
			set
			{
				if ((this._giaidoan25 != value))
				{
					this._giaidoan25 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra25", DbType="VarChar(2)")]
		public string kiemtra25
		{
			get
			{
				return this._kiemtra25;
			}
			set
			{
				// Worked case: stored "10", value "9" gives true and the field becomes "9"; the
				// comparison is textual, so no numeric meaning is applied.
				if ((this._kiemtra25 != value))
				{
					this._kiemtra25 = value;
				}
			}
		}
		
		/// <summary>
		/// Last group. thang26 is mapped like thang1: column named by the property, value written
		/// into _thang26, type declared as VarChar(2).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thang26", DbType="VarChar(2)")]
		public string thang26
		{
			get
			{
				return this._thang26;
			}
			set
			{
				if ((this._thang26 != value))
				{
					this._thang26 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tungay26", DbType="VarChar(2)")]
		public string tungay26
		{
			get
			{
				return this._tungay26;
			}
			set
			{
				if ((this._tungay26 != value))
				{
					this._tungay26 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denngay26", DbType="VarChar(2)")]
		public string denngay26
		{
			get
			{
				return this._denngay26;
			}
			set
			{
				// Same equality guard as every setter in the class: the write happens only when
				// the incoming string differs from the stored one.
				if ((this._denngay26 != value))
				{
					this._denngay26 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_giaidoan26", DbType="VarChar(2)")]
		public string giaidoan26
		{
			get
			{
				return this._giaidoan26;
			}
			set
			{
				if ((this._giaidoan26 != value))
				{
					this._giaidoan26 = value;
				}
			}
		}
		
		/// <summary>
		/// Final mapped column of the class, completing 26 groups of five; a result set can feed
		/// this type only through these 130 names.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kiemtra26", DbType="VarChar(2)")]
		public string kiemtra26
		{
			get
			{
				return this._kiemtra26;
			}
			set
			{
				if ((this._kiemtra26 != value))
				{
					// Last write path in the class; once it runs, kiemtra26 returns the new value,
					// and no other field or event is affected.
					this._kiemtra26 = value;
				}
			}
		}
	}
}
