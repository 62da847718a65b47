/*
 * Extends the usp_BaBT_GPLX_TraCuuCapDoiResult row with five settable members that carry no Column
 * attributes, so result mapping never fills them.
 */
namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
	public class ObjTraCuuCapDoiTw : SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw.usp_BaBT_GPLX_TraCuuCapDoiResult
	{
		public string GioiTinhString { get; set; }

		public string AnhChanDung { get; set; }

		/// <summary>
		/// Lives beside the inherited MaDangKy; nothing here links the two.
		/// </summary>
		public string MaDK { get; set; }

		public System.Nullable<System.DateTime> NgayBDViPham { get; set; }

		public System.Nullable<System.DateTime> NgayHHViPham { get; set; }

		public ObjTraCuuCapDoiTw()
		{
		}
	}
}
#pragma warning restore 1591
