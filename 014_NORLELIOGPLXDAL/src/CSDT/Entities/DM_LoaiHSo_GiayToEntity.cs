using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
   /// <summary>
   /// Class				:	DM_LoaiHSo_GiayToEntity
   /// File					:	DM_LoaiHSo_GiayToEntity.cs
   /// Description			:	Danh mục loại hồ sơ-giấy tờ
   /// 							
   /// created date			:	10/11/2007 4:15:01 PM
   /// last update date		:	
   /// created by			:	
   /// reviewed by			:	
   /// Version				:	1.0.0.0
   /// 
   /// </summary>
    public class DM_LoaiHSo_GiayToEntity : LINQDATA.DM_LoaiHSo_GiayTo
    {
		/// <summary>
		/// These constants match the mapped property names. MaGT, MaLoaiHS and MaHangGPLX together
		/// form the primary key.
		/// </summary>
		public const string tblDM_LOAIHSO_GIAYTO = "DM_LOAIHSO_GIAYTO";
        public const string fnMAGT = "MaGT";
		public const string fnMALOAIHS = "MaLoaiHS";
        public const string fnMAHANGGPLX = "MaHangGPLX";
        public const string fnTENGT = "TenGT";
    }
}
