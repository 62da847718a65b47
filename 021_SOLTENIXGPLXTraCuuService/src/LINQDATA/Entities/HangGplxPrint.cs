/*
 * A data holder with no logic, made only of string auto-properties: MaDK, HangGplxIn, NgayTTIn and
 * one NgayTT_ property per suffix from A1 to FE. Each property is null until set.
 */
namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
	public class HangGplxPrint
	{
		public string MaDK { get; set; }

		public string HangGplxIn { get; set; }

		public string NgayTTIn { get; set; }

		/// <summary>
		/// The NgayTT_ values are plain strings; nothing here parses or checks a date format.
		/// </summary>
		public string NgayTT_A1 { get; set; }

		public string NgayTT_A2 { get; set; }

		public string NgayTT_A3 { get; set; }

		public string NgayTT_A4 { get; set; }

		public string NgayTT_B1 { get; set; }

		public string NgayTT_B2 { get; set; }

		public string NgayTT_C { get; set; }

		public string NgayTT_D { get; set; }

		public string NgayTT_E { get; set; }

		public string NgayTT_F { get; set; }

		public string NgayTT_FB2 { get; set; }

		public string NgayTT_FC { get; set; }

		public string NgayTT_FD { get; set; }

		public string NgayTT_FE { get; set; }

		public HangGplxPrint()
		{
		}
	}
}
#pragma warning restore 1591
