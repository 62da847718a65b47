namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
	/// <summary>
	/// A dossier the department sent back for correction (15) or refused (35): its status and the reason, as
	/// HosoYeucauSuaThongtin answers the offices.
	/// </summary>
	public class HosoYeuCauSuaThongTinResDto
	{
		public string MaDK { get; set; }

		public string TrangThaHoso { get; set; }

		public string GhiChu { get; set; }
	}
}
