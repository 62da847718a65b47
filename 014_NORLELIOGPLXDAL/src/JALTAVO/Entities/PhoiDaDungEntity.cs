using System;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
   /// <summary>
   /// Class				:	PhoiDaDungEntity
   /// File					:	PhoiDaDungEntity.cs
   /// Description			:	Entity lập phôi đã dùng
   /// 							
   /// created date			:	1/8/2007 10:49:09 AM
   /// last update date		:	
   /// created by			:	
   /// reviewed by			:	
   /// Version				:	1.0.0.0
   /// 
   /// </summary>
    public class PhoiDaDungEntity : LINQDATA.PhoiDaDung
    {
        /// <summary>
        /// These names match the mapped property names of PhoiDaDung, which form its three-part
        /// key.
        /// </summary>
        public const string tblPHOIDADUNG = "PHOIDADUNG";
        public const string fnSTARTNUM = "StartNum";
        public const string fnENDNUM = "EndNum";
        public const string fnPREFIX = "Prefix";

        /// <summary>
        /// NumToCheck has no column mapping, so it is never stored.
        /// </summary>
        private int? mv_NumToCheck;
        //Thuộc tính dùng để kiểm tra số phôi lập có chồng chéo phôi đã dùng
        public int? NumToCheck
        {
            get { return mv_NumToCheck; }
            set { mv_NumToCheck = value; }
        }
    }
}
