namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// Holds the LICHHOC table and column names as constants; the only property is the row number.
    /// </summary>
    public class LichHocEntity
    {
        #region  TABLE LichHoc
        #region Fields Name
        /// <summary>
        /// Like the other constants these must match the database spelling exactly, since they are
        /// used as literal names.
        /// </summary>
        public const string tblLICHHOC = "LICHHOC";
        public const string fnMALICHHOC = "MaLichHoc"; // Ma Lich Hoc        
        public const string fnMAKH = "MaKH"; // Ma KH        
        public const string fnTHANG = "Thang"; // Thang        
        public const string fnTUAN = "Tuan"; // Tuan        
        public const string fnTUNGAY = "TuNgay"; // Tu ngay        
        public const string fnDENNGAY = "DenNgay"; // Den ngay        
        public const string fnLYTHUYET = "LyThuyet"; // Ly thuyet        
        public const string fnTHUCHANH_HINH = "ThucHanh_Hinh"; // Thuc hanh hinh        
        public const string fnTHUCHANH_DUONG = "ThucHanh_Duong"; //Thuc hanh duong    
        public const string fnKIEMTRA = "KiemTra"; // Kiem tra        
        public const string fnSATHACH = "SatHach"; // Sat hach        
        public const string fnNGHI = "Nghi"; // Nghi        
        public const string fnDUPHONG = "DuPhong"; // Du phong    
        public const string fnGHICHU = "GhiChu"; // Ghi chu    
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Nullable, so a row that has not been numbered yet carries no value instead of zero.
        /// </summary>
        public long? STT { get; set; }
        #endregion
    }
}
