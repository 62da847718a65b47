using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    /// <summary>
    /// Column-name constants for the report table. The comments list int or DateTime for SoHSoHopLe
    /// through NgayTraGPLX. The mapped properties for SoHSoHopLe, SoHSoThiMoi, SoHSoThiLaiVang,
    /// SoHSoKhongHopLe, NgaySH and NgayTraGPLX are nullable, so expect null when reading them.
    /// </summary>
    public class BBKTHSoEntity : BBKTHSo
    {
        #region [ Constructor ]
        public BBKTHSoEntity()
        { }
        #endregion [ Constructor ]

        #region [ Table name ]
        /// <summary>
        /// This differs in case from the mapped name "dbo.BBKTHSo" and has no schema prefix.
        /// Queries built from it therefore rely on a case-insensitive collation and on dbo being
        /// the default schema.
        /// </summary>
        public const string tblBBKTHSO = "BBKTHSO";
        #endregion [ Table name ]

        #region [ Database fields ]

        /// <summary>
        /// Field Name: MaBB
        /// Database Type: varchar
        /// C# Type: string
        /// C# Size: 11
        /// </summary>	
        public const string fnMABB = "MaBB";
        /// <summary>
        /// Field Name: MaCSDT
        /// Database Type: varchar
        /// C# Type: string
        /// C# Size: 6
        /// </summary>	
        public const string fnMACSDT = "MaCSDT";
        /// <summary>
        /// Field Name: NgayKiemTra
        /// Database Type: datetime
        /// C# Type: DateTime
        /// </summary>	
        public const string fnNGAYKIEMTRA = "NgayKiemTra";
        /// <summary>
        /// Field Name: GioKiemTra
        /// Database Type: varchar
        /// C# Type: string
        /// C# Size: 10
        /// </summary>	
        public const string fnGIOKIEMTRA = "GioKiemTra";
        /// <summary>
        /// Field Name: ChuyenVien
        /// Database Type: nvarchar
        /// C# Type: string
        /// C# Size: 50
        /// </summary>	
        public const string fnCHUYENVIEN = "ChuyenVien";
        /// <summary>
        /// Field Name: DaiDienCSDT
        /// Database Type: nvarchar
        /// C# Type: string
        /// C# Size: 50
        /// </summary>	
        public const string fnDAIDIENCSDT = "DaiDienCSDT";
        /// <summary>
        /// Field Name: SoHSoXinSH
        /// Database Type: int
        /// C# Type: int
        /// </summary>	
        public const string fnSOHSOXINSH = "SoHSoXinSH";
        /// <summary>
        /// Field Name: SoHSoHopLe
        /// Database Type: int
        /// C# Type: int
        /// </summary>	
        public const string fnSOHSOHOPLE = "SoHSoHopLe";
        /// <summary>
        /// Field Name: SoHSoThiMoi
        /// Database Type: int
        /// C# Type: int
        /// </summary>	
        public const string fnSOHSOTHIMOI = "SoHSoThiMoi";
        /// <summary>
        /// Field Name: SoHSoThiLaiVang
        /// Database Type: int
        /// C# Type: int
        /// </summary>	
        public const string fnSOHSOTHILAIVANG = "SoHSoThiLaiVang";
        /// <summary>
        /// Field Name: SoHSoKhongHopLe
        /// Database Type: int
        /// C# Type: int
        /// </summary>	
        public const string fnSOHSOKHONGHOPLE = "SoHSoKhongHopLe";
        /// <summary>
        /// Field Name: NgaySH
        /// Database Type: datetime
        /// C# Type: DateTime
        /// </summary>	
        public const string fnNGAYSH = "NgaySH";
        /// <summary>
        /// Field Name: GioSH
        /// Database Type: varchar
        /// C# Type: string
        /// C# Size: 10
        /// </summary>	
        public const string fnGIOSH = "GioSH";
        /// <summary>
        /// Field Name: NgayTraGPLX
        /// Database Type: datetime
        /// C# Type: DateTime
        /// </summary>	
        public const string fnNGAYTRAGPLX = "NgayTraGPLX";
        #endregion [ Database fields ]
    }
}
